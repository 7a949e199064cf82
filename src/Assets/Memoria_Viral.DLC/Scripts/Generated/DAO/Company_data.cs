/*
 * Models one Company_data row of six long and two string columns, read from tab-separated text and
 * written back in a fixed column order. Properties have no setters, so values enter only through
 * parseData, the copy constructor, or autoincrement for a zero Id. fillTraductor must run on the
 * header line first to build the column map that parseData reads for every row. Save and Delete
 * hand the object to the shared DAOExcel.Company_data table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;


namespace DAO {
	public class Company_data : DAOData {

		/// <summary>
		/// Zero marks an Id not yet assigned.
		/// </summary>
		private  long _Id;
		private  string _Name;
		private  long _Channel_type;
		private  long _Popularity;
		private  long _Id_npc;
		private  long _Company_type;
		private  long _Delivery_delay;
		private  string _Id_competency;

		public Company_data() {
		}

		/// <summary>
		/// Copies every column, Id included, so a copy of a record with a nonzero Id replaces the
		/// original's entry when saved.
		/// </summary>
		public Company_data(Company_data o)
		{
			_Id = o.Id;
			_Name = o.Name;
			_Channel_type = o.Channel_type;
			_Popularity = o.Popularity;
			_Id_npc = o.Id_npc;
			_Company_type = o.Company_type;
			_Delivery_delay = o.Delivery_delay;
			_Id_competency = o.Id_competency;
		}

		public		 long Id {
			get {
				return _Id;
			}
		}


		public		 string Name {
			get {
				return _Name;
			}
		}


		public		 long Channel_type {
			get {
				return _Channel_type;
			}
		}


		public		 long Popularity {
			get {
				return _Popularity;
			}
		}


		public		 long Id_npc {
			get {
				return _Id_npc;
			}
		}


		public		 long Company_type {
			get {
				return _Company_type;
			}
		}


		public		 long Delivery_delay {
			get {
				return _Delivery_delay;
			}
		}


		public		 string Id_competency {
			get {
				return _Id_competency;
			}
		}


		/// <summary>
		/// A zero Id gets the next counter value first; otherwise the stored entry with this Id is
		/// replaced.
		/// </summary>
		public void Save()
		{
			DAOExcel.Company_data.save(this, true);
		}

		 public void Delete()
		 {
			DAOExcel.Company_data.Delete(this);
		}

		/// <summary>
		/// Each slot of traductor holds the column index for one field, in declaration order from
		/// Id to Id_competency, or -1 to leave that field unchanged; traductor needs at least eight
		/// slots.
		/// </summary>
		public override bool parseData(string tsv, int[] traductor, int numberOfFields)
		{
			string[] fields = tsv.Split('\t');

			// A row with fewer columns than expected is logged and rejected with no field changed.
			if(fields.Length < numberOfFields)
			{
				UnityEngine.Debug.Log("<color=yellow>Wrong parse data Company_data "+fields.Length+" "+ numberOfFields+"</color>");
				return false;
			}

			int index = 0;

			if(traductor[index] >=0)
				_Id = parselong(fields[traductor[index]]);
			index++;

			if(traductor[index] >=0)
				_Name = parsestring(fields[traductor[index]]);
			index++;

			if(traductor[index] >=0)
				_Channel_type = parselong(fields[traductor[index]]);
			index++;

			if(traductor[index] >=0)
				_Popularity = parselong(fields[traductor[index]]);
			index++;

			if(traductor[index] >=0)
				_Id_npc = parselong(fields[traductor[index]]);
			index++;

			if(traductor[index] >=0)
				_Company_type = parselong(fields[traductor[index]]);
			index++;

			if(traductor[index] >=0)
				_Delivery_delay = parselong(fields[traductor[index]]);
			index++;

			if(traductor[index] >=0)
				_Id_competency = parsestring(fields[traductor[index]]);
			index++;

			return true;
		}

		/// <summary>
		/// Example: au 3 with Id 0 gives Id 3 and returns 4; Id 10 returns 11; Id 2 returns 3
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
		/// Example: header "Id\tName" sets slots 0 and 1 to 0 and 1, leaves the other six at -1,
		/// and returns 2.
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

			traductor[index] = lista.IndexOf("Name");
			index++;

			traductor[index] = lista.IndexOf("Channel_type");
			index++;

			traductor[index] = lista.IndexOf("Popularity");
			index++;

			traductor[index] = lista.IndexOf("Id_npc");
			index++;

			traductor[index] = lista.IndexOf("Company_type");
			index++;

			traductor[index] = lista.IndexOf("Delivery_delay");
			index++;

			traductor[index] = lista.IndexOf("Id_competency");
			index++;

			return lista.Count;
		}


		/// <summary>
		/// String columns are written raw, so a tab inside Name or Id_competency would become a
		/// column break when parsed back; a null string appends nothing.
		/// </summary>
		public override string formatData()
		{
			StringBuilder builder = new StringBuilder();

			builder.Append(_Id);
			builder.Append('\t');

			builder.Append(_Name);
			builder.Append('\t');

			builder.Append(_Channel_type);
			builder.Append('\t');

			builder.Append(_Popularity);
			builder.Append('\t');

			builder.Append(_Id_npc);
			builder.Append('\t');

			builder.Append(_Company_type);
			builder.Append('\t');

			builder.Append(_Delivery_delay);
			builder.Append('\t');

			builder.Append(_Id_competency);
			builder.Append('\t');

			return builder.ToString();
		}

		/// <summary>
		/// Matches formatData's column order, including the trailing tab.
		/// </summary>
		public virtual string getColumnNames()
		{
			StringBuilder builder = new StringBuilder();

			builder.Append("Id");
			builder.Append('\t');

			builder.Append("Name");
			builder.Append('\t');

			builder.Append("Channel_type");
			builder.Append('\t');

			builder.Append("Popularity");
			builder.Append('\t');

			builder.Append("Id_npc");
			builder.Append('\t');

			builder.Append("Company_type");
			builder.Append('\t');

			builder.Append("Delivery_delay");
			builder.Append('\t');

			builder.Append("Id_competency");
			builder.Append('\t');

			return builder.ToString();
		}
	}
}
