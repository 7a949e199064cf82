/*
 * Keeps every Mini_historia_response in memory in datos, keyed by Id, and answers queries over it.
 * save and Delete change datos and drop the cached list listaDatos; fill rebuilds that cache on
 * demand, and the query and bulk methods read from it. au is the next Id to hand out: it starts at
 * 1 and is moved forward by each saved object's autoincrement. The lookup methods at the end scan
 * datos directly instead of using the cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
namespace DAO
{
	/// <summary>
	/// Clase Mini_historia_response
	/// </summary>
	public class Mini_historia_responseDAO
	{
		public Dictionary<long, Mini_historia_response> datos;
		public List<Mini_historia_response> listaDatos;
		public const bool isReadOnly = false;
		private long au=1;
		
		public Mini_historia_responseDAO(){
			datos = new Dictionary<long, Mini_historia_response>();
		}

		public static bool blocked=false;

		/// <summary>
		/// Empties the store but leaves au as it is, so Ids handed out after a clear continue from
		/// the old counter.
		/// </summary>
		public void clear()
		{
			datos.Clear();
			listaDatos = null;
		}

		/// <summary>
		/// Stores each entry with autoincrement on, so rows without an Id get the next counter
		/// value and rows that have one push the counter past it.
		/// </summary>
		public void load(List<Mini_historia_response> tabla)
		{
			if (tabla == null) return;
			foreach (Mini_historia_response entry in tabla)
			{
				this.save(entry, true);
			}
		}

		private void autoincrement(Mini_historia_response o){
			au = o.autoincrement(au);
		}
/// <summary>
/// With autoinc false, an object whose Id is 0 is stored under key 0. An object whose Id is already
/// in datos replaces the one stored there.
/// </summary>
public void save(Mini_historia_response o, bool autoinc = true) {
if (autoinc) autoincrement(o);
	    datos[o.Id] = o;
            listaDatos = null;
}


/// <summary>
/// Matches on Id alone, so it removes whatever object is stored under that Id, and it returns false
/// when there is none.
/// </summary>
public bool Delete(Mini_historia_response o) {
	if(datos.ContainsKey(o.Id)){
		datos.Remove(o.Id);
		listaDatos=null;
		return true;
	}
	return false;
}

public Mini_historia_response getByid(long _pk) {
	Mini_historia_response _result = null;
	datos.TryGetValue(_pk, out _result);
	return _result;
}
/// <summary>
/// Returns the cached list itself, not a copy, so a caller that changes it changes the cache until
/// the next save or Delete resets it.
/// </summary>
public List<Mini_historia_response> fill() {
	if (listaDatos==null) {
            listaDatos = datos.Values.ToList<Mini_historia_response>();
        }
        return listaDatos;
}

public List<long> GetIdsList(Predicate<Mini_historia_response> pred) {
	List<long> result = new List<long>();	
 	fill();
 	List<Mini_historia_response> sublist = null;
 	if (pred == null)
 	{
 		sublist = listaDatos;
 	}
 	else
 	{
        	sublist=listaDatos.FindAll(pred);
    	}
 	foreach (var item in sublist) result.Add(item.Id);
 	return result;
}

/// <summary>
/// Always returns a new list. limit 1 with no shuffle and no comparison stops at the first match;
/// otherwise all matches are collected. Shuffling takes precedence over comp, and a limit below 1
/// means no cap. With 10 matches and limit 3, items 3 to 9 are removed and the first 3 remain.
/// </summary>
public List<Mini_historia_response> FillData(Predicate<Mini_historia_response> pred, Comparison<Mini_historia_response> comp = null, int limit = -1, bool isShuffle = false)
	{
			List<Mini_historia_response> result = new List<Mini_historia_response>();
		#region filtro
			if (pred != null){
				fill();
				if (limit == 1 && !isShuffle && comp == null)
				{
					Mini_historia_response cc = listaDatos.Find(pred);
					if (cc != null) result.Add(cc);
				}
				else
				{
					result.AddRange(listaDatos.FindAll(pred));
				}
			}
			else
			{
				result.AddRange(fill());
			}
		#endregion
		#region orden
			if (isShuffle)
			{
				result.Shuffle<Mini_historia_response>();
			}
			else if (comp != null)
			{
				result.Sort(comp);
			}
		#endregion
		#region limite
			if (limit >= 1 && limit < result.Count)
			result.RemoveRange(limit, result.Count - limit);
		#endregion
			return result;
	}

public delegate void UpdateFunction(Mini_historia_response obj);
public void UpdateData(UpdateFunction _updateFunc, Predicate<Mini_historia_response> pred) {
		fill();
		List<Mini_historia_response> sublist = null;
			if (pred == null)
			{
				sublist = listaDatos;
			}
			else
			{
					sublist = listaDatos.FindAll(pred);
			    	}
		if (_updateFunc != null)	
				foreach (Mini_historia_response item in sublist)
	    				_updateFunc(item);
}
/// <summary>
/// Each item removes itself through its own Delete. Those removals change datos and the listaDatos
/// field, not the list object being looped over.
/// </summary>
public void DeleteData(Predicate<Mini_historia_response> pred) {
		fill();
		List<Mini_historia_response> sublist = null;
			if (pred == null)
			{
				sublist = listaDatos;
			}
			else
			{
					sublist = listaDatos.FindAll(pred);
			    	}
				foreach (Mini_historia_response item in sublist)
	    				item.Delete();
}
//indices
public Mini_historia_response getById_minihistoria(long _Id_minihistoria) {
        // Linear scan that returns the first match in the dictionary's enumeration order, or null;
        // the Date_response lookups compare floats exactly.
        foreach(var entry in datos) {
            if( entry.Value.Id_minihistoria == _Id_minihistoria) { 
                return entry.Value;
            }
        }
        return null;
}

public Mini_historia_response getByDate_response(float _Date_response) {
        foreach(var entry in datos) {
            if( entry.Value.Date_response == _Date_response) { 
                return entry.Value;
            }
        }
        return null;
}

public Mini_historia_response getByResponse(long _Response) {
        foreach(var entry in datos) {
            if( entry.Value.Response == _Response) { 
                return entry.Value;
            }
        }
        return null;
}

public List<Mini_historia_response> fillById_minihistoria(long _Id_minihistoria) {
        List<Mini_historia_response> _result = new List<Mini_historia_response>();
        foreach(var entry in datos) {
            if( entry.Value.Id_minihistoria == _Id_minihistoria) { 
                _result.Add(entry.Value);
            }
        }
        return _result;
}

public List<Mini_historia_response> fillByDate_response(float _Date_response) {
        List<Mini_historia_response> _result = new List<Mini_historia_response>();
        foreach(var entry in datos) {
            if( entry.Value.Date_response == _Date_response) { 
                _result.Add(entry.Value);
            }
        }
        return _result;
}

public List<Mini_historia_response> fillByResponse(long _Response) {
        List<Mini_historia_response> _result = new List<Mini_historia_response>();
        foreach(var entry in datos) {
            if( entry.Value.Response == _Response) { 
                _result.Add(entry.Value);
            }
        }
        return _result;
}

	}
}
