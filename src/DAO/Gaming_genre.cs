/*
 * Holds one genre row with read-only properties and converts it to and from tab-separated text.
 * fillTraductor maps header column names to positions, and parseData then uses that map to read a
 * row. formatData and getColumnNames write rows and the header in the fixed order Id, Name, the
 * four target values, then Channel_type. Save and Delete pass the object to the shared
 * DAOExcel.Gaming_genre store, and autoincrement assigns an Id from a counter that the store
 * supplies.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace DAO
{
	public class Gaming_genre : DAOData{
		private long _Id;
		private string _Name;
		private float _Target_serious_humor;
		private float _Target_know_entertain;
		private float _Target_age;
		private float _Target_sex;
		private long _Channel_type;
		public Gaming_genre(){
			
		}
		public Gaming_genre(Gaming_genre o){
			this._Id=o.Id;
			this._Name=o.Name;
			this._Target_serious_humor=o.Target_serious_humor;
			this._Target_know_entertain=o.Target_know_entertain;
			this._Target_age=o.Target_age;
			this._Target_sex=o.Target_sex;
			this._Channel_type=o.Channel_type;
		}
		public long Id{
			get{
				return _Id;
			}
		}
		public string Name{
			get{
				return _Name;
			}
		}
		public float Target_serious_humor{
			get{
				return _Target_serious_humor;
			}
		}
		public float Target_know_entertain{
			get{
				return _Target_know_entertain;
			}
		}
		public float Target_age{
			get{
				return _Target_age;
			}
		}
		public float Target_sex{
			get{
				return _Target_sex;
			}
		}
		public long Channel_type{
			get{
				return _Channel_type;
			}
		}
		public void Save(){
			DAOExcel.Gaming_genre.save(this);
		}
		public void Delete(){
			DAOExcel.Gaming_genre.Delete(this);
		}

		/// <summary>
		/// traductor must come from fillTraductor on the same header. A field whose entry is -1
		/// keeps its previous value. A row with fewer columns than numberOfFields is rejected after
		/// logging.
		/// </summary>
		public override bool parseData(string tsv, int[] traductor, int numberOfFields){
			string[] vector=tsv.Split('\t');

			if(vector.Length<numberOfFields){
				UnityEngine.Debug.Log("<color=yellow>Wrong parse data Gaming_genre "+vector.Length+" "+numberOfFields+"</color>");
				return false;
			}
			int ii_Id=0;
			if (traductor [ii_Id] >= 0) {
				_Id = parselong (vector [traductor[ii_Id]]);
			}
			++ii_Id;
			if (traductor [ii_Id] >= 0) {
				_Name = parsestring (vector [traductor[ii_Id]]);
			}
			++ii_Id;
			if (traductor [ii_Id] >= 0) {
				_Target_serious_humor = parsefloat (vector [traductor[ii_Id]]);
			}
			++ii_Id;
			if (traductor [ii_Id] >= 0) {
				_Target_know_entertain = parsefloat (vector [traductor[ii_Id]]);
			}
			++ii_Id;
			if (traductor [ii_Id] >= 0) {
				_Target_age = parsefloat (vector [traductor[ii_Id]]);
			}
			++ii_Id;
			if (traductor [ii_Id] >= 0) {
				_Target_sex = parsefloat (vector [traductor[ii_Id]]);
			}
			++ii_Id;
			if (traductor [ii_Id] >= 0) {
				_Channel_type = parselong (vector [traductor[ii_Id]]);
			}
			++ii_Id;
			return true;
		}
		/// <summary>
		/// Assigns the counter to an unset Id (0) and keeps the counter above every Id seen.
		/// Example: with counter 5, Id 0 becomes 5 and 6 is returned; Id 9 returns 10; Id 3 returns
		/// 5 unchanged.
		/// </summary>
		public long autoincrement(long au){
			if (_Id == 0)
				_Id = au++;
			else if (_Id >= au) {
				au = _Id+1;
			}
			return au;
		}

		/// <summary>
		/// Resets every entry to -1, then slot k holds the header column index of the k-th field,
		/// or -1 if that column is absent; traductor needs at least seven entries. Example: a
		/// header of Name then Id gives slot 0 = 1 and slot 1 = 0. Returns the header's column
		/// count.
		/// </summary>
		public override int fillTraductor(string campos, int[] traductor){
			string[] vector=campos.Trim().Split('\t');

			List<string> lista=new List<string>(vector);
			for (int ii=0; ii<traductor.Length;++ii) {
				traductor [ii] = -1;
			}
			int ii_Id=0;
			traductor [ii_Id] = lista.IndexOf ("Id");
			++ii_Id;
			traductor [ii_Id] = lista.IndexOf ("Name");
			++ii_Id;
			traductor [ii_Id] = lista.IndexOf ("Target_serious_humor");
			++ii_Id;
			traductor [ii_Id] = lista.IndexOf ("Target_know_entertain");
			++ii_Id;
			traductor [ii_Id] = lista.IndexOf ("Target_age");
			++ii_Id;
			traductor [ii_Id] = lista.IndexOf ("Target_sex");
			++ii_Id;
			traductor [ii_Id] = lista.IndexOf ("Channel_type");
			++ii_Id;
			return vector.Length;
		}

		/// <summary>
		/// Writes the fields in the same order as getColumnNames, each followed by a tab, including
		/// the last one.
		/// </summary>
		public override string formatData(){
			StringBuilder sb=new StringBuilder ();

			sb.Append (_Id);
			sb.Append ('\t');
			sb.Append (_Name);
			sb.Append ('\t');
			sb.Append (_Target_serious_humor);
			sb.Append ('\t');
			sb.Append (_Target_know_entertain);
			sb.Append ('\t');
			sb.Append (_Target_age);
			sb.Append ('\t');
			sb.Append (_Target_sex);
			sb.Append ('\t');
			sb.Append (_Channel_type);
			sb.Append ('\t');
			return sb.ToString();

		}

		public virtual string getColumnNames(){
			StringBuilder sb=new StringBuilder ();
			sb.Append ("Id");
			sb.Append ('\t');
			sb.Append ("Name");
			sb.Append ('\t');
			sb.Append ("Target_serious_humor");
			sb.Append ('\t');
			sb.Append ("Target_know_entertain");
			sb.Append ('\t');
			sb.Append ("Target_age");
			sb.Append ('\t');
			sb.Append ("Target_sex");
			sb.Append ('\t');
			sb.Append ("Channel_type");
			sb.Append ('\t');
			return sb.ToString();
		}

	}
}
