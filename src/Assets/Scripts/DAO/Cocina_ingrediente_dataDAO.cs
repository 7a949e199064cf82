/*
 * Keeps an in-memory table of Cocina_ingrediente_data rows keyed by Id and answers queries over
 * it. load and save pass each row through its autoincrement, which gives an Id of 0 the next free
 * number and keeps the counter above every explicit Id, and then store it in datos. fill turns
 * datos into the cached listaDatos, and any change through clear, save or Delete drops that cache.
 * Filtering, bulk update and bulk delete work on the cache, while the per-field getBy and fillBy
 * lookups scan datos directly.
 */
using System.Collections.Generic;
using System.Linq;
using System;

namespace DAO {
public class Cocina_ingrediente_dataDAO {
	public static bool blocked = false;
	/// <summary>
	/// One entry per Id; a later row with the same Id replaces the earlier one.
	/// </summary>
	public Dictionary<long,Cocina_ingrediente_data> datos;
	/// <summary>
	/// Cached copy of datos.Values; null means stale and fill rebuilds it on the next read.
	/// </summary>
	public List<Cocina_ingrediente_data> listaDatos;	public const bool isReadOnly = true;
/// <summary>
/// Next Id to hand out. It starts at 1, so an Id of 0 is never assigned.
/// </summary>
private long au = 1;
	public Cocina_ingrediente_dataDAO () {
		datos = new Dictionary<long,Cocina_ingrediente_data> ();
	}

	public void clear(){
		datos.Clear ();
		listaDatos = null;
	}

	/// <summary>
	/// A null table is ignored; rows are saved in order with autoinc on, so Ids assigned to rows
	/// with Id 0 depend on the Ids of the rows before them.
	/// </summary>
	public void load(List<Cocina_ingrediente_data> tabla){
		if (tabla == null) {
			return;
		}
		foreach (var itemin in tabla) {
			save(itemin,true);
		}
	}
	private void autoincrement(Cocina_ingrediente_data o) {
		au = o.autoincrement(au);
	}
	/// <summary>
	/// With autoinc, Id 0 takes au, and an Id at or above au moves au to Id + 1. The row is then
	/// keyed by its final Id, and the cache is dropped.
	/// </summary>
	public void save(Cocina_ingrediente_data o,bool autoinc = true) {
		if(autoinc) autoincrement(o);
		datos[o.Id] = o;
		listaDatos = null;
	}
	/// <summary>
	/// Matches by Id alone, so any object carrying a stored Id removes that row; it returns false
	/// and keeps the cache when the Id is absent.
	/// </summary>
	public bool Delete(Cocina_ingrediente_data o) {
		if (datos.ContainsKey (o.Id)) {
			datos.Remove (o.Id);
			listaDatos = null;
			return true;
		}
		return false;
	}
	/// <summary>
	/// Returns null when no row has this Id.
	/// </summary>
	public Cocina_ingrediente_data getByid(long _pk) {
		Cocina_ingrediente_data d = null;
		datos.TryGetValue (_pk, out d);
		return d;
	}

	/// <summary>
	/// Returns the cached list itself, so changes a caller makes to it persist until the next save,
	/// Delete or clear.
	/// </summary>
	public List<Cocina_ingrediente_data> fill(){
		if (listaDatos != null) {
			return listaDatos;
		}
		listaDatos = datos.Values.ToList();
		return listaDatos;
	}

	/// <summary>
	/// With a null predicate, every Id is returned in cache order.
	/// </summary>
	public List<long> GetIdsList(Predicate<Cocina_ingrediente_data> pred){
		List<long> lista = new List<long> ();
		fill ();
		List<Cocina_ingrediente_data> lss = null;
		if (pred == null) {
			lss = listaDatos;
		} else {
			lss = listaDatos.FindAll (pred);
		}

		foreach (Cocina_ingrediente_data itemin in lss) {
			lista.Add (itemin.Id);
		}
		return lista;
	}

	/// <summary>
	/// With a predicate, limit 1 and no ordering, Find stops at the first match. Shuffle overrides
	/// comp. The limit then keeps the first limit items, so 5 results with limit 2 drop 3, while a
	/// limit of 0 or below keeps all.
	/// </summary>
	public List<Cocina_ingrediente_data> FillData(Predicate<Cocina_ingrediente_data> pred,Comparison<Cocina_ingrediente_data> comp = null,int limit = -1,bool isShuffle = false){

		List<Cocina_ingrediente_data> lista = new List<Cocina_ingrediente_data>();
		if (pred != null) {
			fill ();
			if (limit == 1 && !isShuffle && comp == null) {
				Cocina_ingrediente_data o1 = listaDatos.Find (pred);
				if (o1 != null) {
					lista.Add (o1);
				}
			} else {
				lista.AddRange (listaDatos.FindAll (pred));
			}
		}else {
			// The cache is copied into the new list, so sorting or shuffling never reorders it.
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

	public delegate void UpdateFunction(Cocina_ingrediente_data obj);
	/// <summary>
	/// The function receives the stored objects themselves, so its effects are seen through datos
	/// as well. A null function leaves everything unchanged, and the cache is kept.
	/// </summary>
	public void UpdateData(UpdateFunction _updateFunc, Predicate<Cocina_ingrediente_data> pred){

		fill ();
		List<Cocina_ingrediente_data> lista = null;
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


	/// <summary>
	/// Each matching row's Delete calls the store reached through DAOExcel. lista keeps referring
	/// to the list gathered before the loop even if listaDatos is reset.
	/// </summary>
	public void DeleteData(Predicate<Cocina_ingrediente_data> pred){

		fill ();
		List<Cocina_ingrediente_data> lista = null;
		if (pred == null) {
			lista = listaDatos;
		} else {
			lista = listaDatos.FindAll (pred);
		}

		foreach (  var itemin in lista ) {
			itemin.Delete();
		}
	}

	/// <summary>
	/// String == compares values ordinally, so matching is case-sensitive. The first row the
	/// dictionary yields wins, and null is returned when none match.
	/// </summary>
	public Cocina_ingrediente_data getByNombre(string _Nombre){
		foreach (KeyValuePair<long,Cocina_ingrediente_data> kp in datos) {
			if (kp.Value.Nombre == _Nombre) {
				return kp.Value;
			}
		}
		return null;
	}

	public Cocina_ingrediente_data getByImagen(string _Imagen){
		foreach (KeyValuePair<long,Cocina_ingrediente_data> kp in datos) {
			if (kp.Value.Imagen == _Imagen) {
				return kp.Value;
			}
		}
		return null;
	}

	public Cocina_ingrediente_data getById_familia(long _Id_familia){
		foreach (KeyValuePair<long,Cocina_ingrediente_data> kp in datos) {
			if (kp.Value.Id_familia == _Id_familia) {
				return kp.Value;
			}
		}
		return null;
	}

	public Cocina_ingrediente_data getByPeso(long _Peso){
		foreach (KeyValuePair<long,Cocina_ingrediente_data> kp in datos) {
			if (kp.Value.Peso == _Peso) {
				return kp.Value;
			}
		}
		return null;
	}

	/// <summary>
	/// Float equality is exact, so a value differing only in its last bit finds nothing; the same
	/// holds for getByPrecio and getByTiempo_entrega.
	/// </summary>
	public Cocina_ingrediente_data getByCalidad(float _Calidad){
		foreach (KeyValuePair<long,Cocina_ingrediente_data> kp in datos) {
			if (kp.Value.Calidad == _Calidad) {
				return kp.Value;
			}
		}
		return null;
	}

	public Cocina_ingrediente_data getByPrecio(float _Precio){
		foreach (KeyValuePair<long,Cocina_ingrediente_data> kp in datos) {
			if (kp.Value.Precio == _Precio) {
				return kp.Value;
			}
		}
		return null;
	}

	public Cocina_ingrediente_data getByNivel_minimo(long _Nivel_minimo){
		foreach (KeyValuePair<long,Cocina_ingrediente_data> kp in datos) {
			if (kp.Value.Nivel_minimo == _Nivel_minimo) {
				return kp.Value;
			}
		}
		return null;
	}

	public Cocina_ingrediente_data getByMax_stock(long _Max_stock){
		foreach (KeyValuePair<long,Cocina_ingrediente_data> kp in datos) {
			if (kp.Value.Max_stock == _Max_stock) {
				return kp.Value;
			}
		}
		return null;
	}

	public Cocina_ingrediente_data getByRefresco_stock(long _Refresco_stock){
		foreach (KeyValuePair<long,Cocina_ingrediente_data> kp in datos) {
			if (kp.Value.Refresco_stock == _Refresco_stock) {
				return kp.Value;
			}
		}
		return null;
	}

	public Cocina_ingrediente_data getByTiempo_entrega(float _Tiempo_entrega){
		foreach (KeyValuePair<long,Cocina_ingrediente_data> kp in datos) {
			if (kp.Value.Tiempo_entrega == _Tiempo_entrega) {
				return kp.Value;
			}
		}
		return null;
	}

	public Cocina_ingrediente_data getByCantidad_por_slot(long _Cantidad_por_slot){
		foreach (KeyValuePair<long,Cocina_ingrediente_data> kp in datos) {
			if (kp.Value.Cantidad_por_slot == _Cantidad_por_slot) {
				return kp.Value;
			}
		}
		return null;
	}

	/// <summary>
	/// Like every getBy method, it ignores listaDatos and scans datos linearly.
	/// </summary>
	public Cocina_ingrediente_data getById_companyia(long _Id_companyia){
		foreach (KeyValuePair<long,Cocina_ingrediente_data> kp in datos) {
			if (kp.Value.Id_companyia == _Id_companyia) {
				return kp.Value;
			}
		}
		return null;
	}

	/// <summary>
	/// Every row with an equal Nombre is returned in dictionary order; the result is empty, never
	/// null, when none match.
	/// </summary>
	public List<Cocina_ingrediente_data> fillByNombre(string _Nombre){
		List<Cocina_ingrediente_data> lista = new List<Cocina_ingrediente_data> ();
		foreach (KeyValuePair<long,Cocina_ingrediente_data> kp in datos) {
			if (kp.Value.Nombre == _Nombre) {
				lista.Add(kp.Value);
			}
		}
		return lista;
	}

	public List<Cocina_ingrediente_data> fillByImagen(string _Imagen){
		List<Cocina_ingrediente_data> lista = new List<Cocina_ingrediente_data> ();
		foreach (KeyValuePair<long,Cocina_ingrediente_data> kp in datos) {
			if (kp.Value.Imagen == _Imagen) {
				lista.Add(kp.Value);
			}
		}
		return lista;
	}

	public List<Cocina_ingrediente_data> fillById_familia(long _Id_familia){
		List<Cocina_ingrediente_data> lista = new List<Cocina_ingrediente_data> ();
		foreach (KeyValuePair<long,Cocina_ingrediente_data> kp in datos) {
			if (kp.Value.Id_familia == _Id_familia) {
				lista.Add(kp.Value);
			}
		}
		return lista;
	}

	public List<Cocina_ingrediente_data> fillByPeso(long _Peso){
		List<Cocina_ingrediente_data> lista = new List<Cocina_ingrediente_data> ();
		foreach (KeyValuePair<long,Cocina_ingrediente_data> kp in datos) {
			if (kp.Value.Peso == _Peso) {
				lista.Add(kp.Value);
			}
		}
		return lista;
	}

	/// <summary>
	/// Exact float comparison, as in getByCalidad.
	/// </summary>
	public List<Cocina_ingrediente_data> fillByCalidad(float _Calidad){
		List<Cocina_ingrediente_data> lista = new List<Cocina_ingrediente_data> ();
		foreach (KeyValuePair<long,Cocina_ingrediente_data> kp in datos) {
			if (kp.Value.Calidad == _Calidad) {
				lista.Add(kp.Value);
			}
		}
		return lista;
	}

	public List<Cocina_ingrediente_data> fillByPrecio(float _Precio){
		List<Cocina_ingrediente_data> lista = new List<Cocina_ingrediente_data> ();
		foreach (KeyValuePair<long,Cocina_ingrediente_data> kp in datos) {
			if (kp.Value.Precio == _Precio) {
				lista.Add(kp.Value);
			}
		}
		return lista;
	}

	public List<Cocina_ingrediente_data> fillByNivel_minimo(long _Nivel_minimo){
		List<Cocina_ingrediente_data> lista = new List<Cocina_ingrediente_data> ();
		foreach (KeyValuePair<long,Cocina_ingrediente_data> kp in datos) {
			if (kp.Value.Nivel_minimo == _Nivel_minimo) {
				lista.Add(kp.Value);
			}
		}
		return lista;
	}

	public List<Cocina_ingrediente_data> fillByMax_stock(long _Max_stock){
		List<Cocina_ingrediente_data> lista = new List<Cocina_ingrediente_data> ();
		foreach (KeyValuePair<long,Cocina_ingrediente_data> kp in datos) {
			if (kp.Value.Max_stock == _Max_stock) {
				lista.Add(kp.Value);
			}
		}
		return lista;
	}

	public List<Cocina_ingrediente_data> fillByRefresco_stock(long _Refresco_stock){
		List<Cocina_ingrediente_data> lista = new List<Cocina_ingrediente_data> ();
		foreach (KeyValuePair<long,Cocina_ingrediente_data> kp in datos) {
			if (kp.Value.Refresco_stock == _Refresco_stock) {
				lista.Add(kp.Value);
			}
		}
		return lista;
	}

	public List<Cocina_ingrediente_data> fillByTiempo_entrega(float _Tiempo_entrega){
		List<Cocina_ingrediente_data> lista = new List<Cocina_ingrediente_data> ();
		foreach (KeyValuePair<long,Cocina_ingrediente_data> kp in datos) {
			if (kp.Value.Tiempo_entrega == _Tiempo_entrega) {
				lista.Add(kp.Value);
			}
		}
		return lista;
	}

	public List<Cocina_ingrediente_data> fillByCantidad_por_slot(long _Cantidad_por_slot){
		List<Cocina_ingrediente_data> lista = new List<Cocina_ingrediente_data> ();
		foreach (KeyValuePair<long,Cocina_ingrediente_data> kp in datos) {
			if (kp.Value.Cantidad_por_slot == _Cantidad_por_slot) {
				lista.Add(kp.Value);
			}
		}
		return lista;
	}

	/// <summary>
	/// Like each fillBy method, it builds a fresh list from datos and neither reads nor resets the
	/// listaDatos cache.
	/// </summary>
	public List<Cocina_ingrediente_data> fillById_companyia(long _Id_companyia){
		List<Cocina_ingrediente_data> lista = new List<Cocina_ingrediente_data> ();
		foreach (KeyValuePair<long,Cocina_ingrediente_data> kp in datos) {
			if (kp.Value.Id_companyia == _Id_companyia) {
				lista.Add(kp.Value);
			}
		}
		return lista;
	}
}
}
