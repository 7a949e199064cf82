/*
 * Holds one decoration item's ten values, readable only through getters, and converts them to and
 * from tab-separated text. fillTraductor first turns a header row into a slot-to-column map, and
 * parseData then uses that map to fill fields from each data row, so columns may come in any order
 * or be absent. formatData and getColumnNames write the same ten values and names in one fixed
 * order, each followed by a tab. Save and Delete hand the object to DAOExcel.Decoration_item, and
 * autoincrement assigns or respects its Id against a running counter.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine; 

namespace DAO
{
	public class Decoration_item : DAOData
	{	

		public Decoration_item(){
		}

		/// <summary>
		/// Copies all ten fields from o; the two strings are shared references, which does no harm
		/// because strings are immutable.
		/// </summary>
		public Decoration_item(Decoration_item o){
			_Id = o.Id; 
			_Price = o.Price; 
			_Level = o.Level; 
			_Reward_motivation = o.Reward_motivation; 
			_Reward_social = o.Reward_social; 
			_Num_house = o.Num_house; 
			_Image_path = o.Image_path; 
			_Buy_location = o.Buy_location; 
			_Prefab = o.Prefab; 
			_Season = o.Season; 
		} 


		//ATRIBUTOS 
		private long _Id; 
		private float _Price; 
		private long _Level; 
		private long _Reward_motivation; 
		private long _Reward_social; 
		private long _Num_house; 
		private string _Image_path; 
		private long _Buy_location; 
		private string _Prefab; 
		private long _Season; 


		//GETTERS


		public long Id{ 
			get {return _Id;} 
		} 

		public float Price{ 
			get {return _Price;} 
		} 

		public long Level{ 
			get {return _Level;} 
		} 

		public long Reward_motivation{ 
			get {return _Reward_motivation;} 
		} 

		public long Reward_social{ 
			get {return _Reward_social;} 
		} 

		public long Num_house{ 
			get {return _Num_house;} 
		} 

		public string Image_path{ 
			get {return _Image_path;} 
		} 

		public long Buy_location{ 
			get {return _Buy_location;} 
		} 

		public string Prefab{ 
			get {return _Prefab;} 
		} 

		public long Season{ 
			get {return _Season;} 
		} 


		//OPERACIONES SOBRE EL DAO
		public void Save() {
			DAOExcel.Decoration_item.save(this);
		}	

		public void Delete() {
			DAOExcel.Decoration_item.Delete(this);
		}

		/// <summary>
		/// Slots run in a fixed order, 0 Id through 9 Season, matching fillTraductor, so traductor
		/// needs at least ten entries. A slot holding -1 leaves that field at its current value.
		/// Example: the header "Price\tId" gives traductor[0]=1 and traductor[1]=0, so the row
		/// "2.5\t7" sets Id to 7 and Price to 2.5.
		/// </summary>
		public override bool parseData(string tsv, int[]traductor, int numberOfFields ){
			string[] entrada = tsv.Split('\t');
			// A short row is rejected before any field is written, so the object keeps its earlier
			// values. A row made by formatData splits into eleven pieces because of its trailing
			// tab, so it passes a check against ten.
			if (entrada.Length < numberOfFields){
				UnityEngine.Debug.Log("<color=yellow>Wrong parse data Decoration_item " + entrada.Length + " " + numberOfFields+ "</color>");
				return false;
			} 
			int numFields = 0; 


			if (traductor[numFields] >= 0) {
				_Id = parselong(entrada[traductor[numFields]]); 
			} 
			numFields++; 

			if (traductor[numFields] >= 0) {
				_Price = parsefloat(entrada[traductor[numFields]]); 
			} 
			numFields++; 

			if (traductor[numFields] >= 0) {
				_Level = parselong(entrada[traductor[numFields]]); 
			} 
			numFields++; 

			if (traductor[numFields] >= 0) {
				_Reward_motivation = parselong(entrada[traductor[numFields]]); 
			} 
			numFields++; 

			if (traductor[numFields] >= 0) {
				_Reward_social = parselong(entrada[traductor[numFields]]); 
			} 
			numFields++; 

			if (traductor[numFields] >= 0) {
				_Num_house = parselong(entrada[traductor[numFields]]); 
			} 
			numFields++; 

			if (traductor[numFields] >= 0) {
				_Image_path = parsestring(entrada[traductor[numFields]]); 
			} 
			numFields++; 

			if (traductor[numFields] >= 0) {
				_Buy_location = parselong(entrada[traductor[numFields]]); 
			} 
			numFields++; 

			if (traductor[numFields] >= 0) {
				_Prefab = parsestring(entrada[traductor[numFields]]); 
			} 
			numFields++; 

			if (traductor[numFields] >= 0) {
				_Season = parselong(entrada[traductor[numFields]]); 
			} 
			numFields++; 

			return true;  
		} 


		/// <summary>
		/// Returns the counter value the caller should keep. With Id 0 and au 1, Id becomes 1 and 2
		/// is returned. With Id 5 and au 2, 6 is returned so the counter moves past it. With Id 3
		/// and au 10, 10 comes back unchanged.
		/// </summary>
		public long autoincrement(long au){
			if (_Id == 0) {
				_Id = au++;
			}
			else if (_Id >= au){
				au = _Id + 1;
			}
			return au;
		}


		/// <summary>
		/// Every slot is reset to -1 first, so a name missing from the header stays -1 and
		/// parseData skips it; IndexOf picks the first column when a name repeats. Trim strips the
		/// trailing tab that getColumnNames writes, so that header counts as ten columns, the
		/// number returned.
		/// </summary>
		public override int fillTraductor(string campos, int[]traductor) {
			string[] fields = campos.Trim().Split('\t');
			List<string> nombreCampos = new List<string>(fields);
			for(int i = 0; i < traductor.Length; i++){
				traductor[i] = -1; 
			} 
			int numFields = 0; 
			traductor[numFields] = nombreCampos.IndexOf("Id");
			numFields++; 
			traductor[numFields] = nombreCampos.IndexOf("Price");
			numFields++; 
			traductor[numFields] = nombreCampos.IndexOf("Level");
			numFields++; 
			traductor[numFields] = nombreCampos.IndexOf("Reward_motivation");
			numFields++; 
			traductor[numFields] = nombreCampos.IndexOf("Reward_social");
			numFields++; 
			traductor[numFields] = nombreCampos.IndexOf("Num_house");
			numFields++; 
			traductor[numFields] = nombreCampos.IndexOf("Image_path");
			numFields++; 
			traductor[numFields] = nombreCampos.IndexOf("Buy_location");
			numFields++; 
			traductor[numFields] = nombreCampos.IndexOf("Prefab");
			numFields++; 
			traductor[numFields] = nombreCampos.IndexOf("Season");
			numFields++; 

			return (nombreCampos.Count); 

		}

			
		/// <summary>
		/// The values come in the same order as getColumnNames, and the line ends with a tab.
		/// </summary>
		public override string formatData(){
			StringBuilder builder = new StringBuilder();
			builder.Append( _Id ); 
			builder.Append('\t'); 
			builder.Append( _Price ); 
			builder.Append('\t'); 
			builder.Append( _Level ); 
			builder.Append('\t'); 
			builder.Append( _Reward_motivation ); 
			builder.Append('\t'); 
			builder.Append( _Reward_social ); 
			builder.Append('\t'); 
			builder.Append( _Num_house ); 
			builder.Append('\t'); 
			builder.Append( _Image_path ); 
			builder.Append('\t'); 
			builder.Append( _Buy_location ); 
			builder.Append('\t'); 
			builder.Append( _Prefab ); 
			builder.Append('\t'); 
			builder.Append( _Season ); 
			builder.Append('\t'); 


			return builder.ToString();
		} 

		/// <summary>
		/// Declared virtual, not override; these names are exactly the strings fillTraductor
		/// searches for, so a header built here maps each slot to its own column.
		/// </summary>
		public virtual string getColumnNames(){
			StringBuilder builder = new StringBuilder();
			builder.Append("Id");
			builder.Append('\t');
			builder.Append("Price");
			builder.Append('\t');
			builder.Append("Level");
			builder.Append('\t');
			builder.Append("Reward_motivation");
			builder.Append('\t');
			builder.Append("Reward_social");
			builder.Append('\t');
			builder.Append("Num_house");
			builder.Append('\t');
			builder.Append("Image_path");
			builder.Append('\t');
			builder.Append("Buy_location");
			builder.Append('\t');
			builder.Append("Prefab");
			builder.Append('\t');
			builder.Append("Season");
			builder.Append('\t');
			return builder.ToString();
		} 


	}

}
