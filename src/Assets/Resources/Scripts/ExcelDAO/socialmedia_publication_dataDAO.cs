/*
 * Keeps Socialmedia_publication_data records in a dictionary keyed by Id and runs queries over
 * them. load and save add records, giving Ids of 0 a value from a counter, while Delete and
 * DeleteData remove them. fill turns the dictionary values into a list and caches it until the
 * next change; GetIdsList, FillData, UpdateData and DeleteData work on that list. The getBy and
 * fillBy methods scan the dictionary for records whose Type, Keys, Max_tweet, Weight_outstanding
 * or Num_keys equals a value.
 */
using UnityEngine; 
using System;
using DAO;
using System.Collections.Generic;
using System.Linq;

namespace DAO {
public class Socialmedia_publication_dataDAO {
	public static bool blocked = false;
	public delegate void UpdateFunction(Socialmedia_publication_data obj);

	public Dictionary<long, Socialmedia_publication_data> datos;
	/// <summary>
	/// Cached list of the dictionary values; null marks it stale so fill rebuilds it on the next
	/// query.
	/// </summary>
	public List<Socialmedia_publication_data> listaDatos;
    public const bool isReadOnly = true;
    
    /// <summary>
    /// Counter for unassigned Ids; it starts at 1 because an Id of 0 marks a record that still
    /// needs one.
    /// </summary>
    long au = 1;
	public Socialmedia_publication_dataDAO() {
		datos = new Dictionary<long,Socialmedia_publication_data>();
	}

	public void clear() {
	   datos.Clear();
	   listaDatos = null;
    }

	public void load(List<Socialmedia_publication_data> tabla) {
		// A null table adds nothing. Otherwise records are saved one by one with autoincrement, so
		// a later duplicate Id overwrites an earlier record.
		if (tabla == null) {
			return;
		}
		foreach (Socialmedia_publication_data o in tabla) {
			save(o);
		}
	}
	
	void autoincrement(Socialmedia_publication_data o) {
		au = o.autoincrement(au);
	}
	
	/// <summary>
	/// Autoincrement runs before the store step so that the record's final Id is the key.
	/// Afterwards the cache is dropped so queries see the new record.
	/// </summary>
	public void save(Socialmedia_publication_data o, bool autoinc = true) {
		if (autoinc) {
    		autoincrement(o);
    	}
		datos[o.Id] = o;
		listaDatos = null;
	}
	public bool Delete(Socialmedia_publication_data o) {
		// Only the Id is checked, not the object, and the cache is dropped only when something was
		// removed.
		if (datos.ContainsKey(o.Id)) {
    		datos.Remove(o.Id);
    	    listaDatos = null;
		    return true;
		}
		return false;
	}
	


public Socialmedia_publication_data getByid(long _pk) {
	
	Socialmedia_publication_data valor = null;
	// A missing Id leaves valor null and returns null.
	datos.TryGetValue(_pk, out valor);
	return valor;
}

public List<Socialmedia_publication_data> fill() {
	if (listaDatos == null) {
		// The list is built only when stale, so repeated queries between changes reuse it.
		listaDatos = datos.Values.ToList<Socialmedia_publication_data>();
	}
	return listaDatos;		
}

public List<long> GetIdsList(Predicate<Socialmedia_publication_data> pred) {
	List<long> IdsList = new List<long>();
	fill();
	List<Socialmedia_publication_data> auxList = null;
	// Without a predicate, the Ids of all records are returned in cached-list order.
	if (pred == null) {
		auxList = listaDatos;
	} else {
		auxList = listaDatos.FindAll(pred);
	}
	foreach (Socialmedia_publication_data o in auxList) {
		IdsList.Add(o.Id);
	}
	return IdsList;
}

public List<Socialmedia_publication_data> FillData(Predicate<Socialmedia_publication_data> pred, Comparison<Socialmedia_publication_data> comp = null, int limit = -1, bool isShuffle = false) {
	List<Socialmedia_publication_data> retList = new List<Socialmedia_publication_data>();
	if (pred != null) {
		fill();
		// This shortcut returns at most one record, the first match, without building the full
		// match list.
		if (limit == 1 && !isShuffle && comp == null) {
			Socialmedia_publication_data o = listaDatos.Find(pred);
			if (o != null) {
				retList.Add(o);
			}
		} else {
			retList.AddRange(listaDatos.FindAll(pred));
		}
	// sin condición
	} else {
		// Without a predicate, the full cache is copied, so sorting or trimming never reorders the
		// cache.
		retList.AddRange(fill());
	}
	if (isShuffle) {
		// When isShuffle is true, comp is not applied.
		retList.Shuffle();
	} else if (comp != null) {
		retList.Sort(comp);
	}
	// Example: with limit 2 and 5 results, RemoveRange(2, 3) leaves the first two; with limit -1
	// or 0, nothing is removed.
	if (limit > 0 && limit < retList.Count) {
		retList.RemoveRange(limit, retList.Count - limit);
	}
	return retList;
}

public void UpdateData(UpdateFunction _updateFunc, Predicate<Socialmedia_publication_data> pred) {
	fill();
	List<Socialmedia_publication_data> auxList = null;
	if (pred == null) {
		auxList = listaDatos;
	} else {
		auxList = listaDatos.FindAll(pred);
	}		
	// The callback runs on each selected stored object in place, with no save afterwards.
	if (_updateFunc != null) {
		foreach (Socialmedia_publication_data o in auxList) {
			_updateFunc(o);
		}
	}
}
public void DeleteData(Predicate<Socialmedia_publication_data> pred) {
	fill();
	List<Socialmedia_publication_data> auxList = null;
	if (pred == null) {
		auxList = listaDatos;
	} else {
		auxList = listaDatos.FindAll(pred);
	}		
	// Each record deletes itself through the store reached via DAOExcel.
	foreach (Socialmedia_publication_data o in auxList) {
		o.Delete();
	}
}

//Type
public Socialmedia_publication_data getByType(string _Type) {
	foreach (KeyValuePair<long, Socialmedia_publication_data> kvp in datos) {
		// Returns the first record in dictionary order with this Type, or null if there is none; a
		// null argument matches a null Type.
		if (kvp.Value.Type == _Type) {
			return kvp.Value;
		}
	}
	return null;
}

//Keys
public Socialmedia_publication_data getByKeys(string _Keys) {
	foreach (KeyValuePair<long, Socialmedia_publication_data> kvp in datos) {
		if (kvp.Value.Keys == _Keys) {
			return kvp.Value;
		}
	}
	return null;
}

//Max_tweet
public Socialmedia_publication_data getByMax_tweet(long _Max_tweet) {
	// Number fields are compared by value across the whole dictionary on each call.
	foreach (KeyValuePair<long, Socialmedia_publication_data> kvp in datos) {
		if (kvp.Value.Max_tweet == _Max_tweet) {
			return kvp.Value;
		}
	}
	return null;
}

//Weight_outstanding
public Socialmedia_publication_data getByWeight_outstanding(long _Weight_outstanding) {
	foreach (KeyValuePair<long, Socialmedia_publication_data> kvp in datos) {
		if (kvp.Value.Weight_outstanding == _Weight_outstanding) {
			return kvp.Value;
		}
	}
	return null;
}

//Num_keys
public Socialmedia_publication_data getByNum_keys(long _Num_keys) {
	foreach (KeyValuePair<long, Socialmedia_publication_data> kvp in datos) {
		if (kvp.Value.Num_keys == _Num_keys) {
			return kvp.Value;
		}
	}
	return null;
}

//Type
public List<Socialmedia_publication_data> fillByType(string _Type) {
	// Collects every record with this Type into a new list, which is empty when nothing matches.
	List<Socialmedia_publication_data> auxList = new List<Socialmedia_publication_data>();
	foreach (KeyValuePair<long, Socialmedia_publication_data> kvp in datos) {
		if (kvp.Value.Type == _Type) {
			auxList.Add(kvp.Value);
		}
	}
	return auxList;
}

//Keys
public List<Socialmedia_publication_data> fillByKeys(string _Keys) {
	List<Socialmedia_publication_data> auxList = new List<Socialmedia_publication_data>();
	foreach (KeyValuePair<long, Socialmedia_publication_data> kvp in datos) {
		if (kvp.Value.Keys == _Keys) {
			auxList.Add(kvp.Value);
		}
	}
	return auxList;
}

//Max_tweet
public List<Socialmedia_publication_data> fillByMax_tweet(long _Max_tweet) {
	List<Socialmedia_publication_data> auxList = new List<Socialmedia_publication_data>();
	foreach (KeyValuePair<long, Socialmedia_publication_data> kvp in datos) {
		if (kvp.Value.Max_tweet == _Max_tweet) {
			auxList.Add(kvp.Value);
		}
	}
	return auxList;
}

//Weight_outstanding
public List<Socialmedia_publication_data> fillByWeight_outstanding(long _Weight_outstanding) {
	List<Socialmedia_publication_data> auxList = new List<Socialmedia_publication_data>();
	foreach (KeyValuePair<long, Socialmedia_publication_data> kvp in datos) {
		if (kvp.Value.Weight_outstanding == _Weight_outstanding) {
			auxList.Add(kvp.Value);
		}
	}
	return auxList;
}

//Num_keys
public List<Socialmedia_publication_data> fillByNum_keys(long _Num_keys) {
	List<Socialmedia_publication_data> auxList = new List<Socialmedia_publication_data>();
	// Same full scan as the other fillBy methods; results keep dictionary order.
	foreach (KeyValuePair<long, Socialmedia_publication_data> kvp in datos) {
		if (kvp.Value.Num_keys == _Num_keys) {
			auxList.Add(kvp.Value);
		}
	}
	return auxList;
}



}

} //namespace
