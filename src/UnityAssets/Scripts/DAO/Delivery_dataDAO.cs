/*
 * Keeps Delivery_data rows in memory, keyed by Id, and answers queries over them. save, load,
 * Delete and clear change the dictionary datos and set the cached list listaDatos to null. fill
 * rebuilds that list from the dictionary's values only when it is null, and the predicate-based
 * methods all work on that list. The counter au starts at 1 and is passed through each row's
 * autoincrement on save, so new rows get fresh Ids. The getBy and fillBy methods scan datos
 * directly, returning the first match or every match on one field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Community.CsharpSqlite;

namespace DAO
{
    public class Delivery_dataDAO 
    {
        public delegate void UpdateFunction(Delivery_data obj);

        /// <summary>
        /// Maps Id to row and holds the row objects themselves, so a change made to a returned
        /// object shows in later lookups.
        /// </summary>
        public Dictionary<long, Delivery_data> datos;
        /// <summary>
        /// Cached copy of datos.Values. Null means stale, and every change to datos sets it back to
        /// null.
        /// </summary>
        public List<Delivery_data> listaDatos;
		public const bool isReadOnly = false;

        /// <summary>
        /// The next Id to hand out. autoincrement only raises it, and clear leaves it as it is.
        /// </summary>
        private long au = 1;
        public static bool blocked = false;

        public Delivery_dataDAO()
        {
            datos = new Dictionary<long, Delivery_data>();
        }

        public void clear()
        {
            datos.Clear();
            listaDatos = null;
        }

        /// <summary>
        /// A null table does nothing. Each row goes through save with autoinc on, so the counter
        /// ends above the highest loaded Id. A row whose Id is already a key replaces the row
        /// stored under it.
        /// </summary>
        public void load(List<Delivery_data> tabla)
        {
            if (tabla == null) return;
            foreach (Delivery_data o in tabla)
            { save(o, true); }
            return;
        }

        private void autoincrement(Delivery_data o)
        {
            au = o.autoincrement(au);
        }

        /// <summary>
        /// With autoinc false the row keeps its Id as it is, so a row with Id 0 is stored under key
        /// 0. Storing replaces any row already held under the same Id.
        /// </summary>
        public void save(Delivery_data o, bool autoinc = true)
        {
            if (autoinc)
                autoincrement(o);
            datos[o.Id] = o;
            listaDatos = null;
        }

        /// <summary>
        /// Removes whatever is stored under o.Id, even a different object with that Id. Returns
        /// false when the key is absent.
        /// </summary>
        public bool Delete(Delivery_data o)
        {
            if (datos.ContainsKey(o.Id))
            {
                datos.Remove(o.Id);
                listaDatos = null;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns null when no row has that Id.
        /// </summary>
        public Delivery_data getByid(long _pk)
        {
            Delivery_data d = null;
            datos.TryGetValue(_pk, out d);
            return d;
        }

        /// <summary>
        /// Returns the cached list itself, not a copy. Adding to it or removing from it changes
        /// what later calls see, until the next change to datos causes a rebuild.
        /// </summary>
        public List<Delivery_data> fill()
        {
            if (listaDatos == null)
                listaDatos = datos.Values.ToList();
            return listaDatos;
        }

        /// <summary>
        /// A null predicate gives the Ids of all rows.
        /// </summary>
        public List<long> GetIdsList(Predicate<Delivery_data> pred)
        {
            var ids = new List<long>();
            fill();
            List<Delivery_data> list = null;
            if (pred == null)
                list = listaDatos;
            else
                list = listaDatos.FindAll(pred);

            foreach (Delivery_data data in list)
            {
                ids.Add(data.Id);
            }
            return ids;
        }

        /// <summary>
        /// Builds a new list, so callers may change the result freely. With a predicate, limit 1,
        /// no shuffle and no comparison, List.Find stops at the first match; otherwise all matches
        /// are gathered. Shuffle takes precedence over comp, and a limit of 0 or less keeps
        /// everything. Example: 10 matches with limit 3 removes 7 entries from index 3, leaving the
        /// first 3 after sorting.
        /// </summary>
        public List<Delivery_data> FillData(Predicate<Delivery_data> pred, Comparison<Delivery_data> comp = null, int limit = -1, bool isShuffle = false)
        {
            var lista = new List<Delivery_data>();
            if (pred != null)
            {
                fill();
                if (limit == 1 && !isShuffle && comp == null)
                {
                    var daux = listaDatos.Find(pred);
                    if (daux != null)
                        lista.Add(daux);
                }
                else
                {
                    lista.AddRange(listaDatos.FindAll(pred));
                }

            }
            else
            {
                lista.AddRange(fill());
            }

            if (isShuffle)
            {
                lista.Shuffle();
            }
            else if (comp != null)
            {
                lista.Sort(comp);
            }

            if (limit > 0 && limit < lista.Count)
            {
                lista.RemoveRange(limit, lista.Count - limit);
            }


            return lista;
        }

        /// <summary>
        /// Applies _updateFunc in place to each matching row, or to all rows when pred is null.
        /// These are the objects stored in datos, so the change shows in later lookups without a
        /// save. A null function does nothing.
        /// </summary>
        public void UpdateData(UpdateFunction _updateFunc, Predicate<Delivery_data> pred)
        {
            fill();
            List<Delivery_data> list = null;
            if (pred == null)
                list = listaDatos;
            else
                list = listaDatos.FindAll(pred);

            if (_updateFunc != null)
            {
                foreach (Delivery_data obj in list)
                {
                    _updateFunc(obj);
                }
            }
        }

        /// <summary>
        /// Each matching row is removed through its own Delete, which goes through
        /// DAOExcel.Delivery_data rather than through this instance.
        /// </summary>
        public void DeleteData(Predicate<Delivery_data> pred)
        {
            fill();
            List<Delivery_data> list = null;
            if (pred == null)
                list = listaDatos;
            else
                list = listaDatos.FindAll(pred);
            foreach (Delivery_data obj in list)
            {
                obj.Delete();
            }
        }
        /// <summary>
        /// Each getBy method returns the first row whose field equals the argument, in the
        /// dictionary's enumeration order, or null when no row matches.
        /// </summary>
        public Delivery_data getByType(long _Type)
        {
            foreach(KeyValuePair<long, Delivery_data>o in datos)
            {
                if (o.Value.Type == _Type)
                {
                    return o.Value;
                }
            }
            return null;
        }
        /// <summary>
        /// The float comparison is exact, so a day that differs only in its last digits does not
        /// match.
        /// </summary>
        public Delivery_data getByDelivery_day(float _Delivery_day)
        {
            foreach(KeyValuePair<long, Delivery_data>o in datos)
            {
                if (o.Value.Delivery_day == _Delivery_day)
                {
                    return o.Value;
                }
            }
            return null;
        }
        public Delivery_data getByReference_id1(long _Reference_id1)
        {
            foreach(KeyValuePair<long, Delivery_data>o in datos)
            {
                if (o.Value.Reference_id1 == _Reference_id1)
                {
                    return o.Value;
                }
            }
            return null;
        }
        public Delivery_data getByReference_id2(long _Reference_id2)
        {
            foreach(KeyValuePair<long, Delivery_data>o in datos)
            {
                if (o.Value.Reference_id2 == _Reference_id2)
                {
                    return o.Value;
                }
            }
            return null;
        }
        public Delivery_data getByReference_id3(long _Reference_id3)
        {
            foreach(KeyValuePair<long, Delivery_data>o in datos)
            {
                if (o.Value.Reference_id3 == _Reference_id3)
                {
                    return o.Value;
                }
            }
            return null;
        }
        public Delivery_data getByDelivered(long _Delivered)
        {
            foreach(KeyValuePair<long, Delivery_data>o in datos)
            {
                if (o.Value.Delivered == _Delivered)
                {
                    return o.Value;
                }
            }
            return null;
        }
        public Delivery_data getById_savegame(long _Id_savegame)
        {
            foreach(KeyValuePair<long, Delivery_data>o in datos)
            {
                if (o.Value.Id_savegame == _Id_savegame)
                {
                    return o.Value;
                }
            }
            return null;
        }
            /// <summary>
            /// Each fillBy method returns a new list of every row whose field equals the argument.
            /// The list is empty, not null, when nothing matches.
            /// </summary>
            public List<Delivery_data> fillByType(long _Type)
            {
                var lista = new List<Delivery_data>();
                foreach(KeyValuePair<long, Delivery_data>o in datos)
                {
                    if (o.Value.Type == _Type)
                    {
                        lista.Add(o.Value);
                    }
                }
                return lista;
            }
            public List<Delivery_data> fillByDelivery_day(float _Delivery_day)
            {
                var lista = new List<Delivery_data>();
                foreach(KeyValuePair<long, Delivery_data>o in datos)
                {
                    if (o.Value.Delivery_day == _Delivery_day)
                    {
                        lista.Add(o.Value);
                    }
                }
                return lista;
            }
            public List<Delivery_data> fillByReference_id1(long _Reference_id1)
            {
                var lista = new List<Delivery_data>();
                foreach(KeyValuePair<long, Delivery_data>o in datos)
                {
                    if (o.Value.Reference_id1 == _Reference_id1)
                    {
                        lista.Add(o.Value);
                    }
                }
                return lista;
            }
            public List<Delivery_data> fillByReference_id2(long _Reference_id2)
            {
                var lista = new List<Delivery_data>();
                foreach(KeyValuePair<long, Delivery_data>o in datos)
                {
                    if (o.Value.Reference_id2 == _Reference_id2)
                    {
                        lista.Add(o.Value);
                    }
                }
                return lista;
            }
            public List<Delivery_data> fillByReference_id3(long _Reference_id3)
            {
                var lista = new List<Delivery_data>();
                foreach(KeyValuePair<long, Delivery_data>o in datos)
                {
                    if (o.Value.Reference_id3 == _Reference_id3)
                    {
                        lista.Add(o.Value);
                    }
                }
                return lista;
            }
            public List<Delivery_data> fillByDelivered(long _Delivered)
            {
                var lista = new List<Delivery_data>();
                foreach(KeyValuePair<long, Delivery_data>o in datos)
                {
                    if (o.Value.Delivered == _Delivered)
                    {
                        lista.Add(o.Value);
                    }
                }
                return lista;
            }
            public List<Delivery_data> fillById_savegame(long _Id_savegame)
            {
                var lista = new List<Delivery_data>();
                foreach(KeyValuePair<long, Delivery_data>o in datos)
                {
                    if (o.Value.Id_savegame == _Id_savegame)
                    {
                        lista.Add(o.Value);
                    }
                }
                return lista;
            }
    }
}
