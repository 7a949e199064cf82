/*
 * Keeps an in-memory table of Action_card records keyed by Id and answers queries over it. Rows
 * enter through load or save, which first let each record settle its Id against the running
 * counter au and then store it in datos. Every change to datos sets listaDatos to null, so the
 * next fill rebuilds the cached list. FillData, GetIdsList, UpdateData and DeleteData read through
 * that cache, while the getBy and fillBy lookups scan datos directly. The getBy methods return the
 * first match, and the fillBy methods return every match in a new list.
 */
using System.Collections.Generic;
using System.Linq;

namespace DAO {
	public class Action_cardDAO {
		/// <summary>
		/// Callback that UpdateData runs on each selected record; it receives the stored object
		/// itself, so changes made in it land in the table.
		/// </summary>
		public delegate void UpdateFunction(Action_card obj);

		public static bool blocked = false;
		/// <summary>
		/// Primary store, one record per Id; saving a record whose Id is already present replaces
		/// the earlier one.
		/// </summary>
		public Dictionary<long, Action_card> datos;
		/// <summary>
		/// Cached snapshot of datos.Values built by fill; null means stale, and every write to
		/// datos resets it to null.
		/// </summary>
		public List<Action_card> listaDatos;
		public const bool isReadOnly = true;
		/// <summary>
		/// Running Id counter, starting at 1, which is handed to each saved record's autoincrement
		/// and replaced by what it returns.
		/// </summary>
		private long au = 0x1;

		public Action_cardDAO() {
			datos = new Dictionary<long, Action_card>();
		}

		/// <summary>
		/// Empties the table and drops the cache but leaves au as it was, so Ids given out after a
		/// clear continue from the old counter.
		/// </summary>
		public void clear() {
			datos.Clear();
			listaDatos = null;
		}

		/// <summary>
		/// Stores every row of tabla through save with autoincrement on; a null table is ignored,
		/// and when rows share an Id only the last one remains.
		/// </summary>
		public void load(List<Action_card> tabla) {
			if(tabla == null)
				return;
			foreach(Action_card o in tabla) {
				this.save(o);
			}
		}

		private void autoincrement(Action_card o) {
			au = o.autoincrement(au);
		}

		/// <summary>
		/// The Id is settled before the dictionary write because datos is keyed by o.Id; with
		/// autoinc false the record is stored under whatever Id it already has.
		/// </summary>
		public void save(Action_card o, bool autoinc = true) {
			if(autoinc) {
				autoincrement(o);
			}
			datos[o.Id] = o;
			listaDatos = null;
		}

		/// <summary>
		/// Removes by Id only and returns false when no record has that Id; the cache is dropped
		/// only when something was removed.
		/// </summary>
		public bool Delete(Action_card o) {
			if(datos.ContainsKey(o.Id)) {
				datos.Remove(o.Id);
				listaDatos = null;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns the record with Id _pk, or null when there is none, because TryGetValue leaves
		/// res at its default on a miss.
		/// </summary>
		public Action_card getByid(long _pk) {
			Action_card res = null;
			datos.TryGetValue(_pk, out res);
			return res;
		}

		/// <summary>
		/// Rebuilds the list from datos only when it is null, and otherwise returns the same cached
		/// List object. A caller that changes the returned list therefore changes the cache until
		/// the next write resets it.
		/// </summary>
		public List<Action_card> fill() {
			if(listaDatos == null) {
				listaDatos = datos.Values.ToList();
			}
			return listaDatos;
		}

		/// <summary>
		/// Collects the Ids of records matching pred, or of every record when pred is null, in
		/// cached-list order.
		/// </summary>
		public List<long> GetIdsList(System.Predicate<Action_card> pred) {
			List<long> res = new List<long>();
			fill();
			List<Action_card> tabla = null;
			if(pred == null) {
				tabla = listaDatos;
			} else {
				tabla = listaDatos.FindAll(pred);
			}
			foreach(Action_card o in tabla) {
				res.Add(o.Id);
			}
			return res;
		}

		/// <summary>
		/// Returns a new list, so callers may change it without touching the cache. Filtering comes
		/// first, then either a shuffle or a sort, then the cut to limit; a limit of zero or less
		/// means no cut.
		/// </summary>
		public List<Action_card> FillData(System.Predicate<Action_card> pred, System.Comparison<Action_card> comp = null, int limit = -1, bool isShuffle = false) {
			List<Action_card> res = new List<Action_card>();
			if(pred != null) {
				fill();
				// With limit 1, no shuffle and no sort, only the first match in list order can
				// survive, so Find stops at it instead of FindAll scanning everything.
				if(limit == 1 && !isShuffle && comp == null) {
					Action_card got = listaDatos.Find(pred);
					if(got != null) {
						res.Add(got);
					}
				} else {
					res.AddRange(listaDatos.FindAll(pred));
				}
			} else {
				res.AddRange(fill());
			}
			// Shuffling takes precedence: when isShuffle is true, comp is ignored.
			if(isShuffle) {
				res.Shuffle();
			} else if(comp != null) {
				res.Sort(comp);
			}
			// Keeps only the first limit items; for example, limit 3 with 10 results removes 7
			// items starting at index 3.
			if(limit > 0 && limit < res.Count) {
				res.RemoveRange(limit, res.Count - limit);
			}
			return res;
		}

		/// <summary>
		/// Runs _updateFunc on every record matching pred, or on all records when pred is null; the
		/// cache is still built when _updateFunc is null and nothing else happens.
		/// </summary>
		public void UpdateData(UpdateFunction _updateFunc, System.Predicate<Action_card> pred) {
			this.fill();
			List<Action_card> olist = null;
			if(pred == null) {
				olist = listaDatos;
			} else {
				olist = listaDatos.FindAll(pred);
			}
			if(_updateFunc != null) {
				foreach(Action_card obj in olist) {
					_updateFunc(obj);
				}
			}
		}

		/// <summary>
		/// Selects records the same way as UpdateData and calls each one's own Delete method.
		/// </summary>
		public void DeleteData(System.Predicate<Action_card> pred) {
			this.fill();
			List<Action_card> olist = null;
			if(pred == null) {
				olist = listaDatos;
			} else {
				olist = listaDatos.FindAll(pred);
			}
			// Resetting listaDatos to null inside the loop would not disturb it, since olist keeps
			// its own reference to the list built beforehand.
			foreach(Action_card obj in olist) {
				obj.Delete();
			}
		}

		/// <summary>
		/// Linear scan of datos returning the first record whose Title equals _Title by ordinal,
		/// case-sensitive string equality, or null when none does.
		/// </summary>
		public Action_card getByTitle(string _Title) {
			foreach(KeyValuePair<long, Action_card> pair in datos) {
				if(pair.Value.Title == _Title) {
					return pair.Value;
				}
			}
			return null;
		}

		/// <summary>
		/// Same pattern as getByTitle for a long field; which record counts as first follows
		/// dictionary enumeration order, so with several matches the result is not picked by Id.
		/// </summary>
		public Action_card getByChannel_type(long _Channel_type) {
			foreach(KeyValuePair<long, Action_card> pair in datos) {
				if(pair.Value.Channel_type == _Channel_type) {
					return pair.Value;
				}
			}
			return null;
		}

		public Action_card getBySection(long _Section) {
			foreach(KeyValuePair<long, Action_card> pair in datos) {
				if(pair.Value.Section == _Section) {
					return pair.Value;
				}
			}
			return null;
		}

		public Action_card getByTarget_age(long _Target_age) {
			foreach(KeyValuePair<long, Action_card> pair in datos) {
				if(pair.Value.Target_age == _Target_age) {
					return pair.Value;
				}
			}
			return null;
		}

		public Action_card getByTarget_gender(long _Target_gender) {
			foreach(KeyValuePair<long, Action_card> pair in datos) {
				if(pair.Value.Target_gender == _Target_gender) {
					return pair.Value;
				}
			}
			return null;
		}

		public Action_card getByTarget_tone(long _Target_tone) {
			foreach(KeyValuePair<long, Action_card> pair in datos) {
				if(pair.Value.Target_tone == _Target_tone) {
					return pair.Value;
				}
			}
			return null;
		}

		public Action_card getByTarget_style(long _Target_style) {
			foreach(KeyValuePair<long, Action_card> pair in datos) {
				if(pair.Value.Target_style == _Target_style) {
					return pair.Value;
				}
			}
			return null;
		}

		public Action_card getBySkill(long _Skill) {
			foreach(KeyValuePair<long, Action_card> pair in datos) {
				if(pair.Value.Skill == _Skill) {
					return pair.Value;
				}
			}
			return null;
		}

		public Action_card getBySkill_points(long _Skill_points) {
			foreach(KeyValuePair<long, Action_card> pair in datos) {
				if(pair.Value.Skill_points == _Skill_points) {
					return pair.Value;
				}
			}
			return null;
		}

		public Action_card getBySkill2(long _Skill2) {
			foreach(KeyValuePair<long, Action_card> pair in datos) {
				if(pair.Value.Skill2 == _Skill2) {
					return pair.Value;
				}
			}
			return null;
		}

		public Action_card getBySkill2_points(long _Skill2_points) {
			foreach(KeyValuePair<long, Action_card> pair in datos) {
				if(pair.Value.Skill2_points == _Skill2_points) {
					return pair.Value;
				}
			}
			return null;
		}

		public Action_card getByEnergy_cost(long _Energy_cost) {
			foreach(KeyValuePair<long, Action_card> pair in datos) {
				if(pair.Value.Energy_cost == _Energy_cost) {
					return pair.Value;
				}
			}
			return null;
		}

		public Action_card getByMin_level(long _Min_level) {
			foreach(KeyValuePair<long, Action_card> pair in datos) {
				if(pair.Value.Min_level == _Min_level) {
					return pair.Value;
				}
			}
			return null;
		}

		public Action_card getByCopyright(long _Copyright) {
			foreach(KeyValuePair<long, Action_card> pair in datos) {
				if(pair.Value.Copyright == _Copyright) {
					return pair.Value;
				}
			}
			return null;
		}

		public Action_card getByPersonality_cost(long _Personality_cost) {
			foreach(KeyValuePair<long, Action_card> pair in datos) {
				if(pair.Value.Personality_cost == _Personality_cost) {
					return pair.Value;
				}
			}
			return null;
		}

		/// <summary>
		/// Builds a new list of every record whose Title equals _Title; it is empty, never null,
		/// when nothing matches.
		/// </summary>
		public List<Action_card> fillByTitle(string _Title) {
			List<Action_card> res = new List<Action_card>();
			foreach(KeyValuePair<long, Action_card> pair in datos) {
				if(pair.Value.Title == _Title) {
					res.Add(pair.Value);
				}
			}
			return res;
		}

		/// <summary>
		/// Each fillBy method below repeats this scan for one field, returning all matches in a new
		/// list, or an empty list when none match.
		/// </summary>
		public List<Action_card> fillByChannel_type(long _Channel_type) {
			List<Action_card> res = new List<Action_card>();
			foreach(KeyValuePair<long, Action_card> pair in datos) {
				if(pair.Value.Channel_type == _Channel_type) {
					res.Add(pair.Value);
				}
			}
			return res;
		}

		public List<Action_card> fillBySection(long _Section) {
			List<Action_card> res = new List<Action_card>();
			foreach(KeyValuePair<long, Action_card> pair in datos) {
				if(pair.Value.Section == _Section) {
					res.Add(pair.Value);
				}
			}
			return res;
		}

		public List<Action_card> fillByTarget_age(long _Target_age) {
			List<Action_card> res = new List<Action_card>();
			foreach(KeyValuePair<long, Action_card> pair in datos) {
				if(pair.Value.Target_age == _Target_age) {
					res.Add(pair.Value);
				}
			}
			return res;
		}

		public List<Action_card> fillByTarget_gender(long _Target_gender) {
			List<Action_card> res = new List<Action_card>();
			foreach(KeyValuePair<long, Action_card> pair in datos) {
				if(pair.Value.Target_gender == _Target_gender) {
					res.Add(pair.Value);
				}
			}
			return res;
		}

		public List<Action_card> fillByTarget_tone(long _Target_tone) {
			List<Action_card> res = new List<Action_card>();
			foreach(KeyValuePair<long, Action_card> pair in datos) {
				if(pair.Value.Target_tone == _Target_tone) {
					res.Add(pair.Value);
				}
			}
			return res;
		}

		public List<Action_card> fillByTarget_style(long _Target_style) {
			List<Action_card> res = new List<Action_card>();
			foreach(KeyValuePair<long, Action_card> pair in datos) {
				if(pair.Value.Target_style == _Target_style) {
					res.Add(pair.Value);
				}
			}
			return res;
		}

		public List<Action_card> fillBySkill(long _Skill) {
			List<Action_card> res = new List<Action_card>();
			foreach(KeyValuePair<long, Action_card> pair in datos) {
				if(pair.Value.Skill == _Skill) {
					res.Add(pair.Value);
				}
			}
			return res;
		}

		public List<Action_card> fillBySkill_points(long _Skill_points) {
			List<Action_card> res = new List<Action_card>();
			foreach(KeyValuePair<long, Action_card> pair in datos) {
				if(pair.Value.Skill_points == _Skill_points) {
					res.Add(pair.Value);
				}
			}
			return res;
		}

		public List<Action_card> fillBySkill2(long _Skill2) {
			List<Action_card> res = new List<Action_card>();
			foreach(KeyValuePair<long, Action_card> pair in datos) {
				if(pair.Value.Skill2 == _Skill2) {
					res.Add(pair.Value);
				}
			}
			return res;
		}

		public List<Action_card> fillBySkill2_points(long _Skill2_points) {
			List<Action_card> res = new List<Action_card>();
			foreach(KeyValuePair<long, Action_card> pair in datos) {
				if(pair.Value.Skill2_points == _Skill2_points) {
					res.Add(pair.Value);
				}
			}
			return res;
		}

		public List<Action_card> fillByEnergy_cost(long _Energy_cost) {
			List<Action_card> res = new List<Action_card>();
			foreach(KeyValuePair<long, Action_card> pair in datos) {
				if(pair.Value.Energy_cost == _Energy_cost) {
					res.Add(pair.Value);
				}
			}
			return res;
		}

		public List<Action_card> fillByMin_level(long _Min_level) {
			List<Action_card> res = new List<Action_card>();
			foreach(KeyValuePair<long, Action_card> pair in datos) {
				if(pair.Value.Min_level == _Min_level) {
					res.Add(pair.Value);
				}
			}
			return res;
		}

		public List<Action_card> fillByCopyright(long _Copyright) {
			List<Action_card> res = new List<Action_card>();
			foreach(KeyValuePair<long, Action_card> pair in datos) {
				if(pair.Value.Copyright == _Copyright) {
					res.Add(pair.Value);
				}
			}
			return res;
		}

		public List<Action_card> fillByPersonality_cost(long _Personality_cost) {
			List<Action_card> res = new List<Action_card>();
			foreach(KeyValuePair<long, Action_card> pair in datos) {
				if(pair.Value.Personality_cost == _Personality_cost) {
					res.Add(pair.Value);
				}
			}
			return res;
		}

	}
}
