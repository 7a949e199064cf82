/*
 * Keeps every Mission_life_reward row in memory, keyed by Id, and answers lookups over it. Rows
 * enter through load or save, which pass the counter au through the row's autoincrement so rows
 * with Id 0 get new Ids. save and Delete null the cached list, and fill rebuilds it on demand.
 * FillData, GetIdsList, UpdateData and DeleteData read that cached list, while the getBy and
 * fillBy methods scan the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace DAO{
public class Mission_life_rewardDAO {
	public static bool blocked = false;
	//////////////////////////////
	// datos always cached in memory
	//////
	public Dictionary<long, Mission_life_reward> datos;
	public List<Mission_life_reward> listaDatos;
	public const bool isReadOnly=true;
	public Mission_life_rewardDAO(){
		datos = new Dictionary<long, Mission_life_reward>();
	}
	public void clear(){
		datos.Clear();
		listaDatos = null;
	}
	public void load(List<Mission_life_reward> tabla){
		if(tabla == null)return;
		foreach (Mission_life_reward o in tabla) {
			save(o);
		}
	}
	long au = 1;
	private void autoincrement(Mission_life_reward o){
		au=o.autoincrement(au);
	}
	/// <summary>
	/// Saving a row whose Id is already stored replaces the old entry. With autoinc false the Id is
	/// kept as given.
	/// </summary>
	public void save(Mission_life_reward o, bool autoinc=true){
		if(autoinc)	autoincrement(o);
		datos[o.Id] = o;
		listaDatos = null;
	}
	public bool Delete(Mission_life_reward o){
		if (datos.ContainsKey(o.Id)) {
			datos.Remove(o.Id);
			listaDatos = null;
			return true;
		} else {
			return false;
		}
	}
	public Mission_life_reward getByid(long _pk){
		Mission_life_reward o = null;
		datos.TryGetValue (_pk, out o);
		return o;
	}
	/// <summary>
	/// Returns the same cached list object between mutations, so all callers share it.
	/// </summary>
	public List<Mission_life_reward> fill(){
		if (listaDatos == null) {
			listaDatos = datos.Values.ToList ();
		} 
		return listaDatos;
	}
	public List<long> GetIdsList(Predicate<Mission_life_reward> pred){
		List<long> returnList = new List<long>();
		fill ();
		List<Mission_life_reward> data = null;
		if (pred == null) {
			data = listaDatos;
		} else {
			data = listaDatos.FindAll (pred);
		}
		foreach (Mission_life_reward o in data) {
			returnList.Add (o.Id);
		}
		return returnList;
	}
	/// <summary>
	/// Returns a new list. Shuffling wins over comp, and a limit at or below 0 keeps everything.
	/// Example: limit 2 with 5 matches keeps the first two after ordering.
	/// </summary>
	public List<Mission_life_reward> FillData(Predicate<Mission_life_reward> pred, Comparison<Mission_life_reward> comp=null, int limit=-1, bool isShuffle=false){
		List<Mission_life_reward> returnList = new List<Mission_life_reward>();
		if (pred != null) {
			fill ();
			if (limit == 1 && !isShuffle && comp == null) {
				Mission_life_reward o = listaDatos.Find (pred);
				if (o != null)
					returnList.Add(o);
			} else {
				returnList.AddRange (listaDatos.FindAll (pred));
			}
		}else{
			returnList.AddRange(fill ());
		} 
		if(isShuffle){
			returnList.Shuffle();
		}else if (comp != null) {
			returnList.Sort(comp);
		}
		if (limit > 0 && limit < returnList.Count) {
			returnList.RemoveRange(limit,returnList.Count-limit);
		}
		return returnList;
	}
	public delegate void UpdateFunction(Mission_life_reward obj);

	public void UpdateData(UpdateFunction _updateFunc, Predicate<Mission_life_reward> pred){
		fill ();
		List<Mission_life_reward> data = null;
		if (pred == null) {
			data = listaDatos;
		} else {
			data = listaDatos.FindAll (pred);
		}
		if (_updateFunc != null) {
			foreach (Mission_life_reward o in data) {
				_updateFunc (o);
			}
		}
	}
	/// <summary>
	/// Each row calls its own Delete, which goes to DAOExcel.Mission_life_reward.Delete. If that is
	/// this instance, listaDatos becomes null, but the loop keeps iterating the list it already
	/// holds.
	/// </summary>
	public void DeleteData(Predicate<Mission_life_reward> pred){
		fill ();
		List<Mission_life_reward> data = null;
		if (pred == null) {
			data = listaDatos;
		} else {
			data = listaDatos.FindAll (pred);
		}
		foreach (Mission_life_reward o in data) {
			o.Delete ();
		}
	}
	/// <summary>
	/// Returns the first match in dictionary order, or null. Mission is compared by string value.
	/// </summary>
	public Mission_life_reward getByMission (string _Mission){
		foreach(KeyValuePair<long,Mission_life_reward> pair in datos)
		{
			if(pair.Value.Mission == _Mission){
				return pair.Value;
			}
		}
		return null;
	}
	public Mission_life_reward getByReward (long _Reward){
		foreach(KeyValuePair<long,Mission_life_reward> pair in datos)
		{
			if(pair.Value.Reward == _Reward){
				return pair.Value;
			}
		}
		return null;
	}
	public List<Mission_life_reward> fillByMission (string _Mission){
		List<Mission_life_reward> l = new List<Mission_life_reward>();
		foreach(KeyValuePair<long,Mission_life_reward> pair in datos)
		{
			if(pair.Value.Mission == _Mission){
				l.Add(pair.Value);
			}
		}
		return l;
	}
	/// <summary>
	/// Gathers every row with that Reward into a new list, which is empty when nothing matches.
	/// </summary>
	public List<Mission_life_reward> fillByReward (long _Reward){
		List<Mission_life_reward> l = new List<Mission_life_reward>();
		foreach(KeyValuePair<long,Mission_life_reward> pair in datos)
		{
			if(pair.Value.Reward == _Reward){
				l.Add(pair.Value);
			}
		}
		return l;
	}
}
}
