/*
 * Keeps an in-memory table of Cocina_ingrediente_adecuacion rows keyed by Id and answers queries
 * over it. Rows enter through load or save, which can renumber them through the row's own
 * autoincrement before storing them in datos. Reads go through fill, which builds listaDatos from
 * datos once and reuses it until clear, save or Delete sets it back to null. FillData, GetIdsList,
 * UpdateData and DeleteData work on that cached list, while the getBy and fillBy lookups scan
 * datos directly.
 */
using System.Collections.Generic;
using System.Linq;
using System;

namespace DAO {
public class Cocina_ingrediente_adecuacionDAO {
	public static bool blocked = false;
	/// <summary>
	/// One entry per Id, so saving a row whose Id is already present replaces the earlier row.
	/// </summary>
	public Dictionary<long,Cocina_ingrediente_adecuacion> datos;
	/// <summary>
	/// Cached snapshot of datos.Values; null means it is stale and fill rebuilds it.
	/// </summary>
	public List<Cocina_ingrediente_adecuacion> listaDatos;	public const bool isReadOnly = true;
/// <summary>
/// Counter passed to each row's autoincrement; the value that call returns becomes the next
/// counter.
/// </summary>
private long au = 1;
	public Cocina_ingrediente_adecuacionDAO () {
		datos = new Dictionary<long,Cocina_ingrediente_adecuacion> ();
	}

	public void clear(){
		datos.Clear ();
		listaDatos = null;
	}

	/// <summary>
	/// A null table is ignored; every row is saved with autoinc on, so the counter carries across
	/// the whole table.
	/// </summary>
	public void load(List<Cocina_ingrediente_adecuacion> tabla){
		if (tabla == null) {
			return;
		}
		foreach (var itemin in tabla) {
			save(itemin,true);
		}
	}
	private void autoincrement(Cocina_ingrediente_adecuacion o) {
		au = o.autoincrement(au);
	}
	public void save(Cocina_ingrediente_adecuacion o,bool autoinc = true) {
		if(autoinc) autoincrement(o);
		datos[o.Id] = o;
		listaDatos = null;
	}
	public bool Delete(Cocina_ingrediente_adecuacion o) {
		if (datos.ContainsKey (o.Id)) {
			datos.Remove (o.Id);
			listaDatos = null;
			return true;
		}
		return false;
	}
	public Cocina_ingrediente_adecuacion getByid(long _pk) {
		Cocina_ingrediente_adecuacion d = null;
		datos.TryGetValue (_pk, out d);
		return d;
	}

	/// <summary>
	/// Returns the cached list itself, not a copy, so a caller that modifies it changes what later
	/// queries see until the cache is reset.
	/// </summary>
	public List<Cocina_ingrediente_adecuacion> fill(){
		if (listaDatos != null) {
			return listaDatos;
		}
		listaDatos = datos.Values.ToList();
		return listaDatos;
	}

	public List<long> GetIdsList(Predicate<Cocina_ingrediente_adecuacion> pred){
		List<long> lista = new List<long> ();
		fill ();
		List<Cocina_ingrediente_adecuacion> lss = null;
		if (pred == null) {
			lss = listaDatos;
		} else {
			lss = listaDatos.FindAll (pred);
		}

		foreach (Cocina_ingrediente_adecuacion itemin in lss) {
			lista.Add (itemin.Id);
		}
		return lista;
	}

	/// <summary>
	/// Shuffle takes precedence, so comp is ignored when isShuffle is set. Trimming keeps the first
	/// limit items: 10 matches with limit 3 removes 7 items starting at index 3, while a limit of
	/// 0, a negative limit, or one not below the count keeps everything.
	/// </summary>
	public List<Cocina_ingrediente_adecuacion> FillData(Predicate<Cocina_ingrediente_adecuacion> pred,Comparison<Cocina_ingrediente_adecuacion> comp = null,int limit = -1,bool isShuffle = false){

		List<Cocina_ingrediente_adecuacion> lista = new List<Cocina_ingrediente_adecuacion>();
		if (pred != null) {
			fill ();
			// A lone unsorted match only needs Find, which stops at the first hit instead of
			// collecting all.
			if (limit == 1 && !isShuffle && comp == null) {
				Cocina_ingrediente_adecuacion o1 = listaDatos.Find (pred);
				if (o1 != null) {
					lista.Add (o1);
				}
			} else {
				lista.AddRange (listaDatos.FindAll (pred));
			}
		}else {
			// AddRange copies into a new list, so sorting or shuffling below does not reorder the
			// cache.
			lista.AddRange (fill ());
		}
		if (isShuffle) {
			lista.Shuffle ();
		} else if (comp != null) {
			lista.Sort (comp);
		}
		if (limit > 0 && limit < lista.Count) {
			lista.RemoveRange (limit, lista.Count - limit);
		}
		return lista;
	}

	public delegate void UpdateFunction(Cocina_ingrediente_adecuacion obj);
	/// <summary>
	/// Runs the function on each matching row in place; datos and the cache hold the same objects,
	/// so changes show in both. A null function does nothing.
	/// </summary>
	public void UpdateData(UpdateFunction _updateFunc, Predicate<Cocina_ingrediente_adecuacion> pred){

		fill ();
		List<Cocina_ingrediente_adecuacion> lista = null;
		if (pred == null) {
			lista = listaDatos;
		} else {
			lista = listaDatos.FindAll (pred);
		}

		if (_updateFunc != null) {
			foreach (  var itemin in lista ) {
				_updateFunc (itemin);
			}
		}

	}


	public void DeleteData(Predicate<Cocina_ingrediente_adecuacion> pred){

		fill ();
		List<Cocina_ingrediente_adecuacion> lista = null;
		if (pred == null) {
			lista = listaDatos;
		} else {
			lista = listaDatos.FindAll (pred);
		}

		// lista still refers to the list taken before the loop even if a deletion resets
		// listaDatos.
		foreach (  var itemin in lista ) {
			itemin.Delete();
		}
	}

	/// <summary>
	/// Linear scan returning the first row the dictionary yields with this value, or null; the
	/// other getBy methods work the same way.
	/// </summary>
	public Cocina_ingrediente_adecuacion getById_familia1(long _Id_familia1){
		foreach (KeyValuePair<long,Cocina_ingrediente_adecuacion> kp in datos) {
			if (kp.Value.Id_familia1 == _Id_familia1) {
				return kp.Value;
			}
		}
		return null;
	}

	public Cocina_ingrediente_adecuacion getById_familia2(long _Id_familia2){
		foreach (KeyValuePair<long,Cocina_ingrediente_adecuacion> kp in datos) {
			if (kp.Value.Id_familia2 == _Id_familia2) {
				return kp.Value;
			}
		}
		return null;
	}

	public Cocina_ingrediente_adecuacion getByAdecuacion(long _Adecuacion){
		foreach (KeyValuePair<long,Cocina_ingrediente_adecuacion> kp in datos) {
			if (kp.Value.Adecuacion == _Adecuacion) {
				return kp.Value;
			}
		}
		return null;
	}

	/// <summary>
	/// Collects every matching row in dictionary order, or returns an empty list; the other fillBy
	/// methods follow this pattern.
	/// </summary>
	public List<Cocina_ingrediente_adecuacion> fillById_familia1(long _Id_familia1){
		List<Cocina_ingrediente_adecuacion> lista = new List<Cocina_ingrediente_adecuacion> ();
		foreach (KeyValuePair<long,Cocina_ingrediente_adecuacion> kp in datos) {
			if (kp.Value.Id_familia1 == _Id_familia1) {
				lista.Add(kp.Value);
			}
		}
		return lista;
	}

	public List<Cocina_ingrediente_adecuacion> fillById_familia2(long _Id_familia2){
		List<Cocina_ingrediente_adecuacion> lista = new List<Cocina_ingrediente_adecuacion> ();
		foreach (KeyValuePair<long,Cocina_ingrediente_adecuacion> kp in datos) {
			if (kp.Value.Id_familia2 == _Id_familia2) {
				lista.Add(kp.Value);
			}
		}
		return lista;
	}

	public List<Cocina_ingrediente_adecuacion> fillByAdecuacion(long _Adecuacion){
		List<Cocina_ingrediente_adecuacion> lista = new List<Cocina_ingrediente_adecuacion> ();
		foreach (KeyValuePair<long,Cocina_ingrediente_adecuacion> kp in datos) {
			if (kp.Value.Adecuacion == _Adecuacion) {
				lista.Add(kp.Value);
			}
		}
		return lista;
	}
}
}
