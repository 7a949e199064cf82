/*
 * Keeps Radio_station_data records in memory in a dictionary keyed by Id, with a cached list of
 * the values that fill rebuilds after any save, Delete or clear sets it to null. Predicate queries
 * filter, sort, shuffle and cap copies of that cache. The getBy and fillBy methods scan the
 * dictionary for one field at a time: getBy returns the first match, and fillBy returns all
 * matches. Float fields are compared with exact equality, so only values equal to the stored float
 * match. isReadOnly is true here, while the save and Delete methods are the same as in the
 * writable stores.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO {
	public class Radio_station_dataDAO {
		public delegate
		void UpdateFunction(Radio_station_data obj);

		/// <summary>
		/// Static, so it is shared across every instance.
		/// </summary>
		public static bool blocked = false; // si está bloqueado es que otro desde otro thread está usándolo
		public Dictionary<long, Radio_station_data> datos;
		public List<Radio_station_data> listaDatos;

		public const bool isReadOnly = true;

		/// <summary>
		/// Next Id counter, passed through each record's autoincrement and replaced by its result.
		/// </summary>
		private long au = 1;

		public
		Radio_station_dataDAO() {
			datos = new Dictionary<long, Radio_station_data>();
		}

		public void clear() {
			datos.Clear();
			listaDatos = null;
		}

		// igual que load pero dejando la lista a null al final, no se actualiza la lista si va haciendo varios save y al final se hace fill
		public void load(List<Radio_station_data> tabla) {
			if (tabla == null) {
				return;
			}

			foreach (Radio_station_data rowData in tabla) {
				// Loading calls save with autoincrement on, so rows with Id 0 receive counter
				// values.
				this.save(rowData);
			}
		}

		private void autoincrement(Radio_station_data o) {
			au = o.autoincrement(au);
		}

		public void save(Radio_station_data o, bool autoinc = true) {
			if (autoinc)
				autoincrement(o);

			// An existing entry with the same Id is overwritten.
			datos[o.Id] = o;
			// Sets the cache to null so fill rebuilds it from the dictionary.
			listaDatos = null;
		}

		public bool Delete(Radio_station_data o) {
			// Returns true only if a record with that Id was present and removed.
			if (datos.ContainsKey(o.Id)) {
				datos.Remove(o.Id);
				listaDatos = null;
				return true;
			}

			return false;
		}

		public Radio_station_data getByid(long _pk) {
			Radio_station_data obj = null;
			datos.TryGetValue(_pk, out obj);
			return obj;
		}

		public List<Radio_station_data> fill() {
			// Builds the list from the dictionary values once; later calls return the same
			// instance until a change clears it.
			if (listaDatos == null) {
				listaDatos = datos.Values.ToList();
			}

			return listaDatos;
		}

		public List<long> GetIdsList(Predicate<Radio_station_data> pred) {
			List<long> resultList = new List<long>();
			fill();
			List<Radio_station_data> auxFillAll;
			if (pred == null) {
				auxFillAll = listaDatos; // devuelve todos
			} else {
				// With a null predicate every Id is returned, in cache order.
				auxFillAll = listaDatos.FindAll(pred);
			}
			foreach (Radio_station_data obj in auxFillAll) {
				resultList.Add(obj.Id);
			}

			return resultList;
		}

		public List<Radio_station_data> FillData(Predicate<Radio_station_data> pred, Comparison<Radio_station_data> comp = null, int limit = -1, bool isShuffle = false) {
			List<Radio_station_data> resultList = new List<Radio_station_data>();
			if (pred != null) {
				fill();
				// With limit 1 and no sort or shuffle, only the first match is taken.
				if (limit == 1 && !isShuffle && comp == null) {
					Radio_station_data result = listaDatos.Find(pred);
					if (result != null) {
						resultList.Add(result);
					}
				} else {
					resultList.AddRange(listaDatos.FindAll(pred));
				}
			} else {
				// Copies the cache so the sort or shuffle below does not reorder the shared list.
				resultList.AddRange(fill());
			}

			// Shuffle takes priority over comp.
			if (isShuffle) {
				resultList.Shuffle();
			} else if (comp != null) {
				resultList.Sort(comp);
			}

			// Trims the tail only when limit is positive and smaller than the count; with 8
			// results and limit 5, three are removed.
			if (limit > 0 && limit < resultList.Count) {
				resultList.RemoveRange(limit, resultList.Count - limit);
			}

			return resultList;
		}

		public void UpdateData(UpdateFunction _updateFunc, Predicate<Radio_station_data> pred) {
			fill();
			List<Radio_station_data> auxFillAll;
			if (pred == null) {
				auxFillAll = listaDatos; // devuelve todos
			} else {
				auxFillAll = listaDatos.FindAll(pred);
			}
			// A null callback does nothing, even though the filtered list has already been built.
			if (_updateFunc != null) {
				foreach (Radio_station_data obj in auxFillAll) {
					_updateFunc(obj);
				}
			}
		}

		public void DeleteData(Predicate<Radio_station_data> pred) {
			fill();
			List<Radio_station_data> auxFillAll;
			if (pred == null) {
				auxFillAll = listaDatos; // devuelve todos
			} else {
				auxFillAll = listaDatos.FindAll(pred);
			}
			// Each record's own Delete runs; the loop walks a list captured before those calls.
			foreach (Radio_station_data o in auxFillAll) {
				o.Delete();
			}
		}

		public Radio_station_data getByName(string _Name) {
			// Linear scan with ordinal, case-sensitive comparison; returns null when nothing
			// matches.
			foreach (KeyValuePair<long, Radio_station_data> o in datos) {
				if (o.Value.Name == _Name) {
					return o.Value;
				}
			}

			return null;
		}

		public Radio_station_data getByGenres(string _Genres) {
			foreach (KeyValuePair<long, Radio_station_data> o in datos) {
				if (o.Value.Genres == _Genres) {
					return o.Value;
				}
			}

			return null;
		}

		/// <summary>
		/// Compares long values exactly; returns the first match in dictionary order.
		/// </summary>
		public Radio_station_data getByUpdate_frequency(long _Update_frequency) {
			foreach (KeyValuePair<long, Radio_station_data> o in datos) {
				if (o.Value.Update_frequency == _Update_frequency) {
					return o.Value;
				}
			}

			return null;
		}

		public Radio_station_data getByLaunch_date(float _Launch_date) {
			foreach (KeyValuePair<long, Radio_station_data> o in datos) {
				// Exact float equality, so a value parsed or computed differently may not match.
				if (o.Value.Launch_date == _Launch_date) {
					return o.Value;
				}
			}

			return null;
		}

		public Radio_station_data getByImage(string _Image) {
			foreach (KeyValuePair<long, Radio_station_data> o in datos) {
				if (o.Value.Image == _Image) {
					return o.Value;
				}
			}

			return null;
		}

		public Radio_station_data getByValue(float _Value) {
			foreach (KeyValuePair<long, Radio_station_data> o in datos) {
				// Float compared exactly, as in the other float lookups.
				if (o.Value.Value == _Value) {
					return o.Value;
				}
			}

			return null;
		}

		public Radio_station_data getByLimit_songs(float _Limit_songs) {
			foreach (KeyValuePair<long, Radio_station_data> o in datos) {
				// Exact float comparison; returns the first such record or null.
				if (o.Value.Limit_songs == _Limit_songs) {
					return o.Value;
				}
			}

			return null;
		}

		public List<Radio_station_data> fillByName(string _Name) {
			List<Radio_station_data> subtabla = new List<Radio_station_data>();

			// Gathers every match into a new list, which is empty if none match.
			foreach (KeyValuePair<long, Radio_station_data> o in datos) {
				if (o.Value.Name == _Name) {
					subtabla.Add(o.Value);
				}
			}

			return subtabla;
		}

		public List<Radio_station_data> fillByGenres(string _Genres) {
			List<Radio_station_data> subtabla = new List<Radio_station_data>();

			foreach (KeyValuePair<long, Radio_station_data> o in datos) {
				if (o.Value.Genres == _Genres) {
					subtabla.Add(o.Value);
				}
			}

			return subtabla;
		}

		public List<Radio_station_data> fillByUpdate_frequency(long _Update_frequency) {
			List<Radio_station_data> subtabla = new List<Radio_station_data>();

			foreach (KeyValuePair<long, Radio_station_data> o in datos) {
				if (o.Value.Update_frequency == _Update_frequency) {
					subtabla.Add(o.Value);
				}
			}

			return subtabla;
		}

		public List<Radio_station_data> fillByLaunch_date(float _Launch_date) {
			List<Radio_station_data> subtabla = new List<Radio_station_data>();

			// Exact float equality decides which records are included.
			foreach (KeyValuePair<long, Radio_station_data> o in datos) {
				if (o.Value.Launch_date == _Launch_date) {
					subtabla.Add(o.Value);
				}
			}

			return subtabla;
		}

		public List<Radio_station_data> fillByImage(string _Image) {
			List<Radio_station_data> subtabla = new List<Radio_station_data>();

			foreach (KeyValuePair<long, Radio_station_data> o in datos) {
				if (o.Value.Image == _Image) {
					subtabla.Add(o.Value);
				}
			}

			return subtabla;
		}

		public List<Radio_station_data> fillByValue(float _Value) {
			List<Radio_station_data> subtabla = new List<Radio_station_data>();

			foreach (KeyValuePair<long, Radio_station_data> o in datos) {
				// Same exact float comparison as getByValue, but it collects every match.
				if (o.Value.Value == _Value) {
					subtabla.Add(o.Value);
				}
			}

			return subtabla;
		}

		public List<Radio_station_data> fillByLimit_songs(float _Limit_songs) {
			List<Radio_station_data> subtabla = new List<Radio_station_data>();

			foreach (KeyValuePair<long, Radio_station_data> o in datos) {
				// Collects all records whose float equals the argument exactly.
				if (o.Value.Limit_songs == _Limit_songs) {
					subtabla.Add(o.Value);
				}
			}

			return subtabla;
		}
	}
}
