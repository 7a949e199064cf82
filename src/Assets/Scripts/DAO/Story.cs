/*
 * Holds one story record as eighteen numeric fields and moves it to and from tab-separated text.
 * fillTraductor reads a header row and records, for each field in a fixed slot order, which column
 * holds it. parseData then uses that same slot array to pick values out of each row, so the two
 * methods must list fields in the same order. formatData and getColumnNames write values and names
 * in that order too, so their output reads back through the same pair. autoincrement lets a caller
 * hand out Ids from a running counter.
 */
using System;
using System.Collections.Generic;
using System.Text;

using System.Xml.Serialization;

using UnityEngine;

namespace DAO {
    /// <summary>
    /// Every field starts at 0, and an Id of 0 marks a story with no Id yet; the Id setter and
    /// autoincrement both rely on that.
    /// </summary>
    public class Story:DAOData {
//Campos del objeto
		private long _Id;
		private long _Type;
		private long _Id_savegame;
		private long _Id_channel;
		private long _Id_youtuber;
		private long _Param1;
		private long _Param2;
		private long _Param3;
		private float _Creation_date;
		private float _Finish_date;
		private long _Complete;
		private long _Money;
		private long _Experience;
		private long _Min_views;
		private long _Min_subs;
		private long _Id_colaborator;
		private long _Network;
		private long _Started;

//Constructores
        public Story() { }

        /// <summary>
        /// Copies all eighteen values from another story, reading them through its properties; the
        /// Id goes straight to the backing field, so the copy keeps the source's Id without the
        /// once-only check in the setter.
        /// </summary>
        public Story(Story o) {
			_Id = o.Id;
			_Type = o.Type;
			_Id_savegame = o.Id_savegame;
			_Id_channel = o.Id_channel;
			_Id_youtuber = o.Id_youtuber;
			_Param1 = o.Param1;
			_Param2 = o.Param2;
			_Param3 = o.Param3;
			_Creation_date = o.Creation_date;
			_Finish_date = o.Finish_date;
			_Complete = o.Complete;
			_Money = o.Money;
			_Experience = o.Experience;
			_Min_views = o.Min_views;
			_Min_subs = o.Min_subs;
			_Id_colaborator = o.Id_colaborator;
			_Network = o.Network;
			_Started = o.Started;
		}

//Getters y Setters
		public long Id { 
			get { return _Id; }
			set {
				// The Id can be set only while it is still 0, and any later assignment throws,
				// even one with the same value; assigning 0 to an unset Id leaves it unset.
				if (_Id == 0)
				{
					_Id = value;
				}
				else
				{
					throw new ArgumentException("no puedes cambiar el id una vez establecido", "original");
				}
			}
		}

		public long Type { 
			get { return _Type; }
			set { _Type = value; }
		}

		public long Id_savegame { 
			get { return _Id_savegame; }
			set { _Id_savegame = value; }
		}

		public long Id_channel { 
			get { return _Id_channel; }
			set { _Id_channel = value; }
		}

		public long Id_youtuber { 
			get { return _Id_youtuber; }
			set { _Id_youtuber = value; }
		}

		public long Param1 { 
			get { return _Param1; }
			set { _Param1 = value; }
		}

		public long Param2 { 
			get { return _Param2; }
			set { _Param2 = value; }
		}

		public long Param3 { 
			get { return _Param3; }
			set { _Param3 = value; }
		}

		public float Creation_date { 
			get { return _Creation_date; }
			set { _Creation_date = value; }
		}

		public float Finish_date { 
			get { return _Finish_date; }
			set { _Finish_date = value; }
		}

		public long Complete { 
			get { return _Complete; }
			set { _Complete = value; }
		}

		public long Money { 
			get { return _Money; }
			set { _Money = value; }
		}

		public long Experience { 
			get { return _Experience; }
			set { _Experience = value; }
		}

		public long Min_views { 
			get { return _Min_views; }
			set { _Min_views = value; }
		}

		public long Min_subs { 
			get { return _Min_subs; }
			set { _Min_subs = value; }
		}

		public long Id_colaborator { 
			get { return _Id_colaborator; }
			set { _Id_colaborator = value; }
		}

		public long Network { 
			get { return _Network; }
			set { _Network = value; }
		}

		public long Started { 
			get { return _Started; }
			set { _Started = value; }
		}

//Funciones de serializacion y guardado
		public void Save() {
			// Save and Delete pass this object to DAOExcel.Story and do nothing else here.
			DAOExcel.Story.save(this);
		}

		public void Delete() {
			DAOExcel.Story.Delete(this);
		}

        /// <summary>
        /// Fills fields from one tab-separated row using the slot array from fillTraductor: slot i
        /// names the column for the i-th field, and a negative slot leaves that field unchanged;
        /// traductor needs at least eighteen entries. For a header "Type\tId" the slots begin 1, 0,
        /// -1, so the row "5\t3" sets Id to 3 and Type to 5.
        /// </summary>
        public override bool parseData(string tsv, int[] traductor, int numberOfFields)
        {
            var tok = tsv.Split('\t');
            // A row with fewer cells than the header had columns is logged and rejected before any
            // field is touched, so a short row never leaves the object half filled.
            if (tok.Length < numberOfFields)
            {
                Debug.Log("<color=yellow>Wrong parse data Story " + tok.Length + " " + numberOfFields + "</color>");
                return false;
            }
            int i = 0;
			// ID
			if (traductor[i] >= 0)
			{
				// Writes _Id directly, bypassing the Id setter, so a parsed row can replace an Id
				// already set.
				_Id = parselong(tok[traductor[i]]);
			}
			++i;

			// Type
			if (traductor[i] >= 0)
			{
				_Type = parselong(tok[traductor[i]]);
			}
			++i;

			// Id_savegame
			if (traductor[i] >= 0)
			{
				_Id_savegame = parselong(tok[traductor[i]]);
			}
			++i;

			// Id_channel
			if (traductor[i] >= 0)
			{
				_Id_channel = parselong(tok[traductor[i]]);
			}
			++i;

			// Id_youtuber
			if (traductor[i] >= 0)
			{
				_Id_youtuber = parselong(tok[traductor[i]]);
			}
			++i;

			// Param1
			if (traductor[i] >= 0)
			{
				_Param1 = parselong(tok[traductor[i]]);
			}
			++i;

			// Param2
			if (traductor[i] >= 0)
			{
				_Param2 = parselong(tok[traductor[i]]);
			}
			++i;

			// Param3
			if (traductor[i] >= 0)
			{
				_Param3 = parselong(tok[traductor[i]]);
			}
			++i;

			// Creation_date
			if (traductor[i] >= 0)
			{
				_Creation_date = parsefloat(tok[traductor[i]]);
			}
			++i;

			// Finish_date
			if (traductor[i] >= 0)
			{
				_Finish_date = parsefloat(tok[traductor[i]]);
			}
			++i;

			// Complete
			if (traductor[i] >= 0)
			{
				_Complete = parselong(tok[traductor[i]]);
			}
			++i;

			// Money
			if (traductor[i] >= 0)
			{
				_Money = parselong(tok[traductor[i]]);
			}
			++i;

			// Experience
			if (traductor[i] >= 0)
			{
				_Experience = parselong(tok[traductor[i]]);
			}
			++i;

			// Min_views
			if (traductor[i] >= 0)
			{
				_Min_views = parselong(tok[traductor[i]]);
			}
			++i;

			// Min_subs
			if (traductor[i] >= 0)
			{
				_Min_subs = parselong(tok[traductor[i]]);
			}
			++i;

			// Id_colaborator
			if (traductor[i] >= 0)
			{
				_Id_colaborator = parselong(tok[traductor[i]]);
			}
			++i;

			// Network
			if (traductor[i] >= 0)
			{
				_Network = parselong(tok[traductor[i]]);
			}
			++i;

			// Started
			if (traductor[i] >= 0)
			{
				_Started = parselong(tok[traductor[i]]);
			}
			++i;

            return true;
        }

        /// <summary>
        /// Returns the counter the next call should use. An unset Id takes the current counter and
        /// the counter moves one past it: au 5 gives Id 5 and returns 6. A set Id only pushes the
        /// counter past itself: Id 9 with au 5 returns 10, while Id 3 with au 5 returns 5.
        /// </summary>
        public long autoincrement(long au)
        {
            if (_Id == 0)
            {
                _Id = au++;
            }
            else
            {
                if (Id >= au) au = Id + 1;
            }
            return au;
        }

        /// <summary>
        /// Action de generacion de la instancia
        /// </summary>
        /// <param name="campos">Nombre de los campos separados por tabulador</param>
        /// <param name="traductor">Array para los indices que hay que reordenar</param>
        /// <returns>Numero de campos a parsear</returns>
        public override int fillTraductor(string campos, int[] traductor)
        {
            // Trim drops the trailing tab that getColumnNames writes, so its header splits into
            // exactly eighteen names.
            string[] header = campos.Trim().Split('\t');
            var lista = new List<string>(header);

            // Every slot starts at -1, so a field whose name is missing from the header is skipped
            // by parseData.
            for (int i = 0; i < traductor.Length; i++) {
                traductor[i] = -1;
            }
            int r = 0;
			// Slots are filled in the order parseData reads them; IndexOf matches names exactly
			// and case-sensitively, and with a repeated name the first column wins.
			traductor[r] = lista.IndexOf("Id");
			r++;

			traductor[r] = lista.IndexOf("Type");
			r++;

			traductor[r] = lista.IndexOf("Id_savegame");
			r++;

			traductor[r] = lista.IndexOf("Id_channel");
			r++;

			traductor[r] = lista.IndexOf("Id_youtuber");
			r++;

			traductor[r] = lista.IndexOf("Param1");
			r++;

			traductor[r] = lista.IndexOf("Param2");
			r++;

			traductor[r] = lista.IndexOf("Param3");
			r++;

			traductor[r] = lista.IndexOf("Creation_date");
			r++;

			traductor[r] = lista.IndexOf("Finish_date");
			r++;

			traductor[r] = lista.IndexOf("Complete");
			r++;

			traductor[r] = lista.IndexOf("Money");
			r++;

			traductor[r] = lista.IndexOf("Experience");
			r++;

			traductor[r] = lista.IndexOf("Min_views");
			r++;

			traductor[r] = lista.IndexOf("Min_subs");
			r++;

			traductor[r] = lista.IndexOf("Id_colaborator");
			r++;

			traductor[r] = lista.IndexOf("Network");
			r++;

			traductor[r] = lista.IndexOf("Started");
			r++;

			// Returns the number of header columns, not the number of fields found; parseData uses
			// it as the minimum row length.
			return lista.Count;
        }

        /// <summary>
        /// Writes the values in slot order, each followed by a tab, so the row ends with a tab and
        /// splits again into nineteen cells, the last one empty.
        /// </summary>
        public override string formatData()
        {
            StringBuilder sd = new StringBuilder();
			sd.Append(_Id);
			sd.Append('\t');

			sd.Append(_Type);
			sd.Append('\t');

			sd.Append(_Id_savegame);
			sd.Append('\t');

			sd.Append(_Id_channel);
			sd.Append('\t');

			sd.Append(_Id_youtuber);
			sd.Append('\t');

			sd.Append(_Param1);
			sd.Append('\t');

			sd.Append(_Param2);
			sd.Append('\t');

			sd.Append(_Param3);
			sd.Append('\t');

			sd.Append(_Creation_date);
			sd.Append('\t');

			sd.Append(_Finish_date);
			sd.Append('\t');

			sd.Append(_Complete);
			sd.Append('\t');

			sd.Append(_Money);
			sd.Append('\t');

			sd.Append(_Experience);
			sd.Append('\t');

			sd.Append(_Min_views);
			sd.Append('\t');

			sd.Append(_Min_subs);
			sd.Append('\t');

			sd.Append(_Id_colaborator);
			sd.Append('\t');

			sd.Append(_Network);
			sd.Append('\t');

			sd.Append(_Started);
			sd.Append('\t');

            return sd.ToString();
        }

        /// <summary>
        /// Builds the header line for formatData rows, with the same names and order that
        /// fillTraductor looks for.
        /// </summary>
        public virtual string getColumnNames() {
            StringBuilder sd = new StringBuilder();
			sd.Append("Id");
			sd.Append('\t');

			sd.Append("Type");
			sd.Append('\t');

			sd.Append("Id_savegame");
			sd.Append('\t');

			sd.Append("Id_channel");
			sd.Append('\t');

			sd.Append("Id_youtuber");
			sd.Append('\t');

			sd.Append("Param1");
			sd.Append('\t');

			sd.Append("Param2");
			sd.Append('\t');

			sd.Append("Param3");
			sd.Append('\t');

			sd.Append("Creation_date");
			sd.Append('\t');

			sd.Append("Finish_date");
			sd.Append('\t');

			sd.Append("Complete");
			sd.Append('\t');

			sd.Append("Money");
			sd.Append('\t');

			sd.Append("Experience");
			sd.Append('\t');

			sd.Append("Min_views");
			sd.Append('\t');

			sd.Append("Min_subs");
			sd.Append('\t');

			sd.Append("Id_colaborator");
			sd.Append('\t');

			sd.Append("Network");
			sd.Append('\t');

			sd.Append("Started");
			sd.Append('\t');

            return sd.ToString();
        }
    }
}
