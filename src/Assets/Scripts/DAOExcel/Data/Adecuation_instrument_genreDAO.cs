/*
 * Keeps the Adecuation_instrument_genre rows in memory keyed by Id, with the same store, cache and
 * query layout as Action_cardDAO. save asks each row's autoincrement for its Id before writing to
 * datos, so rows with Id 0 receive numbers above every Id seen so far. Any write sets listaDatos
 * to null for fill to rebuild. getById_family and its siblings return the first row with a
 * matching field, while the fillBy methods return all of them.
 */
using System.Collections.Generic;
using System.Linq;

namespace DAO {
	public class Adecuation_instrument_genreDAO {
		public delegate void UpdateFunction(Adecuation_instrument_genre obj);

		public static bool blocked = false;
		public Dictionary<long, Adecuation_instrument_genre> datos;
		public List<Adecuation_instrument_genre> listaDatos;
		public const bool isReadOnly = true;
		/// <summary>
		/// Starts at 1 because the row's autoincrement treats an Id of 0 as unassigned.
		/// </summary>
		private long au = 0x1;

		public Adecuation_instrument_genreDAO() {
			datos = new Dictionary<long, Adecuation_instrument_genre>();
		}

		/// <summary>
		/// au survives clear, so new Ids continue after the old ones.
		/// </summary>
		public void clear() {
			datos.Clear();
			listaDatos = null;
		}

		/// <summary>
		/// A null table is ignored; each row goes through save with autoincrement on.
		/// </summary>
		public void load(List<Adecuation_instrument_genre> tabla) {
			if(tabla == null)
				return;
			foreach(Adecuation_instrument_genre o in tabla) {
				this.save(o);
			}
		}

		private void autoincrement(Adecuation_instrument_genre o) {
			au = o.autoincrement(au);
		}

		public void save(Adecuation_instrument_genre o, bool autoinc = true) {
			if(autoinc) {
				autoincrement(o);
			}
			// Writing by key replaces any row already stored under the same Id.
			datos[o.Id] = o;
			listaDatos = null;
		}

		public bool Delete(Adecuation_instrument_genre o) {
			if(datos.ContainsKey(o.Id)) {
				datos.Remove(o.Id);
				listaDatos = null;
				return true;
			}
			return false;
		}

		public Adecuation_instrument_genre getByid(long _pk) {
			Adecuation_instrument_genre res = null;
			datos.TryGetValue(_pk, out res);
			return res;
		}

		/// <summary>
		/// Returns the shared cached list, rebuilt from datos only after a write has reset it.
		/// </summary>
		public List<Adecuation_instrument_genre> fill() {
			if(listaDatos == null) {
				listaDatos = datos.Values.ToList();
			}
			return listaDatos;
		}

		public List<long> GetIdsList(System.Predicate<Adecuation_instrument_genre> pred) {
			List<long> res = new List<long>();
			fill();
			List<Adecuation_instrument_genre> tabla = null;
			if(pred == null) {
				tabla = listaDatos;
			} else {
				tabla = listaDatos.FindAll(pred);
			}
			foreach(Adecuation_instrument_genre o in tabla) {
				res.Add(o.Id);
			}
			return res;
		}

		public List<Adecuation_instrument_genre> FillData(System.Predicate<Adecuation_instrument_genre> pred, System.Comparison<Adecuation_instrument_genre> comp = null, int limit = -1, bool isShuffle = false) {
			List<Adecuation_instrument_genre> res = new List<Adecuation_instrument_genre>();
			if(pred != null) {
				fill();
				// Find suffices when only the first match in list order can be kept.
				if(limit == 1 && !isShuffle && comp == null) {
					Adecuation_instrument_genre got = listaDatos.Find(pred);
					if(got != null) {
						res.Add(got);
					}
				} else {
					res.AddRange(listaDatos.FindAll(pred));
				}
			} else {
				res.AddRange(fill());
			}
			// Shuffle wins over comp; the limit cut applies afterwards to either result.
			if(isShuffle) {
				res.Shuffle();
			} else if(comp != null) {
				res.Sort(comp);
			}
			if(limit > 0 && limit < res.Count) {
				res.RemoveRange(limit, res.Count - limit);
			}
			return res;
		}

		public void UpdateData(UpdateFunction _updateFunc, System.Predicate<Adecuation_instrument_genre> pred) {
			this.fill();
			List<Adecuation_instrument_genre> olist = null;
			if(pred == null) {
				olist = listaDatos;
			} else {
				olist = listaDatos.FindAll(pred);
			}
			if(_updateFunc != null) {
				foreach(Adecuation_instrument_genre obj in olist) {
					_updateFunc(obj);
				}
			}
		}

		/// <summary>
		/// Each matching row's Delete forwards to DAOExcel.Adecuation_instrument_genre.Delete;
		/// olist stays the list built before the loop, whatever happens to listaDatos.
		/// </summary>
		public void DeleteData(System.Predicate<Adecuation_instrument_genre> pred) {
			this.fill();
			List<Adecuation_instrument_genre> olist = null;
			if(pred == null) {
				olist = listaDatos;
			} else {
				olist = listaDatos.FindAll(pred);
			}
			foreach(Adecuation_instrument_genre obj in olist) {
				obj.Delete();
			}
		}

		/// <summary>
		/// Scans datos and returns the first row whose Id_family matches, in dictionary enumeration
		/// order, or null.
		/// </summary>
		public Adecuation_instrument_genre getById_family(long _Id_family) {
			foreach(KeyValuePair<long, Adecuation_instrument_genre> pair in datos) {
				if(pair.Value.Id_family == _Id_family) {
					return pair.Value;
				}
			}
			return null;
		}

		public Adecuation_instrument_genre getById_genre(long _Id_genre) {
			foreach(KeyValuePair<long, Adecuation_instrument_genre> pair in datos) {
				if(pair.Value.Id_genre == _Id_genre) {
					return pair.Value;
				}
			}
			return null;
		}

		public Adecuation_instrument_genre getByAdecuation(long _Adecuation) {
			foreach(KeyValuePair<long, Adecuation_instrument_genre> pair in datos) {
				if(pair.Value.Adecuation == _Adecuation) {
					return pair.Value;
				}
			}
			return null;
		}

		/// <summary>
		/// Collects every row with the given Id_family into a new list, which is empty when none
		/// match.
		/// </summary>
		public List<Adecuation_instrument_genre> fillById_family(long _Id_family) {
			List<Adecuation_instrument_genre> res = new List<Adecuation_instrument_genre>();
			foreach(KeyValuePair<long, Adecuation_instrument_genre> pair in datos) {
				if(pair.Value.Id_family == _Id_family) {
					res.Add(pair.Value);
				}
			}
			return res;
		}

		public List<Adecuation_instrument_genre> fillById_genre(long _Id_genre) {
			List<Adecuation_instrument_genre> res = new List<Adecuation_instrument_genre>();
			foreach(KeyValuePair<long, Adecuation_instrument_genre> pair in datos) {
				if(pair.Value.Id_genre == _Id_genre) {
					res.Add(pair.Value);
				}
			}
			return res;
		}

		/// <summary>
		/// Matches on the exact Adecuation value; no range search is offered.
		/// </summary>
		public List<Adecuation_instrument_genre> fillByAdecuation(long _Adecuation) {
			List<Adecuation_instrument_genre> res = new List<Adecuation_instrument_genre>();
			foreach(KeyValuePair<long, Adecuation_instrument_genre> pair in datos) {
				if(pair.Value.Adecuation == _Adecuation) {
					res.Add(pair.Value);
				}
			}
			return res;
		}

	}
}
