/*
 * Keeps Radio_station_song rows in memory, keyed by Id in datos, with listaDatos as a lazily built
 * list of the same objects that any change to datos resets to null. Query methods call fill first
 * so they read the current rows, and save assigns ids from the counter au unless told not to.
 * Radio_station_songs is a list that refills itself from DAOExcel.Radio_station_song.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DAO;

namespace DAO {
public class Radio_station_songDAO {
    public Dictionary<long,Radio_station_song> datos;
    public List<Radio_station_song> listaDatos;
    public const bool isReadOnly = false;
	private long au = 1;
	public static bool blocked = false;

	public Radio_station_songDAO() {
		datos = new Dictionary<long,Radio_station_song>();
	}

	public void clear() {
		datos.Clear();
        listaDatos = null;
	}

	/// <summary>
	/// Each row goes through save with autoincrement, so rows with Id 0 get fresh ids and au ends
	/// past the largest Id seen. A later row with an existing Id replaces the earlier one.
	/// </summary>
	public void load( List<Radio_station_song> tabla ) {
		if( tabla==null ) { return; }
		foreach( Radio_station_song r in tabla ) {
			save(r);
		}
	}

	private void autoincrement( Radio_station_song o ) {
		au = o.autoincrement(au);
	}

	/// <summary>
	/// With autoinc false the Id is stored as given, including 0, and au is not advanced.
	/// </summary>
	public void save(Radio_station_song o, bool autoinc=true ) {
		if(autoinc) autoincrement(o);
		datos[o.Id]=o;
        listaDatos = null;
	}

	public bool Delete ( Radio_station_song o ) {
		if (datos.ContainsKey (o.Id)) {
			datos.Remove(o.Id);
            listaDatos = null;
			return true;
		}
		return false;
	}

	public Radio_station_song getByid( long _pk ) {
		Radio_station_song o = null;
		datos.TryGetValue(_pk,out o);
		return o;
	}

	public List<Radio_station_song> fill() {
        // Returns the cached list itself, not a copy, in dictionary enumeration order. Callers
        // that change it change what later queries see until the next save or Delete.
        if(listaDatos == null) listaDatos = datos.Values.ToList();
        return listaDatos;
	}

    public List<long> GetIdsList(Predicate<Radio_station_song> pred) {
        List<long> list = new List<long>();
        this.fill();

        List<Radio_station_song> temp = null;
        if(pred == null)
            temp = listaDatos;
        else
            temp = listaDatos.FindAll(pred);
        foreach(Radio_station_song rss in temp) {
            list.Add(rss.Id);
        }
        return list;
    }


	public List<Radio_station_song> FillData( Predicate<Radio_station_song> pred, Comparison<Radio_station_song> comp=null, int limit=-1, bool isShuffle=false  ) {
		List<Radio_station_song> lfunc = new List<Radio_station_song>();
        if(pred != null) {
            fill();
            // With a limit of 1 and no ordering, Find stops at the first match instead of scanning
            // every row.
            if( limit==1 && !isShuffle && comp==null) {
                Radio_station_song temp = listaDatos.Find (pred);
                if( temp!=null ) { lfunc.Add(temp); }
            }  else {
                lfunc.AddRange(listaDatos.FindAll(pred));
            }
		} else {
			lfunc.AddRange(fill());
		}
        // When isShuffle is set, comp is ignored.
        if(isShuffle) {
			lfunc.Shuffle();
		} else if(comp!=null) {
            lfunc.Sort(comp);
        }
		// Truncation happens after ordering, and a limit of 0 or below means no limit. Example: 10
		// matches with limit 3 remove 7 items starting at index 3.
		if( limit>0 && limit<lfunc.Count) { lfunc.RemoveRange(limit,lfunc.Count-limit ); }
		return lfunc;
	}

	public delegate void UpdateFunction( Radio_station_song obj );
	public void UpdateData( UpdateFunction _updateFunc, Predicate<Radio_station_song> pred ) {
		fill();
		List<Radio_station_song> temp = null;
        if(pred == null)
            temp = listaDatos;
        else
            temp = listaDatos.FindAll(pred);
		if( _updateFunc!=null ) {
			foreach (Radio_station_song rss in temp) {
				_updateFunc(rss);
			}
		}
	}
 
	public void DeleteData( Predicate<Radio_station_song> pred ) {
		fill();
		List<Radio_station_song> temp = null;
        if(pred == null)
            temp = listaDatos;
        else
            temp = listaDatos.FindAll(pred);
        // Each row deletes itself through DAOExcel.Radio_station_song. Delete in this class only
        // replaces listaDatos and never edits the list object, so the loop over temp is not
        // disturbed.
        foreach (Radio_station_song rss in temp) {
			rss.Delete();
		}
	}





	/// <summary>
	/// A linear scan that returns the first match in dictionary order, or null if none.
	/// </summary>
	public Radio_station_song getById_radio( long _Id_radio ) {
		foreach (KeyValuePair<long,Radio_station_song> entry in datos) {
			if (entry.Value.Id_radio == _Id_radio) return entry.Value;
		}
		return null;
	}

	public Radio_station_song getById_song( long _Id_song ) {
		foreach (KeyValuePair<long,Radio_station_song> entry in datos) {
			if (entry.Value.Id_song == _Id_song) return entry.Value;
		}
		return null;
	}

	/// <summary>
	/// Floats are compared with exact equality.
	/// </summary>
	public Radio_station_song getByDate_added( float _Date_added ) {
		foreach (KeyValuePair<long,Radio_station_song> entry in datos) {
			if (entry.Value.Date_added == _Date_added) return entry.Value;
		}
		return null;
	}

	public List<Radio_station_song> fillById_radio( long _Id_radio ) {
		List<Radio_station_song> l = new List<Radio_station_song>();
		foreach (KeyValuePair<long,Radio_station_song> entry in datos) {
			if (entry.Value.Id_radio == _Id_radio) l.Add ( entry.Value);
		}
		return l;
	}

	public List<Radio_station_song> fillById_song( long _Id_song ) {
		List<Radio_station_song> l = new List<Radio_station_song>();
		foreach (KeyValuePair<long,Radio_station_song> entry in datos) {
			if (entry.Value.Id_song == _Id_song) l.Add ( entry.Value);
		}
		return l;
	}

	public List<Radio_station_song> fillByDate_added( float _Date_added ) {
		List<Radio_station_song> l = new List<Radio_station_song>();
		foreach (KeyValuePair<long,Radio_station_song> entry in datos) {
			if (entry.Value.Date_added == _Date_added) l.Add ( entry.Value);
		}
		return l;
	}
}

public class Radio_station_songs : List<Radio_station_song>{
    public Radio_station_songs() { }
    public Radio_station_songs(int initsize) : base(initsize) { }
    /// <summary>
    /// Copies the store's current rows into this list, so later changes to this list leave the
    /// store's cache untouched.
    /// </summary>
    public void GetAll() {
        this.Clear();
        this.AddRange( DAOExcel.Radio_station_song.fill() );
    }
	public void FillData( Predicate<Radio_station_song> pred, Comparison<Radio_station_song> comp=null, int limit=-1, bool isShuffle=false) {
		this.Clear();
        this.AddRange( DAOExcel.Radio_station_song.FillData(pred, comp, limit, isShuffle ) );
	}

}

}
