/*
 * Holds one read-only mission row (Id, Type, Rasgo, Incremental, Descripcion and Obj_1 to Obj_15)
 * that moves to and from tab-separated text. fillTraductor reads a header line and records, for
 * each field in a fixed order, which column holds it. parseData then reads a data line through
 * that map, so both must use the same traductor array, with at least 20 entries. formatData and
 * getColumnNames write values and names back in that same fixed order. Save and Delete hand the
 * object to the DAOExcel.Mission_life_data store, and autoincrement assigns an Id from a counter
 * passed in.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Text;
using System.Linq;

namespace DAO
{
    public class Mission_life_data : DAOData
    {
        #region Constructors
        public Mission_life_data()
		{
		}

		/// <summary>
		/// Copies every field from o; o must not be null.
		/// </summary>
		public Mission_life_data(Mission_life_data o)
		{
			this._Id = o.Id;
			this._Type = o.Type;
			this._Rasgo = o.Rasgo;
			this._Incremental = o.Incremental;
			this._Descripcion = o.Descripcion;
			this._Obj_1 = o.Obj_1;
			this._Obj_2 = o.Obj_2;
			this._Obj_3 = o.Obj_3;
			this._Obj_4 = o.Obj_4;
			this._Obj_5 = o.Obj_5;
			this._Obj_6 = o.Obj_6;
			this._Obj_7 = o.Obj_7;
			this._Obj_8 = o.Obj_8;
			this._Obj_9 = o.Obj_9;
			this._Obj_10 = o.Obj_10;
			this._Obj_11 = o.Obj_11;
			this._Obj_12 = o.Obj_12;
			this._Obj_13 = o.Obj_13;
			this._Obj_14 = o.Obj_14;
			this._Obj_15 = o.Obj_15;
		}
        #endregion

        #region Public Properties
        /// <summary>
        /// The properties have getters only, so after construction values change only through
        /// parseData, autoincrement or the copy constructor.
        /// </summary>
        private long _Id;
		public long Id {
			get {
				return _Id;
			}
		}
        private string _Type;
		public string Type {
			get {
				return _Type;
			}
		}
        private long _Rasgo;
		public long Rasgo {
			get {
				return _Rasgo;
			}
		}
        private long _Incremental;
		public long Incremental {
			get {
				return _Incremental;
			}
		}
        private string _Descripcion;
		public string Descripcion {
			get {
				return _Descripcion;
			}
		}
        private long _Obj_1;
		public long Obj_1 {
			get {
				return _Obj_1;
			}
		}
        private long _Obj_2;
		public long Obj_2 {
			get {
				return _Obj_2;
			}
		}
        private long _Obj_3;
		public long Obj_3 {
			get {
				return _Obj_3;
			}
		}
        private long _Obj_4;
		public long Obj_4 {
			get {
				return _Obj_4;
			}
		}
        private long _Obj_5;
		public long Obj_5 {
			get {
				return _Obj_5;
			}
		}
        private long _Obj_6;
		public long Obj_6 {
			get {
				return _Obj_6;
			}
		}
        private long _Obj_7;
		public long Obj_7 {
			get {
				return _Obj_7;
			}
		}
        private long _Obj_8;
		public long Obj_8 {
			get {
				return _Obj_8;
			}
		}
        private long _Obj_9;
		public long Obj_9 {
			get {
				return _Obj_9;
			}
		}
        private long _Obj_10;
		public long Obj_10 {
			get {
				return _Obj_10;
			}
		}
        private long _Obj_11;
		public long Obj_11 {
			get {
				return _Obj_11;
			}
		}
        private long _Obj_12;
		public long Obj_12 {
			get {
				return _Obj_12;
			}
		}
        private long _Obj_13;
		public long Obj_13 {
			get {
				return _Obj_13;
			}
		}
        private long _Obj_14;
		public long Obj_14 {
			get {
				return _Obj_14;
			}
		}
        private long _Obj_15;
		public long Obj_15 {
			get {
				return _Obj_15;
			}
		}
		#endregion

        #region Public methods
        // methods to update
        public void Save()
		{
			DAOExcel.Mission_life_data.save(this);
		}

        public void Delete()
		{
			DAOExcel.Mission_life_data.Delete(this);
        }
        #endregion

        #region Extra Methods
        /// <summary>
        /// Splits the line on tabs and, for each field in fixed order, reads the column that
        /// traductor points to. A -1 entry leaves that field at its current value, which is 0 or
        /// null on a new object. Example: with traductor[0] = 2, Id comes from the third column.
        /// </summary>
        public override bool parseData(string tsv, int[] traductor, int numberOfFields)
		{
			string[] valores = tsv.Split('\t');
			// A short row is logged and rejected before any field is written, so a failed parse
			// leaves the object unchanged. Example: 5 columns with numberOfFields 20 returns
			// false.
			if (valores.Length < numberOfFields)
			{
                UnityEngine.Debug.Log("<color=yellow>Wrong parse data Mission_life_data " + valores.Length + " " + numberOfFields + "</color>");
				return false;
			}
			// c walks traductor in the same field order that fillTraductor used to fill it.
			// Reordering one side without the other would put values in the wrong fields.
			int c = 0;
			if (traductor[c] >= 0)
				_Id = parselong(valores[traductor[c]]);
			c++;
			if (traductor[c] >= 0)
				_Type = parsestring(valores[traductor[c]]);
			c++;
			if (traductor[c] >= 0)
				_Rasgo = parselong(valores[traductor[c]]);
			c++;
			if (traductor[c] >= 0)
				_Incremental = parselong(valores[traductor[c]]);
			c++;
			if (traductor[c] >= 0)
				_Descripcion = parsestring(valores[traductor[c]]);
			c++;
			if (traductor[c] >= 0)
				_Obj_1 = parselong(valores[traductor[c]]);
			c++;
			if (traductor[c] >= 0)
				_Obj_2 = parselong(valores[traductor[c]]);
			c++;
			if (traductor[c] >= 0)
				_Obj_3 = parselong(valores[traductor[c]]);
			c++;
			if (traductor[c] >= 0)
				_Obj_4 = parselong(valores[traductor[c]]);
			c++;
			if (traductor[c] >= 0)
				_Obj_5 = parselong(valores[traductor[c]]);
			c++;
			if (traductor[c] >= 0)
				_Obj_6 = parselong(valores[traductor[c]]);
			c++;
			if (traductor[c] >= 0)
				_Obj_7 = parselong(valores[traductor[c]]);
			c++;
			if (traductor[c] >= 0)
				_Obj_8 = parselong(valores[traductor[c]]);
			c++;
			if (traductor[c] >= 0)
				_Obj_9 = parselong(valores[traductor[c]]);
			c++;
			if (traductor[c] >= 0)
				_Obj_10 = parselong(valores[traductor[c]]);
			c++;
			if (traductor[c] >= 0)
				_Obj_11 = parselong(valores[traductor[c]]);
			c++;
			if (traductor[c] >= 0)
				_Obj_12 = parselong(valores[traductor[c]]);
			c++;
			if (traductor[c] >= 0)
				_Obj_13 = parselong(valores[traductor[c]]);
			c++;
			if (traductor[c] >= 0)
				_Obj_14 = parselong(valores[traductor[c]]);
			c++;
			if (traductor[c] >= 0)
				_Obj_15 = parselong(valores[traductor[c]]);
			c++;
			return true;
		}

        /// <summary>
        /// An Id of 0 takes the counter and moves it on by one. A set Id at or above the counter
        /// pushes the counter past it, and a lower Id leaves the counter alone. Example starting at
        /// 1: Ids 0, 5, 0 become 1, 5, 6, and the returned counter goes 2, 6, 7.
        /// </summary>
        public long autoincrement(long au) {
            if (_Id==0)
				_Id = au++;
			else if (_Id>=au)
				au = _Id+1;
            return au;
        }

		#endregion

        #region Map methods
        /// <summary>
        /// Sets every slot to -1, then stores each field's column position from the header. IndexOf
        /// is exact and case-sensitive; it gives the first position for a repeated name and -1 for
        /// a missing one. Example: header Id, Type, Obj_1 gives slots 0, 1 and 5 the values 0, 1
        /// and 2 and leaves the rest at -1. Returns the number of header columns.
        /// </summary>
        public override int fillTraductor(string campos, int[] traductor)
		{
			// Trim removes surrounding whitespace such as a trailing line break, which would
			// otherwise stick to the last column name and stop it matching.
			string[] cols = campos.Trim().Split('\t');
			List<string> colTrim = new List<string>(cols);
			int c;
			// Clearing to -1 first means that any slots beyond the 20 fields, if traductor is
			// longer, read as absent.
			for (c=0; c<traductor.Length; c++)
                traductor[c] = -1;
			c = 0;
			traductor[c] = colTrim.IndexOf("Id");
			c++;
			traductor[c] = colTrim.IndexOf("Type");
			c++;
			traductor[c] = colTrim.IndexOf("Rasgo");
			c++;
			traductor[c] = colTrim.IndexOf("Incremental");
			c++;
			traductor[c] = colTrim.IndexOf("Descripcion");
			c++;
			traductor[c] = colTrim.IndexOf("Obj_1");
			c++;
			traductor[c] = colTrim.IndexOf("Obj_2");
			c++;
			traductor[c] = colTrim.IndexOf("Obj_3");
			c++;
			traductor[c] = colTrim.IndexOf("Obj_4");
			c++;
			traductor[c] = colTrim.IndexOf("Obj_5");
			c++;
			traductor[c] = colTrim.IndexOf("Obj_6");
			c++;
			traductor[c] = colTrim.IndexOf("Obj_7");
			c++;
			traductor[c] = colTrim.IndexOf("Obj_8");
			c++;
			traductor[c] = colTrim.IndexOf("Obj_9");
			c++;
			traductor[c] = colTrim.IndexOf("Obj_10");
			c++;
			traductor[c] = colTrim.IndexOf("Obj_11");
			c++;
			traductor[c] = colTrim.IndexOf("Obj_12");
			c++;
			traductor[c] = colTrim.IndexOf("Obj_13");
			c++;
			traductor[c] = colTrim.IndexOf("Obj_14");
			c++;
			traductor[c] = colTrim.IndexOf("Obj_15");
			return colTrim.Count;
		}

        /// <summary>
        /// Writes the fields in the same order as getColumnNames, each followed by a tab, including
        /// the last. A null string appends nothing and leaves an empty column.
        /// </summary>
        public override string formatData()
		{
			StringBuilder tsv = new StringBuilder();
			tsv.Append(Id);
			tsv.Append('\t');
			tsv.Append(Type);
			tsv.Append('\t');
			tsv.Append(Rasgo);
			tsv.Append('\t');
			tsv.Append(Incremental);
			tsv.Append('\t');
			tsv.Append(Descripcion);
			tsv.Append('\t');
			tsv.Append(Obj_1);
			tsv.Append('\t');
			tsv.Append(Obj_2);
			tsv.Append('\t');
			tsv.Append(Obj_3);
			tsv.Append('\t');
			tsv.Append(Obj_4);
			tsv.Append('\t');
			tsv.Append(Obj_5);
			tsv.Append('\t');
			tsv.Append(Obj_6);
			tsv.Append('\t');
			tsv.Append(Obj_7);
			tsv.Append('\t');
			tsv.Append(Obj_8);
			tsv.Append('\t');
			tsv.Append(Obj_9);
			tsv.Append('\t');
			tsv.Append(Obj_10);
			tsv.Append('\t');
			tsv.Append(Obj_11);
			tsv.Append('\t');
			tsv.Append(Obj_12);
			tsv.Append('\t');
			tsv.Append(Obj_13);
			tsv.Append('\t');
			tsv.Append(Obj_14);
			tsv.Append('\t');
			tsv.Append(Obj_15);
			tsv.Append('\t');
			return tsv.ToString();
        }

        /// <summary>
        /// Header line that matches formatData column for column, with the same trailing tab. It
        /// uses the names fillTraductor looks for, so its output can be read back.
        /// </summary>
        public virtual string getColumnNames()
        {
            StringBuilder tsv = new StringBuilder();
			tsv.Append("Id");
			tsv.Append('\t');
			tsv.Append("Type");
			tsv.Append('\t');
			tsv.Append("Rasgo");
			tsv.Append('\t');
			tsv.Append("Incremental");
			tsv.Append('\t');
			tsv.Append("Descripcion");
			tsv.Append('\t');
			tsv.Append("Obj_1");
			tsv.Append('\t');
			tsv.Append("Obj_2");
			tsv.Append('\t');
			tsv.Append("Obj_3");
			tsv.Append('\t');
			tsv.Append("Obj_4");
			tsv.Append('\t');
			tsv.Append("Obj_5");
			tsv.Append('\t');
			tsv.Append("Obj_6");
			tsv.Append('\t');
			tsv.Append("Obj_7");
			tsv.Append('\t');
			tsv.Append("Obj_8");
			tsv.Append('\t');
			tsv.Append("Obj_9");
			tsv.Append('\t');
			tsv.Append("Obj_10");
			tsv.Append('\t');
			tsv.Append("Obj_11");
			tsv.Append('\t');
			tsv.Append("Obj_12");
			tsv.Append('\t');
			tsv.Append("Obj_13");
			tsv.Append('\t');
			tsv.Append("Obj_14");
			tsv.Append('\t');
			tsv.Append("Obj_15");
			tsv.Append('\t');
            return tsv.ToString();
        }
        #endregion
    }
}
