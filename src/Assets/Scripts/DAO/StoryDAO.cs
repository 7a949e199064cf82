using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO {
/// <summary>
/// In-memory table of Story objects keyed by Id. listaDatos is a lazily built cache of the
/// dictionary's values. Every change to datos sets it to null, so the next fill() rebuilds it.
/// </summary>
public class StoryDAO {
    public const bool isReadOnly = false;
    public Dictionary<long,Story> datos; //clave = PK. Usado por todos los getById u otras búsquedas por un campo fijo
    public List<Story> listaDatos;
    private long au = 1; // autoincrement

    // inicializa la variable interna del tipo Dictionary, que es donde se van a guardar todos los datos
    public StoryDAO () {
   	datos = new Dictionary<long, Story> ();
    }
    // limpia todos los objetos cargados
    public void clear() {
    	datos.Clear ();
    	// Dropping the cache as well keeps fill() from returning objects that are no longer in
    	// datos.
    	listaDatos = null;
    }
    // sobreescribe todos los datos de la memoria con la información de tabla
    public void load(List<Story> tabla)
    {
    	// A null table is ignored. Rows are added on top of what is already loaded and replace
    	// only entries with the same Id, so call clear() first for a full reload.
    	if (tabla == null) return;
    	foreach (Story o in tabla) {
    		// Passing true lets each row go through Story.autoincrement, which updates the counter
    		// used for later new objects.
    		save (o, true);
    	}
    }

    // Incrementa el valor del autoincremental en la clase que implementa la interfaz IObjDAO
    private void autoincrement(Story o) {
    	// The value returned by the object becomes the next counter value to hand out.
    	au = o.autoincrement (au);
    }

    public static bool blocked = false;

    /// <summary>
    /// With autoinc false the object's current Id is used as it is. Saving an object whose Id is
    /// already present replaces the stored one.
    /// </summary>
    public void save(Story o, bool autoinc = true) {
        if (autoinc)
        autoincrement (o);
        datos[o.Id] = o;
        // Invalidate the cache so fill() picks up the new or replaced object.
        listaDatos = null;
    }

    public delegate void UpdateFunction(Story obj);

    /// <summary>
    /// Lookup is by Id only, so this removes whatever object is stored under o's Id, even if it is
    /// a different instance. Returns false when nothing is stored under that Id.
    /// </summary>
    public bool Delete(Story o) {
        if (datos.ContainsKey(o.Id)) {
        datos.Remove (o.Id);
        listaDatos = null;
        return true;
        }
        return false;
    }
    
// Retorna el objeto buscado por campo PK

    public Story getByid(long _pk) {
        // Returns null when the Id is not loaded, because TryGetValue leaves a at null on a miss.
        Story a = null;
        datos.TryGetValue(_pk, out a);
        return a;
    }

// Retorna todos los objetos cargados

    public List<Story> fill () {
    	// Returns the cached list itself, not a copy. Changes a caller makes to it stay visible to
    	// later calls until the next save, Delete or clear. Order follows the dictionary's
    	// enumeration order.
    	if (listaDatos == null) {
    		listaDatos = datos.Values.ToList ();
    	}
    	return listaDatos;
    }

    public List<long> GetIdsList (Predicate<Story> pred) {
    
        List<long> listaId = new List<long>();
        fill ();
        List<Story> listFiltered = null;
        // A null predicate yields the Id of every loaded object.
        if (pred == null)
        	listFiltered = listaDatos;
        else
        	listFiltered = listaDatos.FindAll (pred);
        
        foreach (Story s in listFiltered) {
        	listaId.Add (s.Id);
        }
        return listaId;
    }

    public List<Story> FillData(Predicate<Story> pred, Comparison<Story> comp = null, int limit = -1, bool isShuffle = false)
    {
    	List<Story> l = new List<Story>();
    	if (pred != null) {
    	fill ();
    		// When a single unsorted, unshuffled result is wanted, Find stops at the first match
    		// instead of collecting all of them.
    		if (limit == 1 && isShuffle == false && comp == null) {
    			// con un solo elemento
    			Story s = listaDatos.Find (pred);
    			if (s != null)
    				l.Add (s);
    		}
    		else
    			l.AddRange (listaDatos.FindAll (pred));
    	} else
    	l.AddRange (fill ()); // todos los datos
    	
    	// Shuffling takes precedence, and comp is ignored when isShuffle is true.
    	if (isShuffle) 
    		l.Shuffle ();
    	else if (comp != null)
    		l.Sort (comp);
    	
    	// A limit of zero or less means no limit. For example, 10 matches with limit 3 removes 7
    	// items starting at index 3, leaving the first 3.
    	if (limit > 0 && limit < l.Count)
    		l.RemoveRange (limit, l.Count - limit);
    	// l is always a new list, so callers may change it without touching the cache.
    	return l;		
    }

    public void UpdateData(UpdateFunction _updateFunc, Predicate<Story> pred) 
    {
    	fill ();
	    	List<Story> l = null;
	        // With a null predicate, every loaded object is passed to the update function. A null
	        // update function changes nothing.
	        if (pred == null)
	        	l = listaDatos;
	        else
	        	l = listaDatos.FindAll (pred);
	    // If the callback saves or deletes, this DAO only replaces its cache reference. l still
	    // points at the list taken before the loop, so the iteration is not disturbed.
	    if (_updateFunc != null) {
        foreach (Story obj in l) {
            _updateFunc (obj);
          }
	    }	
    }

    public void DeleteData(Predicate<Story> pred) 
    {	
    	fill ();
    	List<Story> l = null;
	        // A null predicate selects every loaded object.
	        if (pred == null)
	        	l = listaDatos;
	        else
	        	l = listaDatos.FindAll (pred);
		// Removal goes through each object's own Delete. l was captured beforehand, and this DAO's
		// Delete only drops its cache reference, so the list being iterated does not change.
		foreach (Story obj in l) {
		obj.Delete();
		}
    }  

// en las búsquedas solo traigo el primero
    // busca el primer objeto por campo Type
    public Story getByType(long _Type) {
        // Linear scan that returns the first match in dictionary enumeration order, which need not
        // be Id order, or null if nothing matches. The getBy methods below follow the same rule.
        foreach (KeyValuePair<long, Story> kvp in datos) {
        if (kvp.Value.Type == _Type)
        return kvp.Value;
        }
    return null;
    } 
    // busca el primer objeto por campo Id_savegame
    public Story getById_savegame(long _Id_savegame) {
        foreach (KeyValuePair<long, Story> kvp in datos) {
        if (kvp.Value.Id_savegame == _Id_savegame)
        return kvp.Value;
        }
    return null;
    } 
    // busca el primer objeto por campo Id_channel
    public Story getById_channel(long _Id_channel) {
        foreach (KeyValuePair<long, Story> kvp in datos) {
        if (kvp.Value.Id_channel == _Id_channel)
        return kvp.Value;
        }
    return null;
    } 
    // busca el primer objeto por campo Id_youtuber
    public Story getById_youtuber(long _Id_youtuber) {
        foreach (KeyValuePair<long, Story> kvp in datos) {
        if (kvp.Value.Id_youtuber == _Id_youtuber)
        return kvp.Value;
        }
    return null;
    } 
    // busca el primer objeto por campo Param1
    public Story getByParam1(long _Param1) {
        foreach (KeyValuePair<long, Story> kvp in datos) {
        if (kvp.Value.Param1 == _Param1)
        return kvp.Value;
        }
    return null;
    } 
    // busca el primer objeto por campo Param2
    public Story getByParam2(long _Param2) {
        foreach (KeyValuePair<long, Story> kvp in datos) {
        if (kvp.Value.Param2 == _Param2)
        return kvp.Value;
        }
    return null;
    } 
    // busca el primer objeto por campo Param3
    public Story getByParam3(long _Param3) {
        foreach (KeyValuePair<long, Story> kvp in datos) {
        if (kvp.Value.Param3 == _Param3)
        return kvp.Value;
        }
    return null;
    } 
    // busca el primer objeto por campo Creation_date
    public Story getByCreation_date(float _Creation_date) {
        // Exact float equality, so only a value identical to the stored one matches.
        foreach (KeyValuePair<long, Story> kvp in datos) {
        if (kvp.Value.Creation_date == _Creation_date)
        return kvp.Value;
        }
    return null;
    } 
    // busca el primer objeto por campo Finish_date
    public Story getByFinish_date(float _Finish_date) {
        foreach (KeyValuePair<long, Story> kvp in datos) {
        if (kvp.Value.Finish_date == _Finish_date)
        return kvp.Value;
        }
    return null;
    } 
    // busca el primer objeto por campo Complete
    public Story getByComplete(long _Complete) {
        foreach (KeyValuePair<long, Story> kvp in datos) {
        if (kvp.Value.Complete == _Complete)
        return kvp.Value;
        }
    return null;
    } 
    // busca el primer objeto por campo Money
    public Story getByMoney(long _Money) {
        foreach (KeyValuePair<long, Story> kvp in datos) {
        if (kvp.Value.Money == _Money)
        return kvp.Value;
        }
    return null;
    } 
    // busca el primer objeto por campo Experience
    public Story getByExperience(long _Experience) {
        foreach (KeyValuePair<long, Story> kvp in datos) {
        if (kvp.Value.Experience == _Experience)
        return kvp.Value;
        }
    return null;
    } 
    // busca el primer objeto por campo Min_views
    public Story getByMin_views(long _Min_views) {
        foreach (KeyValuePair<long, Story> kvp in datos) {
        if (kvp.Value.Min_views == _Min_views)
        return kvp.Value;
        }
    return null;
    } 
    // busca el primer objeto por campo Min_subs
    public Story getByMin_subs(long _Min_subs) {
        foreach (KeyValuePair<long, Story> kvp in datos) {
        if (kvp.Value.Min_subs == _Min_subs)
        return kvp.Value;
        }
    return null;
    } 
    // busca el primer objeto por campo Id_colaborator
    public Story getById_colaborator(long _Id_colaborator) {
        foreach (KeyValuePair<long, Story> kvp in datos) {
        if (kvp.Value.Id_colaborator == _Id_colaborator)
        return kvp.Value;
        }
    return null;
    } 
    // busca el primer objeto por campo Network
    public Story getByNetwork(long _Network) {
        foreach (KeyValuePair<long, Story> kvp in datos) {
        if (kvp.Value.Network == _Network)
        return kvp.Value;
        }
    return null;
    } 
    // busca el primer objeto por campo Started
    public Story getByStarted(long _Started) {
        foreach (KeyValuePair<long, Story> kvp in datos) {
        if (kvp.Value.Started == _Started)
        return kvp.Value;
        }
    return null;
    } 



// trae todos los objetos por campo Type
    public List<Story> fillByType( long _Type) {
        // Full scan into a new list. Returns an empty list, never null, when nothing matches, and
        // the fillBy methods below do the same.
        List<Story> lista = new List<Story>();
        foreach (KeyValuePair<long, Story> kvp in datos) {
        if (kvp.Value.Type == _Type)
        lista.Add(kvp.Value);
        }
    return lista;
    }
    // trae todos los objetos por campo Id_savegame
    public List<Story> fillById_savegame( long _Id_savegame) {
        List<Story> lista = new List<Story>();
        foreach (KeyValuePair<long, Story> kvp in datos) {
        if (kvp.Value.Id_savegame == _Id_savegame)
        lista.Add(kvp.Value);
        }
    return lista;
    }
    // trae todos los objetos por campo Id_channel
    public List<Story> fillById_channel( long _Id_channel) {
        List<Story> lista = new List<Story>();
        foreach (KeyValuePair<long, Story> kvp in datos) {
        if (kvp.Value.Id_channel == _Id_channel)
        lista.Add(kvp.Value);
        }
    return lista;
    }
    // trae todos los objetos por campo Id_youtuber
    public List<Story> fillById_youtuber( long _Id_youtuber) {
        List<Story> lista = new List<Story>();
        foreach (KeyValuePair<long, Story> kvp in datos) {
        if (kvp.Value.Id_youtuber == _Id_youtuber)
        lista.Add(kvp.Value);
        }
    return lista;
    }
    // trae todos los objetos por campo Param1
    public List<Story> fillByParam1( long _Param1) {
        List<Story> lista = new List<Story>();
        foreach (KeyValuePair<long, Story> kvp in datos) {
        if (kvp.Value.Param1 == _Param1)
        lista.Add(kvp.Value);
        }
    return lista;
    }
    // trae todos los objetos por campo Param2
    public List<Story> fillByParam2( long _Param2) {
        List<Story> lista = new List<Story>();
        foreach (KeyValuePair<long, Story> kvp in datos) {
        if (kvp.Value.Param2 == _Param2)
        lista.Add(kvp.Value);
        }
    return lista;
    }
    // trae todos los objetos por campo Param3
    public List<Story> fillByParam3( long _Param3) {
        List<Story> lista = new List<Story>();
        foreach (KeyValuePair<long, Story> kvp in datos) {
        if (kvp.Value.Param3 == _Param3)
        lista.Add(kvp.Value);
        }
    return lista;
    }
    // trae todos los objetos por campo Creation_date
    public List<Story> fillByCreation_date( float _Creation_date) {
        // Float fields match only on exact equality.
        List<Story> lista = new List<Story>();
        foreach (KeyValuePair<long, Story> kvp in datos) {
        if (kvp.Value.Creation_date == _Creation_date)
        lista.Add(kvp.Value);
        }
    return lista;
    }
    // trae todos los objetos por campo Finish_date
    public List<Story> fillByFinish_date( float _Finish_date) {
        List<Story> lista = new List<Story>();
        foreach (KeyValuePair<long, Story> kvp in datos) {
        if (kvp.Value.Finish_date == _Finish_date)
        lista.Add(kvp.Value);
        }
    return lista;
    }
    // trae todos los objetos por campo Complete
    public List<Story> fillByComplete( long _Complete) {
        List<Story> lista = new List<Story>();
        foreach (KeyValuePair<long, Story> kvp in datos) {
        if (kvp.Value.Complete == _Complete)
        lista.Add(kvp.Value);
        }
    return lista;
    }
    // trae todos los objetos por campo Money
    public List<Story> fillByMoney( long _Money) {
        List<Story> lista = new List<Story>();
        foreach (KeyValuePair<long, Story> kvp in datos) {
        if (kvp.Value.Money == _Money)
        lista.Add(kvp.Value);
        }
    return lista;
    }
    // trae todos los objetos por campo Experience
    public List<Story> fillByExperience( long _Experience) {
        List<Story> lista = new List<Story>();
        foreach (KeyValuePair<long, Story> kvp in datos) {
        if (kvp.Value.Experience == _Experience)
        lista.Add(kvp.Value);
        }
    return lista;
    }
    // trae todos los objetos por campo Min_views
    public List<Story> fillByMin_views( long _Min_views) {
        List<Story> lista = new List<Story>();
        foreach (KeyValuePair<long, Story> kvp in datos) {
        if (kvp.Value.Min_views == _Min_views)
        lista.Add(kvp.Value);
        }
    return lista;
    }
    // trae todos los objetos por campo Min_subs
    public List<Story> fillByMin_subs( long _Min_subs) {
        List<Story> lista = new List<Story>();
        foreach (KeyValuePair<long, Story> kvp in datos) {
        if (kvp.Value.Min_subs == _Min_subs)
        lista.Add(kvp.Value);
        }
    return lista;
    }
    // trae todos los objetos por campo Id_colaborator
    public List<Story> fillById_colaborator( long _Id_colaborator) {
        List<Story> lista = new List<Story>();
        foreach (KeyValuePair<long, Story> kvp in datos) {
        if (kvp.Value.Id_colaborator == _Id_colaborator)
        lista.Add(kvp.Value);
        }
    return lista;
    }
    // trae todos los objetos por campo Network
    public List<Story> fillByNetwork( long _Network) {
        List<Story> lista = new List<Story>();
        foreach (KeyValuePair<long, Story> kvp in datos) {
        if (kvp.Value.Network == _Network)
        lista.Add(kvp.Value);
        }
    return lista;
    }
    // trae todos los objetos por campo Started
    public List<Story> fillByStarted( long _Started) {
        List<Story> lista = new List<Story>();
        foreach (KeyValuePair<long, Story> kvp in datos) {
        if (kvp.Value.Started == _Started)
        lista.Add(kvp.Value);
        }
    return lista;
    }
}
}
