using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO {
/// <summary>
/// In-memory table keyed by Id, with listaDatos as a lazily rebuilt value list that every change
/// resets to null.
/// </summary>
public class Talent_tree_ownedDAO {
    public const bool isReadOnly = false;
    public Dictionary<long,Talent_tree_owned> datos; //clave = PK. Usado por todos los getById u otras búsquedas por un campo fijo
    public List<Talent_tree_owned> listaDatos;
    private long au = 1; // autoincrement

    // inicializa la variable interna del tipo Dictionary, que es donde se van a guardar todos los datos
    public Talent_tree_ownedDAO () {
   	datos = new Dictionary<long, Talent_tree_owned> ();
    }
    // limpia todos los objetos cargados
    public void clear() {
    	datos.Clear ();
    	listaDatos = null;
    }
    // sobreescribe todos los datos de la memoria con la información de tabla
    public void load(List<Talent_tree_owned> tabla)
    {
    	// Null is ignored. Rows are merged into what is loaded and replace only matching Ids.
    	if (tabla == null) return;
    	foreach (Talent_tree_owned o in tabla) {
    		save (o, true);
    	}
    }

    // Incrementa el valor del autoincremental en la clase que implementa la interfaz IObjDAO
    private void autoincrement(Talent_tree_owned o) {
    	// Since load feeds rows in order, the counter ends above every Id seen. For example,
    	// starting at 1 with a row of Id 5 and then one of Id 0, the first raises the counter to
    	// 6, and the second gets Id 6 and leaves the counter at 7.
    	au = o.autoincrement (au);
    }

    public static bool blocked = false;

    public void save(Talent_tree_owned o, bool autoinc = true) {
        if (autoinc)
        autoincrement (o);
        // Replaces any object already stored under this Id. With autoinc false, an Id of 0 is
        // stored under key 0.
        datos[o.Id] = o;
        listaDatos = null;
    }

    public delegate void UpdateFunction(Talent_tree_owned obj);

    public bool Delete(Talent_tree_owned o) {
        // Removes whatever is stored under o's Id, not necessarily o itself. Returns false if
        // nothing is stored there.
        if (datos.ContainsKey(o.Id)) {
        datos.Remove (o.Id);
        listaDatos = null;
        return true;
        }
        return false;
    }
    
// Retorna el objeto buscado por campo PK

    public Talent_tree_owned getByid(long _pk) {
        Talent_tree_owned a = null;
        datos.TryGetValue(_pk, out a);
        return a;
    }

// Retorna todos los objetos cargados

    public List<Talent_tree_owned> fill () {
    	if (listaDatos == null) {
    		// The cached list is returned itself, not a copy, and it stays until the next save,
    		// Delete or clear.
    		listaDatos = datos.Values.ToList ();
    	}
    	return listaDatos;
    }

    public List<long> GetIdsList (Predicate<Talent_tree_owned> pred) {
    
        List<long> listaId = new List<long>();
        fill ();
        List<Talent_tree_owned> listFiltered = null;
        if (pred == null)
        	listFiltered = listaDatos;
        else
        	listFiltered = listaDatos.FindAll (pred);
        
        foreach (Talent_tree_owned s in listFiltered) {
        	listaId.Add (s.Id);
        }
        return listaId;
    }

    public List<Talent_tree_owned> FillData(Predicate<Talent_tree_owned> pred, Comparison<Talent_tree_owned> comp = null, int limit = -1, bool isShuffle = false)
    {
    	List<Talent_tree_owned> l = new List<Talent_tree_owned>();
    	if (pred != null) {
    	fill ();
    		// Find returns only the first match, skipping the full FindAll scan.
    		if (limit == 1 && isShuffle == false && comp == null) {
    			// con un solo elemento
    			Talent_tree_owned s = listaDatos.Find (pred);
    			if (s != null)
    				l.Add (s);
    		}
    		else
    			l.AddRange (listaDatos.FindAll (pred));
    	} else
    	l.AddRange (fill ()); // todos los datos
    	
    	// Shuffle takes precedence over comp.
    	if (isShuffle) 
    		l.Shuffle ();
    	else if (comp != null)
    		l.Sort (comp);
    	
    	// A limit below 1 keeps all results. For example, limit 2 on 5 results removes 3 items
    	// from index 2.
    	if (limit >= 1 && limit < l.Count)
    		l.RemoveRange (limit, l.Count - limit);
    	return l;		
    }

    public void UpdateData(UpdateFunction _updateFunc, Predicate<Talent_tree_owned> pred) 
    {
    	fill ();
	    	List<Talent_tree_owned> l = null;
	        if (pred == null)
	        	l = listaDatos;
	        else
	        	l = listaDatos.FindAll (pred);
	    if (_updateFunc != null) {
        // l is the list captured before the loop. Save or Delete inside the callback only replaces
        // the cache reference, so this loop is not disturbed.
        foreach (Talent_tree_owned obj in l) {
            _updateFunc (obj);
          }
	    }	
    }

    public void DeleteData(Predicate<Talent_tree_owned> pred) 
    {	
    	fill ();
    	List<Talent_tree_owned> l = null;
	        if (pred == null)
	        	l = listaDatos;
	        else
	        	l = listaDatos.FindAll (pred);
		foreach (Talent_tree_owned obj in l) {
		obj.Delete();
		}
    }  

// en las búsquedas solo traigo el primero
    // busca el primer objeto por campo Id_talent
    public Talent_tree_owned getById_talent(long _Id_talent) {
        // Returns the first match in dictionary enumeration order, or null. The same holds for the
        // getBy methods below.
        foreach (KeyValuePair<long, Talent_tree_owned> kvp in datos) {
        if (kvp.Value.Id_talent == _Id_talent)
        return kvp.Value;
        }
    return null;
    } 
    // busca el primer objeto por campo Id_savegame
    public Talent_tree_owned getById_savegame(long _Id_savegame) {
        foreach (KeyValuePair<long, Talent_tree_owned> kvp in datos) {
        if (kvp.Value.Id_savegame == _Id_savegame)
        return kvp.Value;
        }
    return null;
    } 
    // busca el primer objeto por campo Rank
    public Talent_tree_owned getByRank(long _Rank) {
        foreach (KeyValuePair<long, Talent_tree_owned> kvp in datos) {
        if (kvp.Value.Rank == _Rank)
        return kvp.Value;
        }
    return null;
    } 



// trae todos los objetos por campo Id_talent
    public List<Talent_tree_owned> fillById_talent( long _Id_talent) {
        // Always returns a new list, which is empty when nothing matches.
        List<Talent_tree_owned> lista = new List<Talent_tree_owned>();
        foreach (KeyValuePair<long, Talent_tree_owned> kvp in datos) {
        if (kvp.Value.Id_talent == _Id_talent)
        lista.Add(kvp.Value);
        }
    return lista;
    }
    // trae todos los objetos por campo Id_savegame
    public List<Talent_tree_owned> fillById_savegame( long _Id_savegame) {
        List<Talent_tree_owned> lista = new List<Talent_tree_owned>();
        foreach (KeyValuePair<long, Talent_tree_owned> kvp in datos) {
        if (kvp.Value.Id_savegame == _Id_savegame)
        lista.Add(kvp.Value);
        }
    return lista;
    }
    // trae todos los objetos por campo Rank
    public List<Talent_tree_owned> fillByRank( long _Rank) {
        List<Talent_tree_owned> lista = new List<Talent_tree_owned>();
        foreach (KeyValuePair<long, Talent_tree_owned> kvp in datos) {
        if (kvp.Value.Rank == _Rank)
        lista.Add(kvp.Value);
        }
    return lista;
    }
}
}
