/*
 * Holds one friend row as typed fields and converts it to and from tab-separated text.
 * fillTraductor reads a header row into a slot-to-column map. parseData then uses that map to fill
 * fields from each data row. formatData and getColumnNames write the values and the names back in
 * the same fixed slot order. Save and Delete hand the object to the store reached through
 * DAOExcel.Friend_data, and autoincrement lets that store give Ids to rows that arrive with Id 0.
 */
namespace DAO {
	
	
	public class Friend_data : DAOData {
				/// <summary>
				/// Zero means no Id yet; the Id setter and autoincrement both treat it that way.
				/// </summary>
				private long _Id;
		private long _Id_savegame;
		private float _Factor;
		private long _Relation;
		private long _Youtuber;
		private float _Level;
		private long _Affinity;
		private long _Orders_failed;
				
		public Friend_data() {
		}
		
		/// <summary>
		/// The copy gets the same Id, because _Id is written directly rather than through the
		/// one-shot setter.
		/// </summary>
		public Friend_data(Friend_data o) {
			_Id = o.Id;
			_Id_savegame = o.Id_savegame;
			_Factor = o.Factor;
			_Relation = o.Relation;
			_Youtuber = o.Youtuber;
			_Level = o.Level;
			_Affinity = o.Affinity;
			_Orders_failed = o.Orders_failed;
		}

		
		public long      Id {
			get {
				return _Id;
			}
			// A value is accepted only while _Id is 0; any later set throws ArgumentException,
			// even with the same value. parseData and autoincrement write _Id directly, so this
			// rule does not bind them.
			set {
				if(_Id == 0) {
					_Id = value;
				} else {
					throw new System.ArgumentException("no puedes cambiar el id una vez establecido", "original");
				}
			}
		}
		public long      Id_savegame {
			get {
				return _Id_savegame;
			}
			set {
				_Id_savegame = value;
			}
		}
		public float      Factor {
			get {
				return _Factor;
			}
			set {
				_Factor = value;
			}
		}
		public long      Relation {
			get {
				return _Relation;
			}
			set {
				_Relation = value;
			}
		}
		public long      Youtuber {
			get {
				return _Youtuber;
			}
			set {
				_Youtuber = value;
			}
		}
		public float      Level {
			get {
				return _Level;
			}
			set {
				_Level = value;
			}
		}
		public long      Affinity {
			get {
				return _Affinity;
			}
			set {
				_Affinity = value;
			}
		}
		public long      Orders_failed {
			get {
				return _Orders_failed;
			}
			set {
				_Orders_failed = value;
			}
		}
		
		
		public void Save() {
			DAOExcel.Friend_data.save(this);
		}
		
		
		public void Delete() {
			
			DAOExcel.Friend_data.Delete(this);
			
		}
		
		
		/// <summary>
		/// <para> Parsea un array de string tsv en un objeto de esta clase </para>
		/// <param name="tsv"> El string que sale del tsv</param>
		/// <param name="traductor"> Devuelve fillTraductor</param>
		/// <param name="numberOfFields"> Devuelve fillTraductor, es el length de traductor</param>
		/// </summary>
		public override bool parseData(string tsv, int[] traductor, int numberOfFields) {
			string[] arrayData = tsv.Split('\t');
			
			// A row with fewer cells than the header count is logged and rejected, and the object
			// is left unchanged; with an 8-column header, a 7-cell row returns false.
			if(arrayData.Length < numberOfFields) {
				UnityEngine.Debug.Log(string.Format("<color=yellow>Wrong parse data Friend_data {0} {1}</color>", arrayData.Length, numberOfFields));
				
				return false;
			}
			
			
			// Slots follow fillTraductor's order, from 0 Id to 7 Orders_failed; a slot of -1 means
			// the header lacked that column, so the field keeps its current value.
			int        i = 0;
			if(traductor[i] >= 0) {
				this._Id = parselong(arrayData[traductor[i]]);
			}
			
			++i;
			
			if(traductor[i] >= 0) {
				this._Id_savegame = parselong(arrayData[traductor[i]]);
			}
			
			++i;
			if(traductor[i] >= 0) {
				this._Factor = parsefloat(arrayData[traductor[i]]);
			}
			
			++i;
			if(traductor[i] >= 0) {
				this._Relation = parselong(arrayData[traductor[i]]);
			}
			
			++i;
			if(traductor[i] >= 0) {
				this._Youtuber = parselong(arrayData[traductor[i]]);
			}
			
			++i;
			if(traductor[i] >= 0) {
				this._Level = parsefloat(arrayData[traductor[i]]);
			}
			
			++i;
			if(traductor[i] >= 0) {
				this._Affinity = parselong(arrayData[traductor[i]]);
			}
			
			++i;
			if(traductor[i] >= 0) {
				this._Orders_failed = parselong(arrayData[traductor[i]]);
			}
			
			++i;
			
			return true;
		}
		
		
		/// <summary>
		/// Returns the store's next free Id. With au 1 and _Id 0, the row takes Id 1 and 2 is
		/// returned. With au 2 and _Id 5, 6 is returned, so 5 is not handed out again. With au 6
		/// and _Id 3, 6 comes back unchanged.
		/// </summary>
		public long autoincrement(long au) {
			if(_Id == 0)
				_Id = au++;
			else if(_Id >= au)
				au = _Id + 1;
			
			return au;
		}
		
		/// <summary>
		/// Rellena un traductor con los nombres de las columnas
		/// </summary>
		public override int fillTraductor(string campos, int[] traductor) {
			// Trim strips surrounding whitespace, such as a trailing newline, so the last column
			// name still matches.
			string[] arraycampos = campos.Trim().Split('\t');
			System.Collections.Generic.List<string> camposList = new System.Collections.Generic.List<string>(arraycampos);
			
			//asigna todo a -1
			for(int j = 0; j < traductor.Length; ++j) {
				traductor[j] = -1;
			}
			
			int        i = 0;
			// IndexOf gives -1 for a missing name, and the first column wins when a name repeats.
			traductor[i] = camposList.IndexOf("Id");
			
			++i;
			
			traductor[i] = camposList.IndexOf("Id_savegame");
			
			++i;
			
			
			traductor[i] = camposList.IndexOf("Factor");
			
			++i;
			
			
			traductor[i] = camposList.IndexOf("Relation");
			
			++i;
			
			
			traductor[i] = camposList.IndexOf("Youtuber");
			
			++i;
			
			
			traductor[i] = camposList.IndexOf("Level");
			
			++i;
			
			
			traductor[i] = camposList.IndexOf("Affinity");
			
			++i;
			
			
			traductor[i] = camposList.IndexOf("Orders_failed");
			
			++i;
			
			
			// This header column count is what parseData expects as its minimum cell count per
			// row.
			return camposList.Count;
		}
		
		public override string formatData() {
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			// Each value, the last included, is followed by a tab, in the same order as
			// getColumnNames.
			builder.Append(_Id); builder.Append('\t');
			builder.Append(_Id_savegame); builder.Append('\t');
			builder.Append(_Factor); builder.Append('\t');
			builder.Append(_Relation); builder.Append('\t');
			builder.Append(_Youtuber); builder.Append('\t');
			builder.Append(_Level); builder.Append('\t');
			builder.Append(_Affinity); builder.Append('\t');
			builder.Append(_Orders_failed); builder.Append('\t');
			return builder.ToString();
		}
		
		public virtual string getColumnNames() {
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.Append("Id"); builder.Append('\t');
			builder.Append("Id_savegame"); builder.Append('\t');
			builder.Append("Factor"); builder.Append('\t');
			builder.Append("Relation"); builder.Append('\t');
			builder.Append("Youtuber"); builder.Append('\t');
			builder.Append("Level"); builder.Append('\t');
			builder.Append("Affinity"); builder.Append('\t');
			builder.Append("Orders_failed"); builder.Append('\t');
			return builder.ToString();
		}
	}
}
