/*
 * Keeps Radio_station_subscribed rows in memory for lookup and filtering. datos maps Id to row and
 * is the source of truth. listaDatos is built from it on demand by fill and set back to null by
 * save, Delete and clear, so every query reflects the latest change. Ids come from the counter au
 * through each row's autoincrement, and Radio_station_subscribeds refills a plain list from
 * DAOExcel.Radio_station_subscribed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DAO;

namespace DAO {
public class Radio_station_subscribedDAO {
    public Dictionary<long,Radio_station_subscribed> datos;
    public List<Radio_station_subscribed> listaDatos;
    public const bool isReadOnly = false;
	/// <summary>
	/// Starts at 1, so the first row saved with Id 0 gets Id 1.
	/// </summary>
	private long au = 1;
	public static bool blocked = false;

	public Radio_station_subscribedDAO() {
		datos = new Dictionary<long,Radio_station_subscribed>();
	}

	public void clear() {
		datos.Clear();
        listaDatos = null;
	}

	public void load( List<Radio_station_subscribed> tabla ) {
		if( tabla==null ) { return; }
		foreach( Radio_station_subscribed r in tabla ) {
			// Duplicate Ids in the table collapse to the last row, because save writes through the
			// dictionary indexer.
			save(r);
		}
	}

	private void autoincrement( Radio_station_subscribed o ) {
		au = o.autoincrement(au);
	}

	public void save(Radio_station_subscribed o, bool autoinc=true ) {
		if(autoinc) autoincrement(o);
		// Nulling the cache here is what lets fill pick up the new or replaced row.
		datos[o.Id]=o;
        listaDatos = null;
	}

	public bool Delete ( Radio_station_subscribed o ) {
		if (datos.ContainsKey (o.Id)) {
			datos.Remove(o.Id);
            listaDatos = null;
			return true;
		}
		return false;
	}

	public Radio_station_subscribed getByid( long _pk ) {
		Radio_station_subscribed o = null;
		// Returns null for an unknown id rather than throwing.
		datos.TryGetValue(_pk,out o);
		return o;
	}

	public List<Radio_station_subscribed> fill() {
        if(listaDatos == null) listaDatos = datos.Values.ToList();
        return listaDatos;
	}

    public List<long> GetIdsList(Predicate<Radio_station_subscribed> pred) {
        List<long> list = new List<long>();
        this.fill();

        List<Radio_station_subscribed> temp = null;
        // A null predicate selects every row.
        if(pred == null)
            temp = listaDatos;
        else
            temp = listaDatos.FindAll(pred);
        foreach(Radio_station_subscribed rss in temp) {
            list.Add(rss.Id);
        }
        return list;
    }


	public List<Radio_station_subscribed> FillData( Predicate<Radio_station_subscribed> pred, Comparison<Radio_station_subscribed> comp=null, int limit=-1, bool isShuffle=false  ) {
		List<Radio_station_subscribed> lfunc = new List<Radio_station_subscribed>();
        if(pred != null) {
            fill();
            // Only a single result with no sort or shuffle lets the scan stop at the first match;
            // otherwise every match is needed before ordering.
            if( limit==1 && !isShuffle && comp==null) {
                Radio_station_subscribed temp = listaDatos.Find (pred);
                if( temp!=null ) { lfunc.Add(temp); }
            }  else {
                lfunc.AddRange(listaDatos.FindAll(pred));
            }
		} else {
			lfunc.AddRange(fill());
		}
        if(isShuffle) {
			lfunc.Shuffle();
		} else if(comp!=null) {
            lfunc.Sort(comp);
        }
		// Example: 4 matches with limit 2 keep the first 2 after ordering, while limit -1 keeps
		// all of them.
		if( limit>0 && limit<lfunc.Count) { lfunc.RemoveRange(limit,lfunc.Count-limit ); }
		return lfunc;
	}

	public delegate void UpdateFunction( Radio_station_subscribed obj );
	public void UpdateData( UpdateFunction _updateFunc, Predicate<Radio_station_subscribed> pred ) {
		fill();
		List<Radio_station_subscribed> temp = null;
        if(pred == null)
            temp = listaDatos;
        else
            temp = listaDatos.FindAll(pred);
		// Rows are filtered before the callback runs, so changing a field the predicate tests does
		// not alter which rows are visited.
		if( _updateFunc!=null ) {
			foreach (Radio_station_subscribed rss in temp) {
				_updateFunc(rss);
			}
		}
	}
 
	public void DeleteData( Predicate<Radio_station_subscribed> pred ) {
		fill();
		List<Radio_station_subscribed> temp = null;
        if(pred == null)
            temp = listaDatos;
        else
            temp = listaDatos.FindAll(pred);
        // Deletion goes through DAOExcel.Radio_station_subscribed, not necessarily through this
        // instance.
        foreach (Radio_station_subscribed rss in temp) {
			rss.Delete();
		}
	}





	/// <summary>
	/// Returns the first match by Id_radio in dictionary order, or null. fillById_radio returns
	/// every row for that radio.
	/// </summary>
	public Radio_station_subscribed getById_radio( long _Id_radio ) {
		foreach (KeyValuePair<long,Radio_station_subscribed> entry in datos) {
			if (entry.Value.Id_radio == _Id_radio) return entry.Value;
		}
		return null;
	}

	public List<Radio_station_subscribed> fillById_radio( long _Id_radio ) {
		List<Radio_station_subscribed> l = new List<Radio_station_subscribed>();
		foreach (KeyValuePair<long,Radio_station_subscribed> entry in datos) {
			if (entry.Value.Id_radio == _Id_radio) l.Add ( entry.Value);
		}
		return l;
	}
}

public class Radio_station_subscribeds : List<Radio_station_subscribed>{
    public Radio_station_subscribeds() { }
    public Radio_station_subscribeds(int initsize) : base(initsize) { }
    public void GetAll() {
        this.Clear();
        this.AddRange( DAOExcel.Radio_station_subscribed.fill() );
    }
	public void FillData( Predicate<Radio_station_subscribed> pred, Comparison<Radio_station_subscribed> comp=null, int limit=-1, bool isShuffle=false) {
		this.Clear();
        this.AddRange( DAOExcel.Radio_station_subscribed.FillData(pred, comp, limit, isShuffle ) );
	}

}

}
