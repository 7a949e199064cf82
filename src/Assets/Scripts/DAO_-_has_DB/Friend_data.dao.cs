/*
 * Keeps every Friend_data row in memory in a dictionary keyed by Id and answers single lookups,
 * filtered lists and bulk updates over it. save and Delete change the dictionary and drop the
 * cached list, and fill rebuilds that list on the next read. The query methods work from that list
 * or scan the dictionary. The counter au starts at 1 and is advanced by each row's autoincrement
 * during save, so loaded rows keep their Ids and new rows with Id 0 get the next free number.
 */
namespace DAO {
	
	
	
	public class Friend_dataDAO {
		public System.Collections.Generic.Dictionary<long, Friend_data> datos;
		public System.Collections.Generic.List<Friend_data> listaDatos;
		public const bool isReadOnly = false;
		public delegate void UpdateFunction(Friend_data obj);
		public static bool blocked = false;
		public Friend_dataDAO() {
			datos = new System.Collections.Generic.Dictionary<long, Friend_data>();
		}
		/// <summary>
		/// The Id counter au is not reset here, so numbering carries on from before the clear.
		/// </summary>
		public void clear() {
			datos.Clear();
			listaDatos = null;
		}
		/// <summary>
		/// Every row goes through save with autoincrement on, so afterwards au is one past the
		/// largest Id seen; a null table changes nothing.
		/// </summary>
		public void load(System.Collections.Generic.List<Friend_data> tabla) {
			if(tabla == null)
				return;
			
			foreach(Friend_data a in tabla) {
				save(a);
			}
		}
		
		private long au = 1;
		
		private void autoincrement(Friend_data o) {
			au = o.autoincrement(au);
		}

		/// <summary>
		/// With autoinc false, the row is stored under the Id it already has, even 0. A row whose
		/// Id is already present replaces the earlier one.
		/// </summary>
		public void save(Friend_data o, bool autoinc = true) {
			if(autoinc) autoincrement(o);
			
			datos[o.Id] = o;
			listaDatos = null;
		}
		/// <summary>
		/// Returns false when no row has this Id.
		/// </summary>
		public bool Delete(Friend_data o) {
			if(datos.ContainsKey(o.Id)) {
				datos.Remove(o.Id);
				listaDatos = null;
				return true;
			}
			return false;
		}
		
		public Friend_data getByid(long _pk) {
			Friend_data ret = null;
			datos.TryGetValue(_pk, out ret);
			return ret;
		}
		/// <summary>
		/// Returns the cached list itself, not a copy; it is rebuilt only after save, Delete or
		/// clear, and its order follows the dictionary's enumeration.
		/// </summary>
		public System.Collections.Generic.List<Friend_data> fill() {
			if(listaDatos == null) {
				listaDatos = System.Linq.Enumerable.ToList(datos.Values);
			}
			return listaDatos;
		}
		
		/// <summary>
		/// A null predicate yields the Id of every row.
		/// </summary>
		public System.Collections.Generic.List<long> GetIdsList(System.Predicate<Friend_data> pred) {
			System.Collections.Generic.List<long> listaIds = new System.Collections.Generic.List<long>();
			fill();
			System.Collections.Generic.List<Friend_data> source = null;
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
		/// at the first match. Shuffle takes precedence, and the comparer is then ignored. A limit
		/// of 0 or less keeps every row, while limit 3 on 10 matches keeps the first 3 after
		/// ordering.
		/// </summary>
		public System.Collections.Generic.List<Friend_data> FillData(
					System.Predicate<Friend_data> pred, 
					System.Comparison<Friend_data> comp = null,
					int limit = -1,
					bool isShuffle = false
				) {
			System.Collections.Generic.List<Friend_data> ret = new System.Collections.Generic.List<Friend_data>();
			if(pred != null) {
				fill();
				if(limit == 1 && isShuffle == false && comp == null) {
					Friend_data found = listaDatos.Find(pred);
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
		/// The callback receives the stored objects themselves, so its changes show in later reads
		/// without any save; a null callback does nothing.
		/// </summary>
		public void UpdateData(UpdateFunction _updateFunc, System.Predicate<Friend_data> pred) {
			fill();
			System.Collections.Generic.List<Friend_data> source = null;
			if(pred == null)
				source = listaDatos;
			else
				source = listaDatos.FindAll(pred);
			
			if(_updateFunc != null) {
				foreach(Friend_data o in source) {
					_updateFunc(o);
				}
			}
		}
		
		/// <summary>
		/// Each match is removed through its own Delete, which goes through DAOExcel.Friend_data
		/// rather than this instance.
		/// </summary>
		public void DeleteData(System.Predicate<Friend_data> pred) {
			fill();
			System.Collections.Generic.List<Friend_data> source = null;
			if(pred == null)
				source = listaDatos;
			else
				source = listaDatos.FindAll(pred);
			
			foreach(Friend_data o in source) {
				o.Delete();
			}
		}

		
		
		
		
	/// <summary>
	/// Scans the dictionary and returns the first match in enumeration order, or null when none
	/// matches; the other getBy methods work the same way.
	/// </summary>
	public Friend_data getById_savegame(long _Id_savegame) {
		foreach(var o in datos) {
			if(o.Value.Id_savegame == _Id_savegame) {
				return o.Value;
			}
		}
		return null;
		
	}
	
	/// <summary>
	/// Float fields use exact ==, so 0.1f matches only a stored value equal to 0.1f.
	/// </summary>
	public Friend_data getByFactor(float _Factor) {
		foreach(var o in datos) {
			if(o.Value.Factor == _Factor) {
				return o.Value;
			}
		}
		return null;
		
	}
	
	public Friend_data getByRelation(long _Relation) {
		foreach(var o in datos) {
			if(o.Value.Relation == _Relation) {
				return o.Value;
			}
		}
		return null;
		
	}
	
	public Friend_data getByYoutuber(long _Youtuber) {
		foreach(var o in datos) {
			if(o.Value.Youtuber == _Youtuber) {
				return o.Value;
			}
		}
		return null;
		
	}
	
	public Friend_data getByLevel(float _Level) {
		foreach(var o in datos) {
			if(o.Value.Level == _Level) {
				return o.Value;
			}
		}
		return null;
		
	}
	
	public Friend_data getByAffinity(long _Affinity) {
		foreach(var o in datos) {
			if(o.Value.Affinity == _Affinity) {
				return o.Value;
			}
		}
		return null;
		
	}
	
	public Friend_data getByOrders_failed(long _Orders_failed) {
		foreach(var o in datos) {
			if(o.Value.Orders_failed == _Orders_failed) {
				return o.Value;
			}
		}
		return null;
		
	}
	
	/// <summary>
	/// Builds a new list on each call, collecting every match; it is empty, never null, when
	/// nothing matches.
	/// </summary>
	public System.Collections.Generic.List<Friend_data> fillById_savegame(long _Id_savegame) {
		System.Collections.Generic.List<Friend_data> ret = new System.Collections.Generic.List<Friend_data>();
		foreach(var o in datos) {
			if(o.Value.Id_savegame == _Id_savegame) {
				ret.Add(o.Value);
			}
		}
		return ret;
		
	}
	
	public System.Collections.Generic.List<Friend_data> fillByFactor(float _Factor) {
		System.Collections.Generic.List<Friend_data> ret = new System.Collections.Generic.List<Friend_data>();
		foreach(var o in datos) {
			if(o.Value.Factor == _Factor) {
				ret.Add(o.Value);
			}
		}
		return ret;
		
	}
	
	public System.Collections.Generic.List<Friend_data> fillByRelation(long _Relation) {
		System.Collections.Generic.List<Friend_data> ret = new System.Collections.Generic.List<Friend_data>();
		foreach(var o in datos) {
			if(o.Value.Relation == _Relation) {
				ret.Add(o.Value);
			}
		}
		return ret;
		
	}
	
	public System.Collections.Generic.List<Friend_data> fillByYoutuber(long _Youtuber) {
		System.Collections.Generic.List<Friend_data> ret = new System.Collections.Generic.List<Friend_data>();
		foreach(var o in datos) {
			if(o.Value.Youtuber == _Youtuber) {
				ret.Add(o.Value);
			}
		}
		return ret;
		
	}
	
	public System.Collections.Generic.List<Friend_data> fillByLevel(float _Level) {
		System.Collections.Generic.List<Friend_data> ret = new System.Collections.Generic.List<Friend_data>();
		foreach(var o in datos) {
			if(o.Value.Level == _Level) {
				ret.Add(o.Value);
			}
		}
		return ret;
		
	}
	
	public System.Collections.Generic.List<Friend_data> fillByAffinity(long _Affinity) {
		System.Collections.Generic.List<Friend_data> ret = new System.Collections.Generic.List<Friend_data>();
		foreach(var o in datos) {
			if(o.Value.Affinity == _Affinity) {
				ret.Add(o.Value);
			}
		}
		return ret;
		
	}
	
	public System.Collections.Generic.List<Friend_data> fillByOrders_failed(long _Orders_failed) {
		System.Collections.Generic.List<Friend_data> ret = new System.Collections.Generic.List<Friend_data>();
		foreach(var o in datos) {
			if(o.Value.Orders_failed == _Orders_failed) {
				ret.Add(o.Value);
			}
		}
		return ret;
		
	}
	
	}
}
