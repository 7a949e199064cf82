/*
 * Models one Company row as seven long columns that move between tab-separated text and fields.
 * fillTraductor must run first on the header line, filling a column map that parseData then uses
 * for each data row. formatData and getColumnNames write the same columns in the same fixed order.
 * Id is write-once through its setter, while autoincrement gives a zero Id the next counter value.
 * Save and Delete forward to the shared DAOExcel.Company table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;


namespace DAO {
	public class Company : DAOData {

		/// <summary>
		/// Zero means no Id assigned yet.
		/// </summary>
		private  long _Id;
		private  long _Id_company;
		private  long _Affinity;
		private  long _Id_youtuber;
		private  long _Present_collected;
		private  long _Id_npc;
		private  long _Unlocked;

		public Company() {
		}

		public Company(Company o)
		{
			_Id = o.Id;
			_Id_company = o.Id_company;
			_Affinity = o.Affinity;
			_Id_youtuber = o.Id_youtuber;
			_Present_collected = o.Present_collected;
			_Id_npc = o.Id_npc;
			_Unlocked = o.Unlocked;
		}

		public		 long Id {
			get {
				return _Id;
			}

			// Any value may be set while _Id is 0; once nonzero, every assignment throws, even of
			// the same value.
			set {
				if(_Id == 0)
					_Id = value;
				else
					throw new System.ArgumentException("no puedes cambiar el id una vez establecido", "original");
			}
		}

		public		 long Id_company {
			get {
				return _Id_company;
			}

			set {
				_Id_company = value;
			}
		}

		public		 long Affinity {
			get {
				return _Affinity;
			}

			set {
				_Affinity = value;
			}
		}

		public		 long Id_youtuber {
			get {
				return _Id_youtuber;
			}

			set {
				_Id_youtuber = value;
			}
		}

		public		 long Present_collected {
			get {
				return _Present_collected;
			}

			set {
				_Present_collected = value;
			}
		}

		public		 long Id_npc {
			get {
				return _Id_npc;
			}

			set {
				_Id_npc = value;
			}
		}

		public		 long Unlocked {
			get {
				return _Unlocked;
			}

			set {
				_Unlocked = value;
			}
		}

		/// <summary>
		/// Passing true gives a zero Id a fresh value before storing; a nonzero Id replaces the
		/// entry stored under it.
		/// </summary>
		public void Save()
		{
			DAOExcel.Company.save(this, true);
		}

		 public void Delete()
		 {
			DAOExcel.Company.Delete(this);
		}

		/// <summary>
		/// Example: header "Unlocked\tId" maps slot 0 (Id) to column 1 and slot 6 (Unlocked) to
		/// column 0, so row "5\t42" sets _Id from "42" and _Unlocked from "5"; fields whose slot is
		/// -1 keep their current values.
		/// </summary>
		public override bool parseData(string tsv, int[] traductor, int numberOfFields)
		{
			string[] fields = tsv.Split('\t');

			// Too few columns logs and returns false before any field is touched.
			if(fields.Length < numberOfFields)
			{
				UnityEngine.Debug.Log("<color=yellow>Wrong parse data Company "+fields.Length+" "+ numberOfFields+"</color>");
				return false;
			}

			int index = 0;

			if(traductor[index] >=0)
				_Id = parselong(fields[traductor[index]]);
			index++;

			if(traductor[index] >=0)
				_Id_company = parselong(fields[traductor[index]]);
			index++;

			if(traductor[index] >=0)
				_Affinity = parselong(fields[traductor[index]]);
			index++;

			if(traductor[index] >=0)
				_Id_youtuber = parselong(fields[traductor[index]]);
			index++;

			if(traductor[index] >=0)
				_Present_collected = parselong(fields[traductor[index]]);
			index++;

			if(traductor[index] >=0)
				_Id_npc = parselong(fields[traductor[index]]);
			index++;

			if(traductor[index] >=0)
				_Unlocked = parselong(fields[traductor[index]]);
			index++;

			return true;
		}

		/// <summary>
		/// Example: au 5 and Id 0 sets Id to 5 and returns 6; Id 9 returns 10; Id 3 returns 5
		/// unchanged.
		/// </summary>
		public long autoincrement(long au)
		{
			if(_Id == 0)
				_Id = au++;
			else if(_Id >= au)
				au = _Id + 1;

			return au;
		}

		/// <summary>
		/// Trim drops surrounding whitespace such as a line end, every slot is reset to -1 so
		/// absent names stay skipped, and a duplicated header name maps to its first column; the
		/// returned value is the header's column count.
		/// </summary>
		public override int fillTraductor(string campos, int[] traductor)
		{
			string[] fields = campos.Trim().Split('\t');
			int index = 0;

			List<string> lista = new List<string>(fields);
			for(int i =0; i < traductor.Length; i++)
				traductor[i] = -1;

			index = 0;
			traductor[index] = lista.IndexOf("Id");
			index++;

			traductor[index] = lista.IndexOf("Id_company");
			index++;

			traductor[index] = lista.IndexOf("Affinity");
			index++;

			traductor[index] = lista.IndexOf("Id_youtuber");
			index++;

			traductor[index] = lista.IndexOf("Present_collected");
			index++;

			traductor[index] = lista.IndexOf("Id_npc");
			index++;

			traductor[index] = lista.IndexOf("Unlocked");
			index++;

			return lista.Count;
		}


		/// <summary>
		/// Every column, the last included, is followed by a tab.
		/// </summary>
		public override string formatData()
		{
			StringBuilder builder = new StringBuilder();

			builder.Append(_Id);
			builder.Append('\t');

			builder.Append(_Id_company);
			builder.Append('\t');

			builder.Append(_Affinity);
			builder.Append('\t');

			builder.Append(_Id_youtuber);
			builder.Append('\t');

			builder.Append(_Present_collected);
			builder.Append('\t');

			builder.Append(_Id_npc);
			builder.Append('\t');

			builder.Append(_Unlocked);
			builder.Append('\t');

			return builder.ToString();
		}

		public virtual string getColumnNames()
		{
			StringBuilder builder = new StringBuilder();

			builder.Append("Id");
			builder.Append('\t');

			builder.Append("Id_company");
			builder.Append('\t');

			builder.Append("Affinity");
			builder.Append('\t');

			builder.Append("Id_youtuber");
			builder.Append('\t');

			builder.Append("Present_collected");
			builder.Append('\t');

			builder.Append("Id_npc");
			builder.Append('\t');

			builder.Append("Unlocked");
			builder.Append('\t');

			return builder.ToString();
		}
	}
}
