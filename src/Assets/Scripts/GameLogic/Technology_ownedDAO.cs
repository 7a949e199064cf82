/*
 * Keeps every Technology_owned record in memory, keyed by Id, and answers lookups and queries over
 * them. save, Delete and clear change the dictionary and drop the cached list, and fill rebuilds
 * that list on the next read, so every list-based query sees the current records. Ids come from a
 * running counter that each saved record updates through its own autoincrement method. Predicate
 * queries go through the cached list, while the getBy and fillBy helpers scan the dictionary
 * directly for one field value.
 */
using DAO;
using UnityEngine;
using System;
using System.Collections.Generic;



namespace DAO
{
    public class Technology_ownedDAO
    {
        
		/// <summary>
		/// Primary store with one record per Id, so saving a second record with an existing Id
		/// replaces the first.
		/// </summary>
		public Dictionary<long, Technology_owned> datos;
		/// <summary>
		/// Snapshot of datos.Values built on demand by fill; null means it is stale and must be
		/// rebuilt before use.
		/// </summary>
		public List<Technology_owned> listaDatos;

        public const bool isReadOnly = false;
		/// <summary>
		/// Next Id candidate, starting at 1, passed to and returned from each record's
		/// autoincrement during save.
		/// </summary>
		private long au = 1;

        public delegate void UpdateFunction(Technology_owned obj);

        public static bool blocked = false;


		/// <summary>
		/// Constructor
		/// </summary>
		public Technology_ownedDAO()
		{
			datos = new Dictionary<long, Technology_owned>();
		}

		/// <summary>
		/// Elimina todas las referencias a los datos.
		/// </summary>
		public void clear()
		{
			datos.Clear();
			// Dropping the snapshot keeps fill from returning records that were just removed.
			listaDatos = null;
		}

		/// <summary>
		/// Carga los datos en la tabla.
		/// </summary>
		public void load(List<Technology_owned> tabla)
		{
			
			// A null table loads nothing and leaves existing data in place; records are added to
			// what is already stored, not swapped in for it.
			if (tabla == null){
			    return;
			}
			
			foreach (var each in tabla)
			{
			
				// save runs with autoinc on, so each loaded record's Id goes through the counter
				// before it is stored.
				save (each);
				
			}
		}

		private void autoincrement(Technology_owned o){
			au = o.autoincrement (au);
		}

		public void save(Technology_owned o, bool autoinc=true)
		{
			
			if (autoinc) {
				autoincrement (o);
			}
			
			// Stored under whatever Id the record has after autoincrement; an existing entry with
			// the same Id is overwritten.
			datos [o.Id] = o;
			// Invalidate the snapshot so the next fill includes this record.
			listaDatos = null;
		}

		public bool Delete(Technology_owned o)
		{
			
			// Lookup is by Id only, so this removes whichever record holds that Id, even a
			// different instance from o; returns false when nothing has that Id.
			if (datos.ContainsKey(o.Id)) {
				datos.Remove (o.Id);
				listaDatos = null;
				return true;
			} 
			
			return false;
		}
		
		public Technology_owned getByid(long _pk){
			Technology_owned item = null;
			// TryGetValue leaves item null on a miss, so an unknown key returns null instead of
			// throwing.
			datos.TryGetValue (_pk, out item);
			return item;
		}

        public List<Technology_owned> fill()
        {
            // Rebuilt only after a mutation; between mutations every caller gets the same list
            // instance, so changing it changes what later queries see.
            if (listaDatos == null)
            {
                listaDatos = new List<Technology_owned>(datos.Values);
            }
            return listaDatos;
        }
			
		public List<long> GetIdsList(Predicate<Technology_owned> pred){
             var res = new List<long>();
             this.fill();
             List<Technology_owned> _items = null;
             

            // A null predicate selects every record.
            if (pred == null)
            {
                _items = listaDatos;
            }
            else
            {
                _items = listaDatos.FindAll(pred);
            }

            foreach ( Technology_owned _item in _items ){
                    res.Add(_item.Id);
            }
				
			return res;
		}


		public List<Technology_owned> FillData(Predicate<Technology_owned> pred, Comparison<Technology_owned> comp = null, int limit = -1, bool isShuffle = false){
			
			List<Technology_owned> items = new List<Technology_owned>();

            if (pred != null)
            {
                fill();

                // Fast path: with one result wanted and no shuffle or sort, Find stops at the
                // first match instead of collecting them all.
                if (limit == 1 && !isShuffle && comp  == null){
                    Technology_owned data = listaDatos.Find(pred);
                    if (data != null){
                        items.Add(data);
                    }
                } else {
                    items.AddRange(listaDatos.FindAll(pred));
                }
            }
			else {
                // With no predicate every record is copied into the new list, so the sorting and
                // trimming below never touch the cached snapshot.
                items.AddRange(this.fill());
			}

			// Shuffling takes precedence: when both isShuffle and comp are given, comp is ignored.
			if (isShuffle == true){
				items.Shuffle();
			}
            else if (comp != null) {
				items.Sort(comp);
			}
			
			// Keeps the first limit items; a limit at or below zero, or not smaller than the
			// count, keeps everything. For example 10 matches with limit 3 removes 7 items
			// starting at index 3, leaving 3.
			if (limit > 0 && limit < items.Count){
				// -- Chopamos el numero de elementos
				items.RemoveRange(limit, items.Count-limit);
			}
			
			return items;
		}
		
		public void UpdateData(UpdateFunction _updateFunc, Predicate<Technology_owned> pred){
            this.fill();
            List<Technology_owned> _items = null;


            // A null predicate walks the cached list itself rather than a copy.
            if (pred == null)
            {
                _items = listaDatos;
            }
            else
            {
                _items = listaDatos.FindAll(pred);
            }

            // A null callback leaves every record untouched; only the snapshot is rebuilt.
            if (_updateFunc  != null){
				foreach(Technology_owned each in _items){
					_updateFunc( each );
				}
			}			
        }



        public void DeleteData( Predicate<Technology_owned> pred)
        {
            this.fill();
            List<Technology_owned> _items = null;


            if (pred == null)
            {
                _items = listaDatos;
            }
            else
            {
                _items = listaDatos.FindAll(pred);
            }

			// Removal is left to each record's own Delete; the loop walks listaDatos or a FindAll
			// result, both lists separate from datos, so changes to the dictionary do not disturb
			// the iteration.
			foreach(Technology_owned each in _items){
				each.Delete();
			}			
        }



		public Technology_owned getById_savegame(long _Id_savegame){
			
			// The getBy helpers scan every record linearly and return the first match in
			// dictionary enumeration order, or null when none matches.
			foreach(var each in datos){
				if (each.Value.Id_savegame  == _Id_savegame){
					return each.Value;
				}
			}
			
			return null;
		}

		public Technology_owned getById_technology(long _Id_technology){
			
			foreach(var each in datos){
				if (each.Value.Id_technology  == _Id_technology){
					return each.Value;
				}
			}
			
			return null;
		}

		public Technology_owned getById_group(long _Id_group){
			
			foreach(var each in datos){
				if (each.Value.Id_group  == _Id_group){
					return each.Value;
				}
			}
			
			return null;
		}

		public Technology_owned getByActive(long _Active){
			
			foreach(var each in datos){
				if (each.Value.Active  == _Active){
					return each.Value;
				}
			}
			
			return null;
		}

		public Technology_owned getByRemaining_lifetime(float _Remaining_lifetime){
			
			foreach(var each in datos){
				// Exact float equality, so a value that differs only by rounding will not match.
				if (each.Value.Remaining_lifetime  == _Remaining_lifetime){
					return each.Value;
				}
			}
			
			return null;
		}

		public Technology_owned getByNum_reparations(long _Num_reparations){
			
			foreach(var each in datos){
				if (each.Value.Num_reparations  == _Num_reparations){
					return each.Value;
				}
			}
			
			return null;
		}

		public Technology_owned getByHas_mom(long _Has_mom){
			
			foreach(var each in datos){
				if (each.Value.Has_mom  == _Has_mom){
					return each.Value;
				}
			}
			
			return null;
		}

		public Technology_owned getByDay_bought(long _Day_bought){
			
			foreach(var each in datos){
				if (each.Value.Day_bought  == _Day_bought){
					return each.Value;
				}
			}
			
			return null;
		}

		public Technology_owned getByPurchasestate(long _Purchasestate){
			
			foreach(var each in datos){
				if (each.Value.Purchasestate  == _Purchasestate){
					return each.Value;
				}
			}
			
			return null;
		}

		public Technology_owned getByLast_config_selected(long _Last_config_selected){
			
			foreach(var each in datos){
				if (each.Value.Last_config_selected  == _Last_config_selected){
					return each.Value;
				}
			}
			
			return null;
		}
		


		public List<Technology_owned> fillById_savegame(long _Id_savegame){
			
			// The fillBy helpers return every record with the given field value, and an empty
			// list, never null, when none match.
			List<Technology_owned> res = new List<Technology_owned>();
			
			foreach(var each in datos){
				if (each.Value.Id_savegame  == _Id_savegame){
					res.Add(each.Value);
				}
			}
			
			return res;
		}

		public List<Technology_owned> fillById_technology(long _Id_technology){
			
			List<Technology_owned> res = new List<Technology_owned>();
			
			foreach(var each in datos){
				if (each.Value.Id_technology  == _Id_technology){
					res.Add(each.Value);
				}
			}
			
			return res;
		}

		public List<Technology_owned> fillById_group(long _Id_group){
			
			List<Technology_owned> res = new List<Technology_owned>();
			
			foreach(var each in datos){
				if (each.Value.Id_group  == _Id_group){
					res.Add(each.Value);
				}
			}
			
			return res;
		}

		public List<Technology_owned> fillByActive(long _Active){
			
			List<Technology_owned> res = new List<Technology_owned>();
			
			foreach(var each in datos){
				if (each.Value.Active  == _Active){
					res.Add(each.Value);
				}
			}
			
			return res;
		}

		public List<Technology_owned> fillByRemaining_lifetime(float _Remaining_lifetime){
			
			List<Technology_owned> res = new List<Technology_owned>();
			
			foreach(var each in datos){
				if (each.Value.Remaining_lifetime  == _Remaining_lifetime){
					res.Add(each.Value);
				}
			}
			
			return res;
		}

		public List<Technology_owned> fillByNum_reparations(long _Num_reparations){
			
			List<Technology_owned> res = new List<Technology_owned>();
			
			foreach(var each in datos){
				if (each.Value.Num_reparations  == _Num_reparations){
					res.Add(each.Value);
				}
			}
			
			return res;
		}

		public List<Technology_owned> fillByHas_mom(long _Has_mom){
			
			List<Technology_owned> res = new List<Technology_owned>();
			
			foreach(var each in datos){
				if (each.Value.Has_mom  == _Has_mom){
					res.Add(each.Value);
				}
			}
			
			return res;
		}

		public List<Technology_owned> fillByDay_bought(long _Day_bought){
			
			List<Technology_owned> res = new List<Technology_owned>();
			
			foreach(var each in datos){
				if (each.Value.Day_bought  == _Day_bought){
					res.Add(each.Value);
				}
			}
			
			return res;
		}

		public List<Technology_owned> fillByPurchasestate(long _Purchasestate){
			
			List<Technology_owned> res = new List<Technology_owned>();
			
			foreach(var each in datos){
				if (each.Value.Purchasestate  == _Purchasestate){
					res.Add(each.Value);
				}
			}
			
			return res;
		}

		public List<Technology_owned> fillByLast_config_selected(long _Last_config_selected){
			
			List<Technology_owned> res = new List<Technology_owned>();
			
			foreach(var each in datos){
				if (each.Value.Last_config_selected  == _Last_config_selected){
					res.Add(each.Value);
				}
			}
			
			return res;
		}
		}
}
