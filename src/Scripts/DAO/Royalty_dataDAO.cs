/*
 * Keeps Royalty_data rows in memory keyed by Id. listaDatos is a lazily built list of the same
 * objects, which fill creates and every save, Delete or clear discards. Filtering, sorting,
 * shuffling and limits all run over that list, while the getBy and fillBy methods scan datos for a
 * matching field. Royalty_datas copies results from DAOExcel.Royalty_data into itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DAO;

namespace DAO {
public class Royalty_dataDAO {
    public Dictionary<long,Royalty_data> datos;
    public List<Royalty_data> listaDatos;
    public const bool isReadOnly = true;
	/// <summary>
	/// au is the next id to assign, and load moves it past the largest Id seen.
	/// </summary>
	private long au = 1;
	public static bool blocked = false;

	public Royalty_dataDAO() {
		datos = new Dictionary<long,Royalty_data>();
	}

	public void clear() {
		datos.Clear();
        listaDatos = null;
	}

	public void load( List<Royalty_data> tabla ) {
		if( tabla==null ) { return; }
		foreach( Royalty_data r in tabla ) {
			save(r);
		}
	}

	private void autoincrement( Royalty_data o ) {
		au = o.autoincrement(au);
	}

	public void save(Royalty_data o, bool autoinc=true ) {
		// Autoincrement runs before the Id is used as the key, so a row with Id 0 is stored under
		// its newly assigned Id.
		if(autoinc) autoincrement(o);
		datos[o.Id]=o;
        listaDatos = null;
	}

	public bool Delete ( Royalty_data o ) {
		if (datos.ContainsKey (o.Id)) {
			datos.Remove(o.Id);
            listaDatos = null;
			return true;
		}
		return false;
	}

	public Royalty_data getByid( long _pk ) {
		Royalty_data o = null;
		datos.TryGetValue(_pk,out o);
		return o;
	}

	public List<Royalty_data> fill() {
        // The list is rebuilt only after the cache was reset. Callers receive the shared list, so
        // editing it changes later query results.
        if(listaDatos == null) listaDatos = datos.Values.ToList();
        return listaDatos;
	}

    public List<long> GetIdsList(Predicate<Royalty_data> pred) {
        List<long> list = new List<long>();
        this.fill();

        List<Royalty_data> temp = null;
        if(pred == null)
            temp = listaDatos;
        else
            temp = listaDatos.FindAll(pred);
        foreach(Royalty_data rd in temp) {
            list.Add(rd.Id);
        }
        return list;
    }


	public List<Royalty_data> FillData( Predicate<Royalty_data> pred, Comparison<Royalty_data> comp=null, int limit=-1, bool isShuffle=false  ) {
		List<Royalty_data> lfunc = new List<Royalty_data>();
        if(pred != null) {
            fill();
            // Example: limit 1 with no comp returns at most the first match from listaDatos. With
            // a comp, every match is sorted and then cut to one.
            if( limit==1 && !isShuffle && comp==null) {
                Royalty_data temp = listaDatos.Find (pred);
                if( temp!=null ) { lfunc.Add(temp); }
            }  else {
                lfunc.AddRange(listaDatos.FindAll(pred));
            }
		} else {
			lfunc.AddRange(fill());
		}
        // Sorting is skipped when shuffling, so the two never both apply.
        if(isShuffle) {
			lfunc.Shuffle();
		} else if(comp!=null) {
            lfunc.Sort(comp);
        }
		// A limit at or above the match count leaves the list whole.
		if( limit>0 && limit<lfunc.Count) { lfunc.RemoveRange(limit,lfunc.Count-limit ); }
		return lfunc;
	}

	public delegate void UpdateFunction( Royalty_data obj );
	public void UpdateData( UpdateFunction _updateFunc, Predicate<Royalty_data> pred ) {
		fill();
		List<Royalty_data> temp = null;
        if(pred == null)
            temp = listaDatos;
        else
            temp = listaDatos.FindAll(pred);
		// Objects are changed in place and are the same instances held in datos. An updater cannot
		// alter Id, because Royalty_data has no Id setter.
		if( _updateFunc!=null ) {
			foreach (Royalty_data rd in temp) {
				_updateFunc(rd);
			}
		}
	}
 
	public void DeleteData( Predicate<Royalty_data> pred ) {
		fill();
		List<Royalty_data> temp = null;
        if(pred == null)
            temp = listaDatos;
        else
            temp = listaDatos.FindAll(pred);
        // Each row removes itself through DAOExcel.Royalty_data rather than through this instance
        // directly.
        foreach (Royalty_data rd in temp) {
			rd.Delete();
		}
	}





	public Royalty_data getById_icon( long _Id_icon ) {
		foreach (KeyValuePair<long,Royalty_data> entry in datos) {
			if (entry.Value.Id_icon == _Id_icon) return entry.Value;
		}
		return null;
	}

	/// <summary>
	/// Uses string equality, so a null argument matches a row whose Name is null.
	/// </summary>
	public Royalty_data getByName( string _Name ) {
		foreach (KeyValuePair<long,Royalty_data> entry in datos) {
			if (entry.Value.Name == _Name) return entry.Value;
		}
		return null;
	}

	/// <summary>
	/// Returns only the first row with that price in dictionary order; fillByPrice returns all of
	/// them.
	/// </summary>
	public Royalty_data getByPrice( long _Price ) {
		foreach (KeyValuePair<long,Royalty_data> entry in datos) {
			if (entry.Value.Price == _Price) return entry.Value;
		}
		return null;
	}

	public Royalty_data getByViews( long _Views ) {
		foreach (KeyValuePair<long,Royalty_data> entry in datos) {
			if (entry.Value.Views == _Views) return entry.Value;
		}
		return null;
	}

	public List<Royalty_data> fillById_icon( long _Id_icon ) {
		List<Royalty_data> l = new List<Royalty_data>();
		foreach (KeyValuePair<long,Royalty_data> entry in datos) {
			if (entry.Value.Id_icon == _Id_icon) l.Add ( entry.Value);
		}
		return l;
	}

	public List<Royalty_data> fillByName( string _Name ) {
		List<Royalty_data> l = new List<Royalty_data>();
		foreach (KeyValuePair<long,Royalty_data> entry in datos) {
			if (entry.Value.Name == _Name) l.Add ( entry.Value);
		}
		return l;
	}

	public List<Royalty_data> fillByPrice( long _Price ) {
		List<Royalty_data> l = new List<Royalty_data>();
		foreach (KeyValuePair<long,Royalty_data> entry in datos) {
			if (entry.Value.Price == _Price) l.Add ( entry.Value);
		}
		return l;
	}

	public List<Royalty_data> fillByViews( long _Views ) {
		List<Royalty_data> l = new List<Royalty_data>();
		foreach (KeyValuePair<long,Royalty_data> entry in datos) {
			if (entry.Value.Views == _Views) l.Add ( entry.Value);
		}
		return l;
	}
}

public class Royalty_datas : List<Royalty_data>{
    public Royalty_datas() { }
    public Royalty_datas(int initsize) : base(initsize) { }
    /// <summary>
    /// Replaces this list's contents with the store's full row set, in the store's order.
    /// </summary>
    public void GetAll() {
        this.Clear();
        this.AddRange( DAOExcel.Royalty_data.fill() );
    }
	public void FillData( Predicate<Royalty_data> pred, Comparison<Royalty_data> comp=null, int limit=-1, bool isShuffle=false) {
		this.Clear();
        this.AddRange( DAOExcel.Royalty_data.FillData(pred, comp, limit, isShuffle ) );
	}

}

}
