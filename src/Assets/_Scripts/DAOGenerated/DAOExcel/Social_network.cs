using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using DAO;

namespace DAO
{
	/// <summary>
	/// Clase Social_network.
	/// </summary>
	public class Social_network: DAOData {
		#region variables
		/// <summary>
		/// Id 0 means unassigned. The Id setter accepts a value only in that state, and
		/// autoincrement replaces only a 0.
		/// </summary>
		private long _Id = 0;  // Set to 0 to avoid one round in the autoincrement process
		private long _Id_savegame;
		private long _Youtuber_id;
		private long _Company_id;
		private string _Message;
		private string _Photo_id;
		private float _Date;
		private long _Type;
		private float _Weight;
		#endregion

		#region Constructores
		/// <summary>
		/// Constructor de la clase.
		/// </summary>
		public Social_network() {
		}
		
		/// <summary>
		/// Constructor copia de la clase.
		/// </summary>
		/// <param name="o">Objeto a copiar</param>
		public Social_network(Social_network o) {
			// This writes the field directly, so the copy keeps the source's Id without going
			// through the set-once check in the Id setter.
			_Id = o.Id;
			_Id_savegame = o.Id_savegame;
			_Youtuber_id = o.Youtuber_id;
			_Company_id = o.Company_id;
			_Message = o.Message;
			_Photo_id = o.Photo_id;
			_Date = o.Date;
			_Type = o.Type;
			_Weight = o.Weight;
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
				// Id can be set once. Any later assignment throws, even one with the same value.
				// It is reassignable only while it still holds 0.
				if (_Id == 0) {
					_Id = value;
				}
				else {
					throw (new ArgumentException( "no puedes cambiar el id una vez establecido", "original" ) );
				} // if (_Id == 0)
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
		/// Obtiene o establece el valor de Company_id.
		/// </summary>
		public long Company_id {
			get { 
				return _Company_id;
			}
			set { 
				_Company_id = value;
			}
		}
		
		/// <summary>
		/// Obtiene o establece el valor de Message.
		/// </summary>
		public string Message {
			get { 
				return _Message;
			}
			set { 
				_Message = value;
			}
		}
		
		/// <summary>
		/// Obtiene o establece el valor de Photo_id.
		/// </summary>
		public string Photo_id {
			get { 
				return _Photo_id;
			}
			set { 
				_Photo_id = value;
			}
		}
		
		/// <summary>
		/// Obtiene o establece el valor de Date.
		/// </summary>
		public float Date {
			get { 
				return _Date;
			}
			set { 
				_Date = value;
			}
		}
		
		/// <summary>
		/// Obtiene o establece el valor de Type.
		/// </summary>
		public long Type {
			get { 
				return _Type;
			}
			set { 
				_Type = value;
			}
		}
		
		/// <summary>
		/// Obtiene o establece el valor de Weight.
		/// </summary>
		public float Weight {
			get { 
				return _Weight;
			}
			set { 
				_Weight = value;
			}
		}
		#endregion


		#region metodos de instancia


		/// <summary>
		/// Salva el objeto Social_network.
		/// </summary>
		public void Save() {
			DAOExcel.Social_network.save(this);
		}
		

		public void Delete() {
			DAOExcel.Social_network.Delete(this);
		}

		/// <summary>
		/// Asigna al objeto el valor correspondiente a los datos del fichero tsv
		/// </summary>
		/// <returns>true si se ha podido parsear el objeto Social_network y false en caso contrario.</returns>
		/// <param name="tsv">Los datos Social_network del fichero excel con formato tsv.</param>
		/// <param name="traductor">El mapeo fichero excel con formato tsv y el objeto Social_network donde se almacenaran los datos.</param>
		/// <param name="numberOfFields">Número de campos del objeto que que intenta rellenar.</param>
		/// <returns>Si se completado o no la inserción.</returns>
        override public bool parseData(string tsv, int[] traductor, int numberOfFields)
        {
            // Every non-negative slot in traductor must be lower than the number of tab-separated
            // columns, or the indexing below throws. fillTraductor's result used as numberOfFields
            // guarantees that.
            string[] campos = tsv.Split('\t');
			if (campos.Length < numberOfFields) {
				UnityEngine.Debug.Log("<color=yellow>Wrong parse data Social_network "+campos.Length + " " + numberOfFields + "</color>" );
				// A short row is rejected before any field is written, so the object keeps its
				// previous values.
				return false;
			}
            // The slot order here must match fillTraductor: Id, Id_savegame, Youtuber_id,
            // Company_id, Message, Photo_id, Date, Type, Weight. A slot of -1 (column absent)
            // leaves that field untouched.
            int i = 0;
			// This writes _Id directly, bypassing the set-once setter, so parsing into an object
			// that already has an Id overwrites it.
			if(traductor[i]>=0)  _Id = parselong(campos[traductor[i]]);
			i++;
			if(traductor[i]>=0)  _Id_savegame = parselong(campos[traductor[i]]);
			i++;
			if(traductor[i]>=0)  _Youtuber_id = parselong(campos[traductor[i]]);
			i++;
			if(traductor[i]>=0)  _Company_id = parselong(campos[traductor[i]]);
			i++;
			if(traductor[i]>=0)  _Message = parsestring(campos[traductor[i]]);
			i++;
			if(traductor[i]>=0)  _Photo_id = parsestring(campos[traductor[i]]);
			i++;
			if(traductor[i]>=0)  _Date = parsefloat(campos[traductor[i]]);
			i++;
			if(traductor[i]>=0)  _Type = parselong(campos[traductor[i]]);
			i++;
			if(traductor[i]>=0)  _Weight = parsefloat(campos[traductor[i]]);
			i++;
			return true;
		}

		/// <summary>
		/// For au = 5: Id 0 becomes 5 and 6 is returned. Id 9 returns 10. Id 3 returns 5 unchanged.
		/// The returned counter is always above every Id seen.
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
			// Trim drops the trailing tab written by getColumnNames and any line break.
			string[] headers = campos.Trim().Split('\t');
			List<string> listaHeaders = new List<string>(headers);
            for (int j = 0; j < traductor.Length; j++)
			{
				// traductor must have at least 9 slots. Slots past the ninth stay -1.
				traductor [j] = -1;
			}
			int i = 0;
			// IndexOf gives -1 for a missing header, so that field is skipped while parsing. With
			// a duplicated header, the first column wins.
			traductor[i] = listaHeaders.IndexOf("Id"); i++;
			traductor[i] = listaHeaders.IndexOf("Id_savegame"); i++;
			traductor[i] = listaHeaders.IndexOf("Youtuber_id"); i++;
			traductor[i] = listaHeaders.IndexOf("Company_id"); i++;
			traductor[i] = listaHeaders.IndexOf("Message"); i++;
			traductor[i] = listaHeaders.IndexOf("Photo_id"); i++;
			traductor[i] = listaHeaders.IndexOf("Date"); i++;
			traductor[i] = listaHeaders.IndexOf("Type"); i++;
			traductor[i] = listaHeaders.IndexOf("Weight"); i++;
			// The header count is returned so a data row can be checked against it in parseData.
			return listaHeaders.Count;
		}


		/// <summary>
		/// Convierte un objeto Social_network en una cadena de texto con el formato de fichero tsv
		/// </summary>
		/// <returns>Retorna la cadena de texto con el formato tsv.</returns>
		public override string formatData()

		{
			// Every field, including the last, is followed by a tab. The column order must stay in
			// step with getColumnNames and fillTraductor.
			StringBuilder sb = new StringBuilder();

			sb.Append(_Id);
			sb.Append('\t');
			sb.Append(_Id_savegame);
			sb.Append('\t');
			sb.Append(_Youtuber_id);
			sb.Append('\t');
			sb.Append(_Company_id);
			sb.Append('\t');
			sb.Append(_Message);
			sb.Append('\t');
			sb.Append(_Photo_id);
			sb.Append('\t');
			sb.Append(_Date);
			sb.Append('\t');
			sb.Append(_Type);
			sb.Append('\t');
			sb.Append(_Weight);
			sb.Append('\t');
			return sb.ToString();
		}

		/// <summary>
		/// This is the same order and trailing tab as formatData, so a header line written here
		/// maps back through fillTraductor.
		/// </summary>
		public virtual string getColumnNames()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("Id");
			sb.Append('\t');
			sb.Append("Id_savegame");
			sb.Append('\t');
			sb.Append("Youtuber_id");
			sb.Append('\t');
			sb.Append("Company_id");
			sb.Append('\t');
			sb.Append("Message");
			sb.Append('\t');
			sb.Append("Photo_id");
			sb.Append('\t');
			sb.Append("Date");
			sb.Append('\t');
			sb.Append("Type");
			sb.Append('\t');
			sb.Append("Weight");
			sb.Append('\t');
			return sb.ToString();
		}


		#endregion
	}
	
}
