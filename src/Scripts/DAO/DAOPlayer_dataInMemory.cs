/*
 * Keeps Player_data records in memory in a dictionary keyed by Id, with a cached list of the
 * values that the predicate queries read from. save, Delete and clear change the dictionary and
 * set the cached list to null. fill rebuilds it on the next read, so several saves in a row cost a
 * single rebuild. The counter au carries the next Id across saves by passing it through each
 * record's autoincrement. The field lookups at the end skip the cache and scan the dictionary
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO {
	public class Player_dataDAO {
		public delegate
		void UpdateFunction(Player_data obj);

		/// <summary>
		/// Static, so one flag is shared by every instance of this class.
		/// </summary>
		public static bool blocked = false; // si está bloqueado es que otro desde otro thread está usándolo
		public Dictionary<long, Player_data> datos;
		public List<Player_data> listaDatos;

		public const bool isReadOnly = false;

		/// <summary>
		/// Starts at 1; each autoincrement call hands it to the record and keeps whatever value the
		/// record returns.
		/// </summary>
		private long au = 1;

		public
		Player_dataDAO() {
			datos = new Dictionary<long, Player_data>();
		}

		public void clear() {
			datos.Clear();
			listaDatos = null;
		}

		// igual que load pero dejando la lista a null al final, no se actualiza la lista si va haciendo varios save y al final se hace fill
		public void load(List<Player_data> tabla) {
			if (tabla == null) {
				return;
			}

			foreach (Player_data rowData in tabla) {
				// Each row goes through save with autoincrement on, so the counter advances as
				// rows arrive.
				this.save(rowData);
			}
		}

		private void autoincrement(Player_data o) {
			au = o.autoincrement(au);
		}

		public void save(Player_data o, bool autoinc = true) {
			if (autoinc)
				autoincrement(o);

			// The indexer replaces a record already stored under the same Id instead of throwing.
			datos[o.Id] = o;
			listaDatos = null;
		}

		public bool Delete(Player_data o) {
			// Matching is by Id alone; when that Id is absent it returns false and leaves the
			// cache as it is.
			if (datos.ContainsKey(o.Id)) {
				datos.Remove(o.Id);
				listaDatos = null;
				return true;
			}

			return false;
		}

		public Player_data getByid(long _pk) {
			Player_data obj = null;
			datos.TryGetValue(_pk, out obj);
			return obj;
		}

		public List<Player_data> fill() {
			// Rebuilds from the dictionary's values, in its enumeration order, only after a change
			// has set the cache to null.
			if (listaDatos == null) {
				listaDatos = datos.Values.ToList();
			}

			// This is the cached list itself, not a copy, so callers share it until the next save,
			// Delete or clear replaces it.
			return listaDatos;
		}

		public List<long> GetIdsList(Predicate<Player_data> pred) {
			List<long> resultList = new List<long>();
			fill();
			List<Player_data> auxFillAll;
			if (pred == null) {
				auxFillAll = listaDatos; // devuelve todos
			} else {
				auxFillAll = listaDatos.FindAll(pred);
			}
			foreach (Player_data obj in auxFillAll) {
				resultList.Add(obj.Id);
			}

			return resultList;
		}

		public List<Player_data> FillData(Predicate<Player_data> pred, Comparison<Player_data> comp = null, int limit = -1, bool isShuffle = false) {
			List<Player_data> resultList = new List<Player_data>();
			if (pred != null) {
				fill();
				// With limit 1 and no ordering, Find stops at the first match instead of
				// collecting all of them.
				if (limit == 1 && !isShuffle && comp == null) {
					Player_data result = listaDatos.Find(pred);
					if (result != null) {
						resultList.Add(result);
					}
				} else {
					resultList.AddRange(listaDatos.FindAll(pred));
				}
			} else {
				// The cache is copied into a new list so the shuffle or sort below never reorders
				// it.
				resultList.AddRange(fill());
			}

			// Shuffle takes precedence, so when isShuffle is set, comp is ignored.
			if (isShuffle) {
				resultList.Shuffle();
			} else if (comp != null) {
				resultList.Sort(comp);
			}

			// A limit of zero or below keeps everything; with 10 results and limit 3, RemoveRange
			// drops 7 entries starting at index 3.
			if (limit > 0 && limit < resultList.Count) {
				resultList.RemoveRange(limit, resultList.Count - limit);
			}

			return resultList;
		}

		public void UpdateData(UpdateFunction _updateFunc, Predicate<Player_data> pred) {
			fill();
			List<Player_data> auxFillAll;
			if (pred == null) {
				auxFillAll = listaDatos; // devuelve todos
			} else {
				auxFillAll = listaDatos.FindAll(pred);
			}
			// A null callback still builds the filtered list but changes nothing.
			if (_updateFunc != null) {
				foreach (Player_data obj in auxFillAll) {
					_updateFunc(obj);
				}
			}
		}

		public void DeleteData(Predicate<Player_data> pred) {
			fill();
			List<Player_data> auxFillAll;
			if (pred == null) {
				auxFillAll = listaDatos; // devuelve todos
			} else {
				auxFillAll = listaDatos.FindAll(pred);
			}
			foreach (Player_data o in auxFillAll) {
				o.Delete();
			}
		}

		public Player_data getByName_field(string _Name_field) {
			// Linear scan that returns the first match in dictionary order, or null; string ==
			// compares ordinally and is case-sensitive.
			foreach (KeyValuePair<long, Player_data> o in datos) {
				if (o.Value.Name_field == _Name_field) {
					return o.Value;
				}
			}

			return null;
		}

		public Player_data getByValue_field(string _Value_field) {
			foreach (KeyValuePair<long, Player_data> o in datos) {
				if (o.Value.Value_field == _Value_field) {
					return o.Value;
				}
			}

			return null;
		}

		public List<Player_data> fillByName_field(string _Name_field) {
			List<Player_data> subtabla = new List<Player_data>();

			// Returns a new list, empty when nothing matches, so callers may change it freely.
			foreach (KeyValuePair<long, Player_data> o in datos) {
				if (o.Value.Name_field == _Name_field) {
					subtabla.Add(o.Value);
				}
			}

			return subtabla;
		}

		public List<Player_data> fillByValue_field(string _Value_field) {
			List<Player_data> subtabla = new List<Player_data>();

			foreach (KeyValuePair<long, Player_data> o in datos) {
				if (o.Value.Value_field == _Value_field) {
					subtabla.Add(o.Value);
				}
			}

			return subtabla;
		}
	}
}
