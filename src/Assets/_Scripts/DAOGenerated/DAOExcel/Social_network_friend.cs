using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using DAO;

namespace DAO
{
	/// <summary>
	/// Clase Social_network_friend.
	/// </summary>
	public class Social_network_friend: DAOData {
		#region variables
		/// <summary>
		/// Id 0 means unassigned. The setter and autoincrement rely on that value.
		/// </summary>
		private long _Id = 0;  // Set to 0 to avoid one round in the autoincrement process
		private long _Youtuber_id;
		private long _Id_savegame;
		#endregion

		#region Constructores
		/// <summary>
		/// Constructor de la clase.
		/// </summary>
		public Social_network_friend() {
		}
		
		/// <summary>
		/// Constructor copia de la clase.
		/// </summary>
		/// <param name="o">Objeto a copiar</param>
		public Social_network_friend(Social_network_friend o) {
			// This writes the field directly, so the copy keeps the source's Id without the
			// set-once check.
			_Id = o.Id;
			_Youtuber_id = o.Youtuber_id;
			_Id_savegame = o.Id_savegame;
		}
		

		#endregion
		#region Getters & Setters

		
		/// <summary>
		/// Obtiene o establece el valor de Id.
		/// </summary>
		public long Id {
			get { 
				return _Id;
			}
			set { 
				// Id can be set once. Any later assignment throws, even one with the same value,
				// unless Id is still 0.
				if (_Id == 0) {
					_Id = value;
				}
				else {
					throw (new ArgumentException( "no puedes cambiar el id una vez establecido", "original" ) );
				} // if (_Id == 0)
			}
		}
		
		/// <summary>
		/// Obtiene o establece el valor de Youtuber_id.
		/// </summary>
		public long Youtuber_id {
			get { 
				return _Youtuber_id;
			}
			set { 
				_Youtuber_id = value;
			}
		}
		
		/// <summary>
		/// Obtiene o establece el valor de Id_savegame.
		/// </summary>
		public long Id_savegame {
			get { 
				return _Id_savegame;
			}
			set { 
				_Id_savegame = value;
			}
		}
		#endregion


		#region metodos de instancia


		/// <summary>
		/// Salva el objeto Social_network_friend.
		/// </summary>
		public void Save() {
			DAOExcel.Social_network_friend.save(this);
		}
		

		public void Delete() {
			DAOExcel.Social_network_friend.Delete(this);
		}

		/// <summary>
		/// Asigna al objeto el valor correspondiente a los datos del fichero tsv
		/// </summary>
		/// <returns>true si se ha podido parsear el objeto Social_network_friend y false en caso contrario.</returns>
		/// <param name="tsv">Los datos Social_network_friend del fichero excel con formato tsv.</param>
		/// <param name="traductor">El mapeo fichero excel con formato tsv y el objeto Social_network_friend donde se almacenaran los datos.</param>
		/// <param name="numberOfFields">Número de campos del objeto que que intenta rellenar.</param>
		/// <returns>Si se completado o no la inserción.</returns>
        override public bool parseData(string tsv, int[] traductor, int numberOfFields)
        {
            // Every non-negative slot in traductor must be below the column count, or indexing
            // throws. A short row is rejected before any field changes.
            string[] campos = tsv.Split('\t');
			if (campos.Length < numberOfFields) {
				UnityEngine.Debug.Log("<color=yellow>Wrong parse data Social_network_friend "+campos.Length + " " + numberOfFields + "</color>" );
				return false;
			}
            // The slot order must match fillTraductor: Id, Youtuber_id, Id_savegame. This differs
            // from the field order in Social_network. A slot of -1 leaves the field as it was.
            int i = 0;
			if(traductor[i]>=0)  _Id = parselong(campos[traductor[i]]);
			i++;
			if(traductor[i]>=0)  _Youtuber_id = parselong(campos[traductor[i]]);
			i++;
			if(traductor[i]>=0)  _Id_savegame = parselong(campos[traductor[i]]);
			i++;
			return true;
		}

		/// <summary>
		/// For au = 5: Id 0 becomes 5 and 6 is returned. Id 9 returns 10. Id 3 returns 5.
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
			// Trim drops the trailing tab from getColumnNames. A missing header gives -1, so that
			// field is skipped.
			string[] headers = campos.Trim().Split('\t');
			List<string> listaHeaders = new List<string>(headers);
            for (int j = 0; j < traductor.Length; j++)
			{
				traductor [j] = -1;
			}
			int i = 0;
			traductor[i] = listaHeaders.IndexOf("Id"); i++;
			traductor[i] = listaHeaders.IndexOf("Youtuber_id"); i++;
			traductor[i] = listaHeaders.IndexOf("Id_savegame"); i++;
			return listaHeaders.Count;
		}


		/// <summary>
		/// Convierte un objeto Social_network_friend en una cadena de texto con el formato de fichero tsv
		/// </summary>
		/// <returns>Retorna la cadena de texto con el formato tsv.</returns>
		public override string formatData()

		{
			// Every field is followed by a tab, the last one too. The order must stay in step with
			// getColumnNames and fillTraductor.
			StringBuilder sb = new StringBuilder();

			sb.Append(_Id);
			sb.Append('\t');
			sb.Append(_Youtuber_id);
			sb.Append('\t');
			sb.Append(_Id_savegame);
			sb.Append('\t');
			return sb.ToString();
		}

		public virtual string getColumnNames()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("Id");
			sb.Append('\t');
			sb.Append("Youtuber_id");
			sb.Append('\t');
			sb.Append("Id_savegame");
			sb.Append('\t');
			return sb.ToString();
		}


		#endregion
	}
	
}
