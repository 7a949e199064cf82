/*
 * Keeps the instrument catalogue in memory as a dictionary keyed by Id, with a lazily built list
 * of the values for predicate queries. Rows enter through load or save, which first run the
 * object's autoincrement against a shared counter so unset ids get fresh keys. save, Delete and
 * clear drop the cached list so the next fill rebuilds it from the dictionary. The getBy and
 * fillBy helpers scan the dictionary directly, returning the first match or every match for one
 * field value.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO
{
	public class Instrument_dataDAO
	{

		/// <summary>
		/// Primary store; each object sits under the Id it had when saved, and a later save with
		/// the same Id replaces the stored one.
		/// </summary>
		public Dictionary<long, Instrument_data> datos;
		/// <summary>
		/// Built from datos.Values by fill and set to null on every change; fill returns this list
		/// itself, not a copy, so callers that edit it change the cache.
		/// </summary>
		public List<Instrument_data> listaDatos;

		public const bool isReadOnly = true;

		public Instrument_dataDAO(){
			datos = new Dictionary<long, Instrument_data>();
		}

		public void clear(){
			datos.Clear();
			listaDatos = null;
		}

		/// <summary>
		/// Load from ScriptableObject or a similar preinitialized container.
		/// </summary>
		/// <param name="tabla">Tabla.</param>

		public void load(List<Instrument_data> tabla){
			// A null table is ignored; each item goes through save with autoincrement on.
			if(tabla == null) return;
			foreach (var item in tabla) {
				save(item);
			}
		}

		/// <summary>
		/// Next key to hand out; it starts at 1 so 0 stays free to mean an unset Id.
		/// </summary>
		private long au = 1;

		private void autoincrement(Instrument_data o){
			au = o.autoincrement(au);
		}

		/// <summary>
		/// With autoinc false the object is stored under its current Id, even 0, and the counter is
		/// not moved past it. Clearing listaDatos keeps fill from returning a list without this
		/// object.
		/// </summary>
		public void save(Instrument_data o, bool autoinc = true){
			if(autoinc)autoincrement(o);
			datos[o.Id] = o;
			listaDatos = null;
		}

		/// <summary>
		/// Looks up by the object's Id, so whatever object is stored under that Id is removed.
		/// </summary>
		public bool Delete(Instrument_data o){
			if(datos.ContainsKey(o.Id)){
				datos.Remove(o.Id);
				listaDatos = null;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns null when no object has that key.
		/// </summary>
		public Instrument_data getByid(long _pk){
			Instrument_data o = null;
			datos.TryGetValue(_pk, out o);
			return o;
		}

		/// <summary>
		/// Rebuilt from datos when null, which it is at first and after save, Delete or clear; its
		/// order follows the dictionary's enumeration order.
		/// </summary>
		public List<Instrument_data> fill(){
			if(listaDatos == null)
				listaDatos = datos.Values.ToList();
			return listaDatos;
		}

		// Useful to get all ids that pass the predicate
		public List<long> GetIdsList(Predicate<Instrument_data> pred){
			List<long> l = new List<long>();
			fill();
			List<Instrument_data> aux = null;
			if(pred == null){
				aux = listaDatos;
			}else{
				aux = listaDatos.FindAll(pred);
			}
			foreach(Instrument_data obj in aux){
				l.Add(obj.Id);
			}
			return l;
		}

		public static bool blocked = false;

		public delegate void UpdateFunction(Instrument_data obj);

		/// <summary>
		/// Returns a new list each time, so callers may change it without touching the cache.
		/// </summary>
		public List<Instrument_data> FillData(Predicate<Instrument_data> pred, Comparison<Instrument_data> comp = null, int limit = -1, bool isShuffle = false){
			List<Instrument_data> list = new List<Instrument_data>();

			if(pred != null){
				fill();
				// Shortcut: with one result wanted and no reordering, Find stops at the first
				// match in cache order instead of collecting all.
				if(limit == 1 && !isShuffle && comp == null){
					Instrument_data aux = listaDatos.Find(pred);
					if(aux != null)
						list.Add(aux);
				}else{
					list.AddRange(listaDatos.FindAll(pred));
				}
			}else{
				list.AddRange(fill());
			}

			// Shuffling takes precedence; comp is ignored when isShuffle is true.
			if(isShuffle){
				list.Shuffle();
			}else if(comp != null){
				list.Sort(comp);
			}

			// The cut comes after reordering, so the limit keeps the top items: 10 sorted matches
			// with limit 3 keep the first 3. A limit of 0 or below keeps all.
			if(limit > 0 && limit < list.Count){
				list.RemoveRange(limit, list.Count - limit);
			}

			return list;
		}


		/// <summary>
		/// Runs the callback on each stored object that passes pred, or on all when pred is null,
		/// changing them in place; nothing is re-saved, so the dictionary keys stay as they were.
		/// </summary>
		public void UpdateData(UpdateFunction _updateFunc, Predicate<Instrument_data> pred){
			fill();
			List<Instrument_data> aux = null;

			if(pred == null){
				aux = listaDatos;
			}else{
				aux = listaDatos.FindAll(pred);
			}

			if(_updateFunc != null){
				foreach(Instrument_data item in aux){
					_updateFunc(item);
				}
			}
		}


		/// <summary>
		/// Deletion goes through each object's Delete, that is the DAOExcel.Instrument_data store,
		/// not straight through this instance; a null predicate selects every stored object.
		/// </summary>
		public void DeleteData(Predicate<Instrument_data> pred){
			fill();
			List<Instrument_data> aux = null;

			if(pred == null){
				aux = listaDatos;
			}else{
				aux = listaDatos.FindAll(pred);
			}

			foreach(Instrument_data obj in aux){
				obj.Delete();
			}
		}


		/// <summary>
		/// Each getBy scans datos and returns the first object, in dictionary order, whose field
		/// equals the value, or null when none does. Float fields are compared with exact ==, with
		/// no tolerance.
		/// </summary>
		public Instrument_data getByTraction(float _Traction){
			foreach (KeyValuePair<long, Instrument_data> dato in datos) {
				if(dato.Value.Traction == _Traction){
					return dato.Value;
				}
			}
			return null;
		}

		public Instrument_data getByPrice(float _Price){
			foreach (KeyValuePair<long, Instrument_data> dato in datos) {
				if(dato.Value.Price == _Price){
					return dato.Value;
				}
			}
			return null;
		}

		public Instrument_data getByName(string _Name){
			foreach (KeyValuePair<long, Instrument_data> dato in datos) {
				if(dato.Value.Name == _Name){
					return dato.Value;
				}
			}
			return null;
		}

		public Instrument_data getByImage(string _Image){
			foreach (KeyValuePair<long, Instrument_data> dato in datos) {
				if(dato.Value.Image == _Image){
					return dato.Value;
				}
			}
			return null;
		}

		public Instrument_data getByMin_level(long _Min_level){
			foreach (KeyValuePair<long, Instrument_data> dato in datos) {
				if(dato.Value.Min_level == _Min_level){
					return dato.Value;
				}
			}
			return null;
		}

		public Instrument_data getByReq_talent(long _Req_talent){
			foreach (KeyValuePair<long, Instrument_data> dato in datos) {
				if(dato.Value.Req_talent == _Req_talent){
					return dato.Value;
				}
			}
			return null;
		}

		public Instrument_data getByInstrument_family(long _Instrument_family){
			foreach (KeyValuePair<long, Instrument_data> dato in datos) {
				if(dato.Value.Instrument_family == _Instrument_family){
					return dato.Value;
				}
			}
			return null;
		}

		public Instrument_data getByInstrument_experience(long _Instrument_experience){
			foreach (KeyValuePair<long, Instrument_data> dato in datos) {
				if(dato.Value.Instrument_experience == _Instrument_experience){
					return dato.Value;
				}
			}
			return null;
		}

		public Instrument_data getByInstrument_size(long _Instrument_size){
			foreach (KeyValuePair<long, Instrument_data> dato in datos) {
				if(dato.Value.Instrument_size == _Instrument_size){
					return dato.Value;
				}
			}
			return null;
		}

		public Instrument_data getByPrevious_instrument(long _Previous_instrument){
			foreach (KeyValuePair<long, Instrument_data> dato in datos) {
				if(dato.Value.Previous_instrument == _Previous_instrument){
					return dato.Value;
				}
			}
			return null;
		}

		public Instrument_data getByPlatform_type(long _Platform_type){
			foreach (KeyValuePair<long, Instrument_data> dato in datos) {
				if(dato.Value.Platform_type == _Platform_type){
					return dato.Value;
				}
			}
			return null;
		}


		/// <summary>
		/// Each fillBy returns every matching object in a new list, empty when none match, again
		/// with exact float comparison.
		/// </summary>
		public List<Instrument_data> fillByTraction(float _Traction){
			List<Instrument_data> list = new List<Instrument_data>();
			foreach (KeyValuePair<long, Instrument_data> dato in datos) {
				if(dato.Value.Traction == _Traction){
					list.Add(dato.Value);
				}
			}
			return list;
		}

		public List<Instrument_data> fillByPrice(float _Price){
			List<Instrument_data> list = new List<Instrument_data>();
			foreach (KeyValuePair<long, Instrument_data> dato in datos) {
				if(dato.Value.Price == _Price){
					list.Add(dato.Value);
				}
			}
			return list;
		}

		public List<Instrument_data> fillByName(string _Name){
			List<Instrument_data> list = new List<Instrument_data>();
			foreach (KeyValuePair<long, Instrument_data> dato in datos) {
				if(dato.Value.Name == _Name){
					list.Add(dato.Value);
				}
			}
			return list;
		}

		public List<Instrument_data> fillByImage(string _Image){
			List<Instrument_data> list = new List<Instrument_data>();
			foreach (KeyValuePair<long, Instrument_data> dato in datos) {
				if(dato.Value.Image == _Image){
					list.Add(dato.Value);
				}
			}
			return list;
		}

		public List<Instrument_data> fillByMin_level(long _Min_level){
			List<Instrument_data> list = new List<Instrument_data>();
			foreach (KeyValuePair<long, Instrument_data> dato in datos) {
				if(dato.Value.Min_level == _Min_level){
					list.Add(dato.Value);
				}
			}
			return list;
		}

		public List<Instrument_data> fillByReq_talent(long _Req_talent){
			List<Instrument_data> list = new List<Instrument_data>();
			foreach (KeyValuePair<long, Instrument_data> dato in datos) {
				if(dato.Value.Req_talent == _Req_talent){
					list.Add(dato.Value);
				}
			}
			return list;
		}

		public List<Instrument_data> fillByInstrument_family(long _Instrument_family){
			List<Instrument_data> list = new List<Instrument_data>();
			foreach (KeyValuePair<long, Instrument_data> dato in datos) {
				if(dato.Value.Instrument_family == _Instrument_family){
					list.Add(dato.Value);
				}
			}
			return list;
		}

		public List<Instrument_data> fillByInstrument_experience(long _Instrument_experience){
			List<Instrument_data> list = new List<Instrument_data>();
			foreach (KeyValuePair<long, Instrument_data> dato in datos) {
				if(dato.Value.Instrument_experience == _Instrument_experience){
					list.Add(dato.Value);
				}
			}
			return list;
		}

		public List<Instrument_data> fillByInstrument_size(long _Instrument_size){
			List<Instrument_data> list = new List<Instrument_data>();
			foreach (KeyValuePair<long, Instrument_data> dato in datos) {
				if(dato.Value.Instrument_size == _Instrument_size){
					list.Add(dato.Value);
				}
			}
			return list;
		}

		public List<Instrument_data> fillByPrevious_instrument(long _Previous_instrument){
			List<Instrument_data> list = new List<Instrument_data>();
			foreach (KeyValuePair<long, Instrument_data> dato in datos) {
				if(dato.Value.Previous_instrument == _Previous_instrument){
					list.Add(dato.Value);
				}
			}
			return list;
		}

		public List<Instrument_data> fillByPlatform_type(long _Platform_type){
			List<Instrument_data> list = new List<Instrument_data>();
			foreach (KeyValuePair<long, Instrument_data> dato in datos) {
				if(dato.Value.Platform_type == _Platform_type){
					list.Add(dato.Value);
				}
			}
			return list;
		}



	}
}
