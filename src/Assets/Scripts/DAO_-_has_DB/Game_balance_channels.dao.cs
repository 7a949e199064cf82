/*
 * Holds the channel balance rows in memory in a dictionary keyed by their string Id. It serves
 * lookups, filtered and sorted lists, and bulk updates. After load, it also exposes a fixed set of
 * named rows as fields, so callers can read a setting without a string lookup. save and Delete
 * change the dictionary and drop the cached list, and fill rebuilds that list on the next read.
 */
namespace DAO {
	
	
	
	public class Game_balance_channelsDAO {
		public System.Collections.Generic.Dictionary<string, Game_balance_channels> datos;
		public System.Collections.Generic.List<Game_balance_channels> listaDatos;
		public const bool isReadOnly = true;
		public delegate void UpdateFunction(Game_balance_channels obj);
		public static bool blocked = false;
		public Game_balance_channelsDAO() {
			datos = new System.Collections.Generic.Dictionary<string, Game_balance_channels>();
		}
		public void clear() {
			// The named fields below are not touched here, so they still point at the rows from
			// the last load.
			datos.Clear();
			listaDatos = null;
		}
		/// <summary>
		/// Rows are stored first, then each named field is looked up by its Id; a field is null
		/// when the table has no row with that Id.
		/// </summary>
		public void load(System.Collections.Generic.List<Game_balance_channels> tabla) {
			if(tabla == null)
				return;
			
			foreach(Game_balance_channels a in tabla) {
				save(a);
			}
		
		// These fields are assigned only here, so a later save or Delete does not change what they
		// point to.
		music_instrument_influence_skill = getByid("music_instrument_influence_skill");
		music_instrument_influence_adeq = getByid("music_instrument_influence_adeq");
		music_instrument_level_cap_house_1 = getByid("music_instrument_level_cap_house_1");
		music_instrument_level_cap_house_2 = getByid("music_instrument_level_cap_house_2");
		music_instrument_level_cap_house_3 = getByid("music_instrument_level_cap_house_3");
		music_instrument_level_cap_house_4 = getByid("music_instrument_level_cap_house_4");
		music_instrument_level_cap_house_5 = getByid("music_instrument_level_cap_house_5");
		music_instrument_level_cap_house_6 = getByid("music_instrument_level_cap_house_6");
		cooking_instrument_influence_skill = getByid("cooking_instrument_influence_skill");
		cooking_instrument_influence_adeq = getByid("cooking_instrument_influence_adeq");
		cooking_instrument_level_cap_house_1 = getByid("cooking_instrument_level_cap_house_1");
		cooking_instrument_level_cap_house_2 = getByid("cooking_instrument_level_cap_house_2");
		cooking_instrument_level_cap_house_3 = getByid("cooking_instrument_level_cap_house_3");
		cooking_instrument_level_cap_house_4 = getByid("cooking_instrument_level_cap_house_4");
		cooking_instrument_level_cap_house_5 = getByid("cooking_instrument_level_cap_house_5");
		cooking_instrument_level_cap_house_6 = getByid("cooking_instrument_level_cap_house_6");
		cooking_create_recipe = getByid("cooking_create_recipe");
		}
		
		private long au = 1;
		
		/// <summary>
		/// Does nothing: Ids are strings read from the data, so save always keys a row by the Id it
		/// carries.
		/// </summary>
		private void autoincrement(Game_balance_channels o) {
		}

		/// <summary>
		/// A row whose Id already exists replaces the earlier one, and a null Id makes the
		/// dictionary indexer throw ArgumentNullException.
		/// </summary>
		public void save(Game_balance_channels o, bool autoinc = true) {
			if(autoinc) autoincrement(o);
			
			datos[o.Id] = o;
			listaDatos = null;
		}
		public bool Delete(Game_balance_channels o) {
			if(datos.ContainsKey(o.Id)) {
				datos.Remove(o.Id);
				listaDatos = null;
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Returns null when no row has this Id.
		/// </summary>
		public Game_balance_channels getByid(string _pk) {
			Game_balance_channels ret = null;
			datos.TryGetValue(_pk, out ret);
			return ret;
		}
		/// <summary>
		/// Returns the cached list itself, not a copy, until the next save, Delete or clear.
		/// </summary>
		public System.Collections.Generic.List<Game_balance_channels> fill() {
			if(listaDatos == null) {
				listaDatos = System.Linq.Enumerable.ToList(datos.Values);
			}
			return listaDatos;
		}
		
		/// <summary>
		/// A null predicate returns the Id of every row, in the cached list's order.
		/// </summary>
		public System.Collections.Generic.List<string> GetIdsList(System.Predicate<Game_balance_channels> pred) {
			System.Collections.Generic.List<string> listaIds = new System.Collections.Generic.List<string>();
			fill();
			System.Collections.Generic.List<Game_balance_channels> source = null;
			if(pred == null)
				source = listaDatos;
			else
				source = listaDatos.FindAll(pred);
			foreach(var a in source) {
				listaIds.Add(a.Id);
			}
			return listaIds;
		}
		
		/// <summary>
		/// A null predicate takes every row. With limit 1, no comparer and no shuffle, Find stops
		/// at the first match. Shuffle overrides the comparer. A limit of 0 or less keeps every
		/// row, while limit 2 on 5 matches keeps the first 2.
		/// </summary>
		public System.Collections.Generic.List<Game_balance_channels> FillData(
					System.Predicate<Game_balance_channels> pred, 
					System.Comparison<Game_balance_channels> comp = null,
					int limit = -1,
					bool isShuffle = false
				) {
			System.Collections.Generic.List<Game_balance_channels> ret = new System.Collections.Generic.List<Game_balance_channels>();
			if(pred != null) {
				fill();
				if(limit == 1 && isShuffle == false && comp == null) {
					Game_balance_channels found = listaDatos.Find(pred);
					if(found != null) {
						ret.Add(found);
					}
				} else {
					ret.AddRange(listaDatos.FindAll(pred));
				}
			} else {
				ret.AddRange(fill());
			}
			if(isShuffle) {
				Extensions.Shuffle(ret);
			} else if(comp != null) {
				ret.Sort(comp);
			}
			if(limit > 0 && limit < ret.Count) {
				ret.RemoveRange(limit, ret.Count - limit);
			}
			
			return ret;
		}
		
		/// <summary>
		/// The callback receives the stored objects, yet the properties have no setters, so it can
		/// only read them; a null callback does nothing.
		/// </summary>
		public void UpdateData(UpdateFunction _updateFunc, System.Predicate<Game_balance_channels> pred) {
			fill();
			System.Collections.Generic.List<Game_balance_channels> source = null;
			if(pred == null)
				source = listaDatos;
			else
				source = listaDatos.FindAll(pred);
			
			if(_updateFunc != null) {
				foreach(Game_balance_channels o in source) {
					_updateFunc(o);
				}
			}
		}
		
		/// <summary>
		/// Each match is removed through its own Delete, which routes through
		/// DAOExcel.Game_balance_channels.
		/// </summary>
		public void DeleteData(System.Predicate<Game_balance_channels> pred) {
			fill();
			System.Collections.Generic.List<Game_balance_channels> source = null;
			if(pred == null)
				source = listaDatos;
			else
				source = listaDatos.FindAll(pred);
			
			foreach(Game_balance_channels o in source) {
				o.Delete();
			}
		}

		
		public Game_balance_channels music_instrument_influence_skill;
		public Game_balance_channels music_instrument_influence_adeq;
		public Game_balance_channels music_instrument_level_cap_house_1;
		public Game_balance_channels music_instrument_level_cap_house_2;
		public Game_balance_channels music_instrument_level_cap_house_3;
		public Game_balance_channels music_instrument_level_cap_house_4;
		public Game_balance_channels music_instrument_level_cap_house_5;
		public Game_balance_channels music_instrument_level_cap_house_6;
		public Game_balance_channels cooking_instrument_influence_skill;
		public Game_balance_channels cooking_instrument_influence_adeq;
		public Game_balance_channels cooking_instrument_level_cap_house_1;
		public Game_balance_channels cooking_instrument_level_cap_house_2;
		public Game_balance_channels cooking_instrument_level_cap_house_3;
		public Game_balance_channels cooking_instrument_level_cap_house_4;
		public Game_balance_channels cooking_instrument_level_cap_house_5;
		public Game_balance_channels cooking_instrument_level_cap_house_6;
		public Game_balance_channels cooking_create_recipe;
		
	/// <summary>
	/// Returns the first match in dictionary enumeration order, or null when none matches.
	/// </summary>
	public Game_balance_channels getByValue(long _Value) {
		foreach(var o in datos) {
			if(o.Value.Value == _Value) {
				return o.Value;
			}
		}
		return null;
		
	}
	
	/// <summary>
	/// String == compares by value, ordinal and case-sensitive, so a null argument matches only
	/// rows whose description is null.
	/// </summary>
	public Game_balance_channels getByDescripcion(string _Descripcion) {
		foreach(var o in datos) {
			if(o.Value.Descripcion == _Descripcion) {
				return o.Value;
			}
		}
		return null;
		
	}
	
	/// <summary>
	/// Builds a new list on each call; it is empty, never null, when nothing matches.
	/// </summary>
	public System.Collections.Generic.List<Game_balance_channels> fillByValue(long _Value) {
		System.Collections.Generic.List<Game_balance_channels> ret = new System.Collections.Generic.List<Game_balance_channels>();
		foreach(var o in datos) {
			if(o.Value.Value == _Value) {
				ret.Add(o.Value);
			}
		}
		return ret;
		
	}
	
	public System.Collections.Generic.List<Game_balance_channels> fillByDescripcion(string _Descripcion) {
		System.Collections.Generic.List<Game_balance_channels> ret = new System.Collections.Generic.List<Game_balance_channels>();
		foreach(var o in datos) {
			if(o.Value.Descripcion == _Descripcion) {
				ret.Add(o.Value);
			}
		}
		return ret;
		
	}
	
	}
}
