/*
 * Keeps an in-memory table of Cocina_ingrediente_tienda rows keyed by Id. Rows are filled through
 * load or save and read through lookups, filters and a cached list. Every write path (save,
 * Delete, clear) sets listaDatos to null, and every list-based read calls fill first, which
 * rebuilds that list from the dictionary's values only when it is null. The au counter is passed
 * through each saved row's autoincrement, and the returned value is kept for the next save. The
 * Cocina_ingrediente_tiendas list class refills itself from the shared instance at
 * DAOExcel.Cocina_ingrediente_tienda.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DAO;


namespace DAO{


public class Cocina_ingrediente_tiendaDAO {

	// attributes
	public Dictionary<long , Cocina_ingrediente_tienda> datos;
	public List<Cocina_ingrediente_tienda> listaDatos;
	// parameters to know if save autoincrement value or not
	public const bool isReadOnly=false;
	/// <summary>
	/// Counter handed to each saved row's autoincrement. It starts at 1, clear does not reset it,
	/// and it only changes to what those calls return.
	/// </summary>
	private long au=1;

	// constructor
	public Cocina_ingrediente_tiendaDAO() {
		datos = new Dictionary<long, Cocina_ingrediente_tienda>();
	}

	// clear all data
	public void clear() {
		datos.Clear();
		// Clearing only the dictionary would leave fill returning the stale cached list, so the
		// cache is dropped too.
		listaDatos=null;
	}


	// set the data parsed from TSV to the dictionaries
	public void load(List<Cocina_ingrediente_tienda> tabla) {

		// A null table does nothing. Rows of a non-null table go through save, so a later row
		// whose Id is already present replaces the earlier one.
		if (tabla==null) {
			return;
		}
		foreach (var v in tabla) {
			save(v);
		}

	}

	// increment the autoincrement value with the given pk
	private void autoincrement(Cocina_ingrediente_tienda o) {
		au = o.autoincrement(au);
	}

	// save an object
	public void save(Cocina_ingrediente_tienda o, bool autoinc=true) {
		if (autoinc) {
			autoincrement(o);
		}
		// autoincrement runs first because it can change o.Id, and indexing before it would store
		// the row under its old key. An existing entry with the same Id is overwritten, and with
		// autoinc false the row's Id is used as it is.
		datos[o.Id] = o;
		listaDatos=null;
	}

	// delete an object
	public bool Delete(Cocina_ingrediente_tienda o) {
		// Removal goes by Id only, so a stored row with the same Id is removed even when it is a
		// different instance.
		if (datos.ContainsKey(o.Id)) {
			datos.Remove(o.Id);
			listaDatos=null;
			return true;
		}
		return false;
	}



	
	public Cocina_ingrediente_tienda getByid(long _pk) {
		Cocina_ingrediente_tienda r = null;
		// TryGetValue leaves r null when the key is absent, so a miss returns null instead of
		// throwing.
		datos.TryGetValue (_pk, out r);
		return r;
	}


	// create a list from the dictionary 
	public List<Cocina_ingrediente_tienda> fill() {
		if (listaDatos == null) {
			// The list is built once and shared by later callers until the next write nulls it, so
			// a caller that changes the returned list changes the cache.
			listaDatos = datos.Values.ToList ();
		}
		return listaDatos;
	}
	public List<long> GetIdsList(Predicate<Cocina_ingrediente_tienda> pred){
		List<long> result = new List<long>();
		this.fill();
		List<Cocina_ingrediente_tienda> _listaDatos=null;
		if (pred == null) {
			_listaDatos = listaDatos;
		} else {
			// With a null predicate the cached list is used directly; otherwise FindAll builds a
			// new list. Ids come out in that list's order.
			_listaDatos = this.listaDatos.FindAll(pred);
		}
		foreach(Cocina_ingrediente_tienda v in _listaDatos){
			result.Add( v.Id );
		}
		return result;
	}
	// return a new list, filtered with a limit, shuffled or ordered by some criterium
	public List<Cocina_ingrediente_tienda> FillData(Predicate<Cocina_ingrediente_tienda> pred , Comparison<Cocina_ingrediente_tienda> comp=null, int limit=-1,  bool isShuffle=false) {
		List<Cocina_ingrediente_tienda> result = new List<Cocina_ingrediente_tienda>();
		if (pred != null) {

			this.fill();
			// With limit 1, no comparison and no shuffle, Find stops at the first match instead of
			// scanning everything, and the result holds zero or one row.
			if (limit == 1 && isShuffle == false && comp == null) {
				// we need an element, and it doesn't matter wich element. We would look at least
				// two elements.
				Cocina_ingrediente_tienda obj = this.listaDatos.Find (pred);
				if (obj != null) {
					result.Add (obj);
				}
			} else {
				result.AddRange (this.listaDatos.FindAll (pred));
			}

		} else {
			// AddRange copies the cached rows into result, so shuffling or sorting result never
			// reorders the cache.
			result.AddRange (this.fill());
		}
		// Shuffle takes precedence: when isShuffle is true, comp is ignored.
		if (isShuffle) {
			result.Shuffle ();
		} else if (comp != null) {
			result.Sort (comp);
		}
		// Keeps the first limit rows after ordering. For example, 10 matches with limit 3 gives
		// RemoveRange(3, 7), leaving 3. A limit of 0 or below, or one not smaller than the count,
		// keeps every row.
		if (limit > 0 && limit < result.Count) {
			result.RemoveRange (limit, result.Count - limit);
		}
		return result;
	}

	// delegate for the updatedata function
	public delegate void UpdateFunction(Cocina_ingrediente_tienda obj);

	// update the dictionary with a given function and a filter predicate
	public void UpdateData(UpdateFunction _updateFunc, Predicate<Cocina_ingrediente_tienda> pred) {
		this.fill ();
		List<Cocina_ingrediente_tienda> _listaDatos = null;
		if (pred == null) {
			_listaDatos = listaDatos;
		}else{
			_listaDatos = listaDatos.FindAll(pred);
		}
		if (_updateFunc != null) {
			// The function receives the stored objects themselves, so its changes show through the
			// dictionary and through any list holding them. A null function does nothing.
			foreach (Cocina_ingrediente_tienda v in _listaDatos) {
				_updateFunc (v);
			}
		}
	}
	public static bool blocked=false;
	public void DeleteData(Predicate<Cocina_ingrediente_tienda> pred) {
		this.fill ();
		
		List<Cocina_ingrediente_tienda> _listaDatos=null;
		if (pred == null) {
			_listaDatos = listaDatos;
		}else{
			_listaDatos = this.listaDatos.FindAll(pred);
		}
		// Each matching row's own Delete is called. The loop walks the list captured before it
		// started, and this class's Delete only sets the listaDatos field to null, never altering
		// an existing list.
		foreach (Cocina_ingrediente_tienda v in _listaDatos) {
			v.Delete();
		}
	}


	public Cocina_ingrediente_tienda getById_ingrediente(long _Id_ingrediente){
		// Linear scan of the dictionary that returns the first row met with that Id_ingrediente,
		// or null. When several rows match, which one comes first depends on the dictionary's
		// enumeration order.
		foreach(KeyValuePair<long , Cocina_ingrediente_tienda> p in datos){
			if ( p.Value.Id_ingrediente == _Id_ingrediente) {
				return p.Value;
			}
		}
		return null;
	}

	public Cocina_ingrediente_tienda getByStock(long _Stock){
		foreach(KeyValuePair<long , Cocina_ingrediente_tienda> p in datos){
			if ( p.Value.Stock == _Stock) {
				return p.Value;
			}
		}
		return null;
	}

	public Cocina_ingrediente_tienda getById_savegame(long _Id_savegame){
		foreach(KeyValuePair<long , Cocina_ingrediente_tienda> p in datos){
			if ( p.Value.Id_savegame == _Id_savegame) {
				return p.Value;
			}
		}
		return null;
	}

	/// <summary>
	/// Collects every row with that Id_ingrediente into a new list, which is empty when none match.
	/// </summary>
	public List<Cocina_ingrediente_tienda> fillById_ingrediente(long _Id_ingrediente ){
		List<Cocina_ingrediente_tienda> result = new List<Cocina_ingrediente_tienda>();
		foreach(KeyValuePair<long , Cocina_ingrediente_tienda> p in datos){
			if ( p.Value.Id_ingrediente == _Id_ingrediente ) {
				result.Add( p.Value );
			}
		}
		return result;
	}

	public List<Cocina_ingrediente_tienda> fillByStock(long _Stock ){
		List<Cocina_ingrediente_tienda> result = new List<Cocina_ingrediente_tienda>();
		foreach(KeyValuePair<long , Cocina_ingrediente_tienda> p in datos){
			if ( p.Value.Stock == _Stock ) {
				result.Add( p.Value );
			}
		}
		return result;
	}

	public List<Cocina_ingrediente_tienda> fillById_savegame(long _Id_savegame ){
		List<Cocina_ingrediente_tienda> result = new List<Cocina_ingrediente_tienda>();
		foreach(KeyValuePair<long , Cocina_ingrediente_tienda> p in datos){
			if ( p.Value.Id_savegame == _Id_savegame ) {
				result.Add( p.Value );
			}
		}
		return result;
	}


	
}

public class Cocina_ingrediente_tiendas:List<Cocina_ingrediente_tienda>{
	public Cocina_ingrediente_tiendas():base(){}
	public Cocina_ingrediente_tiendas(int initsize):base(initsize){}

	/// <summary>
	/// Replaces the contents with a copy of the shared table's cached list. Rows saved or deleted
	/// later appear here only after GetAll is called again.
	/// </summary>
	public void GetAll(){
		this.Clear();
		this.AddRange(DAOExcel.Cocina_ingrediente_tienda.fill());
	}
	public void FillData(Predicate<Cocina_ingrediente_tienda> pred, Comparison<Cocina_ingrediente_tienda> comp=null, int limit=-1,  bool isShuffle=false) {
		this.Clear();
		this.AddRange(DAOExcel.Cocina_ingrediente_tienda.FillData(pred, comp, limit, isShuffle));
	}

}
}
