/*
 * Keeps discovery records in memory keyed by Id. It has the same save, delete, cached-list and
 * query behaviour as the situation card store, but no per-property lookups. save runs each record
 * through the shared counter au before storing it, and every change drops the cached listaDatos so
 * that fill rebuilds it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO
{
    public class Situation_card_discoveryDAO
    {
        /// <summary>
        /// One record per Id; saving another record with the same Id replaces the first.
        /// </summary>
        public Dictionary<long,Situation_card_discovery> datos;
        public List<Situation_card_discovery> listaDatos;
    	public static bool blocked = false;
    	// campos Id long
        public const bool isReadOnly = false;
        /// <summary>
        /// Starts at 1 so that 0 stays the unset Id marker.
        /// </summary>
        private long au = 1;
        
        public Situation_card_discoveryDAO() : base()
        {
            datos = new Dictionary<long,Situation_card_discovery>();
        }
        
        public void clear()
        {
            datos.Clear();
            listaDatos = null;
        }

        public void load(List<Situation_card_discovery> tabla)
        {
            if (tabla == null)
            {
                return;
            }

            foreach (Situation_card_discovery o in tabla)
            {
                // Saved in list order with autoinc on, so records with Id 0 get numbers above
                // every Id seen before them.
                save(o);
            }
        }

        private void autoincrement(Situation_card_discovery o)
        {
            au = o.autoincrement(au);
        }

        /// <summary>
        /// A record whose Id was set beforehand through its setter keeps that Id and only raises
        /// au; with autoinc false, au does not move at all.
        /// </summary>
        public void save(Situation_card_discovery o, bool autoinc = true)
        {
            if (autoinc)
            {
                autoincrement(o);
            }
            datos[o.Id] = o;
            listaDatos = null;
        }

        public bool Delete(Situation_card_discovery o)
        {
            // Matches by Id, not by reference; when the Id is absent it returns false and keeps
            // the cache.
            if(datos.ContainsKey(o.Id))
            {
                datos.Remove(o.Id);
                listaDatos = null;
                return true;
            }
            return false;
        }

        public Situation_card_discovery getByid(long _pk)
        {
            Situation_card_discovery o = null;
            datos.TryGetValue(_pk, out o);
            return o;
        }

        public List<Situation_card_discovery> fill()
        {
            if(listaDatos == null)
            {
                // The cached copy goes to every caller until the next change, and its order
                // follows the dictionary, which is unspecified.
                listaDatos = datos.Values.ToList();
            }
            return listaDatos;
        }
        // Gets the list of ids of table that met the predicate
        public List<long> GetIdsList(Predicate<Situation_card_discovery> pred )
        {
            List<long> idList = new List<long>();
            fill();
            List<Situation_card_discovery> finaldatos = null;
            if (pred == null)
            {
                finaldatos = listaDatos;
            }
            else
            {
                finaldatos = listaDatos.FindAll(pred);
            }
            foreach (Situation_card_discovery o in finaldatos)
            {
                idList.Add(o.Id);
            }
            return idList; 
        }

        // returns a list of fulfilling the predicate.
        public List<Situation_card_discovery> FillData(Predicate<Situation_card_discovery> pred , Comparison<Situation_card_discovery> comp = null, int limit = -1, bool isShuffle = false )
        {
            List<Situation_card_discovery> extractList = new List<Situation_card_discovery>();
            if (pred != null)
            {
                fill();
                // Single-item fast path: Find stops at the first match when no order is asked for.
                if ((limit == 1) && (!isShuffle) && (comp == null))
                {
                    Situation_card_discovery extract = listaDatos.Find(pred);
                    if (extract != null)
                    {
                        extractList.Add(extract);
                    }
                }
                else
                {
                    extractList.AddRange(listaDatos.FindAll(pred));
                }
            }
            else
            {
                extractList.AddRange(fill());
            }
            // Shuffle wins over comp. The limit is applied afterwards, and a limit of 0 or below
            // keeps everything.
            if (isShuffle)
            {
                extractList.Shuffle();
            }
            else if (comp != null)
            {
                extractList.Sort(comp);
            }
            if ((limit > 0) && (limit < extractList.Count))
            {
                extractList.RemoveRange(limit, extractList.Count - limit);
            }
            return extractList;
        }

        public delegate void UpdateFunction(Situation_card_discovery obj);

        public void UpdateData(UpdateFunction _updateFunc, Predicate<Situation_card_discovery> pred)
        {
            fill();
            List<Situation_card_discovery> items = null;
            if (pred == null)
            {
                items = listaDatos;
            }
            else
            {
                items = listaDatos.FindAll(pred);
            }
            // A null callback skips the loop, and a null predicate hands over the cached list
            // itself.
            if (_updateFunc != null)
            {
                foreach (Situation_card_discovery obj in items)
                {
                    _updateFunc(obj);
                }
            }
        }
        // deletes the items that meet the predicate.
        public void DeleteData(Predicate<Situation_card_discovery> pred )
        {
            fill();
            List<Situation_card_discovery> items = null;
            if (pred == null)
            {
                items = listaDatos;
            }
            else
            {
                items = listaDatos.FindAll(pred);
            }

            // Removal goes through each record's Delete, which calls
            // DAOExcel.Situation_card_discovery.Delete.
            foreach (Situation_card_discovery obj in items)
            {
                obj.Delete();
            }
        }
    }
}
