/*
 * Holds one row of a tab-separated table as typed fields and converts it to and from text.
 * fillTraductor reads a header line and records, for each of the 22 fields in a fixed order, the
 * position of its column, or -1 when the column is absent. parseData uses that map to fill the
 * fields from one data line. formatData and getColumnNames write the values and the column names
 * in the same fixed order. Save and Delete forward the object to the shared DAOExcel.Gaming_game
 * store.
 */
using System; using System.Collections.Generic; using System.Text;
using DAO;

namespace DAO{
	public class Gaming_game: DAOData{
		private long _Id;
		private string _Name;
		private long _Id_genre;
		private long _Id_platform;
		private long _Edition;
		private long _State;
		private float _Anounce_date;
		private float _Launch_date;
		private float _Retire_date;
		private long _Hype;
		private long _Rating;
		private float _Trending_start;
		private float _Trending_grow;
		private float _Trending_decrease;
		private float _Trending_date_change;
		private float _Trending_current;
		private long _Sales;
		private float _Price;
		private long _Id_savegame;
		private string _Num_types_video_done;
		private long _Id_default;
		private long _Id_company;

/// <summary>
/// Leaves Id at 0, the value the Id setter and autoincrement treat as unassigned.
/// </summary>
public Gaming_game(){	}//Empty constructor


/*- copy constructor, usado al cargar de partida*/
		public Gaming_game(Gaming_game o){//Entero
			// Writes the backing field directly, bypassing the once-only Id setter, so copying an
			// object that already has an Id never throws.
			_Id = o.Id;
			_Name = o.Name;
			_Id_genre = o.Id_genre;
			_Id_platform = o.Id_platform;
			_Edition = o.Edition;
			_State = o.State;
			_Anounce_date = o.Anounce_date;
			_Launch_date = o.Launch_date;
			_Retire_date = o.Retire_date;
			_Hype = o.Hype;
			_Rating = o.Rating;
			_Trending_start = o.Trending_start;
			_Trending_grow = o.Trending_grow;
			_Trending_decrease = o.Trending_decrease;
			_Trending_date_change = o.Trending_date_change;
			_Trending_current = o.Trending_current;
			_Sales = o.Sales;
			_Price = o.Price;
			_Id_savegame = o.Id_savegame;
			_Num_types_video_done = o.Num_types_video_done;
			_Id_default = o.Id_default;
			_Id_company = o.Id_company;
		}//fi de copy constructor
		// campo getters & setters; 

		public long Id{
			get{ return _Id; }
			// Allowed only while _Id is 0; any second assignment throws, even with the same value,
			// e.g. Id = 5 followed by Id = 5.
			set{ 
				//solo actualiza el id si es primerizo
				if (_Id == 0)
					_Id = value;
				else
					throw new System.ArgumentException("no puedes cambiar el id una vez establecido", "original");
			}
		}
		public string Name{
			get{ return _Name; }
			set{ 
				_Name=value; 
			}
		}
		public long Id_genre{
			get{ return _Id_genre; }
			set{ 
				_Id_genre=value; 
			}
		}
		public long Id_platform{
			get{ return _Id_platform; }
			set{ 
				_Id_platform=value; 
			}
		}
		public long Edition{
			get{ return _Edition; }
			set{ 
				_Edition=value; 
			}
		}
		public long State{
			get{ return _State; }
			set{ 
				_State=value; 
			}
		}
		public float Anounce_date{
			get{ return _Anounce_date; }
			set{ 
				_Anounce_date=value; 
			}
		}
		public float Launch_date{
			get{ return _Launch_date; }
			set{ 
				_Launch_date=value; 
			}
		}
		public float Retire_date{
			get{ return _Retire_date; }
			set{ 
				_Retire_date=value; 
			}
		}
		public long Hype{
			get{ return _Hype; }
			set{ 
				_Hype=value; 
			}
		}
		public long Rating{
			get{ return _Rating; }
			set{ 
				_Rating=value; 
			}
		}
		public float Trending_start{
			get{ return _Trending_start; }
			set{ 
				_Trending_start=value; 
			}
		}
		public float Trending_grow{
			get{ return _Trending_grow; }
			set{ 
				_Trending_grow=value; 
			}
		}
		public float Trending_decrease{
			get{ return _Trending_decrease; }
			set{ 
				_Trending_decrease=value; 
			}
		}
		public float Trending_date_change{
			get{ return _Trending_date_change; }
			set{ 
				_Trending_date_change=value; 
			}
		}
		public float Trending_current{
			get{ return _Trending_current; }
			set{ 
				_Trending_current=value; 
			}
		}
		public long Sales{
			get{ return _Sales; }
			set{ 
				_Sales=value; 
			}
		}
		public float Price{
			get{ return _Price; }
			set{ 
				_Price=value; 
			}
		}
		public long Id_savegame{
			get{ return _Id_savegame; }
			set{ 
				_Id_savegame=value; 
			}
		}
		public string Num_types_video_done{
			get{ return _Num_types_video_done; }
			set{ 
				_Num_types_video_done=value; 
			}
		}
		public long Id_default{
			get{ return _Id_default; }
			set{ 
				_Id_default=value; 
			}
		}
		public long Id_company{
			get{ return _Id_company; }
			set{ 
				_Id_company=value; 
			}
		}
		// fi de campo getters & setters; 


		public void Save() {
			// Passes true for autoinc, letting the store assign an Id when needed.
			DAOExcel.Gaming_game.save(this, true);
		}

		/// <summary>
		/// Removes this object from the shared store.
		/// </summary>
		public void Delete() {
			DAOExcel.Gaming_game.Delete(this);
		}

		/// <summary>
		/// Fails without touching any field when the line has fewer tab-separated parts than
		/// numberOfFields. That check only guards the indexing below when numberOfFields is at
		/// least the largest mapped column plus one, as the header count returned by fillTraductor
		/// is. traductor needs at least 22 slots in fillTraductor's order.
		/// </summary>
		public override bool  parseData (string tsv, int [] traductor, int numberOfFields)
		{
			string [] laux = tsv.Split ('\t');

			if (laux.Length < numberOfFields) {
				//datos puestos a caja, excluimos los datos
				UnityEngine.Debug.Log("<color=yellow>Wrong parse data Gaming_game "+laux.Length+ " "+numberOfFields+"</color>");
				return false;

			}

			// indice advances even for skipped fields, so slot k always refers to the kth field in
			// the order fillTraductor uses.
			int indice = 0;	
			//_Id
			if(traductor[indice] >= 0){
				// Assigns the backing field, so reparsing into an object that already has an Id
				// does not hit the setter's exception.
				_Id = parselong(laux[traductor[indice]]);
			}
			indice++;	
			//_Name
			if(traductor[indice] >= 0){
				_Name = parsestring(laux[traductor[indice]]);
			}
			indice++;	
			//_Id_genre
			if(traductor[indice] >= 0){
				_Id_genre = parselong(laux[traductor[indice]]);
			}
			indice++;	
			//_Id_platform
			if(traductor[indice] >= 0){
				_Id_platform = parselong(laux[traductor[indice]]);
			}
			indice++;	
			//_Edition
			if(traductor[indice] >= 0){
				_Edition = parselong(laux[traductor[indice]]);
			}
			indice++;	
			//_State
			if(traductor[indice] >= 0){
				_State = parselong(laux[traductor[indice]]);
			}
			indice++;	
			//_Anounce_date
			if(traductor[indice] >= 0){
				_Anounce_date = parsefloat(laux[traductor[indice]]);
			}
			indice++;	
			//_Launch_date
			if(traductor[indice] >= 0){
				_Launch_date = parsefloat(laux[traductor[indice]]);
			}
			indice++;	
			//_Retire_date
			if(traductor[indice] >= 0){
				_Retire_date = parsefloat(laux[traductor[indice]]);
			}
			indice++;	
			//_Hype
			if(traductor[indice] >= 0){
				_Hype = parselong(laux[traductor[indice]]);
			}
			indice++;	
			//_Rating
			if(traductor[indice] >= 0){
				_Rating = parselong(laux[traductor[indice]]);
			}
			indice++;	
			//_Trending_start
			if(traductor[indice] >= 0){
				_Trending_start = parsefloat(laux[traductor[indice]]);
			}
			indice++;	
			//_Trending_grow
			if(traductor[indice] >= 0){
				_Trending_grow = parsefloat(laux[traductor[indice]]);
			}
			indice++;	
			//_Trending_decrease
			if(traductor[indice] >= 0){
				_Trending_decrease = parsefloat(laux[traductor[indice]]);
			}
			indice++;	
			//_Trending_date_change
			if(traductor[indice] >= 0){
				_Trending_date_change = parsefloat(laux[traductor[indice]]);
			}
			indice++;	
			//_Trending_current
			if(traductor[indice] >= 0){
				_Trending_current = parsefloat(laux[traductor[indice]]);
			}
			indice++;	
			//_Sales
			if(traductor[indice] >= 0){
				_Sales = parselong(laux[traductor[indice]]);
			}
			indice++;	
			//_Price
			if(traductor[indice] >= 0){
				_Price = parsefloat(laux[traductor[indice]]);
			}
			indice++;	
			//_Id_savegame
			if(traductor[indice] >= 0){
				_Id_savegame = parselong(laux[traductor[indice]]);
			}
			indice++;	
			//_Num_types_video_done
			if(traductor[indice] >= 0){
				_Num_types_video_done = parsestring(laux[traductor[indice]]);
			}
			indice++;	
			//_Id_default
			if(traductor[indice] >= 0){
				_Id_default = parselong(laux[traductor[indice]]);
			}
			indice++;	
			//_Id_company
			if(traductor[indice] >= 0){
				_Id_company = parselong(laux[traductor[indice]]);
			}
			indice++;	
		// Returns true even when some columns were missing; those fields keep their previous
		// values.
		return true;
		}//end of parseData

		/// <summary>
		/// au is passed by value, so the caller must store the returned next counter. Examples: _Id
		/// 0 with au 7 sets _Id to 7 and returns 8; _Id 12 with au 7 returns 13; _Id 3 with au 7
		/// returns 7 unchanged.
		/// </summary>
		public long autoincrement(long au){
			if (_Id == 0){
				_Id = au++;
			}
			else if(_Id >= au)
				au = _Id+1;
			return au;
		}

		public override int fillTraductor (string campos ,int [] traductor)
		{
			// Trim removes the trailing tab that getColumnNames appends, so its output yields
			// exactly 22 names instead of an extra empty column.
			string [] laux = campos.Trim().Split ('\t');
			//parse data table:
			List<string> columnNames = new List<string> (laux);

			for (int i = 0; i < traductor.Length; i++) {
				// Every slot, including any beyond the 22 set below, is reset first, so unmapped
				// slots read as -1 and parseData skips them.
				traductor [i] = -1;
			}

			int indice= 0;
			// IndexOf is an exact, case-sensitive match that returns the first occurrence, so a
			// duplicated header maps to its leftmost column.
			traductor[indice] = columnNames.IndexOf("Id");
			indice++;
			traductor[indice] = columnNames.IndexOf("Name");
			indice++;
			traductor[indice] = columnNames.IndexOf("Id_genre");
			indice++;
			traductor[indice] = columnNames.IndexOf("Id_platform");
			indice++;
			traductor[indice] = columnNames.IndexOf("Edition");
			indice++;
			traductor[indice] = columnNames.IndexOf("State");
			indice++;
			traductor[indice] = columnNames.IndexOf("Anounce_date");
			indice++;
			traductor[indice] = columnNames.IndexOf("Launch_date");
			indice++;
			traductor[indice] = columnNames.IndexOf("Retire_date");
			indice++;
			traductor[indice] = columnNames.IndexOf("Hype");
			indice++;
			traductor[indice] = columnNames.IndexOf("Rating");
			indice++;
			traductor[indice] = columnNames.IndexOf("Trending_start");
			indice++;
			traductor[indice] = columnNames.IndexOf("Trending_grow");
			indice++;
			traductor[indice] = columnNames.IndexOf("Trending_decrease");
			indice++;
			traductor[indice] = columnNames.IndexOf("Trending_date_change");
			indice++;
			traductor[indice] = columnNames.IndexOf("Trending_current");
			indice++;
			traductor[indice] = columnNames.IndexOf("Sales");
			indice++;
			traductor[indice] = columnNames.IndexOf("Price");
			indice++;
			traductor[indice] = columnNames.IndexOf("Id_savegame");
			indice++;
			traductor[indice] = columnNames.IndexOf("Num_types_video_done");
			indice++;
			traductor[indice] = columnNames.IndexOf("Id_default");
			indice++;
			traductor[indice] = columnNames.IndexOf("Id_company");
			indice++;
			// ES EL VALIDADOR DE COLUMNAS, innecesario realmente

			return columnNames.Count;
		}

		/// <summary>
		/// Values are written in the same order as getColumnNames, with a tab after each one,
		/// including the last. Split without trimming, a line therefore gives 23 parts against 22
		/// header names, which passes parseData's length check. A null Name appends nothing and
		/// leaves an empty column. String fields must not contain tabs, or the line splits into
		/// extra columns.
		/// </summary>
		public override string formatData(){
			StringBuilder sb = new StringBuilder();
					//_Id
					sb.Append(_Id);	
					sb.Append('\t');
					//_Name
					sb.Append(_Name);	
					sb.Append('\t');
					//_Id_genre
					sb.Append(_Id_genre);	
					sb.Append('\t');
					//_Id_platform
					sb.Append(_Id_platform);	
					sb.Append('\t');
					//_Edition
					sb.Append(_Edition);	
					sb.Append('\t');
					//_State
					sb.Append(_State);	
					sb.Append('\t');
					//_Anounce_date
					sb.Append(_Anounce_date);	
					sb.Append('\t');
					//_Launch_date
					sb.Append(_Launch_date);	
					sb.Append('\t');
					//_Retire_date
					sb.Append(_Retire_date);	
					sb.Append('\t');
					//_Hype
					sb.Append(_Hype);	
					sb.Append('\t');
					//_Rating
					sb.Append(_Rating);	
					sb.Append('\t');
					//_Trending_start
					sb.Append(_Trending_start);	
					sb.Append('\t');
					//_Trending_grow
					sb.Append(_Trending_grow);	
					sb.Append('\t');
					//_Trending_decrease
					sb.Append(_Trending_decrease);	
					sb.Append('\t');
					//_Trending_date_change
					sb.Append(_Trending_date_change);	
					sb.Append('\t');
					//_Trending_current
					sb.Append(_Trending_current);	
					sb.Append('\t');
					//_Sales
					sb.Append(_Sales);	
					sb.Append('\t');
					//_Price
					sb.Append(_Price);	
					sb.Append('\t');
					//_Id_savegame
					sb.Append(_Id_savegame);	
					sb.Append('\t');
					//_Num_types_video_done
					sb.Append(_Num_types_video_done);	
					sb.Append('\t');
					//_Id_default
					sb.Append(_Id_default);	
					sb.Append('\t');
					//_Id_company
					sb.Append(_Id_company);	
					sb.Append('\t');

return sb.ToString();
		}

		/**Aquí la linea de nombres de columna*/
		public virtual string getColumnNames(){
			// Emits exactly the names that fillTraductor looks up, so this line can serve as the
			// header for lines written by formatData.
			StringBuilder sb = new StringBuilder();
					//_Id
					sb.Append("Id");
					sb.Append('\t');
					//_Name
					sb.Append("Name");
					sb.Append('\t');
					//_Id_genre
					sb.Append("Id_genre");
					sb.Append('\t');
					//_Id_platform
					sb.Append("Id_platform");
					sb.Append('\t');
					//_Edition
					sb.Append("Edition");
					sb.Append('\t');
					//_State
					sb.Append("State");
					sb.Append('\t');
					//_Anounce_date
					sb.Append("Anounce_date");
					sb.Append('\t');
					//_Launch_date
					sb.Append("Launch_date");
					sb.Append('\t');
					//_Retire_date
					sb.Append("Retire_date");
					sb.Append('\t');
					//_Hype
					sb.Append("Hype");
					sb.Append('\t');
					//_Rating
					sb.Append("Rating");
					sb.Append('\t');
					//_Trending_start
					sb.Append("Trending_start");
					sb.Append('\t');
					//_Trending_grow
					sb.Append("Trending_grow");
					sb.Append('\t');
					//_Trending_decrease
					sb.Append("Trending_decrease");
					sb.Append('\t');
					//_Trending_date_change
					sb.Append("Trending_date_change");
					sb.Append('\t');
					//_Trending_current
					sb.Append("Trending_current");
					sb.Append('\t');
					//_Sales
					sb.Append("Sales");
					sb.Append('\t');
					//_Price
					sb.Append("Price");
					sb.Append('\t');
					//_Id_savegame
					sb.Append("Id_savegame");
					sb.Append('\t');
					//_Num_types_video_done
					sb.Append("Num_types_video_done");
					sb.Append('\t');
					//_Id_default
					sb.Append("Id_default");
					sb.Append('\t');
					//_Id_company
					sb.Append("Id_company");
					sb.Append('\t');

return sb.ToString();
		}
	}	// fi de public class DAO
}//fin namespace DAO
