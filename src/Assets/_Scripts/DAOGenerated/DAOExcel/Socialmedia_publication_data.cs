using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using DAO;

namespace DAO
{
	/// <summary>
	/// Clase Socialmedia_publication_data.
	/// </summary>
	public class Socialmedia_publication_data: DAOData {
		#region variables
		/// <summary>
		/// Only parseData and the copy constructor write fields, since no property has a setter. An
		/// Id read as 0 is replaced only by autoincrement.
		/// </summary>
		private long _Id = 0;  // Set to 0 to avoid one round in the autoincrement process
		private string _Type;
		private string _Keys;
		private long _Max_tweet;
		private long _Weight_outstanding;
		private long _Num_keys;
		#endregion

		#region Constructores
		/// <summary>
		/// Constructor de la clase.
		/// </summary>
		public Socialmedia_publication_data() {
		}
		
		/// <summary>
		/// Constructor copia de la clase.
		/// </summary>
		/// <param name="o">Objeto a copiar</param>
		public Socialmedia_publication_data(Socialmedia_publication_data o) {
			// The copy takes every field as it stands, with no check on Id.
			_Id = o.Id;
			_Type = o.Type;
			_Keys = o.Keys;
			_Max_tweet = o.Max_tweet;
			_Weight_outstanding = o.Weight_outstanding;
			_Num_keys = o.Num_keys;
		}
		

		#endregion
		#region Getters & Setters
		/// <summary>
		/// Obtiene el valor de Id.
		/// </summary>
		public long Id {
			// There is no setter, so Id cannot be reassigned from outside once parsed or
			// autoincremented.
			get { 
				return _Id;
			}
		}
		
		/// <summary>
		/// Obtiene el valor de Type.
		/// </summary>
		public string Type {
			get { 
				return _Type;
			}
		}
		
		/// <summary>
		/// Obtiene el valor de Keys.
		/// </summary>
		public string Keys {
			get { 
				return _Keys;
			}
		}
		
		/// <summary>
		/// Obtiene el valor de Max_tweet.
		/// </summary>
		public long Max_tweet {
			get { 
				return _Max_tweet;
			}
		}
		
		/// <summary>
		/// Obtiene el valor de Weight_outstanding.
		/// </summary>
		public long Weight_outstanding {
			get { 
				return _Weight_outstanding;
			}
		}
		
		/// <summary>
		/// Obtiene el valor de Num_keys.
		/// </summary>
		public long Num_keys {
			get { 
				return _Num_keys;
			}
		}
		#endregion


		#region metodos de instancia


		/// <summary>
		/// Salva el objeto Socialmedia_publication_data.
		/// </summary>
		public void Save() {
			DAOExcel.Socialmedia_publication_data.save(this);
		}
		

		public void Delete() {
			DAOExcel.Socialmedia_publication_data.Delete(this);
		}

		/// <summary>
		/// Asigna al objeto el valor correspondiente a los datos del fichero tsv
		/// </summary>
		/// <returns>true si se ha podido parsear el objeto Socialmedia_publication_data y false en caso contrario.</returns>
		/// <param name="tsv">Los datos Socialmedia_publication_data del fichero excel con formato tsv.</param>
		/// <param name="traductor">El mapeo fichero excel con formato tsv y el objeto Socialmedia_publication_data donde se almacenaran los datos.</param>
		/// <param name="numberOfFields">Número de campos del objeto que que intenta rellenar.</param>
		/// <returns>Si se completado o no la inserción.</returns>
        override public bool parseData(string tsv, int[] traductor, int numberOfFields)
        {
            // Non-negative traductor slots must be below the column count, or indexing throws. A
            // short row returns false with no field written.
            string[] campos = tsv.Split('\t');
			if (campos.Length < numberOfFields) {
				UnityEngine.Debug.Log("<color=yellow>Wrong parse data Socialmedia_publication_data "+campos.Length + " " + numberOfFields + "</color>" );
				return false;
			}
            // The slot order must match fillTraductor: Id, Type, Keys, Max_tweet,
            // Weight_outstanding, Num_keys. A slot of -1 keeps the field's current value.
            int i = 0;
			if(traductor[i]>=0)  _Id = parselong(campos[traductor[i]]);
			i++;
			if(traductor[i]>=0)  _Type = parsestring(campos[traductor[i]]);
			i++;
			if(traductor[i]>=0)  _Keys = parsestring(campos[traductor[i]]);
			i++;
			if(traductor[i]>=0)  _Max_tweet = parselong(campos[traductor[i]]);
			i++;
			if(traductor[i]>=0)  _Weight_outstanding = parselong(campos[traductor[i]]);
			i++;
			if(traductor[i]>=0)  _Num_keys = parselong(campos[traductor[i]]);
			i++;
			return true;
		}

		/// <summary>
		/// For au = 5: Id 0 becomes 5 and 6 is returned. Id 9 returns 10. Id 3 returns 5 unchanged.
		/// </summary>
		public long autoincrement(long au) {
			if (_Id == 0) {
				_Id = au++;
			}
			else if (_Id >= au ) {
				au = _Id+1;
			}
			return au;
		}

        public override int fillTraductor (string campos, int[] traductor)
		{
			// Trim removes the trailing tab that getColumnNames writes. Unknown headers map to -1.
			string[] headers = campos.Trim().Split('\t');
			List<string> listaHeaders = new List<string>(headers);
            for (int j = 0; j < traductor.Length; j++)
			{
				traductor [j] = -1;
			}
			int i = 0;
			traductor[i] = listaHeaders.IndexOf("Id"); i++;
			traductor[i] = listaHeaders.IndexOf("Type"); i++;
			traductor[i] = listaHeaders.IndexOf("Keys"); i++;
			traductor[i] = listaHeaders.IndexOf("Max_tweet"); i++;
			traductor[i] = listaHeaders.IndexOf("Weight_outstanding"); i++;
			traductor[i] = listaHeaders.IndexOf("Num_keys"); i++;
			return listaHeaders.Count;
		}


		/// <summary>
		/// Convierte un objeto Socialmedia_publication_data en una cadena de texto con el formato de fichero tsv
		/// </summary>
		/// <returns>Retorna la cadena de texto con el formato tsv.</returns>
		public override string formatData()

		{
			// Each field, the last included, ends with a tab. The order must match getColumnNames
			// and fillTraductor.
			StringBuilder sb = new StringBuilder();

			sb.Append(_Id);
			sb.Append('\t');
			sb.Append(_Type);
			sb.Append('\t');
			sb.Append(_Keys);
			sb.Append('\t');
			sb.Append(_Max_tweet);
			sb.Append('\t');
			sb.Append(_Weight_outstanding);
			sb.Append('\t');
			sb.Append(_Num_keys);
			sb.Append('\t');
			return sb.ToString();
		}

		public virtual string getColumnNames()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("Id");
			sb.Append('\t');
			sb.Append("Type");
			sb.Append('\t');
			sb.Append("Keys");
			sb.Append('\t');
			sb.Append("Max_tweet");
			sb.Append('\t');
			sb.Append("Weight_outstanding");
			sb.Append('\t');
			sb.Append("Num_keys");
			sb.Append('\t');
			return sb.ToString();
		}


		#endregion
	}
	
}
