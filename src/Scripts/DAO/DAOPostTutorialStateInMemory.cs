/*
 * Keeps Post_tutorial_state records in memory in a dictionary keyed by Id, with a cached list of
 * the values that is rebuilt lazily by fill. Writes go through save and Delete, and each sets the
 * cache to null. Reads that take a predicate filter the cached list, while the lookups by
 * Id_savegame and Step scan the dictionary. The au counter is advanced by the record's
 * autoincrement. For example, saving records with Ids 0, 7 and 0, starting from au 1, gives them
 * Ids 1, 7 and 8.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO {
	public class Post_tutorial_stateDAO {
		public delegate
		void UpdateFunction(Post_tutorial_state obj);

		public static bool blocked = false; // si está bloqueado es que otro desde otro thread está usándolo
		public Dictionary<long, Post_tutorial_state> datos;
		public List<Post_tutorial_state> listaDatos;

		public const bool isReadOnly = false;

		/// <summary>
		/// Next Id to hand out; autoincrement also raises it past any larger Id it sees.
		/// </summary>
		private long au = 1;

		public
		Post_tutorial_stateDAO() {
			datos = new Dictionary<long, Post_tutorial_state>();
		}

		public void clear() {
			datos.Clear();
			listaDatos = null;
		}

		// igual que load pero dejando la lista a null al final, no se actualiza la lista si va haciendo varios save y al final se hace fill
		public void load(List<Post_tutorial_state> tabla) {
			if (tabla == null) {
				return;
			}

			foreach (Post_tutorial_state rowData in tabla) {
				// A null table is ignored; otherwise rows are saved one by one with autoincrement
				// on.
				this.save(rowData);
			}
		}

		private void autoincrement(Post_tutorial_state o) {
			au = o.autoincrement(au);
		}

		public void save(Post_tutorial_state o, bool autoinc = true) {
			if (autoinc)
				autoincrement(o);

			// A second record with the same Id overwrites the first.
			datos[o.Id] = o;
			// Clears the cache so the next fill includes this record.
			listaDatos = null;
		}

		public bool Delete(Post_tutorial_state o) {
			// Returns false without touching the cache when no record has that Id.
			if (datos.ContainsKey(o.Id)) {
				datos.Remove(o.Id);
				listaDatos = null;
				return true;
			}

			return false;
		}

		public Post_tutorial_state getByid(long _pk) {
			Post_tutorial_state obj = null;
			datos.TryGetValue(_pk, out obj);
			return obj;
		}

		public List<Post_tutorial_state> fill() {
			// The list is built once per change and then returned again as the same instance.
			if (listaDatos == null) {
				listaDatos = datos.Values.ToList();
			}

			return listaDatos;
		}

		public List<long> GetIdsList(Predicate<Post_tutorial_state> pred) {
			List<long> resultList = new List<long>();
			fill();
			List<Post_tutorial_state> auxFillAll;
			if (pred == null) {
				auxFillAll = listaDatos; // devuelve todos
			} else {
				// FindAll returns a new list, while the null-predicate branch uses the cache
				// itself.
				auxFillAll = listaDatos.FindAll(pred);
			}
			foreach (Post_tutorial_state obj in auxFillAll) {
				resultList.Add(obj.Id);
			}

			return resultList;
		}

		public List<Post_tutorial_state> FillData(Predicate<Post_tutorial_state> pred, Comparison<Post_tutorial_state> comp = null, int limit = -1, bool isShuffle = false) {
			List<Post_tutorial_state> resultList = new List<Post_tutorial_state>();
			if (pred != null) {
				fill();
				// Shortcut for a single unordered result: Find returns the first match or null.
				if (limit == 1 && !isShuffle && comp == null) {
					Post_tutorial_state result = listaDatos.Find(pred);
					if (result != null) {
						resultList.Add(result);
					}
				} else {
					resultList.AddRange(listaDatos.FindAll(pred));
				}
			} else {
				resultList.AddRange(fill());
			}

			// When isShuffle is set, comp is skipped entirely.
			if (isShuffle) {
				resultList.Shuffle();
			} else if (comp != null) {
				resultList.Sort(comp);
			}

			// For example, 5 results with limit 2 remove 3 entries from index 2; limit -1 keeps
			// all.
			if (limit > 0 && limit < resultList.Count) {
				resultList.RemoveRange(limit, resultList.Count - limit);
			}

			return resultList;
		}

		public void UpdateData(UpdateFunction _updateFunc, Predicate<Post_tutorial_state> pred) {
			fill();
			List<Post_tutorial_state> auxFillAll;
			if (pred == null) {
				auxFillAll = listaDatos; // devuelve todos
			} else {
				auxFillAll = listaDatos.FindAll(pred);
			}
			// Records are changed in place and stay under their existing dictionary keys.
			if (_updateFunc != null) {
				foreach (Post_tutorial_state obj in auxFillAll) {
					_updateFunc(obj);
				}
			}
		}

		public void DeleteData(Predicate<Post_tutorial_state> pred) {
			fill();
			List<Post_tutorial_state> auxFillAll;
			if (pred == null) {
				auxFillAll = listaDatos; // devuelve todos
			} else {
				auxFillAll = listaDatos.FindAll(pred);
			}
			// Iterates a list captured before any deletion; this class's Delete only reassigns the
			// listaDatos field, so the captured list is not changed mid-loop.
			foreach (Post_tutorial_state o in auxFillAll) {
				o.Delete();
			}
		}

		public Post_tutorial_state getById_savegame(long _Id_savegame) {
			// Returns the first record with that savegame id in dictionary order, or null.
			foreach (KeyValuePair<long, Post_tutorial_state> o in datos) {
				if (o.Value.Id_savegame == _Id_savegame) {
					return o.Value;
				}
			}

			return null;
		}

		public Post_tutorial_state getByStep(long _Step) {
			foreach (KeyValuePair<long, Post_tutorial_state> o in datos) {
				if (o.Value.Step == _Step) {
					return o.Value;
				}
			}

			return null;
		}

		public List<Post_tutorial_state> fillById_savegame(long _Id_savegame) {
			List<Post_tutorial_state> subtabla = new List<Post_tutorial_state>();

			foreach (KeyValuePair<long, Post_tutorial_state> o in datos) {
				if (o.Value.Id_savegame == _Id_savegame) {
					subtabla.Add(o.Value);
				}
			}

			return subtabla;
		}

		/// <summary>
		/// Collects every record at that step into a new list, which is empty if none match.
		/// </summary>
		public List<Post_tutorial_state> fillByStep(long _Step) {
			List<Post_tutorial_state> subtabla = new List<Post_tutorial_state>();

			foreach (KeyValuePair<long, Post_tutorial_state> o in datos) {
				if (o.Value.Step == _Step) {
					subtabla.Add(o.Value);
				}
			}

			return subtabla;
		}
	}
}
