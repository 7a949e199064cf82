/*
 * Keeps owned-instrument records in memory, keyed by Id in a dictionary with a lazily rebuilt list
 * cache, and offers the same save, query, update and delete operations as the catalogue store.
 * Unlike that store it is marked writable, and its objects have setters, so UpdateData callbacks
 * can change records in place. Lookups by instrument, purchase state, group or savegame scan the
 * whole dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO
{
	public class Instrument_ownedDAO
	{

		/// <summary>
		/// Each record sits under the Id it had when saved; a later save with an equal Id replaces
		/// the stored one.
		/// </summary>
		public Dictionary<long, Instrument_owned> datos;
		public List<Instrument_owned> listaDatos;

		public const bool isReadOnly = false;

		public Instrument_ownedDAO(){
			datos = new Dictionary<long, Instrument_owned>();
		}

		public void clear(){
			datos.Clear();
			listaDatos = null;
		}

		/// <summary>
		/// Load from ScriptableObject or a similar preinitialized container.
		/// </summary>
		/// <param name="tabla">Tabla.</param>

		public void load(List<Instrument_owned> tabla){
			if(tabla == null) return;
			foreach (var item in tabla) {
				save(item);
			}
		}

		/// <summary>
		/// Starts at 1 so that 0 remains the unset-Id marker.
		/// </summary>
		private long au = 1;

		private void autoincrement(Instrument_owned o){
			au = o.autoincrement(au);
		}

		/// <summary>
		/// autoincrement gives an unset Id a fresh key before the dictionary write, so the key
		/// equals the object's Id at save time; resetting listaDatos makes the next fill include
		/// the change.
		/// </summary>
		public void save(Instrument_owned o, bool autoinc = true){
			if(autoinc)autoincrement(o);
			datos[o.Id] = o;
			listaDatos = null;
		}

		public bool Delete(Instrument_owned o){
			if(datos.ContainsKey(o.Id)){
				datos.Remove(o.Id);
				listaDatos = null;
				return true;
			}
			return false;
		}

		public Instrument_owned getByid(long _pk){
			Instrument_owned o = null;
			datos.TryGetValue(_pk, out o);
			return o;
		}

		/// <summary>
		/// Returns the cached list itself, not a copy; it is rebuilt from datos when null, which it
		/// is at first and after save, Delete or clear.
		/// </summary>
		public List<Instrument_owned> fill(){
			if(listaDatos == null)
				listaDatos = datos.Values.ToList();
			return listaDatos;
		}

		// Useful to get all ids that pass the predicate
		public List<long> GetIdsList(Predicate<Instrument_owned> pred){
			List<long> l = new List<long>();
			fill();
			List<Instrument_owned> aux = null;
			if(pred == null){
				aux = listaDatos;
			}else{
				aux = listaDatos.FindAll(pred);
			}
			foreach(Instrument_owned obj in aux){
				l.Add(obj.Id);
			}
			return l;
		}

		public static bool blocked = false;

		public delegate void UpdateFunction(Instrument_owned obj);

		public List<Instrument_owned> FillData(Predicate<Instrument_owned> pred, Comparison<Instrument_owned> comp = null, int limit = -1, bool isShuffle = false){
			List<Instrument_owned> list = new List<Instrument_owned>();

			if(pred != null){
				fill();
				// Single-result shortcut: Find returns the first match in cache order without
				// scanning the rest.
				if(limit == 1 && !isShuffle && comp == null){
					Instrument_owned aux = listaDatos.Find(pred);
					if(aux != null)
						list.Add(aux);
				}else{
					list.AddRange(listaDatos.FindAll(pred));
				}
			}else{
				list.AddRange(fill());
			}

			if(isShuffle){
				list.Shuffle();
			}else if(comp != null){
				list.Sort(comp);
			}

			// Truncation comes after the shuffle or sort; a limit of 0 or below keeps every item.
			if(limit > 0 && limit < list.Count){
				list.RemoveRange(limit, list.Count - limit);
			}

			return list;
		}


		/// <summary>
		/// The callback changes the stored objects themselves; the dictionary is not re-keyed, and
		/// the Id setter throws if the callback tries to change a set Id.
		/// </summary>
		public void UpdateData(UpdateFunction _updateFunc, Predicate<Instrument_owned> pred){
			fill();
			List<Instrument_owned> aux = null;

			if(pred == null){
				aux = listaDatos;
			}else{
				aux = listaDatos.FindAll(pred);
			}

			if(_updateFunc != null){
				foreach(Instrument_owned item in aux){
					_updateFunc(item);
				}
			}
		}


		public void DeleteData(Predicate<Instrument_owned> pred){
			fill();
			List<Instrument_owned> aux = null;

			if(pred == null){
				aux = listaDatos;
			}else{
				aux = listaDatos.FindAll(pred);
			}

			foreach(Instrument_owned obj in aux){
				obj.Delete();
			}
		}


		/// <summary>
		/// Returns the first record in dictionary order with that value, or null; fillBy gives
		/// every match.
		/// </summary>
		public Instrument_owned getById_instrument(long _Id_instrument){
			foreach (KeyValuePair<long, Instrument_owned> dato in datos) {
				if(dato.Value.Id_instrument == _Id_instrument){
					return dato.Value;
				}
			}
			return null;
		}

		public Instrument_owned getByPurchase_state(long _Purchase_state){
			foreach (KeyValuePair<long, Instrument_owned> dato in datos) {
				if(dato.Value.Purchase_state == _Purchase_state){
					return dato.Value;
				}
			}
			return null;
		}

		public Instrument_owned getById_group(long _Id_group){
			foreach (KeyValuePair<long, Instrument_owned> dato in datos) {
				if(dato.Value.Id_group == _Id_group){
					return dato.Value;
				}
			}
			return null;
		}

		public Instrument_owned getById_savegame(long _Id_savegame){
			foreach (KeyValuePair<long, Instrument_owned> dato in datos) {
				if(dato.Value.Id_savegame == _Id_savegame){
					return dato.Value;
				}
			}
			return null;
		}


		/// <summary>
		/// Collects every match into a new list, empty when none match.
		/// </summary>
		public List<Instrument_owned> fillById_instrument(long _Id_instrument){
			List<Instrument_owned> list = new List<Instrument_owned>();
			foreach (KeyValuePair<long, Instrument_owned> dato in datos) {
				if(dato.Value.Id_instrument == _Id_instrument){
					list.Add(dato.Value);
				}
			}
			return list;
		}

		public List<Instrument_owned> fillByPurchase_state(long _Purchase_state){
			List<Instrument_owned> list = new List<Instrument_owned>();
			foreach (KeyValuePair<long, Instrument_owned> dato in datos) {
				if(dato.Value.Purchase_state == _Purchase_state){
					list.Add(dato.Value);
				}
			}
			return list;
		}

		public List<Instrument_owned> fillById_group(long _Id_group){
			List<Instrument_owned> list = new List<Instrument_owned>();
			foreach (KeyValuePair<long, Instrument_owned> dato in datos) {
				if(dato.Value.Id_group == _Id_group){
					list.Add(dato.Value);
				}
			}
			return list;
		}

		public List<Instrument_owned> fillById_savegame(long _Id_savegame){
			List<Instrument_owned> list = new List<Instrument_owned>();
			foreach (KeyValuePair<long, Instrument_owned> dato in datos) {
				if(dato.Value.Id_savegame == _Id_savegame){
					list.Add(dato.Value);
				}
			}
			return list;
		}



	}
}
