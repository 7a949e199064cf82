/*
 * Keeps Action_card_owned objects in memory keyed by Id and answers queries over them. save can
 * assign a missing Id from the counter au and stores the object under its Id. Each change clears
 * listaDatos, a cached list of the values that fill rebuilds on demand, so later queries see the
 * change. FillData filters, orders and trims a fresh list, UpdateData and DeleteData act on
 * matching objects, and the getBy and fillBy methods scan every entry for one field.
 */
using UnityEngine; 
using System;
using System.Collections.Generic;
using DAO;
using System.Linq;
 

namespace DAO {
    public class Action_card_ownedDAO {

        public Dictionary<long,Action_card_owned> datos;
        public List<Action_card_owned> listaDatos ;
        
        public static bool blocked = false;
        public const bool isReadOnly = false;

        /// <summary>
        /// Next Id to hand out, kept above every Id saved with autoinc true.
        /// </summary>
        private long au = 1;

        public Action_card_ownedDAO () {
            datos = new Dictionary<long, Action_card_owned>(); 
         }


        /// <summary>
        /// Keeps au, so Ids given after clearing continue from where the counter stopped.
        /// </summary>
        public void clear() {
            datos.Clear();
            listaDatos = null;
        }

        /// <summary>
        /// Saves each object in list order with autoinc on, so Id 0 objects get fresh Ids and
        /// loaded Ids push au past themselves; a null list does nothing.
        /// </summary>
        public void load(List<Action_card_owned> tabla) {

            if (tabla == null) {
                return;
            }

            foreach(Action_card_owned o in tabla) {
                save(o,true);
            }
        }


        private void autoincrement(Action_card_owned o) {
            au = o.autoincrement(au);
         }

        /// <summary>
        /// Any object already stored under the same Id is replaced. With autoinc false an object
        /// with Id 0 is stored under key 0 and au does not move.
        /// </summary>
        public void save(Action_card_owned o, bool autoinc = true) {
            if (autoinc)
                autoincrement(o);
            datos[o.Id] = o;
            listaDatos = null;
        }


        /// <summary>
        /// Removes by key, so whichever object is stored under o.Id goes, even a different
        /// instance; returns false when the key is absent.
        /// </summary>
        public bool Delete(Action_card_owned o) {
            if (datos.ContainsKey(o.Id)) {
                datos.Remove(o.Id);
                listaDatos = null;
                return true;
            }
            return false;
        }


        /// <summary>
        /// Returns null for an unknown key.
        /// </summary>
        public Action_card_owned getByid(long _pk ) {
            Action_card_owned valorObj = null;
            datos.TryGetValue(_pk, out valorObj);
            return valorObj;
        }

        

        /// <summary>
        /// Returns the cached list itself, not a copy, so adding or removing through it changes
        /// what later queries see until a save, Delete or clear drops the cache.
        /// </summary>
        public List<Action_card_owned> fill() {
            if (listaDatos==null)
                listaDatos =  datos.Values.ToList();
            return listaDatos;
        }


        /// <summary>
        /// A null predicate returns the Ids of all stored objects.
        /// </summary>
        public List<long> GetIdsList(Predicate<Action_card_owned> pred) {
            List<long> lista = new List<long>();
            fill();
            List<Action_card_owned> tablaData = null;
            if (pred == null) {
                tablaData = listaDatos;
            } else {
                tablaData = listaDatos.FindAll(pred);				
            }
            foreach(Action_card_owned o in tablaData) {
                lista.Add(o.Id);
            }
            return lista;
        }


        /// <summary>
        /// Works on a new list, so ordering or trimming never touches the cache, and a null
        /// predicate takes all objects. When isShuffle is true comp is ignored. A limit of 0 or
        /// below keeps everything; limit 3 over 10 matches keeps the first 3 after ordering.
        /// </summary>
        public List<Action_card_owned> FillData(Predicate<Action_card_owned> pred, Comparison<Action_card_owned> comp = null, int limit = -1, bool isShuffle = false) {
            List<Action_card_owned>  lista = new List<Action_card_owned> ();
            if (pred != null) {
                fill();
                if (limit == 1 && isShuffle == false && comp == null) { // ultimate speed for 1 row
                    Action_card_owned o = listaDatos.Find(pred);
                    if (o != null)
                        lista.Add(o);
                } else {
                    lista.AddRange(listaDatos.FindAll(pred));				
                }
            } else {
                lista.AddRange(fill());
            }
            if (isShuffle) {
                lista.Shuffle();
            } else if (comp != null) {
                lista.Sort(comp);
            }
            if (limit>0) {
                if (limit < lista.Count) {
                    lista.RemoveRange(limit, lista.Count - limit);
                }
            }
            return lista;
        }


        public delegate void UpdateFunction(Action_card_owned obj);
		
		/// <summary>
		/// Passes each matching object, or all of them for a null predicate, to the function, which
		/// edits it in place; a null function makes this a no-op.
		/// </summary>
		public void UpdateData(UpdateFunction _updateFunc, Predicate<Action_card_owned> pred) {
            fill();
            List<Action_card_owned> tablaData = null;
            if (pred == null) {
                tablaData = listaDatos;
            } else {
                tablaData = listaDatos.FindAll(pred);				
            }
			if (_updateFunc != null) {
                foreach(Action_card_owned o in tablaData) {
					_updateFunc(o);
				}
			}
		}
		
		/// <summary>
		/// Removal goes through each object's own Delete, that is through
		/// DAOExcel.Action_card_owned, not directly through this instance.
		/// </summary>
		public void DeleteData(Predicate<Action_card_owned> pred) {
            fill();
            List<Action_card_owned> tablaData = null;
            if (pred == null) {
                tablaData = listaDatos;
            } else {
                tablaData = listaDatos.FindAll(pred);				
            }
            foreach(Action_card_owned o in tablaData) {
				o.Delete();
			}
		}

        /// <summary>
        /// Returns the first match in dictionary enumeration order, or null; with several matches
        /// this code does not fix which one comes back.
        /// </summary>
        public Action_card_owned getById_card(long _Id_card) {
            foreach(KeyValuePair<long, Action_card_owned>  o in datos) {
                if (o.Value.Id_card == _Id_card) {
                    return o.Value;
                }           
            }
            return null;
        }

        public Action_card_owned getById_savegame(long _Id_savegame) {
            foreach(KeyValuePair<long, Action_card_owned>  o in datos) {
                if (o.Value.Id_savegame == _Id_savegame) {
                    return o.Value;
                }           
            }
            return null;
        }



        public Action_card_owned getByCard_read(long _Card_read) {
            foreach(KeyValuePair<long, Action_card_owned>  o in datos) {
                if (o.Value.Card_read == _Card_read) {
                    return o.Value;
                }           
            }
            return null;
        }

        public Action_card_owned getByActive(long _Active) {
            foreach(KeyValuePair<long, Action_card_owned>  o in datos) {
                if (o.Value.Active == _Active) {
                    return o.Value;
                }           
            }
            return null;
        }


        /// <summary>
        /// Collects every object whose field equals the value, returning an empty list, not null,
        /// when none match.
        /// </summary>
        public List<Action_card_owned>  fillById_card(long _Id_card) {
            List<Action_card_owned> items =new List<Action_card_owned> ();
            foreach(KeyValuePair<long, Action_card_owned>  o in datos) {
                if (o.Value.Id_card == _Id_card) {
                    items.Add(o.Value);
                }           
            }
            return items;
        }

        public List<Action_card_owned>  fillById_savegame(long _Id_savegame) {
            List<Action_card_owned> items =new List<Action_card_owned> ();
            foreach(KeyValuePair<long, Action_card_owned>  o in datos) {
                if (o.Value.Id_savegame == _Id_savegame) {
                    items.Add(o.Value);
                }           
            }
            return items;
        }



        public List<Action_card_owned>  fillByCard_read(long _Card_read) {
            List<Action_card_owned> items =new List<Action_card_owned> ();
            foreach(KeyValuePair<long, Action_card_owned>  o in datos) {
                if (o.Value.Card_read == _Card_read) {
                    items.Add(o.Value);
                }           
            }
            return items;
        }

        public List<Action_card_owned>  fillByActive(long _Active) {
            List<Action_card_owned> items =new List<Action_card_owned> ();
            foreach(KeyValuePair<long, Action_card_owned>  o in datos) {
                if (o.Value.Active == _Active) {
                    items.Add(o.Value);
                }           
            }
            return items;
        }
    }



    /// <summary>
    /// List that refills itself from DAOExcel.Action_card_owned; each call first clears its current
    /// contents.
    /// </summary>
    public class Action_card_owneds : List<Action_card_owned> {

        public Action_card_owneds () : base() {
        }
        
        public Action_card_owneds (int initsize) : base(initsize) {
        }
        
        /// <summary>
        /// AddRange copies the references, so objects later added to or removed from the source do
        /// not appear here, though the objects themselves are shared.
        /// </summary>
        public void GetAll ()  {
            this.Clear();
            this.AddRange(DAOExcel.Action_card_owned.fill()) ; 
        }


        public void FillData(Predicate<Action_card_owned> pred, Comparison<Action_card_owned> comp = null, int limit = -1, bool isShuffle = false)
        {
            this.Clear();
            this.AddRange(DAOExcel.Action_card_owned.FillData(pred, comp, limit, isShuffle));
        }
        
    }
}
