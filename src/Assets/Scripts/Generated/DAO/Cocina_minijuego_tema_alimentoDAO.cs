/*
 * Holds Cocina_minijuego_tema_alimento rows in a dictionary keyed by Id and serves them through id
 * lookup, linear field searches and filtered, sorted or shuffled copies. Rows enter through load,
 * which feeds each one to save. save first passes the au counter through the row's autoincrement,
 * which gives rows with Id 0 the next id and moves au past larger ids, and then stores the row.
 * listaDatos is a lazily built cache of the dictionary values: writes set it to null and fill
 * rebuilds it on the next read. Cocina_minijuego_tema_alimentos is a List that copies its contents
 * from DAOExcel.Cocina_minijuego_tema_alimento.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DAO;


namespace DAO{


public class Cocina_minijuego_tema_alimentoDAO {

	// attributes
	public Dictionary<long , Cocina_minijuego_tema_alimento> datos;
	public List<Cocina_minijuego_tema_alimento> listaDatos;
	// parameters to know if save autoincrement value or not
	public const bool isReadOnly=true;
	/// <summary>
	/// Starts at 1, so the first row saved with Id 0 receives Id 1. clear leaves it untouched, so
	/// ids keep climbing after a clear.
	/// </summary>
	private long au=1;

	// constructor
	public Cocina_minijuego_tema_alimentoDAO() {
		datos = new Dictionary<long, Cocina_minijuego_tema_alimento>();
	}

	// clear all data
	public void clear() {
		datos.Clear();
		listaDatos=null;
	}


	// set the data parsed from TSV to the dictionaries
	public void load(List<Cocina_minijuego_tema_alimento> tabla) {

		// A null table returns at once; each row of a non-null table is saved with autoincrement
		// on.
		if (tabla==null) {
			return;
		}
		foreach (var v in tabla) {
			save(v);
		}

	}

	// increment the autoincrement value with the given pk
	private void autoincrement(Cocina_minijuego_tema_alimento o) {
		// Example starting with au 1: a row with Id 0 gets Id 1 and au becomes 2, a row with Id 7
		// then raises au to 8, and a row with Id 3 leaves it at 8.
		au = o.autoincrement(au);
	}

	// save an object
	public void save(Cocina_minijuego_tema_alimento o, bool autoinc=true) {
		if (autoinc) {
			autoincrement(o);
		}
		// Indexing happens after autoincrement because that call may have just assigned o.Id. A
		// row with a duplicate Id replaces the stored one, and nulling listaDatos makes the next
		// fill rebuild the cache.
		datos[o.Id] = o;
		listaDatos=null;
	}

	// delete an object
	public bool Delete(Cocina_minijuego_tema_alimento o) {
		// Only the Id is compared, so any stored row with this Id is removed. The return value
		// tells whether something was there.
		if (datos.ContainsKey(o.Id)) {
			datos.Remove(o.Id);
			listaDatos=null;
			return true;
		}
		return false;
	}



	
	public Cocina_minijuego_tema_alimento getByid(long _pk) {
		Cocina_minijuego_tema_alimento r = null;
		// A missing key leaves r null, so callers get null for unknown ids.
		datos.TryGetValue (_pk, out r);
		return r;
	}


	// create a list from the dictionary 
	public List<Cocina_minijuego_tema_alimento> fill() {
		if (listaDatos == null) {
			// The cached list is shared, not copied, so it must not be modified by callers.
			listaDatos = datos.Values.ToList ();
		}
		return listaDatos;
	}
	public List<long> GetIdsList(Predicate<Cocina_minijuego_tema_alimento> pred){
		List<long> result = new List<long>();
		this.fill();
		List<Cocina_minijuego_tema_alimento> _listaDatos=null;
		if (pred == null) {
			_listaDatos = listaDatos;
		} else {
			// A null predicate means every row, in cache order.
			_listaDatos = this.listaDatos.FindAll(pred);
		}
		foreach(Cocina_minijuego_tema_alimento v in _listaDatos){
			result.Add( v.Id );
		}
		return result;
	}
	// return a new list, filtered with a limit, shuffled or ordered by some criterium
	public List<Cocina_minijuego_tema_alimento> FillData(Predicate<Cocina_minijuego_tema_alimento> pred , Comparison<Cocina_minijuego_tema_alimento> comp=null, int limit=-1,  bool isShuffle=false) {
		List<Cocina_minijuego_tema_alimento> result = new List<Cocina_minijuego_tema_alimento>();
		if (pred != null) {

			this.fill();
			// Fast path: with limit 1, no comparison and no shuffle, any single match will do, so
			// Find stops at the first one.
			if (limit == 1 && isShuffle == false && comp == null) {
				// we need an element, and it doesn't matter wich element. We would look at least
				// two elements.
				Cocina_minijuego_tema_alimento obj = this.listaDatos.Find (pred);
				if (obj != null) {
					result.Add (obj);
				}
			} else {
				// FindAll returns a new list, so the later sort or shuffle cannot reorder the
				// cache.
				result.AddRange (this.listaDatos.FindAll (pred));
			}

		} else {
			result.AddRange (this.fill());
		}
		// isShuffle wins over comp, so a comparison passed along with shuffling is ignored.
		if (isShuffle) {
			result.Shuffle ();
		} else if (comp != null) {
			result.Sort (comp);
		}
		// The default limit of -1 keeps everything. With 5 rows and limit 2, RemoveRange(2, 3)
		// leaves the first 2 after ordering.
		if (limit > 0 && limit < result.Count) {
			result.RemoveRange (limit, result.Count - limit);
		}
		return result;
	}

	// delegate for the updatedata function
	public delegate void UpdateFunction(Cocina_minijuego_tema_alimento obj);

	// update the dictionary with a given function and a filter predicate
	public void UpdateData(UpdateFunction _updateFunc, Predicate<Cocina_minijuego_tema_alimento> pred) {
		this.fill ();
		List<Cocina_minijuego_tema_alimento> _listaDatos = null;
		if (pred == null) {
			_listaDatos = listaDatos;
		}else{
			_listaDatos = listaDatos.FindAll(pred);
		}
		if (_updateFunc != null) {
			// The callback gets the stored instances, so anything it changes is seen by every
			// later read.
			foreach (Cocina_minijuego_tema_alimento v in _listaDatos) {
				_updateFunc (v);
			}
		}
	}
	public static bool blocked=false;
	public void DeleteData(Predicate<Cocina_minijuego_tema_alimento> pred) {
		this.fill ();
		
		List<Cocina_minijuego_tema_alimento> _listaDatos=null;
		if (pred == null) {
			_listaDatos = listaDatos;
		}else{
			_listaDatos = this.listaDatos.FindAll(pred);
		}
		// Each row's Delete is called while iterating the list captured before the loop. This
		// class's Delete only replaces the listaDatos field with null and never changes an
		// existing list.
		foreach (Cocina_minijuego_tema_alimento v in _listaDatos) {
			v.Delete();
		}
	}


	public Cocina_minijuego_tema_alimento getByTema(long _Tema){
		// Scans all rows and returns the first whose Tema matches, or null. Which match wins among
		// several depends on the dictionary's enumeration order.
		foreach(KeyValuePair<long , Cocina_minijuego_tema_alimento> p in datos){
			if ( p.Value.Tema == _Tema) {
				return p.Value;
			}
		}
		return null;
	}

	public Cocina_minijuego_tema_alimento getByAlimento(long _Alimento){
		foreach(KeyValuePair<long , Cocina_minijuego_tema_alimento> p in datos){
			if ( p.Value.Alimento == _Alimento) {
				return p.Value;
			}
		}
		return null;
	}

	/// <summary>
	/// Same linear first-match search, on Booster.
	/// </summary>
	public Cocina_minijuego_tema_alimento getByBooster(long _Booster){
		foreach(KeyValuePair<long , Cocina_minijuego_tema_alimento> p in datos){
			if ( p.Value.Booster == _Booster) {
				return p.Value;
			}
		}
		return null;
	}

	public Cocina_minijuego_tema_alimento getByDetractor(long _Detractor){
		foreach(KeyValuePair<long , Cocina_minijuego_tema_alimento> p in datos){
			if ( p.Value.Detractor == _Detractor) {
				return p.Value;
			}
		}
		return null;
	}

	/// <summary>
	/// Returns a new list with every row whose Tema matches, empty when none do.
	/// </summary>
	public List<Cocina_minijuego_tema_alimento> fillByTema(long _Tema ){
		List<Cocina_minijuego_tema_alimento> result = new List<Cocina_minijuego_tema_alimento>();
		foreach(KeyValuePair<long , Cocina_minijuego_tema_alimento> p in datos){
			if ( p.Value.Tema == _Tema ) {
				result.Add( p.Value );
			}
		}
		return result;
	}

	public List<Cocina_minijuego_tema_alimento> fillByAlimento(long _Alimento ){
		List<Cocina_minijuego_tema_alimento> result = new List<Cocina_minijuego_tema_alimento>();
		foreach(KeyValuePair<long , Cocina_minijuego_tema_alimento> p in datos){
			if ( p.Value.Alimento == _Alimento ) {
				result.Add( p.Value );
			}
		}
		return result;
	}

	public List<Cocina_minijuego_tema_alimento> fillByBooster(long _Booster ){
		List<Cocina_minijuego_tema_alimento> result = new List<Cocina_minijuego_tema_alimento>();
		foreach(KeyValuePair<long , Cocina_minijuego_tema_alimento> p in datos){
			if ( p.Value.Booster == _Booster ) {
				result.Add( p.Value );
			}
		}
		return result;
	}

	/// <summary>
	/// Same full scan as the other fill methods, comparing Detractor.
	/// </summary>
	public List<Cocina_minijuego_tema_alimento> fillByDetractor(long _Detractor ){
		List<Cocina_minijuego_tema_alimento> result = new List<Cocina_minijuego_tema_alimento>();
		foreach(KeyValuePair<long , Cocina_minijuego_tema_alimento> p in datos){
			if ( p.Value.Detractor == _Detractor ) {
				result.Add( p.Value );
			}
		}
		return result;
	}


	
}

public class Cocina_minijuego_tema_alimentos:List<Cocina_minijuego_tema_alimento>{
	public Cocina_minijuego_tema_alimentos():base(){}
	public Cocina_minijuego_tema_alimentos(int initsize):base(initsize){}

	/// <summary>
	/// Clear comes first so the list ends up holding exactly the shared table's current rows.
	/// </summary>
	public void GetAll(){
		this.Clear();
		this.AddRange(DAOExcel.Cocina_minijuego_tema_alimento.fill());
	}
	/// <summary>
	/// Arguments go unchanged to the shared table's FillData, whose new list replaces this list's
	/// contents.
	/// </summary>
	public void FillData(Predicate<Cocina_minijuego_tema_alimento> pred, Comparison<Cocina_minijuego_tema_alimento> comp=null, int limit=-1,  bool isShuffle=false) {
		this.Clear();
		this.AddRange(DAOExcel.Cocina_minijuego_tema_alimento.FillData(pred, comp, limit, isShuffle));
	}

}
}
