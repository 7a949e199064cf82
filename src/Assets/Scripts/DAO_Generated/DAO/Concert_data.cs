/*
 * Keeps Concert_data rows in memory and moves them between tab-separated text and objects.
 * Concert_data holds one row of fifteen fields: fillTraductor maps header names to column
 * positions, parseData fills the fields from a data row through that map, and formatData writes
 * them back in getColumnNames order. Concert_dataDAO stores the objects in a dictionary keyed by
 * Id and hands out new Ids from a running counter. It also serves a cached list that save, Delete
 * and clear discard. Concert_datas is a list that refills itself from DAOExcel.Concert_data, which
 * Save and Delete also call.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO
{
	/**
	*	<summary>
	*	<para> Class Diagram </para>
	*	<para> ------------- </para>
	*	<para> Table Provider
	*	<para> Table Name: Concert_data
	*	<para> DAO DATA: Concert_data
	*	<para> DAO : Concert_dataDAO
	* 	<para> DAO TABLE: Concert_datas
	*	<para> </para>
	*	<para> The database of Prism-Mobile must have a Concert_data table with the following schema: </para>
	*	<para> Id INTEGER PRIMARY KEY AUTOINCREMENT </para>
	*	<para> Min_players INTEGER </para>
	*	<para> Players TEXT </para>
	*	<para> Visitors TEXT </para>
	*	<para> Song INTEGER </para>
	*	<para> Anticipated_price REAL </para>
	*	<para> Score REAL </para>
	*	<para> Instruments TEXT </para>
	*	<para> Difficulty INTEGER </para>
	*	<para> Creation_date REAL </para>
	*	<para> Init_subscribers INTEGER </para>
	*	<para> Id_organizer INTEGER </para>
	*	<para> Recorded INTEGER </para>
	*	<para> Marketing_type INTEGER </para>
	*	<para> Score_to_beat INTEGER </para>
	*	</summary>
	*/
	public class Concert_data : DAOData
	{
		/// <summary>
		/// _Id stays 0 until autoincrement, parseData or the Id setter assigns it; 0 marks an
		/// unassigned Id.
		/// </summary>
		private long _Id ;
		private long _Min_players ;
		private string _Players ;
		private string _Visitors ;
		private long _Song ;
		private float _Anticipated_price ;
		private float _Score ;
		private string _Instruments ;
		private long _Difficulty ;
		private float _Creation_date ;
		private long _Init_subscribers ;
		private long _Id_organizer ;
		private long _Recorded ;
		private long _Marketing_type ;
		private long _Score_to_beat ;


		public Concert_data (){}
		/// <summary>
		/// Copies all fifteen fields through the getters. The result is a separate object with the
		/// same Id, so saving it into a store keyed by Id replaces the original under that key.
		/// </summary>
		public Concert_data (Concert_data o)
		{
			this._Id = o.Id;
			this._Min_players = o.Min_players;
			this._Players = o.Players;
			this._Visitors = o.Visitors;
			this._Song = o.Song;
			this._Anticipated_price = o.Anticipated_price;
			this._Score = o.Score;
			this._Instruments = o.Instruments;
			this._Difficulty = o.Difficulty;
			this._Creation_date = o.Creation_date;
			this._Init_subscribers = o.Init_subscribers;
			this._Id_organizer = o.Id_organizer;
			this._Recorded = o.Recorded;
			this._Marketing_type = o.Marketing_type;
			this._Score_to_beat = o.Score_to_beat;
		}
		/**
		 *  <summary>
		 *  Primary key and autoincrement
		 *  </summary>
		 */
		public
		long Id {
			get {
				return _Id;
			}
			// The Id can be set once, from 0 to any value; any later set throws ArgumentException.
			// Example: setting 7 on a new object works, then setting 8 throws. parseData and
			// autoincrement write _Id directly and skip this check.
			set {
				if (_Id == 0) {
					_Id = value;
				} else {
					throw new ArgumentException ("no puedes cambiar el id una vez establecido" , "original");
				}
			}
		}

		public 
		long Min_players { get { return _Min_players; } set { _Min_players = value;} } 

		public 
		string Players { get { return _Players; } set { _Players = value;} } 

		public 
		string Visitors { get { return _Visitors; } set { _Visitors = value;} } 

		public 
		long Song { get { return _Song; } set { _Song = value;} } 

		public 
		float Anticipated_price { get { return _Anticipated_price; } set { _Anticipated_price = value;} } 

		public 
		float Score { get { return _Score; } set { _Score = value;} } 

		public 
		string Instruments { get { return _Instruments; } set { _Instruments = value;} } 

		public 
		long Difficulty { get { return _Difficulty; } set { _Difficulty = value;} } 

		public 
		float Creation_date { get { return _Creation_date; } set { _Creation_date = value;} } 

		public 
		long Init_subscribers { get { return _Init_subscribers; } set { _Init_subscribers = value;} } 

		public 
		long Id_organizer { get { return _Id_organizer; } set { _Id_organizer = value;} } 

		public 
		long Recorded { get { return _Recorded; } set { _Recorded = value;} } 

		public 
		long Marketing_type { get { return _Marketing_type; } set { _Marketing_type = value;} } 

		public 
		long Score_to_beat { get { return _Score_to_beat; } set { _Score_to_beat = value;} } 
		/// <summary>
		/// The true flag is the autoinc argument; in Concert_dataDAO.save it makes an object with
		/// Id 0 take the next counter value.
		/// </summary>
		public void Save(){
			DAOExcel.Concert_data.save(this , true );
		}

		public void Delete(){
			DAOExcel.Concert_data.Delete(this);
		}



		/// <summary>
		/// The length check compares only the token count with numberOfFields, not with the largest
		/// index in traductor. Fifteen slots are read in declaration order, and any field whose
		/// slot is negative keeps its previous value, so parsing into an existing object merges
		/// values rather than resetting them.
		/// </summary>
		public override bool parseData(string tsv , int[] traductor , int numberOfFields){
			string[] tokens = tsv.Split ('\t');
			if(tokens.Length < numberOfFields){
				UnityEngine.Debug.Log("<color=yellow>Wrong parse data Concert_data " + tokens.Length + " " + numberOfFields + "</color>");
				return false;
			}
			
			int columnCount = 0;
			if(traductor[columnCount] >= 0){
				_Id = parselong(tokens[traductor[columnCount]]);
			}
			columnCount++;
			if(traductor[columnCount] >= 0){
				_Min_players = parselong(tokens[traductor[columnCount]]);
			}
			columnCount++;
			if(traductor[columnCount] >= 0){
				_Players = parsestring(tokens[traductor[columnCount]]);
			}
			columnCount++;
			if(traductor[columnCount] >= 0){
				_Visitors = parsestring(tokens[traductor[columnCount]]);
			}
			columnCount++;
			if(traductor[columnCount] >= 0){
				_Song = parselong(tokens[traductor[columnCount]]);
			}
			columnCount++;
			if(traductor[columnCount] >= 0){
				_Anticipated_price = parsefloat(tokens[traductor[columnCount]]);
			}
			columnCount++;
			if(traductor[columnCount] >= 0){
				_Score = parsefloat(tokens[traductor[columnCount]]);
			}
			columnCount++;
			if(traductor[columnCount] >= 0){
				_Instruments = parsestring(tokens[traductor[columnCount]]);
			}
			columnCount++;
			if(traductor[columnCount] >= 0){
				_Difficulty = parselong(tokens[traductor[columnCount]]);
			}
			columnCount++;
			if(traductor[columnCount] >= 0){
				_Creation_date = parsefloat(tokens[traductor[columnCount]]);
			}
			columnCount++;
			if(traductor[columnCount] >= 0){
				_Init_subscribers = parselong(tokens[traductor[columnCount]]);
			}
			columnCount++;
			if(traductor[columnCount] >= 0){
				_Id_organizer = parselong(tokens[traductor[columnCount]]);
			}
			columnCount++;
			if(traductor[columnCount] >= 0){
				_Recorded = parselong(tokens[traductor[columnCount]]);
			}
			columnCount++;
			if(traductor[columnCount] >= 0){
				_Marketing_type = parselong(tokens[traductor[columnCount]]);
			}
			columnCount++;
			if(traductor[columnCount] >= 0){
				_Score_to_beat = parselong(tokens[traductor[columnCount]]);
			}
			columnCount++;
			return true;
		}

		/// <summary>
		/// Same counter rule as Company. With au 1 and _Id 0, _Id becomes 1 and 2 is returned.
		/// Loading Ids 4 and then 2 raises the counter to 5, and the 2 leaves it at 5.
		/// </summary>
		public long autoincrement(long au)
		{
			if (_Id == 0)
				_Id = au++;
			else if (_Id >= au)
				au = _Id+1;
			return au;
		}

		/// <summary>
		/// traductor needs at least fifteen slots. A header that appears twice maps to its first
		/// position, because IndexOf returns the first match.
		/// </summary>
		public override int fillTraductor(string campos , int[] traductor){
			string[] tokens = campos.Trim().Split('\t');
			List<string> headers = new List<string>(tokens);
			for(int i = 0;i<traductor.Length;i++){
				traductor[i] = -1;
			}
			int columnCount = 0;
			
			traductor[columnCount] = headers.IndexOf("Id");
			columnCount++;

			traductor[columnCount] = headers.IndexOf("Min_players");
			columnCount++;

			traductor[columnCount] = headers.IndexOf("Players");
			columnCount++;

			traductor[columnCount] = headers.IndexOf("Visitors");
			columnCount++;

			traductor[columnCount] = headers.IndexOf("Song");
			columnCount++;

			traductor[columnCount] = headers.IndexOf("Anticipated_price");
			columnCount++;

			traductor[columnCount] = headers.IndexOf("Score");
			columnCount++;

			traductor[columnCount] = headers.IndexOf("Instruments");
			columnCount++;

			traductor[columnCount] = headers.IndexOf("Difficulty");
			columnCount++;

			traductor[columnCount] = headers.IndexOf("Creation_date");
			columnCount++;

			traductor[columnCount] = headers.IndexOf("Init_subscribers");
			columnCount++;

			traductor[columnCount] = headers.IndexOf("Id_organizer");
			columnCount++;

			traductor[columnCount] = headers.IndexOf("Recorded");
			columnCount++;

			traductor[columnCount] = headers.IndexOf("Marketing_type");
			columnCount++;

			traductor[columnCount] = headers.IndexOf("Score_to_beat");
			columnCount++;

			return headers.Count;
		}
		
		/// <summary>
		/// The fifteen values are written in field order, each followed by a tab, so the line
		/// splits into sixteen tokens with the last one empty. Floats are formatted by
		/// StringBuilder.Append, which uses the current culture.
		/// </summary>
		public override string formatData(){
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append( _Id);
			sb.Append('\t');
			sb.Append( _Min_players);
			sb.Append('\t');
			sb.Append( _Players);
			sb.Append('\t');
			sb.Append( _Visitors);
			sb.Append('\t');
			sb.Append( _Song);
			sb.Append('\t');
			sb.Append( _Anticipated_price);
			sb.Append('\t');
			sb.Append( _Score);
			sb.Append('\t');
			sb.Append( _Instruments);
			sb.Append('\t');
			sb.Append( _Difficulty);
			sb.Append('\t');
			sb.Append( _Creation_date);
			sb.Append('\t');
			sb.Append( _Init_subscribers);
			sb.Append('\t');
			sb.Append( _Id_organizer);
			sb.Append('\t');
			sb.Append( _Recorded);
			sb.Append('\t');
			sb.Append( _Marketing_type);
			sb.Append('\t');
			sb.Append( _Score_to_beat);
			sb.Append('\t');
			return sb.ToString();
		}
		
		/// <summary>
		/// This header line matches formatData's column order, so feeding it back into
		/// fillTraductor maps field i to column i.
		/// </summary>
		public virtual string getColumnNames(){
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("Id");
			sb.Append('\t');
			sb.Append("Min_players");
			sb.Append('\t');
			sb.Append("Players");
			sb.Append('\t');
			sb.Append("Visitors");
			sb.Append('\t');
			sb.Append("Song");
			sb.Append('\t');
			sb.Append("Anticipated_price");
			sb.Append('\t');
			sb.Append("Score");
			sb.Append('\t');
			sb.Append("Instruments");
			sb.Append('\t');
			sb.Append("Difficulty");
			sb.Append('\t');
			sb.Append("Creation_date");
			sb.Append('\t');
			sb.Append("Init_subscribers");
			sb.Append('\t');
			sb.Append("Id_organizer");
			sb.Append('\t');
			sb.Append("Recorded");
			sb.Append('\t');
			sb.Append("Marketing_type");
			sb.Append('\t');
			sb.Append("Score_to_beat");
			sb.Append('\t');
			return sb.ToString();
		}

	}

	/// <summary>
	/// In-memory table of Concert_data objects. datos holds the data; listaDatos is a snapshot of
	/// datos' values that fill rebuilds on demand and that every method changing datos sets to
	/// null.
	/// </summary>
	public class Concert_dataDAO
	{
		public Dictionary<long , Concert_data > datos;
		public List<Concert_data> listaDatos;
		public static bool blocked = false;

		public const bool isReadOnly = false;

		/// <summary>
		/// Next Id to hand out. It never decreases, because autoincrement only ever raises it past
		/// any Id it sees.
		/// </summary>
		long au = 1;

		public Concert_dataDAO()
		{
			datos =  new Dictionary<long , Concert_data >();
		}
		
		/// <summary>
		/// Empties the table and drops the cached list but leaves au unchanged, so Ids assigned
		/// after a clear continue from the old counter value.
		/// </summary>
		public void clear()
		{
			datos.Clear();
			listaDatos = null;
		}

		/// <summary>
		/// A null list is ignored. Each object goes through save with autoinc on, so Id-0 objects
		/// get fresh Ids and au ends above the largest Id loaded. Rows that share an Id overwrite
		/// each other, and the last one wins.
		/// </summary>
		public void load( List<Concert_data> tabla )
		{
			if ( tabla == null )
				return;

			foreach (var o in tabla)
			{
				save( o , true );
			}
		}

		void autoincrement(Concert_data o)
		{
			au = o.autoincrement(au);
		}

		/// <summary>
		/// Assigning through the indexer adds or replaces, so saving an object whose Id is already
		/// present overwrites the stored object. With autoinc false and Id 0, the object is stored
		/// under key 0.
		/// </summary>
		public void save(Concert_data o , bool autoinc = true)
		{
			if(autoinc)
				autoincrement(o);

			// The key is read after autoincrement, so a new object is filed under its freshly
			// assigned Id.
			datos[o.Id] = o;
			listaDatos = null;
		}
		
		/// <summary>
		/// Looks up by o.Id only, so a different instance carrying the same Id still removes the
		/// stored entry. Returns false when the Id is absent.
		/// </summary>
		public bool Delete( Concert_data o )
		{
			if (datos.ContainsKey(o.Id))
			{
				datos.Remove(o.Id);
				listaDatos = null;
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// TryGetValue leaves obj null for a missing key, so an unknown Id returns null instead of
		/// throwing.
		/// </summary>
		public Concert_data getByid(long _pk)
		{
			Concert_data obj;
			datos.TryGetValue(_pk , out obj);
			return obj;
		}

		/// <summary>
		/// Returns the cached list itself, not a copy. Adding to or removing from it changes the
		/// cache but not datos, until the next save, Delete or clear drops it. Its order is the
		/// dictionary's enumeration order.
		/// </summary>
		public List<Concert_data> fill()
		{
			if (listaDatos == null)
			{
				listaDatos = datos.Values.ToList();
			}
			return listaDatos;
		}

		/// <summary>
		/// Callback type for UpdateData; it receives each matching stored object to change in
		/// place.
		/// </summary>
		public delegate void UpdateFunction(Concert_data obj);

		/// <summary>
		/// fill runs first so that listaDatos is not null when it is searched. A null predicate
		/// returns the Id of every stored object.
		/// </summary>
		public List<long> GetIdsList(Predicate<Concert_data> pred)
		{
			List<long> returnList = new List<long>();
			
			fill();
			List<Concert_data> searchList = null;
			if(pred == null)
				searchList = listaDatos;
			else
				searchList = listaDatos.FindAll(pred);
			
			foreach(var o in searchList)
			{
				returnList.Add(o.Id);
			}
			return returnList;
		}

		/// <summary>
		/// Always builds a new list, so callers can change the result without touching the cache. A
		/// null pred takes every object.
		/// </summary>
		public List<Concert_data> FillData(Predicate<Concert_data> pred, Comparison<Concert_data> comp = null, int limit = -1, bool isShuffle = false)
		{
			List<Concert_data> returnList = new List<Concert_data>();
			if(pred != null){
				fill();
				// When only one unsorted, unshuffled result is wanted, Find stops at the first
				// match; that is the same element FindAll would put first.
				if(limit == 1 && !isShuffle && comp == null){
					Concert_data obj = listaDatos.Find(pred);
					if(obj != null)
						returnList.Add(obj);
				}else{
					returnList.AddRange(listaDatos.FindAll(pred));
				}
			}else{
				returnList.AddRange(fill());
			}

			//	Lanzamos la ordenación
			if(isShuffle)
				returnList.Shuffle();
			else if(comp != null)
				returnList.Sort(comp);

			//	Limitamos
			if(limit > 0 && limit < returnList.Count)
				returnList.RemoveRange(limit , returnList.Count-limit);

			// Shuffling takes priority over comp when both are given, and the limit is applied
			// after ordering. Example: 10 matches with limit 3 give RemoveRange(3, 7), keeping the
			// first three; a limit of 0 or -1 keeps them all.
			return returnList;
		}

		/// <summary>
		/// The callback changes the stored objects in place, so the changes are visible through
		/// datos without a save. A null _updateFunc does nothing. A callback cannot change a
		/// nonzero Id, because the Id setter throws, so the dictionary keys stay in line with the
		/// objects.
		/// </summary>
		public void UpdateData(UpdateFunction _updateFunc, Predicate<Concert_data> pred)
		{
			fill();
			List<Concert_data> searchList = null;
			if(pred == null)
				searchList = listaDatos;
			else
				searchList = listaDatos.FindAll(pred);
			
			if(_updateFunc != null){
				foreach(var o in searchList)
				{
					_updateFunc(o);
				}
			}
		}

		/// <summary>
		/// Each match removes itself through its own Delete, which goes to DAOExcel.Concert_data.
		/// searchList is fixed before the loop. Concert_dataDAO.Delete only removes from datos and
		/// nulls listaDatos, so the list being walked is not changed.
		/// </summary>
		public void DeleteData(Predicate<Concert_data> pred)
		{
			fill();
			List<Concert_data> searchList = null;
			if(pred == null)
				searchList = listaDatos;
			else
				searchList = listaDatos.FindAll(pred);

			foreach(var o in searchList)
			{
				o.Delete();
			}
		}
		/// <summary>
		/// Linear scan that returns the first object whose Min_players equals the argument, or
		/// null. When several match, which one is returned depends on dictionary enumeration order.
		/// The other getBy methods below follow the same pattern.
		/// </summary>
		public Concert_data getByMin_players(long _Min_players)
		{
			foreach (var pair in datos)
			{
				if (pair.Value.Min_players == _Min_players)
				{
					return pair.Value;
				}
			}
			return null;
		}

		/// <summary>
		/// Strings are compared by value with ==, and a null argument matches objects whose Players
		/// is null.
		/// </summary>
		public Concert_data getByPlayers(string _Players)
		{
			foreach (var pair in datos)
			{
				if (pair.Value.Players == _Players)
				{
					return pair.Value;
				}
			}
			return null;
		}

		public Concert_data getByVisitors(string _Visitors)
		{
			foreach (var pair in datos)
			{
				if (pair.Value.Visitors == _Visitors)
				{
					return pair.Value;
				}
			}
			return null;
		}

		public Concert_data getBySong(long _Song)
		{
			foreach (var pair in datos)
			{
				if (pair.Value.Song == _Song)
				{
					return pair.Value;
				}
			}
			return null;
		}

		/// <summary>
		/// Float fields are matched with exact ==, so a value that differs from the stored one in
		/// its last digit finds nothing, and a NaN argument never matches.
		/// </summary>
		public Concert_data getByAnticipated_price(float _Anticipated_price)
		{
			foreach (var pair in datos)
			{
				if (pair.Value.Anticipated_price == _Anticipated_price)
				{
					return pair.Value;
				}
			}
			return null;
		}

		public Concert_data getByScore(float _Score)
		{
			foreach (var pair in datos)
			{
				if (pair.Value.Score == _Score)
				{
					return pair.Value;
				}
			}
			return null;
		}

		public Concert_data getByInstruments(string _Instruments)
		{
			foreach (var pair in datos)
			{
				if (pair.Value.Instruments == _Instruments)
				{
					return pair.Value;
				}
			}
			return null;
		}

		public Concert_data getByDifficulty(long _Difficulty)
		{
			foreach (var pair in datos)
			{
				if (pair.Value.Difficulty == _Difficulty)
				{
					return pair.Value;
				}
			}
			return null;
		}

		public Concert_data getByCreation_date(float _Creation_date)
		{
			foreach (var pair in datos)
			{
				if (pair.Value.Creation_date == _Creation_date)
				{
					return pair.Value;
				}
			}
			return null;
		}

		public Concert_data getByInit_subscribers(long _Init_subscribers)
		{
			foreach (var pair in datos)
			{
				if (pair.Value.Init_subscribers == _Init_subscribers)
				{
					return pair.Value;
				}
			}
			return null;
		}

		public Concert_data getById_organizer(long _Id_organizer)
		{
			foreach (var pair in datos)
			{
				if (pair.Value.Id_organizer == _Id_organizer)
				{
					return pair.Value;
				}
			}
			return null;
		}

		public Concert_data getByRecorded(long _Recorded)
		{
			foreach (var pair in datos)
			{
				if (pair.Value.Recorded == _Recorded)
				{
					return pair.Value;
				}
			}
			return null;
		}

		public Concert_data getByMarketing_type(long _Marketing_type)
		{
			foreach (var pair in datos)
			{
				if (pair.Value.Marketing_type == _Marketing_type)
				{
					return pair.Value;
				}
			}
			return null;
		}

		public Concert_data getByScore_to_beat(long _Score_to_beat)
		{
			foreach (var pair in datos)
			{
				if (pair.Value.Score_to_beat == _Score_to_beat)
				{
					return pair.Value;
				}
			}
			return null;
		}

		/// <summary>
		/// Collects every object with the given Min_players, in dictionary order. When nothing
		/// matches it returns an empty list, not null. The fillBy methods below do the same for the
		/// other fields.
		/// </summary>
		public List<Concert_data> fillByMin_players(long _Min_players)
		{
			List<Concert_data> lista = new List<Concert_data>();
			foreach (var pair in datos)
			{
				if (pair.Value.Min_players == _Min_players)
				{
					lista.Add(pair.Value);
				}
			}
			return lista;
		}

		public List<Concert_data> fillByPlayers(string _Players)
		{
			List<Concert_data> lista = new List<Concert_data>();
			foreach (var pair in datos)
			{
				if (pair.Value.Players == _Players)
				{
					lista.Add(pair.Value);
				}
			}
			return lista;
		}

		public List<Concert_data> fillByVisitors(string _Visitors)
		{
			List<Concert_data> lista = new List<Concert_data>();
			foreach (var pair in datos)
			{
				if (pair.Value.Visitors == _Visitors)
				{
					lista.Add(pair.Value);
				}
			}
			return lista;
		}

		public List<Concert_data> fillBySong(long _Song)
		{
			List<Concert_data> lista = new List<Concert_data>();
			foreach (var pair in datos)
			{
				if (pair.Value.Song == _Song)
				{
					lista.Add(pair.Value);
				}
			}
			return lista;
		}

		public List<Concert_data> fillByAnticipated_price(float _Anticipated_price)
		{
			List<Concert_data> lista = new List<Concert_data>();
			foreach (var pair in datos)
			{
				if (pair.Value.Anticipated_price == _Anticipated_price)
				{
					lista.Add(pair.Value);
				}
			}
			return lista;
		}

		public List<Concert_data> fillByScore(float _Score)
		{
			List<Concert_data> lista = new List<Concert_data>();
			foreach (var pair in datos)
			{
				if (pair.Value.Score == _Score)
				{
					lista.Add(pair.Value);
				}
			}
			return lista;
		}

		public List<Concert_data> fillByInstruments(string _Instruments)
		{
			List<Concert_data> lista = new List<Concert_data>();
			foreach (var pair in datos)
			{
				if (pair.Value.Instruments == _Instruments)
				{
					lista.Add(pair.Value);
				}
			}
			return lista;
		}

		public List<Concert_data> fillByDifficulty(long _Difficulty)
		{
			List<Concert_data> lista = new List<Concert_data>();
			foreach (var pair in datos)
			{
				if (pair.Value.Difficulty == _Difficulty)
				{
					lista.Add(pair.Value);
				}
			}
			return lista;
		}

		public List<Concert_data> fillByCreation_date(float _Creation_date)
		{
			List<Concert_data> lista = new List<Concert_data>();
			foreach (var pair in datos)
			{
				if (pair.Value.Creation_date == _Creation_date)
				{
					lista.Add(pair.Value);
				}
			}
			return lista;
		}

		public List<Concert_data> fillByInit_subscribers(long _Init_subscribers)
		{
			List<Concert_data> lista = new List<Concert_data>();
			foreach (var pair in datos)
			{
				if (pair.Value.Init_subscribers == _Init_subscribers)
				{
					lista.Add(pair.Value);
				}
			}
			return lista;
		}

		public List<Concert_data> fillById_organizer(long _Id_organizer)
		{
			List<Concert_data> lista = new List<Concert_data>();
			foreach (var pair in datos)
			{
				if (pair.Value.Id_organizer == _Id_organizer)
				{
					lista.Add(pair.Value);
				}
			}
			return lista;
		}

		public List<Concert_data> fillByRecorded(long _Recorded)
		{
			List<Concert_data> lista = new List<Concert_data>();
			foreach (var pair in datos)
			{
				if (pair.Value.Recorded == _Recorded)
				{
					lista.Add(pair.Value);
				}
			}
			return lista;
		}

		public List<Concert_data> fillByMarketing_type(long _Marketing_type)
		{
			List<Concert_data> lista = new List<Concert_data>();
			foreach (var pair in datos)
			{
				if (pair.Value.Marketing_type == _Marketing_type)
				{
					lista.Add(pair.Value);
				}
			}
			return lista;
		}

		public List<Concert_data> fillByScore_to_beat(long _Score_to_beat)
		{
			List<Concert_data> lista = new List<Concert_data>();
			foreach (var pair in datos)
			{
				if (pair.Value.Score_to_beat == _Score_to_beat)
				{
					lista.Add(pair.Value);
				}
			}
			return lista;
		}

	}

	/// <summary>
	/// List that fills itself from DAOExcel.Concert_data. Each call clears it first, so nothing
	/// from an earlier call remains.
	/// </summary>
	public class Concert_datas : List<Concert_data>
	{
		public Concert_datas(){}
		public Concert_datas(int initsize) : base(initsize){ }

		/// <summary>
		/// AddRange copies the element references into this list, so later adds or removes on this
		/// list do not change the store's own list.
		/// </summary>
		public void GetAll(){
			this.Clear ();
			this.AddRange (DAOExcel.Concert_data.fill ());
		}

		/// <summary>
		/// The four arguments go unchanged to DAOExcel.Concert_data.FillData, and the result
		/// replaces this list's contents.
		/// </summary>
		public void FillData(Predicate<Concert_data> pred, Comparison<Concert_data> comp = null, int limit = -1, bool isShuffle = false){
			this.Clear ();
			this.AddRange (DAOExcel.Concert_data.FillData(pred, comp, limit, isShuffle));
		}

	}
}
