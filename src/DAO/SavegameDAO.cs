/*
 * Holds one save-game record and an in-memory table of them, read from and written to
 * tab-separated text. fillTraductor maps header column names to a fixed field order. parseData
 * reads a row through that map, and formatData and getColumnNames write rows and headers back in
 * the same order. SavegameDAO keys records by Id, hands out ids from a running counter, and keeps
 * a cached list that every change resets to null. Savegame.Save/Delete and the Savegames list
 * reach their store through DAOExcel.Savegame, not through a reference of their own.
 */
using System;
using Community.CsharpSqlite;
using System.Collections.Generic;
using System.Linq;

namespace DAO {
/// <summary>
/// One save-game row. The twenty fields appear in one order in parseData, fillTraductor, formatData
/// and getColumnNames, so adding, removing or moving a field means changing all four together.
/// </summary>
public class Savegame : DAOData{
	private long		_Id;
	private float		_Current_date;
	private string		_Save_date;
	private string		_Name;
	private float		_Money;
	private long		_House;
	private float		_Work_hours;
	private float		_Study_hours;
	private long		_Study_times;
	private long		_Last_week;
	private long		_Last_month;
	private string		_Tutorial;
	private long		_Id_archienemigo;
	private long		_Arrow_times;
	private long		_Unpayed;
	private long		_Failed_exams;
	private long		_Db_version;
	private string		_Random_hash;
	private long		_Cards_awarded;
	private long		_Personality_points;




public Savegame(){
}
/// <summary>
/// Copies every field, including Id, straight into the backing fields. The copy gets the source's
/// Id even though the Id setter would refuse a second assignment.
/// </summary>
public Savegame(Savegame o){
	_Id = o.Id;
	_Current_date = o.Current_date;
	_Save_date = o.Save_date;
	_Name = o.Name;
	_Money = o.Money;
	_House = o.House;
	_Work_hours = o.Work_hours;
	_Study_hours = o.Study_hours;
	_Study_times = o.Study_times;
	_Last_week = o.Last_week;
	_Last_month = o.Last_month;
	_Tutorial = o.Tutorial;
	_Id_archienemigo = o.Id_archienemigo;
	_Arrow_times = o.Arrow_times;
	_Unpayed = o.Unpayed;
	_Failed_exams = o.Failed_exams;
	_Db_version = o.Db_version;
	_Random_hash = o.Random_hash;
	_Cards_awarded = o.Cards_awarded;
	_Personality_points = o.Personality_points;
}

#region Getters&Setters
/// <summary>
/// Id can be assigned only while it is still 0. For example, a new object accepts Id = 5, but a
/// later Id = 6 throws ArgumentException. Assigning 0 while it is 0 leaves it open for a later real
/// value. parseData and autoincrement write _Id directly and skip this check.
/// </summary>
public long Id{
	set {
		if (_Id == 0) {
			_Id = value;
		} else {
			throw new ArgumentException( "no puedes cambiar el id una vez establecido", "original");
		}
	}
	get {
		return _Id;
	}
}
public float Current_date{
	set {
		_Current_date = value;
	}
	get {
		return _Current_date;
	}
}
public string Save_date{
	set {
		_Save_date = value;
	}
	get {
		return _Save_date;
	}
}
public string Name{
	set {
		_Name = value;
	}
	get {
		return _Name;
	}
}
public float Money{
	set {
		_Money = value;
	}
	get {
		return _Money;
	}
}
public long House{
	set {
		_House = value;
	}
	get {
		return _House;
	}
}
public float Work_hours{
	set {
		_Work_hours = value;
	}
	get {
		return _Work_hours;
	}
}
public float Study_hours{
	set {
		_Study_hours = value;
	}
	get {
		return _Study_hours;
	}
}
public long Study_times{
	set {
		_Study_times = value;
	}
	get {
		return _Study_times;
	}
}
public long Last_week{
	set {
		_Last_week = value;
	}
	get {
		return _Last_week;
	}
}
public long Last_month{
	set {
		_Last_month = value;
	}
	get {
		return _Last_month;
	}
}
public string Tutorial{
	set {
		_Tutorial = value;
	}
	get {
		return _Tutorial;
	}
}
public long Id_archienemigo{
	set {
		_Id_archienemigo = value;
	}
	get {
		return _Id_archienemigo;
	}
}
public long Arrow_times{
	set {
		_Arrow_times = value;
	}
	get {
		return _Arrow_times;
	}
}
public long Unpayed{
	set {
		_Unpayed = value;
	}
	get {
		return _Unpayed;
	}
}
public long Failed_exams{
	set {
		_Failed_exams = value;
	}
	get {
		return _Failed_exams;
	}
}
public long Db_version{
	set {
		_Db_version = value;
	}
	get {
		return _Db_version;
	}
}
public string Random_hash{
	set {
		_Random_hash = value;
	}
	get {
		return _Random_hash;
	}
}
public long Cards_awarded{
	set {
		_Cards_awarded = value;
	}
	get {
		return _Cards_awarded;
	}
}
public long Personality_points{
	set {
		_Personality_points = value;
	}
	get {
		return _Personality_points;
	}
}
#endregion

/// <summary>
/// Persists by passing itself to DAOExcel.Savegame, since the record keeps no link to any
/// particular table.
/// </summary>
public void Save(){
	DAOExcel.Savegame.save(this);
}

/// <summary>
/// Removal also goes through DAOExcel.Savegame, which looks the record up there by its Id.
/// </summary>
public void Delete(){
	DAOExcel.Savegame.Delete(this);
}


// Parsing section
public override bool parseData(string tsv, int[] traductor, int numberOfFields){
	// Splits the row on tabs and copies each value whose traductor slot is not negative. A slot of
	// -1 leaves that field as it was. For example, with header "Name\tId", traductor[0] is 1 and
	// traductor[3] is 0, so row "Ann\t7" sets _Id to 7 and _Name to "Ann". traductor needs at
	// least twenty entries.
	string[] values = tsv.Split('\t');

	// están mal los fields??
	if (values.Length < numberOfFields){
		// A row shorter than the header is rejected before any field is touched, so a bad line
		// leaves the object unchanged.
		UnityEngine.Debug.Log("<color=yellow>Wrong parse data Savegame " + values.Length + " " + numberOfFields+"</color>");
		return false;
	}

	// i walks the fields in the same order fillTraductor fills its slots. Reordering either method
	// on its own would put values into the wrong fields.
	int i=0;
	// Writes _Id directly, so a parsed row can set an Id on an object that already has one,
	// without the setter's exception.
	if (traductor [i] >= 0)
		_Id	= this.parselong(values[traductor[i]]);
	i++;

	if (traductor [i] >= 0)
		_Current_date	= this.parsefloat(values[traductor[i]]);
	i++;

	if (traductor [i] >= 0)
		_Save_date	= this.parsestring(values[traductor[i]]);
	i++;

	if (traductor [i] >= 0)
		_Name	= this.parsestring(values[traductor[i]]);
	i++;

	if (traductor [i] >= 0)
		_Money	= this.parsefloat(values[traductor[i]]);
	i++;

	if (traductor [i] >= 0)
		_House	= this.parselong(values[traductor[i]]);
	i++;

	if (traductor [i] >= 0)
		_Work_hours	= this.parsefloat(values[traductor[i]]);
	i++;

	if (traductor [i] >= 0)
		_Study_hours	= this.parsefloat(values[traductor[i]]);
	i++;

	if (traductor [i] >= 0)
		_Study_times	= this.parselong(values[traductor[i]]);
	i++;

	if (traductor [i] >= 0)
		_Last_week	= this.parselong(values[traductor[i]]);
	i++;

	if (traductor [i] >= 0)
		_Last_month	= this.parselong(values[traductor[i]]);
	i++;

	if (traductor [i] >= 0)
		_Tutorial	= this.parsestring(values[traductor[i]]);
	i++;

	if (traductor [i] >= 0)
		_Id_archienemigo	= this.parselong(values[traductor[i]]);
	i++;

	if (traductor [i] >= 0)
		_Arrow_times	= this.parselong(values[traductor[i]]);
	i++;

	if (traductor [i] >= 0)
		_Unpayed	= this.parselong(values[traductor[i]]);
	i++;

	if (traductor [i] >= 0)
		_Failed_exams	= this.parselong(values[traductor[i]]);
	i++;

	if (traductor [i] >= 0)
		_Db_version	= this.parselong(values[traductor[i]]);
	i++;

	if (traductor [i] >= 0)
		_Random_hash	= this.parsestring(values[traductor[i]]);
	i++;

	if (traductor [i] >= 0)
		_Cards_awarded	= this.parselong(values[traductor[i]]);
	i++;

	if (traductor [i] >= 0)
		_Personality_points	= this.parselong(values[traductor[i]]);
	i++;


	return true;
}

/// <summary>
/// au is the next free id. If this record has Id 0, it takes au and the method returns au + 1
/// through the post-increment. If its Id is already at or past au, the counter jumps to Id + 1 so
/// later ids stay above it. Otherwise au comes back unchanged. Trace from au = 1: an Id-0 record
/// becomes 1 and returns 2; then a record with Id 10 returns 11; then another Id-0 record becomes
/// 11.
/// </summary>
public long autoincrement(long au){
	if (_Id == 0) {
		_Id = au++;
	} else if (_Id >= au) {
		au = _Id + 1;
	}
	return au;
}

// Indica la posición de los campos clave en el string de source
public override int fillTraductor(string campos, int[] traductor){
	// Trim drops leading and trailing whitespace, including a final tab. So a header produced by
	// getColumnNames, which ends with a tab, still splits into exactly twenty names.
	string[] fields = campos.Trim().Split('\t');
	List<string> fi = new List<string>(fields);

	// Every slot is reset first, so slots beyond the twenty fields named below stay at -1 and
	// parseData skips them.
	for (int i = 0; i < traductor.Length; i++) {
		traductor [i] = -1;
	}

	// Each slot gets the column position of its field name. A missing name gives -1, and a
	// duplicated name gives its first position. The returned column count is what parseData
	// compares each row's length against.
	int indx = 0;
	traductor[indx] = fi.IndexOf("Id");
	indx++;
	traductor[indx] = fi.IndexOf("Current_date");
	indx++;
	traductor[indx] = fi.IndexOf("Save_date");
	indx++;
	traductor[indx] = fi.IndexOf("Name");
	indx++;
	traductor[indx] = fi.IndexOf("Money");
	indx++;
	traductor[indx] = fi.IndexOf("House");
	indx++;
	traductor[indx] = fi.IndexOf("Work_hours");
	indx++;
	traductor[indx] = fi.IndexOf("Study_hours");
	indx++;
	traductor[indx] = fi.IndexOf("Study_times");
	indx++;
	traductor[indx] = fi.IndexOf("Last_week");
	indx++;
	traductor[indx] = fi.IndexOf("Last_month");
	indx++;
	traductor[indx] = fi.IndexOf("Tutorial");
	indx++;
	traductor[indx] = fi.IndexOf("Id_archienemigo");
	indx++;
	traductor[indx] = fi.IndexOf("Arrow_times");
	indx++;
	traductor[indx] = fi.IndexOf("Unpayed");
	indx++;
	traductor[indx] = fi.IndexOf("Failed_exams");
	indx++;
	traductor[indx] = fi.IndexOf("Db_version");
	indx++;
	traductor[indx] = fi.IndexOf("Random_hash");
	indx++;
	traductor[indx] = fi.IndexOf("Cards_awarded");
	indx++;
	traductor[indx] = fi.IndexOf("Personality_points");
	indx++;


	return fi.Count;
}
// para montar la linea de salida de este objeto
public override string formatData(){
	// Writes the fields in the same order getColumnNames lists them. StringBuilder.Append formats
	// floats with the current culture. A null string appends nothing and leaves an empty column.
	System.Text.StringBuilder sb = new System.Text.StringBuilder();
	sb.Append(_Id);
	sb.Append('\t');
	sb.Append(_Current_date);
	sb.Append('\t');
	sb.Append(_Save_date);
	sb.Append('\t');
	sb.Append(_Name);
	sb.Append('\t');
	sb.Append(_Money);
	sb.Append('\t');
	sb.Append(_House);
	sb.Append('\t');
	sb.Append(_Work_hours);
	sb.Append('\t');
	sb.Append(_Study_hours);
	sb.Append('\t');
	sb.Append(_Study_times);
	sb.Append('\t');
	sb.Append(_Last_week);
	sb.Append('\t');
	sb.Append(_Last_month);
	sb.Append('\t');
	sb.Append(_Tutorial);
	sb.Append('\t');
	sb.Append(_Id_archienemigo);
	sb.Append('\t');
	sb.Append(_Arrow_times);
	sb.Append('\t');
	sb.Append(_Unpayed);
	sb.Append('\t');
	sb.Append(_Failed_exams);
	sb.Append('\t');
	sb.Append(_Db_version);
	sb.Append('\t');
	sb.Append(_Random_hash);
	sb.Append('\t');
	sb.Append(_Cards_awarded);
	sb.Append('\t');
	sb.Append(_Personality_points);
	// The row ends with a tab, so splitting it gives twenty-one values, one more than the fields.
	// parseData only needs at least as many values as header columns.
	sb.Append('\t');

	return sb.ToString();
}
/// <summary>
/// Builds the header matching formatData, including the trailing tab, which fillTraductor removes
/// again with Trim.
/// </summary>
public virtual string getColumnNames(){
	System.Text.StringBuilder sb = new System.Text.StringBuilder();
	sb.Append("Id");
	sb.Append('\t');
	sb.Append("Current_date");
	sb.Append('\t');
	sb.Append("Save_date");
	sb.Append('\t');
	sb.Append("Name");
	sb.Append('\t');
	sb.Append("Money");
	sb.Append('\t');
	sb.Append("House");
	sb.Append('\t');
	sb.Append("Work_hours");
	sb.Append('\t');
	sb.Append("Study_hours");
	sb.Append('\t');
	sb.Append("Study_times");
	sb.Append('\t');
	sb.Append("Last_week");
	sb.Append('\t');
	sb.Append("Last_month");
	sb.Append('\t');
	sb.Append("Tutorial");
	sb.Append('\t');
	sb.Append("Id_archienemigo");
	sb.Append('\t');
	sb.Append("Arrow_times");
	sb.Append('\t');
	sb.Append("Unpayed");
	sb.Append('\t');
	sb.Append("Failed_exams");
	sb.Append('\t');
	sb.Append("Db_version");
	sb.Append('\t');
	sb.Append("Random_hash");
	sb.Append('\t');
	sb.Append("Cards_awarded");
	sb.Append('\t');
	sb.Append("Personality_points");
	sb.Append('\t');

	return sb.ToString();
}
}
/// <summary>
/// In-memory table of Savegame records keyed by Id, with id assignment, query helpers and a lazily
/// rebuilt list of all values.
/// </summary>
public class SavegameDAO{

	public static bool blocked = false;

	public delegate void UpdateFunction(Savegame obj);

	/// <summary>
	/// datos owns the Id-to-record map. listaDatos is a snapshot of its values; null means stale,
	/// and fill rebuilds it on demand.
	/// </summary>
	public Dictionary<long, Savegame> datos;
	/// <summary>
	/// Starts at 1, which keeps 0 free to mean "no id yet" for autoincrement.
	/// </summary>
	private long au = 1;
	public List<Savegame> listaDatos;
	public const bool isReadOnly = false;

	public SavegameDAO(){
		datos = new Dictionary<long, Savegame>();
	}
	/// <summary>
	/// Empties the map and drops the cache but keeps au. Ids handed out after a clear continue from
	/// where they were.
	/// </summary>
	public void clear(){
		this.datos.Clear();
		listaDatos = null;
	}
	/// <summary>
	/// A null table is ignored. Each record goes through save with autoincrement, so records with
	/// Id 0 receive fresh ids and au moves past every id already present.
	/// </summary>
	public void load(List<Savegame> tabla){
		if (tabla == null)
			return;

		foreach (Savegame o in tabla)
			this.save(o);
	}
	private void autoincrement(Savegame o){
		this.au = o.autoincrement(au);
	}	


	/// <summary>
	/// With autoinc false, a record with Id 0 is stored under key 0. A record whose Id is already a
	/// key replaces the existing entry. Any change resets the cached list.
	/// </summary>
	public void save(Savegame o, bool autoinc = true){
		if (autoinc)
			this.autoincrement(o);
		datos[o.Id]=o;
		listaDatos = null;
	}


	/// <summary>
	/// Matches by Id only, so it removes whatever record sits under that key, even a different
	/// instance. It returns false and leaves the cache alone when the key is absent.
	/// </summary>
	public bool Delete (Savegame o){
		if (datos.ContainsKey (o.Id)) {
			datos.Remove (o.Id);
			listaDatos = null;
			return true;
		} else
			return false;
	}

	/// <summary>
	/// Returns null when no record has this Id, because TryGetValue leaves val null.
	/// </summary>
	public Savegame getByid(long _pk){
		Savegame val = null;
		datos.TryGetValue(_pk, out val);
		return val;
	}

/// <summary>
/// Returns the cached list itself, not a copy, in dictionary enumeration order. A caller that edits
/// it changes what later queries see until the next save or delete resets the cache.
/// </summary>
public List<Savegame> fill(){
	if (listaDatos == null)
		listaDatos = datos.Values.ToList<Savegame>();
	return listaDatos;
}

/// <summary>
/// A null predicate selects every record. Ids come out in the cached list's order.
/// </summary>
public List<long> GetIdsList(Predicate<Savegame> pred){
	List<long> resultado = new List<long>();
	this.fill ();
	List<Savegame> DataFiltrada = null;
	if (pred != null)
		DataFiltrada = listaDatos.FindAll (pred);
	else
		DataFiltrada = listaDatos;

	foreach(var obj in DataFiltrada){
		resultado.Add (obj.Id);
	}

	return resultado;
}

// if limit==1 no implica shuffle
public List<Savegame> FillData(Predicate<Savegame> pred, Comparison<Savegame> comp=null, int limit=-1, bool isShuffle=false){
	// When the limit is 1 and there is no shuffle or comparison, Find stops at the first match
	// instead of collecting all of them. Shuffle wins over comp, and a limit of 0 or below keeps
	// everything. For example, five matches with limit 3 and a comparison are sorted, then trimmed
	// to the first three. resultado is a new list, so sorting or trimming never touches the cache.
	List<Savegame> resultado = new List<Savegame>();
	if (pred != null) {
		this.fill ();
		if (limit==1 && !isShuffle && comp==null) {
			Savegame val = null;
			val = listaDatos.Find (pred);
			if (val != null)
				resultado.Add (val);
		} else {
			resultado.AddRange (listaDatos.FindAll (pred));			
		}
	} else
		resultado.AddRange (this.fill ());

	// Criterios de selección: Shuffle tiene prioridad
	if (isShuffle)
		resultado.Shuffle ();
	else if (comp != null)
		resultado.Sort (comp);

	// Quedarse con lo necesario
	if (limit > 0 && limit < resultado.Count)
		resultado.RemoveRange (limit, resultado.Count - limit);

	return resultado;
}
/// <summary>
/// Runs the callback on each matching record in place. The records are the same objects held in
/// datos, so changes show up there without a save. A null callback does nothing.
/// </summary>
public void UpdateData(UpdateFunction _updateFunc, Predicate<Savegame> pred){
	this.fill ();
	List<Savegame> DataFiltrada = null;
	if (pred != null)
		DataFiltrada = listaDatos.FindAll (pred);
	else
		DataFiltrada = listaDatos;
	if (_updateFunc != null)
		foreach (var obj in DataFiltrada) {
			_updateFunc (obj);
		}
	
}
/// <summary>
/// Collects the matches first, then asks each record to delete itself through DAOExcel.Savegame.
/// This instance loses them only if that is the store it refers to. With a null predicate, every
/// record is targeted.
/// </summary>
public void DeleteData(Predicate<Savegame> pred){
	this.fill ();
	List<Savegame> oldData = null;
	if (pred != null)
		oldData = listaDatos.FindAll (pred);
	else
		oldData = listaDatos;

	foreach (var old in oldData) {
		old.Delete ();
	}

}
/// <summary>
/// Each getBy method scans datos in enumeration order and returns the first record whose field
/// equals the argument, or null if none does. Float fields use exact equality, and strings compare
/// by value.
/// </summary>
public Savegame getByCurrent_date(float _Current_date){
	foreach (KeyValuePair<long, Savegame> pair in datos) {
		if (pair.Value.Current_date == _Current_date)
			return pair.Value;
	}
	return null;
}


public Savegame getBySave_date(string _Save_date){
	foreach (KeyValuePair<long, Savegame> pair in datos) {
		if (pair.Value.Save_date == _Save_date)
			return pair.Value;
	}
	return null;
}


public Savegame getByName(string _Name){
	foreach (KeyValuePair<long, Savegame> pair in datos) {
		if (pair.Value.Name == _Name)
			return pair.Value;
	}
	return null;
}


public Savegame getByMoney(float _Money){
	foreach (KeyValuePair<long, Savegame> pair in datos) {
		if (pair.Value.Money == _Money)
			return pair.Value;
	}
	return null;
}


public Savegame getByHouse(long _House){
	foreach (KeyValuePair<long, Savegame> pair in datos) {
		if (pair.Value.House == _House)
			return pair.Value;
	}
	return null;
}


public Savegame getByWork_hours(float _Work_hours){
	foreach (KeyValuePair<long, Savegame> pair in datos) {
		if (pair.Value.Work_hours == _Work_hours)
			return pair.Value;
	}
	return null;
}


public Savegame getByStudy_hours(float _Study_hours){
	foreach (KeyValuePair<long, Savegame> pair in datos) {
		if (pair.Value.Study_hours == _Study_hours)
			return pair.Value;
	}
	return null;
}


public Savegame getByStudy_times(long _Study_times){
	foreach (KeyValuePair<long, Savegame> pair in datos) {
		if (pair.Value.Study_times == _Study_times)
			return pair.Value;
	}
	return null;
}


public Savegame getByLast_week(long _Last_week){
	foreach (KeyValuePair<long, Savegame> pair in datos) {
		if (pair.Value.Last_week == _Last_week)
			return pair.Value;
	}
	return null;
}


public Savegame getByLast_month(long _Last_month){
	foreach (KeyValuePair<long, Savegame> pair in datos) {
		if (pair.Value.Last_month == _Last_month)
			return pair.Value;
	}
	return null;
}


public Savegame getByTutorial(string _Tutorial){
	foreach (KeyValuePair<long, Savegame> pair in datos) {
		if (pair.Value.Tutorial == _Tutorial)
			return pair.Value;
	}
	return null;
}


public Savegame getById_archienemigo(long _Id_archienemigo){
	foreach (KeyValuePair<long, Savegame> pair in datos) {
		if (pair.Value.Id_archienemigo == _Id_archienemigo)
			return pair.Value;
	}
	return null;
}


public Savegame getByArrow_times(long _Arrow_times){
	foreach (KeyValuePair<long, Savegame> pair in datos) {
		if (pair.Value.Arrow_times == _Arrow_times)
			return pair.Value;
	}
	return null;
}


public Savegame getByUnpayed(long _Unpayed){
	foreach (KeyValuePair<long, Savegame> pair in datos) {
		if (pair.Value.Unpayed == _Unpayed)
			return pair.Value;
	}
	return null;
}


public Savegame getByFailed_exams(long _Failed_exams){
	foreach (KeyValuePair<long, Savegame> pair in datos) {
		if (pair.Value.Failed_exams == _Failed_exams)
			return pair.Value;
	}
	return null;
}


public Savegame getByDb_version(long _Db_version){
	foreach (KeyValuePair<long, Savegame> pair in datos) {
		if (pair.Value.Db_version == _Db_version)
			return pair.Value;
	}
	return null;
}


public Savegame getByRandom_hash(string _Random_hash){
	foreach (KeyValuePair<long, Savegame> pair in datos) {
		if (pair.Value.Random_hash == _Random_hash)
			return pair.Value;
	}
	return null;
}


public Savegame getByCards_awarded(long _Cards_awarded){
	foreach (KeyValuePair<long, Savegame> pair in datos) {
		if (pair.Value.Cards_awarded == _Cards_awarded)
			return pair.Value;
	}
	return null;
}


public Savegame getByPersonality_points(long _Personality_points){
	foreach (KeyValuePair<long, Savegame> pair in datos) {
		if (pair.Value.Personality_points == _Personality_points)
			return pair.Value;
	}
	return null;
}

/// <summary>
/// Each fillBy method returns a new list of every record whose field equals the argument. The list
/// is empty when nothing matches, and float fields again compare exactly.
/// </summary>
public List<Savegame> fillByCurrent_date(float _Current_date){
	List<Savegame> res = new List<Savegame>();
	foreach (KeyValuePair<long, Savegame> pair in datos) {
		if (pair.Value.Current_date == _Current_date)
			res.Add(pair.Value);
	}
	return res;
}


public List<Savegame> fillBySave_date(string _Save_date){
	List<Savegame> res = new List<Savegame>();
	foreach (KeyValuePair<long, Savegame> pair in datos) {
		if (pair.Value.Save_date == _Save_date)
			res.Add(pair.Value);
	}
	return res;
}


public List<Savegame> fillByName(string _Name){
	List<Savegame> res = new List<Savegame>();
	foreach (KeyValuePair<long, Savegame> pair in datos) {
		if (pair.Value.Name == _Name)
			res.Add(pair.Value);
	}
	return res;
}


public List<Savegame> fillByMoney(float _Money){
	List<Savegame> res = new List<Savegame>();
	foreach (KeyValuePair<long, Savegame> pair in datos) {
		if (pair.Value.Money == _Money)
			res.Add(pair.Value);
	}
	return res;
}


public List<Savegame> fillByHouse(long _House){
	List<Savegame> res = new List<Savegame>();
	foreach (KeyValuePair<long, Savegame> pair in datos) {
		if (pair.Value.House == _House)
			res.Add(pair.Value);
	}
	return res;
}


public List<Savegame> fillByWork_hours(float _Work_hours){
	List<Savegame> res = new List<Savegame>();
	foreach (KeyValuePair<long, Savegame> pair in datos) {
		if (pair.Value.Work_hours == _Work_hours)
			res.Add(pair.Value);
	}
	return res;
}


public List<Savegame> fillByStudy_hours(float _Study_hours){
	List<Savegame> res = new List<Savegame>();
	foreach (KeyValuePair<long, Savegame> pair in datos) {
		if (pair.Value.Study_hours == _Study_hours)
			res.Add(pair.Value);
	}
	return res;
}


public List<Savegame> fillByStudy_times(long _Study_times){
	List<Savegame> res = new List<Savegame>();
	foreach (KeyValuePair<long, Savegame> pair in datos) {
		if (pair.Value.Study_times == _Study_times)
			res.Add(pair.Value);
	}
	return res;
}


public List<Savegame> fillByLast_week(long _Last_week){
	List<Savegame> res = new List<Savegame>();
	foreach (KeyValuePair<long, Savegame> pair in datos) {
		if (pair.Value.Last_week == _Last_week)
			res.Add(pair.Value);
	}
	return res;
}


public List<Savegame> fillByLast_month(long _Last_month){
	List<Savegame> res = new List<Savegame>();
	foreach (KeyValuePair<long, Savegame> pair in datos) {
		if (pair.Value.Last_month == _Last_month)
			res.Add(pair.Value);
	}
	return res;
}


public List<Savegame> fillByTutorial(string _Tutorial){
	List<Savegame> res = new List<Savegame>();
	foreach (KeyValuePair<long, Savegame> pair in datos) {
		if (pair.Value.Tutorial == _Tutorial)
			res.Add(pair.Value);
	}
	return res;
}


public List<Savegame> fillById_archienemigo(long _Id_archienemigo){
	List<Savegame> res = new List<Savegame>();
	foreach (KeyValuePair<long, Savegame> pair in datos) {
		if (pair.Value.Id_archienemigo == _Id_archienemigo)
			res.Add(pair.Value);
	}
	return res;
}


public List<Savegame> fillByArrow_times(long _Arrow_times){
	List<Savegame> res = new List<Savegame>();
	foreach (KeyValuePair<long, Savegame> pair in datos) {
		if (pair.Value.Arrow_times == _Arrow_times)
			res.Add(pair.Value);
	}
	return res;
}


public List<Savegame> fillByUnpayed(long _Unpayed){
	List<Savegame> res = new List<Savegame>();
	foreach (KeyValuePair<long, Savegame> pair in datos) {
		if (pair.Value.Unpayed == _Unpayed)
			res.Add(pair.Value);
	}
	return res;
}


public List<Savegame> fillByFailed_exams(long _Failed_exams){
	List<Savegame> res = new List<Savegame>();
	foreach (KeyValuePair<long, Savegame> pair in datos) {
		if (pair.Value.Failed_exams == _Failed_exams)
			res.Add(pair.Value);
	}
	return res;
}


public List<Savegame> fillByDb_version(long _Db_version){
	List<Savegame> res = new List<Savegame>();
	foreach (KeyValuePair<long, Savegame> pair in datos) {
		if (pair.Value.Db_version == _Db_version)
			res.Add(pair.Value);
	}
	return res;
}


public List<Savegame> fillByRandom_hash(string _Random_hash){
	List<Savegame> res = new List<Savegame>();
	foreach (KeyValuePair<long, Savegame> pair in datos) {
		if (pair.Value.Random_hash == _Random_hash)
			res.Add(pair.Value);
	}
	return res;
}


public List<Savegame> fillByCards_awarded(long _Cards_awarded){
	List<Savegame> res = new List<Savegame>();
	foreach (KeyValuePair<long, Savegame> pair in datos) {
		if (pair.Value.Cards_awarded == _Cards_awarded)
			res.Add(pair.Value);
	}
	return res;
}


public List<Savegame> fillByPersonality_points(long _Personality_points){
	List<Savegame> res = new List<Savegame>();
	foreach (KeyValuePair<long, Savegame> pair in datos) {
		if (pair.Value.Personality_points == _Personality_points)
			res.Add(pair.Value);
	}
	return res;
}


}
/// <summary>
/// A List of Savegame that refills itself from DAOExcel.Savegame.
/// </summary>
public class Savegames : List<Savegame>{
public Savegames() : base(){}
public Savegames (int initsize) : base(initsize){}

/// <summary>
/// Replaces the contents with a copy of that store's cached list, so adding to or removing from
/// this list does not change the store's cache.
/// </summary>
public void GetAll(){
	this.Clear ();
	this.AddRange (DAOExcel.Savegame.fill ());
}

/// <summary>
/// Replaces the contents with the result of the same filtered, sorted, shuffled or limited query
/// described on SavegameDAO.FillData, run against DAOExcel.Savegame.
/// </summary>
public void FillData(Predicate<Savegame> pred, Comparison<Savegame> comp=null, int limit=-1, bool isShuffle=false){
	this.Clear ();
	this.AddRange (DAOExcel.Savegame.FillData (pred, comp, limit, isShuffle));
}
}
}
