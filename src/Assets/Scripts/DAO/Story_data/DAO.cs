/*
 * Keeps Story_data rows in memory, indexed by Id, and answers lookups over them. load and save put
 * rows into the datos dictionary and give an Id from the au counter to any row whose Id is 0.
 * Every change sets listaDatos to null, and fill rebuilds that list from the dictionary the next
 * time a list is needed. Query methods either scan the dictionary or filter the cached list.
 * Story_datas is a list that refills itself from DAOExcel.Story_data.
 */
using System.Collections.Generic;

using System.Linq;

using System;
using System.Xml.Serialization;

using UnityEngine;

namespace DAO {
    public class Story_dataDAO {
        /// <summary>
        /// Primary store, keyed by each row's Id; a second row with the same Id replaces the first.
        /// </summary>
        public Dictionary<long, Story_data> datos;
        /// <summary>
        /// Cached copy of datos' values; null means stale, and fill rebuilds it.
        /// </summary>
        public List<Story_data> listaDatos;

        static public bool blocked = false;

        public const bool isReadOnly = true;

        /// <summary>
        /// Next Id to hand out; starting at 1 gives the first auto-numbered row Id 1, and the
        /// counter never decreases.
        /// </summary>
        long au = 1;

        public Story_dataDAO() {
            datos = new Dictionary<long,Story_data>();
        }

        /// <summary>
        /// Empties the store and drops the cached list but keeps the Id counter, so rows saved
        /// afterwards get Ids above those handed out before.
        /// </summary>
        public void clear() {
            datos.Clear();
            listaDatos = null;
        }

		/// <summary>
		/// A null table is ignored; each row is saved with auto-numbering on, in list order.
		/// </summary>
		public void load(List<Story_data> tabla) {
			if (tabla == null) { return; }
			foreach (Story_data o in tabla) {
				save(o, true);
			}
		}

        private void autoincrement(Story_data o) {
            (au) = o.autoincrement(au);
        }

        /// <summary>
        /// With autoinc false the row is stored under whatever Id it has, 0 included, and the
        /// counter is not advanced past it.
        /// </summary>
        public void save(Story_data o, bool autoinc = true) {
            if (autoinc) autoincrement(o);
            datos[o.Id] = o;
            listaDatos = null;
        }

        /// <summary>
        /// Removes by Id, so whatever row is stored under that Id goes, even a different instance;
        /// returns false when the Id is absent.
        /// </summary>
        public bool Delete(Story_data o) {
            if (datos.ContainsKey(o.Id)) {
                datos.Remove(o.Id);
                listaDatos = null;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns null when no row has that Id.
        /// </summary>
        public Story_data getByid(long _pk) {
            Story_data o = null;
            datos.TryGetValue(_pk, out o);
            return o;
        }

        /// <summary>
        /// Returns the cached list itself rather than a copy, so changes a caller makes to it show
        /// in later results until a save or delete forces a rebuild; order follows dictionary
        /// enumeration.
        /// </summary>
        public List<Story_data> fill() {
            if (listaDatos == null) {
                listaDatos = (datos.Values).ToList();
            }
            return listaDatos;
        }

		/// <summary>
		/// A null predicate selects every row.
		/// </summary>
		public List<long> GetIdsList(Predicate<Story_data> pred) {
			List<long> res = new List<long>();
			fill();
			List<Story_data> temp = null;
            if (pred == null) {
                temp = listaDatos;
            } else {
                temp = listaDatos.FindAll(pred);
            }

			foreach (Story_data o in temp) {
				res.Add(o.Id);
			}
			return res;
		}

		/// <summary>
		/// Filters with pred, or takes every row when pred is null, then shuffles or sorts
		/// (shuffling wins if both are asked), then cuts to limit when limit is positive. With
		/// limit 1, no comparer and no shuffle, Find stops at the first match instead of scanning
		/// all rows. For twelve matches and limit 5, RemoveRange(5, 7) keeps the first five.
		/// </summary>
		public List<Story_data> FillData(Predicate<Story_data> pred, Comparison<Story_data> comp = null, int limit = -1, bool isShuffle = false) {
			List<Story_data> res = new List<Story_data>();
			if (pred == null) { res.AddRange(fill()); } else {
				fill();
				if (limit == 1 && !isShuffle && comp == null) {
					var found = listaDatos.Find(pred);
					if (found != null) { res.Add(found); }
				} else {
					res.AddRange(listaDatos.FindAll(pred));
				}
			}
			if (isShuffle) { res.Shuffle(); }
			else if (comp != null) {
				res.Sort(comp);
			}
			if (limit > 0 && limit < res.Count) {
				res.RemoveRange(limit, res.Count - limit);
			}
			return res;
		}
        public delegate void UpdateFunction(Story_data obj);
        /// <summary>
        /// Calls the updater in place on each row selected by pred, or on every row when pred is
        /// null; a null updater makes this do nothing.
        /// </summary>
        public void UpdateData(UpdateFunction _updateFunc, Predicate<Story_data> pred) {
            fill();
            List<Story_data> temp = null;
            if (pred == null) {
                temp = listaDatos;
            } else {
                temp = listaDatos.FindAll(pred);
            }
            if (_updateFunc != null) {
                foreach (Story_data o in temp) {
					_updateFunc(o);
				}
            }
        }

        /// <summary>
        /// Deletes each selected row through its own Delete method, which goes to
        /// DAOExcel.Story_data rather than directly to this dictionary.
        /// </summary>
        public void DeleteData(Predicate<Story_data> pred) {
            fill();
            List<Story_data> temp = null;
            if (pred == null) {
                temp = listaDatos;
            } else {
                temp = listaDatos.FindAll(pred);
            }
            foreach (Story_data o in temp) {
				o.Delete();
			}
        }

		/// <summary>
		/// Each getBy method scans the dictionary and returns the first row whose field equals the
		/// argument, or null; which row comes first follows dictionary order, and strings compare
		/// by value, with null matching null.
		/// </summary>
		public Story_data getByName(string _Name) {
			foreach (KeyValuePair<long,Story_data> o in datos) {
				if (o.Value.Name == _Name) { return o.Value; }
			}
			return null;
		}

		public Story_data getByCondition1_type(string _Condition1_type) {
			foreach (KeyValuePair<long,Story_data> o in datos) {
				if (o.Value.Condition1_type == _Condition1_type) { return o.Value; }
			}
			return null;
		}

		public Story_data getByCondition1_min_val(long _Condition1_min_val) {
			foreach (KeyValuePair<long,Story_data> o in datos) {
				if (o.Value.Condition1_min_val == _Condition1_min_val) { return o.Value; }
			}
			return null;
		}

		public Story_data getByCondition2_type(string _Condition2_type) {
			foreach (KeyValuePair<long,Story_data> o in datos) {
				if (o.Value.Condition2_type == _Condition2_type) { return o.Value; }
			}
			return null;
		}

		public Story_data getByCondition2_min_val(long _Condition2_min_val) {
			foreach (KeyValuePair<long,Story_data> o in datos) {
				if (o.Value.Condition2_min_val == _Condition2_min_val) { return o.Value; }
			}
			return null;
		}

		/// <summary>
		/// Duration uses exact float equality, so a value that differs in its last bit does not
		/// match.
		/// </summary>
		public Story_data getByDuration(float _Duration) {
			foreach (KeyValuePair<long,Story_data> o in datos) {
				if (o.Value.Duration == _Duration) { return o.Value; }
			}
			return null;
		}

		public Story_data getByGenerate_random(long _Generate_random) {
			foreach (KeyValuePair<long,Story_data> o in datos) {
				if (o.Value.Generate_random == _Generate_random) { return o.Value; }
			}
			return null;
		}

		public Story_data getByCan_repeat(long _Can_repeat) {
			foreach (KeyValuePair<long,Story_data> o in datos) {
				if (o.Value.Can_repeat == _Can_repeat) { return o.Value; }
			}
			return null;
		}

		public Story_data getByParam1(long _Param1) {
			foreach (KeyValuePair<long,Story_data> o in datos) {
				if (o.Value.Param1 == _Param1) { return o.Value; }
			}
			return null;
		}

		public Story_data getByParam2(long _Param2) {
			foreach (KeyValuePair<long,Story_data> o in datos) {
				if (o.Value.Param2 == _Param2) { return o.Value; }
			}
			return null;
		}

		public Story_data getByParam3(long _Param3) {
			foreach (KeyValuePair<long,Story_data> o in datos) {
				if (o.Value.Param3 == _Param3) { return o.Value; }
			}
			return null;
		}

		public Story_data getByParamstring1(string _Paramstring1) {
			foreach (KeyValuePair<long,Story_data> o in datos) {
				if (o.Value.Paramstring1 == _Paramstring1) { return o.Value; }
			}
			return null;
		}

		/// <summary>
		/// Each fillBy method returns every matching row in a new list, empty when nothing matches.
		/// </summary>
		public List<Story_data> fillByName(string _Name) {
			List<Story_data> res = new List<Story_data>();
			foreach (KeyValuePair<long,Story_data> o in datos) {
				if (o.Value.Name == _Name) { res.Add(o.Value); }
			}
			return res;
		}

		public List<Story_data> fillByCondition1_type(string _Condition1_type) {
			List<Story_data> res = new List<Story_data>();
			foreach (KeyValuePair<long,Story_data> o in datos) {
				if (o.Value.Condition1_type == _Condition1_type) { res.Add(o.Value); }
			}
			return res;
		}

		public List<Story_data> fillByCondition1_min_val(long _Condition1_min_val) {
			List<Story_data> res = new List<Story_data>();
			foreach (KeyValuePair<long,Story_data> o in datos) {
				if (o.Value.Condition1_min_val == _Condition1_min_val) { res.Add(o.Value); }
			}
			return res;
		}

		public List<Story_data> fillByCondition2_type(string _Condition2_type) {
			List<Story_data> res = new List<Story_data>();
			foreach (KeyValuePair<long,Story_data> o in datos) {
				if (o.Value.Condition2_type == _Condition2_type) { res.Add(o.Value); }
			}
			return res;
		}

		public List<Story_data> fillByCondition2_min_val(long _Condition2_min_val) {
			List<Story_data> res = new List<Story_data>();
			foreach (KeyValuePair<long,Story_data> o in datos) {
				if (o.Value.Condition2_min_val == _Condition2_min_val) { res.Add(o.Value); }
			}
			return res;
		}

		public List<Story_data> fillByDuration(float _Duration) {
			List<Story_data> res = new List<Story_data>();
			foreach (KeyValuePair<long,Story_data> o in datos) {
				if (o.Value.Duration == _Duration) { res.Add(o.Value); }
			}
			return res;
		}

		public List<Story_data> fillByGenerate_random(long _Generate_random) {
			List<Story_data> res = new List<Story_data>();
			foreach (KeyValuePair<long,Story_data> o in datos) {
				if (o.Value.Generate_random == _Generate_random) { res.Add(o.Value); }
			}
			return res;
		}

		public List<Story_data> fillByCan_repeat(long _Can_repeat) {
			List<Story_data> res = new List<Story_data>();
			foreach (KeyValuePair<long,Story_data> o in datos) {
				if (o.Value.Can_repeat == _Can_repeat) { res.Add(o.Value); }
			}
			return res;
		}

		public List<Story_data> fillByParam1(long _Param1) {
			List<Story_data> res = new List<Story_data>();
			foreach (KeyValuePair<long,Story_data> o in datos) {
				if (o.Value.Param1 == _Param1) { res.Add(o.Value); }
			}
			return res;
		}

		public List<Story_data> fillByParam2(long _Param2) {
			List<Story_data> res = new List<Story_data>();
			foreach (KeyValuePair<long,Story_data> o in datos) {
				if (o.Value.Param2 == _Param2) { res.Add(o.Value); }
			}
			return res;
		}

		public List<Story_data> fillByParam3(long _Param3) {
			List<Story_data> res = new List<Story_data>();
			foreach (KeyValuePair<long,Story_data> o in datos) {
				if (o.Value.Param3 == _Param3) { res.Add(o.Value); }
			}
			return res;
		}

		public List<Story_data> fillByParamstring1(string _Paramstring1) {
			List<Story_data> res = new List<Story_data>();
			foreach (KeyValuePair<long,Story_data> o in datos) {
				if (o.Value.Paramstring1 == _Paramstring1) { res.Add(o.Value); }
			}
			return res;
		}
    }

    /// <summary>
    /// List of rows that reloads itself from DAOExcel.Story_data; both methods clear it first, so
    /// repeated calls replace the contents instead of adding to them.
    /// </summary>
    public class Story_datas : List<Story_data> {
        public Story_datas() { }
        public Story_datas(int initsize) : base(initsize) { }
        public void GetAll() {
            Clear();
            AddRange(DAOExcel.Story_data.fill());
        }

        /// <summary>
        /// Passes its arguments to DAOExcel.Story_data.FillData and copies the result into this
        /// list.
        /// </summary>
        public void FillData(Predicate<Story_data> pred, Comparison<Story_data> comp = null, int limit = -1, bool isShuffle = false) {
            Clear();
            AddRange(DAOExcel.Story_data.FillData(pred, comp, limit, isShuffle));
        }
    } // Story_data
}
