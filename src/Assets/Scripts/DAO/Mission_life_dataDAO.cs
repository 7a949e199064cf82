/*
 * Keeps every Mission_life_data row in memory, keyed by Id, and answers queries over it. Rows
 * enter through load or save, which can give rows new Ids from a running counter. save and Delete
 * reset the cached list, and fill rebuilds it on the next query. FillData, GetIdsList, UpdateData
 * and DeleteData work from that cached list, while the getBy and fillBy lookups scan the
 * dictionary directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace DAO{
public class Mission_life_dataDAO {
	public static bool blocked = false;
	//////////////////////////////
	// datos always cached in memory
	//////
	public Dictionary<long, Mission_life_data> datos;
	/// <summary>
	/// Snapshot of datos.Values, built lazily by fill, where null means stale. Every mutation here
	/// sets it to null. fill hands out this same list object, so a caller that modifies it changes
	/// what later queries see until the next rebuild.
	/// </summary>
	public List<Mission_life_data> listaDatos;
	public const bool isReadOnly=true;
	public Mission_life_dataDAO(){
		datos = new Dictionary<long, Mission_life_data>();
	}
	/// <summary>
	/// Empties the store and drops the snapshot. The Id counter au is not reset, so Ids given out
	/// afterwards continue from where it stood.
	/// </summary>
	public void clear(){
		datos.Clear();
		listaDatos = null;
	}
	/// <summary>
	/// A null table is ignored. Each row goes through save with autoincrement on, so rows are
	/// stored in table order and the counter sees every Id.
	/// </summary>
	public void load(List<Mission_life_data> tabla){
		if(tabla == null)return;
		foreach (Mission_life_data o in tabla) {
			save(o);
		}
	}
	/// <summary>
	/// Counter passed to each row's autoincrement, whose return value is stored back here. It
	/// starts at 1.
	/// </summary>
	long au = 1;
	private void autoincrement(Mission_life_data o){
		au=o.autoincrement(au);
	}
	/// <summary>
	/// With autoinc false the row's Id is used as it stands and the counter is not touched. The key
	/// is read after autoincrement, so it can be an Id assigned just now.
	/// </summary>
	public void save(Mission_life_data o, bool autoinc=true){
		if(autoinc)	autoincrement(o);
		datos[o.Id] = o;
		listaDatos = null;
	}
	/// <summary>
	/// Matches only by Id, so any object carrying a stored Id removes that entry. Returns false and
	/// keeps the snapshot when the Id is absent.
	/// </summary>
	public bool Delete(Mission_life_data o){
		if (datos.ContainsKey(o.Id)) {
			datos.Remove(o.Id);
			listaDatos = null;
			return true;
		} else {
			return false;
		}
	}
	/// <summary>
	/// Returns null when no row has that Id, since TryGetValue leaves o at its default.
	/// </summary>
	public Mission_life_data getByid(long _pk){
		Mission_life_data o = null;
		datos.TryGetValue (_pk, out o);
		return o;
	}
	/// <summary>
	/// Copies only when a mutation has cleared the snapshot; otherwise repeated calls return the
	/// same list object. Its order follows dictionary enumeration, which Dictionary does not
	/// define.
	/// </summary>
	public List<Mission_life_data> fill(){
		if (listaDatos == null) {
			listaDatos = datos.Values.ToList ();
		} 
		return listaDatos;
	}
	/// <summary>
	/// A null predicate selects every row. The result is a new list of Ids in snapshot order, empty
	/// when nothing matches.
	/// </summary>
	public List<long> GetIdsList(Predicate<Mission_life_data> pred){
		List<long> returnList = new List<long>();
		fill ();
		List<Mission_life_data> data = null;
		if (pred == null) {
			data = listaDatos;
		} else {
			data = listaDatos.FindAll (pred);
		}
		foreach (Mission_life_data o in data) {
			returnList.Add (o.Id);
		}
		return returnList;
	}
	/// <summary>
	/// Always returns a new list, so sorting, shuffling and trimming never reorder the snapshot,
	/// though the row objects are shared. A limit at or below 0 means no limit.
	/// </summary>
	public List<Mission_life_data> FillData(Predicate<Mission_life_data> pred, Comparison<Mission_life_data> comp=null, int limit=-1, bool isShuffle=false){
		List<Mission_life_data> returnList = new List<Mission_life_data>();
		if (pred != null) {
			fill ();
			// When only the first match is wanted and no reordering follows, Find stops at the
			// first hit instead of collecting all matches. The result is the same as FindAll
			// trimmed to one item.
			if (limit == 1 && !isShuffle && comp == null) {
				Mission_life_data o = listaDatos.Find (pred);
				if (o != null)
					returnList.Add(o);
			} else {
				returnList.AddRange (listaDatos.FindAll (pred));
			}
		}else{
			returnList.AddRange(fill ());
		} 
		// Shuffling takes precedence, so a comparison passed together with isShuffle true is
		// ignored.
		if(isShuffle){
			returnList.Shuffle();
		}else if (comp != null) {
			returnList.Sort(comp);
		}
		// Trims from the end, after ordering. Example: limit 3 with 10 matches removes 7 items
		// starting at index 3, leaving the first three.
		if (limit > 0 && limit < returnList.Count) {
			returnList.RemoveRange(limit,returnList.Count-limit);
		}
		return returnList;
	}
	/// <summary>
	/// Callback that UpdateData runs on each selected row. It receives the stored object itself, so
	/// its changes act on the cached rows.
	/// </summary>
	public delegate void UpdateFunction(Mission_life_data obj);

	/// <summary>
	/// A null predicate selects every row. A null callback leaves only the snapshot rebuild.
	/// </summary>
	public void UpdateData(UpdateFunction _updateFunc, Predicate<Mission_life_data> pred){
		fill ();
		List<Mission_life_data> data = null;
		if (pred == null) {
			data = listaDatos;
		} else {
			data = listaDatos.FindAll (pred);
		}
		if (_updateFunc != null) {
			foreach (Mission_life_data o in data) {
				_updateFunc (o);
			}
		}
	}
	/// <summary>
	/// A null predicate deletes every row. Each row removes itself through its own Delete. If that
	/// reaches this DAO, listaDatos becomes null, but the loop keeps its own reference in data and
	/// that list is not changed, so iteration carries on.
	/// </summary>
	public void DeleteData(Predicate<Mission_life_data> pred){
		fill ();
		List<Mission_life_data> data = null;
		if (pred == null) {
			data = listaDatos;
		} else {
			data = listaDatos.FindAll (pred);
		}
		foreach (Mission_life_data o in data) {
			o.Delete ();
		}
	}
	/// <summary>
	/// Linear scan that returns the first row whose Type equals the argument, or null. With several
	/// matches, which row is returned depends on dictionary order. String == compares by value, and
	/// a null argument matches rows whose Type is null.
	/// </summary>
	public Mission_life_data getByType (string _Type){
		foreach(KeyValuePair<long,Mission_life_data> pair in datos)
		{
			if(pair.Value.Type == _Type){
				return pair.Value;
			}
		}
		return null;
	}
	/// <summary>
	/// The getBy methods that follow do the same first-match scan, each over one long column. Their
	/// cost grows with the row count, since these columns have no index.
	/// </summary>
	public Mission_life_data getByRasgo (long _Rasgo){
		foreach(KeyValuePair<long,Mission_life_data> pair in datos)
		{
			if(pair.Value.Rasgo == _Rasgo){
				return pair.Value;
			}
		}
		return null;
	}
	public Mission_life_data getByIncremental (long _Incremental){
		foreach(KeyValuePair<long,Mission_life_data> pair in datos)
		{
			if(pair.Value.Incremental == _Incremental){
				return pair.Value;
			}
		}
		return null;
	}
	public Mission_life_data getByDescripcion (string _Descripcion){
		foreach(KeyValuePair<long,Mission_life_data> pair in datos)
		{
			if(pair.Value.Descripcion == _Descripcion){
				return pair.Value;
			}
		}
		return null;
	}
	public Mission_life_data getByObj_1 (long _Obj_1){
		foreach(KeyValuePair<long,Mission_life_data> pair in datos)
		{
			if(pair.Value.Obj_1 == _Obj_1){
				return pair.Value;
			}
		}
		return null;
	}
	public Mission_life_data getByObj_2 (long _Obj_2){
		foreach(KeyValuePair<long,Mission_life_data> pair in datos)
		{
			if(pair.Value.Obj_2 == _Obj_2){
				return pair.Value;
			}
		}
		return null;
	}
	public Mission_life_data getByObj_3 (long _Obj_3){
		foreach(KeyValuePair<long,Mission_life_data> pair in datos)
		{
			if(pair.Value.Obj_3 == _Obj_3){
				return pair.Value;
			}
		}
		return null;
	}
	public Mission_life_data getByObj_4 (long _Obj_4){
		foreach(KeyValuePair<long,Mission_life_data> pair in datos)
		{
			if(pair.Value.Obj_4 == _Obj_4){
				return pair.Value;
			}
		}
		return null;
	}
	public Mission_life_data getByObj_5 (long _Obj_5){
		foreach(KeyValuePair<long,Mission_life_data> pair in datos)
		{
			if(pair.Value.Obj_5 == _Obj_5){
				return pair.Value;
			}
		}
		return null;
	}
	public Mission_life_data getByObj_6 (long _Obj_6){
		foreach(KeyValuePair<long,Mission_life_data> pair in datos)
		{
			if(pair.Value.Obj_6 == _Obj_6){
				return pair.Value;
			}
		}
		return null;
	}
	public Mission_life_data getByObj_7 (long _Obj_7){
		foreach(KeyValuePair<long,Mission_life_data> pair in datos)
		{
			if(pair.Value.Obj_7 == _Obj_7){
				return pair.Value;
			}
		}
		return null;
	}
	public Mission_life_data getByObj_8 (long _Obj_8){
		foreach(KeyValuePair<long,Mission_life_data> pair in datos)
		{
			if(pair.Value.Obj_8 == _Obj_8){
				return pair.Value;
			}
		}
		return null;
	}
	public Mission_life_data getByObj_9 (long _Obj_9){
		foreach(KeyValuePair<long,Mission_life_data> pair in datos)
		{
			if(pair.Value.Obj_9 == _Obj_9){
				return pair.Value;
			}
		}
		return null;
	}
	public Mission_life_data getByObj_10 (long _Obj_10){
		foreach(KeyValuePair<long,Mission_life_data> pair in datos)
		{
			if(pair.Value.Obj_10 == _Obj_10){
				return pair.Value;
			}
		}
		return null;
	}
	public Mission_life_data getByObj_11 (long _Obj_11){
		foreach(KeyValuePair<long,Mission_life_data> pair in datos)
		{
			if(pair.Value.Obj_11 == _Obj_11){
				return pair.Value;
			}
		}
		return null;
	}
	public Mission_life_data getByObj_12 (long _Obj_12){
		foreach(KeyValuePair<long,Mission_life_data> pair in datos)
		{
			if(pair.Value.Obj_12 == _Obj_12){
				return pair.Value;
			}
		}
		return null;
	}
	public Mission_life_data getByObj_13 (long _Obj_13){
		foreach(KeyValuePair<long,Mission_life_data> pair in datos)
		{
			if(pair.Value.Obj_13 == _Obj_13){
				return pair.Value;
			}
		}
		return null;
	}
	public Mission_life_data getByObj_14 (long _Obj_14){
		foreach(KeyValuePair<long,Mission_life_data> pair in datos)
		{
			if(pair.Value.Obj_14 == _Obj_14){
				return pair.Value;
			}
		}
		return null;
	}
	public Mission_life_data getByObj_15 (long _Obj_15){
		foreach(KeyValuePair<long,Mission_life_data> pair in datos)
		{
			if(pair.Value.Obj_15 == _Obj_15){
				return pair.Value;
			}
		}
		return null;
	}
	/// <summary>
	/// Collects every row whose Type equals the argument into a new list, in dictionary order. The
	/// list is empty, not null, when nothing matches.
	/// </summary>
	public List<Mission_life_data> fillByType (string _Type){
		List<Mission_life_data> l = new List<Mission_life_data>();
		foreach(KeyValuePair<long,Mission_life_data> pair in datos)
		{
			if(pair.Value.Type == _Type){
				l.Add(pair.Value);
			}
		}
		return l;
	}
	/// <summary>
	/// The fillBy methods that follow use the same pattern for one column each.
	/// </summary>
	public List<Mission_life_data> fillByRasgo (long _Rasgo){
		List<Mission_life_data> l = new List<Mission_life_data>();
		foreach(KeyValuePair<long,Mission_life_data> pair in datos)
		{
			if(pair.Value.Rasgo == _Rasgo){
				l.Add(pair.Value);
			}
		}
		return l;
	}
	public List<Mission_life_data> fillByIncremental (long _Incremental){
		List<Mission_life_data> l = new List<Mission_life_data>();
		foreach(KeyValuePair<long,Mission_life_data> pair in datos)
		{
			if(pair.Value.Incremental == _Incremental){
				l.Add(pair.Value);
			}
		}
		return l;
	}
	public List<Mission_life_data> fillByDescripcion (string _Descripcion){
		List<Mission_life_data> l = new List<Mission_life_data>();
		foreach(KeyValuePair<long,Mission_life_data> pair in datos)
		{
			if(pair.Value.Descripcion == _Descripcion){
				l.Add(pair.Value);
			}
		}
		return l;
	}
	public List<Mission_life_data> fillByObj_1 (long _Obj_1){
		List<Mission_life_data> l = new List<Mission_life_data>();
		foreach(KeyValuePair<long,Mission_life_data> pair in datos)
		{
			if(pair.Value.Obj_1 == _Obj_1){
				l.Add(pair.Value);
			}
		}
		return l;
	}
	public List<Mission_life_data> fillByObj_2 (long _Obj_2){
		List<Mission_life_data> l = new List<Mission_life_data>();
		foreach(KeyValuePair<long,Mission_life_data> pair in datos)
		{
			if(pair.Value.Obj_2 == _Obj_2){
				l.Add(pair.Value);
			}
		}
		return l;
	}
	public List<Mission_life_data> fillByObj_3 (long _Obj_3){
		List<Mission_life_data> l = new List<Mission_life_data>();
		foreach(KeyValuePair<long,Mission_life_data> pair in datos)
		{
			if(pair.Value.Obj_3 == _Obj_3){
				l.Add(pair.Value);
			}
		}
		return l;
	}
	public List<Mission_life_data> fillByObj_4 (long _Obj_4){
		List<Mission_life_data> l = new List<Mission_life_data>();
		foreach(KeyValuePair<long,Mission_life_data> pair in datos)
		{
			if(pair.Value.Obj_4 == _Obj_4){
				l.Add(pair.Value);
			}
		}
		return l;
	}
	public List<Mission_life_data> fillByObj_5 (long _Obj_5){
		List<Mission_life_data> l = new List<Mission_life_data>();
		foreach(KeyValuePair<long,Mission_life_data> pair in datos)
		{
			if(pair.Value.Obj_5 == _Obj_5){
				l.Add(pair.Value);
			}
		}
		return l;
	}
	public List<Mission_life_data> fillByObj_6 (long _Obj_6){
		List<Mission_life_data> l = new List<Mission_life_data>();
		foreach(KeyValuePair<long,Mission_life_data> pair in datos)
		{
			if(pair.Value.Obj_6 == _Obj_6){
				l.Add(pair.Value);
			}
		}
		return l;
	}
	public List<Mission_life_data> fillByObj_7 (long _Obj_7){
		List<Mission_life_data> l = new List<Mission_life_data>();
		foreach(KeyValuePair<long,Mission_life_data> pair in datos)
		{
			if(pair.Value.Obj_7 == _Obj_7){
				l.Add(pair.Value);
			}
		}
		return l;
	}
	public List<Mission_life_data> fillByObj_8 (long _Obj_8){
		List<Mission_life_data> l = new List<Mission_life_data>();
		foreach(KeyValuePair<long,Mission_life_data> pair in datos)
		{
			if(pair.Value.Obj_8 == _Obj_8){
				l.Add(pair.Value);
			}
		}
		return l;
	}
	public List<Mission_life_data> fillByObj_9 (long _Obj_9){
		List<Mission_life_data> l = new List<Mission_life_data>();
		foreach(KeyValuePair<long,Mission_life_data> pair in datos)
		{
			if(pair.Value.Obj_9 == _Obj_9){
				l.Add(pair.Value);
			}
		}
		return l;
	}
	public List<Mission_life_data> fillByObj_10 (long _Obj_10){
		List<Mission_life_data> l = new List<Mission_life_data>();
		foreach(KeyValuePair<long,Mission_life_data> pair in datos)
		{
			if(pair.Value.Obj_10 == _Obj_10){
				l.Add(pair.Value);
			}
		}
		return l;
	}
	public List<Mission_life_data> fillByObj_11 (long _Obj_11){
		List<Mission_life_data> l = new List<Mission_life_data>();
		foreach(KeyValuePair<long,Mission_life_data> pair in datos)
		{
			if(pair.Value.Obj_11 == _Obj_11){
				l.Add(pair.Value);
			}
		}
		return l;
	}
	public List<Mission_life_data> fillByObj_12 (long _Obj_12){
		List<Mission_life_data> l = new List<Mission_life_data>();
		foreach(KeyValuePair<long,Mission_life_data> pair in datos)
		{
			if(pair.Value.Obj_12 == _Obj_12){
				l.Add(pair.Value);
			}
		}
		return l;
	}
	public List<Mission_life_data> fillByObj_13 (long _Obj_13){
		List<Mission_life_data> l = new List<Mission_life_data>();
		foreach(KeyValuePair<long,Mission_life_data> pair in datos)
		{
			if(pair.Value.Obj_13 == _Obj_13){
				l.Add(pair.Value);
			}
		}
		return l;
	}
	public List<Mission_life_data> fillByObj_14 (long _Obj_14){
		List<Mission_life_data> l = new List<Mission_life_data>();
		foreach(KeyValuePair<long,Mission_life_data> pair in datos)
		{
			if(pair.Value.Obj_14 == _Obj_14){
				l.Add(pair.Value);
			}
		}
		return l;
	}
	/// <summary>
	/// Like every getBy and fillBy method, this scans datos rather than the snapshot, so it sees
	/// rows saved since the last fill.
	/// </summary>
	public List<Mission_life_data> fillByObj_15 (long _Obj_15){
		List<Mission_life_data> l = new List<Mission_life_data>();
		foreach(KeyValuePair<long,Mission_life_data> pair in datos)
		{
			if(pair.Value.Obj_15 == _Obj_15){
				l.Add(pair.Value);
			}
		}
		return l;
	}
}
}
