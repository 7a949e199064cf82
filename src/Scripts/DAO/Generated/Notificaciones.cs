using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;





namespace DAO
{
	/// <summary>
	/// Data class containing information for table 'Notificaciones'
	/// Generated from excel Example.xls sheet Notificaciones
	/// </summary>
	public class Notificaciones : DAOData
	{
		/// <summary>
		/// Row of the Notificaciones sheet. Id can be set once through its property; the copy
		/// constructor and parseData write the fields directly.
		/// </summary>
		long _Id;
		long _Id_savegame;
		string _Title;
		string _Des;
		long _Type;
		long _FromRelation;
		long _ToRelation;
		float _Waittime;
		float _Resting;
		float _DeliveryDate;
		long _Good_comment;
		long _Bad_comment;
		long _Color;

		/// <summary>
		/// Default constructor, used for serialization
		/// </summary>
		public Notificaciones()
			: base()
		{
		}


		/// <summary>
		/// Copy constructor
		/// </summary>
		/// <param name="o">Original instance to copy from</param>
		public Notificaciones(Notificaciones o) : base()
		{ _Id = o.Id; _Id_savegame = o.Id_savegame; _Title = o.Title; _Des = o.Des; _Type = o.Type; _FromRelation = o.FromRelation; _ToRelation = o.ToRelation; _Waittime = o.Waittime; _Resting = o.Resting; _DeliveryDate = o.DeliveryDate; _Good_comment = o.Good_comment; _Bad_comment = o.Bad_comment; _Color = o.Color;}

		/// <summary>
		/// Field _Id definition for column Id</summary>
		public Int64 Id {get { return _Id; } set { if (_Id == 0) { _Id = value; } else { throw new System.ArgumentException("no puedes cambiar el id una vez establecido", "original"); } } }

		/// <summary>
		/// Field _Id_savegame definition for column Id_savegame</summary>
		public Int64 Id_savegame {get { return _Id_savegame; } set { _Id_savegame = value; } }

		/// <summary>
		/// Field _Title definition for column Title</summary>
		public String Title {get { return _Title; } set { _Title = value; } }

		/// <summary>
		/// Field _Des definition for column Des</summary>
		public String Des {get { return _Des; } set { _Des = value; } }

		/// <summary>
		/// Field _Type definition for column Type</summary>
		public Int64 Type {get { return _Type; } set { _Type = value; } }

		/// <summary>
		/// Field _FromRelation definition for column FromRelation</summary>
		public Int64 FromRelation {get { return _FromRelation; } set { _FromRelation = value; } }

		/// <summary>
		/// Field _ToRelation definition for column ToRelation</summary>
		public Int64 ToRelation {get { return _ToRelation; } set { _ToRelation = value; } }

		/// <summary>
		/// Field _Waittime definition for column Waittime</summary>
		public Single Waittime {get { return _Waittime; } set { _Waittime = value; } }

		/// <summary>
		/// Field _Resting definition for column Resting</summary>
		public Single Resting {get { return _Resting; } set { _Resting = value; } }

		/// <summary>
		/// Field _DeliveryDate definition for column DeliveryDate</summary>
		public Single DeliveryDate {get { return _DeliveryDate; } set { _DeliveryDate = value; } }

		/// <summary>
		/// Field _Good_comment definition for column Good_comment</summary>
		public Int64 Good_comment {get { return _Good_comment; } set { _Good_comment = value; } }

		/// <summary>
		/// Field _Bad_comment definition for column Bad_comment</summary>
		public Int64 Bad_comment {get { return _Bad_comment; } set { _Bad_comment = value; } }

		/// <summary>
		/// Field _Color definition for column Color</summary>
		public Int64 Color {get { return _Color; } set { _Color = value; } }



		/// <summary>
		/// Save the current o to the DAO
		/// </summary>
        public void Save()
        {
            // Goes through the DAO's save with autoincrement on, so an unsaved row (Id 0) gets its
            // Id assigned here.
            DAOExcel.Notificaciones.save(this);
        }

		/// <summary>
		/// Delete the current o from the DAO
		/// </summary>
		public void Delete()
		{
            DAOExcel.Notificaciones.Delete(this);
		}

		/// <summary>
		/// Parse tabular values to update the values
		/// </summary>
		public override bool parseData (string tsv, int[] traductor, int numberOfFields)
		{
		    // Splitting on tab only, so a value holding a tab would shift every later column.
		    string[] campos = tsv.Split('\t');
			// Extra columns are accepted; only a short row is rejected. On rejection it returns
			// false and no field is touched.
			if(campos.Length < numberOfFields) {
				UnityEngine.Debug.Log ("<color=yellow>Wrong parse data Notificaciones " + campos.Length + " " + numberOfFields + "</color>");
				return false;
			}
			int i = 0;
			// Slot order must match fillTraductor, which fills the same thirteen slots in the same
			// order. A slot of -1 (column absent) leaves that field at its previous value.
			// traductor needs at least thirteen entries.
			if (traductor[i] >= 0) _Id = parselong (campos[traductor[i]]);
			i++;
			if (traductor[i] >= 0) _Id_savegame = parselong (campos[traductor[i]]);
			i++;
			if (traductor[i] >= 0) _Title = parsestring (campos[traductor[i]]);
			i++;
			if (traductor[i] >= 0) _Des = parsestring (campos[traductor[i]]);
			i++;
			if (traductor[i] >= 0) _Type = parselong (campos[traductor[i]]);
			i++;
			if (traductor[i] >= 0) _FromRelation = parselong (campos[traductor[i]]);
			i++;
			if (traductor[i] >= 0) _ToRelation = parselong (campos[traductor[i]]);
			i++;
			if (traductor[i] >= 0) _Waittime = parsefloat (campos[traductor[i]]);
			i++;
			if (traductor[i] >= 0) _Resting = parsefloat (campos[traductor[i]]);
			i++;
			if (traductor[i] >= 0) _DeliveryDate = parsefloat (campos[traductor[i]]);
			i++;
			if (traductor[i] >= 0) _Good_comment = parselong (campos[traductor[i]]);
			i++;
			if (traductor[i] >= 0) _Bad_comment = parselong (campos[traductor[i]]);
			i++;
			if (traductor[i] >= 0) _Color = parselong (campos[traductor[i]]);
			i++;
			return true;
		}
		
		/// <summary>
		/// Auto Increment next _pk
		/// </summary>
		public long autoincrement(long au)
		{
			// Post-increment hands out the current counter and advances it. With au = 5 and _Id =
			// 0, _Id becomes 5 and 6 is returned. With _Id = 9, 10 is returned. With _Id = 3, 5
			// comes back unchanged. The counter therefore stays above every Id it has seen.
			if (_Id == 0) {
				_Id = au++;
			} else if (_Id >= au) {
				au = _Id + 1;
			}
			return au;
		}
		/// <summary>
		/// Fill the position of the data traductor given the column names (first row) 
		///	traductor have to be initialized with a length of the expected number of entries needed to have
		///	unset position for all the extected values in value position
		///	 returns the number of fields in the aray
		/// </summary>
		public override int fillTraductor(string campos, int[] traductor)
		{
			// Trim also strips the trailing tab that getColumnNames writes, so that header does
			// not produce an empty last column. IndexOf is case-sensitive, and with duplicate
			// names it takes the first.
			string[] semicolumns = campos.Trim().Split('\t');
			List<string> lcampos = new List<string>(semicolumns);
			// Every slot is reset to -1 first, so a traductor reused from another header keeps no
			// stale positions.
			for (int i = 0; i < traductor.Length; i++) { traductor[i] = -1; }
			int idx = 0;

			traductor[idx] = lcampos.IndexOf("Id"); idx++;
			traductor[idx] = lcampos.IndexOf("Id_savegame"); idx++;
			traductor[idx] = lcampos.IndexOf("Title"); idx++;
			traductor[idx] = lcampos.IndexOf("Des"); idx++;
			traductor[idx] = lcampos.IndexOf("Type"); idx++;
			traductor[idx] = lcampos.IndexOf("FromRelation"); idx++;
			traductor[idx] = lcampos.IndexOf("ToRelation"); idx++;
			traductor[idx] = lcampos.IndexOf("Waittime"); idx++;
			traductor[idx] = lcampos.IndexOf("Resting"); idx++;
			traductor[idx] = lcampos.IndexOf("DeliveryDate"); idx++;
			traductor[idx] = lcampos.IndexOf("Good_comment"); idx++;
			traductor[idx] = lcampos.IndexOf("Bad_comment"); idx++;
			traductor[idx] = lcampos.IndexOf("Color"); idx++;
			// This count is what callers can pass to parseData as numberOfFields.
			return lcampos.Count;
		}
		/// <summary>
		/// Serialize to tab separated value this DAO
		/// </summary>
		public override string formatData ()
		{
			StringBuilder sb = new StringBuilder();
			// Every field, including the last, is followed by a tab. Values are written without
			// escaping, in the same column order as getColumnNames.
			sb.Append(_Id);
			sb.Append('\t');
			sb.Append(_Id_savegame);
			sb.Append('\t');
			sb.Append(_Title);
			sb.Append('\t');
			sb.Append(_Des);
			sb.Append('\t');
			sb.Append(_Type);
			sb.Append('\t');
			sb.Append(_FromRelation);
			sb.Append('\t');
			sb.Append(_ToRelation);
			sb.Append('\t');
			sb.Append(_Waittime);
			sb.Append('\t');
			sb.Append(_Resting);
			sb.Append('\t');
			sb.Append(_DeliveryDate);
			sb.Append('\t');
			sb.Append(_Good_comment);
			sb.Append('\t');
			sb.Append(_Bad_comment);
			sb.Append('\t');
			sb.Append(_Color);
			sb.Append('\t');
			return sb.ToString ();
		}
		/// <summary>
		/// Generate a header with columns names separated by tab
		/// </summary>
    	public virtual string getColumnNames ()
    	{
			// Same column order as formatData, and the same trailing tab.
			StringBuilder sb = new StringBuilder();
			sb.Append("Id");
			sb.Append('\t');
			sb.Append("Id_savegame");
			sb.Append('\t');
			sb.Append("Title");
			sb.Append('\t');
			sb.Append("Des");
			sb.Append('\t');
			sb.Append("Type");
			sb.Append('\t');
			sb.Append("FromRelation");
			sb.Append('\t');
			sb.Append("ToRelation");
			sb.Append('\t');
			sb.Append("Waittime");
			sb.Append('\t');
			sb.Append("Resting");
			sb.Append('\t');
			sb.Append("DeliveryDate");
			sb.Append('\t');
			sb.Append("Good_comment");
			sb.Append('\t');
			sb.Append("Bad_comment");
			sb.Append('\t');
			sb.Append("Color");
			sb.Append('\t');
			return sb.ToString ();
		}
	}
}
