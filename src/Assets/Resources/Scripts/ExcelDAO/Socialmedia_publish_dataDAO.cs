/*
 * Keeps Socialmedia_publish_data records in memory, keyed by Id, and answers queries over them.
 * Records arrive through load or save, which can give them Ids from a running counter. They leave
 * through Delete or DeleteData. fill builds a cached list of the dictionary values on demand, and
 * every change drops it, so the methods that call fill see current contents. The getBy and fillBy
 * methods scan the dictionary directly for the first record, or all records, whose field equals a
 * value.
 */
using UnityEngine; 
using System;
using DAO;
using System.Collections.Generic;
using System.Linq;

namespace DAO {
public class Socialmedia_publish_dataDAO {
	public static bool blocked = false;
	public delegate void UpdateFunction(Socialmedia_publish_data obj);

	/// <summary>
	/// Primary store with one record per Id; saving a second record with an existing Id replaces
	/// the first.
	/// </summary>
	public Dictionary<long, Socialmedia_publish_data> datos;
	/// <summary>
	/// Snapshot of datos.Values in dictionary order, or null when stale; fill rebuilds it, and
	/// save, Delete and clear set it to null.
	/// </summary>
	public List<Socialmedia_publish_data> listaDatos;
    public const bool isReadOnly = true;
    
    /// <summary>
    /// Next Id to hand out; starting at 1 keeps 0 free to mean unassigned.
    /// </summary>
    long au = 1;
	public Socialmedia_publish_dataDAO() {
		datos = new Dictionary<long,Socialmedia_publish_data>();
	}

	public void clear() {
	   datos.Clear();
	   listaDatos = null;
    }

	public void load(List<Socialmedia_publish_data> tabla) {
		// A null table is ignored. Otherwise each record goes through save with autoincrement on,
		// so the counter ends above the largest Id loaded.
		if (tabla == null) {
			return;
		}
		foreach (Socialmedia_publish_data o in tabla) {
			save(o);
		}
	}
	
	void autoincrement(Socialmedia_publish_data o) {
		au = o.autoincrement(au);
	}
	
	public void save(Socialmedia_publish_data o, bool autoinc = true) {
		// With autoinc on, an Id of 0 is replaced by the counter, and larger Ids push the counter
		// past themselves. With autoinc off, the record is stored under whatever Id it has,
		// including 0.
		if (autoinc) {
    		autoincrement(o);
    	}
		datos[o.Id] = o;
		listaDatos = null;
	}
	public bool Delete(Socialmedia_publish_data o) {
		// Removal is by Id only, so a different object stored under the same Id is removed too.
		// false means nothing was stored under that Id.
		if (datos.ContainsKey(o.Id)) {
    		datos.Remove(o.Id);
    	    listaDatos = null;
		    return true;
		}
		return false;
	}
	


public Socialmedia_publish_data getByid(long _pk) {
	
	Socialmedia_publish_data valor = null;
	// TryGetValue leaves valor null when the Id is missing, so callers get null rather than an
	// exception.
	datos.TryGetValue(_pk, out valor);
	return valor;
}

public List<Socialmedia_publish_data> fill() {
	// Returns the cached list itself, not a copy, so a caller's edits to it persist until the next
	// change drops the cache.
	if (listaDatos == null) {
		listaDatos = datos.Values.ToList<Socialmedia_publish_data>();
	}
	return listaDatos;		
}

public List<long> GetIdsList(Predicate<Socialmedia_publish_data> pred) {
	List<long> IdsList = new List<long>();
	fill();
	List<Socialmedia_publish_data> auxList = null;
	// A null predicate selects every record.
	if (pred == null) {
		auxList = listaDatos;
	} else {
		auxList = listaDatos.FindAll(pred);
	}
	foreach (Socialmedia_publish_data o in auxList) {
		IdsList.Add(o.Id);
	}
	return IdsList;
}

public List<Socialmedia_publish_data> FillData(Predicate<Socialmedia_publish_data> pred, Comparison<Socialmedia_publish_data> comp = null, int limit = -1, bool isShuffle = false) {
	List<Socialmedia_publish_data> retList = new List<Socialmedia_publish_data>();
	if (pred != null) {
		fill();
		// When a single result is wanted with no ordering, Find stops at the first match in
		// cached-list order instead of collecting every match.
		if (limit == 1 && !isShuffle && comp == null) {
			Socialmedia_publish_data o = listaDatos.Find(pred);
			if (o != null) {
				retList.Add(o);
			}
		} else {
			retList.AddRange(listaDatos.FindAll(pred));
		}
	// sin condición
	} else {
		// AddRange copies into retList, so the shuffle, sort and trim below never touch the cache.
		retList.AddRange(fill());
	}
	// Shuffling takes precedence, so comp is ignored whenever isShuffle is true.
	if (isShuffle) {
		retList.Shuffle();
	} else if (comp != null) {
		retList.Sort(comp);
	}
	// A limit of 0 or below means no limit. For example, 10 results with limit 3 remove the last
	// 7, keeping the first 3 after sorting or shuffling.
	if (limit > 0 && limit < retList.Count) {
		retList.RemoveRange(limit, retList.Count - limit);
	}
	return retList;
}

public void UpdateData(UpdateFunction _updateFunc, Predicate<Socialmedia_publish_data> pred) {
	fill();
	List<Socialmedia_publish_data> auxList = null;
	if (pred == null) {
		auxList = listaDatos;
	} else {
		auxList = listaDatos.FindAll(pred);
	}		
	// The callback acts on the stored objects themselves, so its changes show in later queries. A
	// null callback makes the call do nothing beyond rebuilding the cache.
	if (_updateFunc != null) {
		foreach (Socialmedia_publish_data o in auxList) {
			_updateFunc(o);
		}
	}
}
public void DeleteData(Predicate<Socialmedia_publish_data> pred) {
	fill();
	List<Socialmedia_publish_data> auxList = null;
	if (pred == null) {
		auxList = listaDatos;
	} else {
		auxList = listaDatos.FindAll(pred);
	}		
	// Each match is removed through its own Delete, which goes to the store reached via DAOExcel
	// rather than to this instance directly.
	foreach (Socialmedia_publish_data o in auxList) {
		o.Delete();
	}
}

//Keys
public Socialmedia_publish_data getByKeys(string _Keys) {
	// Linear scan that returns the first record in dictionary order whose Keys equals the value by
	// string contents, or null when none does.
	foreach (KeyValuePair<long, Socialmedia_publish_data> kvp in datos) {
		if (kvp.Value.Keys == _Keys) {
			return kvp.Value;
		}
	}
	return null;
}

//ChannelType
public Socialmedia_publish_data getByChannelType(string _ChannelType) {
	foreach (KeyValuePair<long, Socialmedia_publish_data> kvp in datos) {
		if (kvp.Value.ChannelType == _ChannelType) {
			return kvp.Value;
		}
	}
	return null;
}

//Motivation
public Socialmedia_publish_data getByMotivation(long _Motivation) {
	foreach (KeyValuePair<long, Socialmedia_publish_data> kvp in datos) {
		if (kvp.Value.Motivation == _Motivation) {
			return kvp.Value;
		}
	}
	return null;
}

//Level
public Socialmedia_publish_data getByLevel(long _Level) {
	foreach (KeyValuePair<long, Socialmedia_publish_data> kvp in datos) {
		if (kvp.Value.Level == _Level) {
			return kvp.Value;
		}
	}
	return null;
}

//Special
public Socialmedia_publish_data getBySpecial(long _Special) {
	foreach (KeyValuePair<long, Socialmedia_publish_data> kvp in datos) {
		if (kvp.Value.Special == _Special) {
			return kvp.Value;
		}
	}
	return null;
}

//Event
public Socialmedia_publish_data getByEvent(string _Event) {
	// Same scan on Event; a null argument matches records whose Event is null.
	foreach (KeyValuePair<long, Socialmedia_publish_data> kvp in datos) {
		if (kvp.Value.Event == _Event) {
			return kvp.Value;
		}
	}
	return null;
}

//Keys
public List<Socialmedia_publish_data> fillByKeys(string _Keys) {
	// Builds a new list of every matching record, empty when none match, so callers may change it
	// without touching the store.
	List<Socialmedia_publish_data> auxList = new List<Socialmedia_publish_data>();
	foreach (KeyValuePair<long, Socialmedia_publish_data> kvp in datos) {
		if (kvp.Value.Keys == _Keys) {
			auxList.Add(kvp.Value);
		}
	}
	return auxList;
}

//ChannelType
public List<Socialmedia_publish_data> fillByChannelType(string _ChannelType) {
	List<Socialmedia_publish_data> auxList = new List<Socialmedia_publish_data>();
	foreach (KeyValuePair<long, Socialmedia_publish_data> kvp in datos) {
		if (kvp.Value.ChannelType == _ChannelType) {
			auxList.Add(kvp.Value);
		}
	}
	return auxList;
}

//Motivation
public List<Socialmedia_publish_data> fillByMotivation(long _Motivation) {
	List<Socialmedia_publish_data> auxList = new List<Socialmedia_publish_data>();
	foreach (KeyValuePair<long, Socialmedia_publish_data> kvp in datos) {
		if (kvp.Value.Motivation == _Motivation) {
			auxList.Add(kvp.Value);
		}
	}
	return auxList;
}

//Level
public List<Socialmedia_publish_data> fillByLevel(long _Level) {
	List<Socialmedia_publish_data> auxList = new List<Socialmedia_publish_data>();
	foreach (KeyValuePair<long, Socialmedia_publish_data> kvp in datos) {
		if (kvp.Value.Level == _Level) {
			auxList.Add(kvp.Value);
		}
	}
	return auxList;
}

//Special
public List<Socialmedia_publish_data> fillBySpecial(long _Special) {
	List<Socialmedia_publish_data> auxList = new List<Socialmedia_publish_data>();
	foreach (KeyValuePair<long, Socialmedia_publish_data> kvp in datos) {
		if (kvp.Value.Special == _Special) {
			auxList.Add(kvp.Value);
		}
	}
	return auxList;
}

//Event
public List<Socialmedia_publish_data> fillByEvent(string _Event) {
	// Like the other fillBy methods, this walks the whole dictionary on each call; results come in
	// dictionary order.
	List<Socialmedia_publish_data> auxList = new List<Socialmedia_publish_data>();
	foreach (KeyValuePair<long, Socialmedia_publish_data> kvp in datos) {
		if (kvp.Value.Event == _Event) {
			auxList.Add(kvp.Value);
		}
	}
	return auxList;
}



}

} //namespace
