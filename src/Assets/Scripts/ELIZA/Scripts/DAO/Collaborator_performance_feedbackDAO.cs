/*
 * Keeps every Collaborator_performance_feedback record in memory, keyed by Id, and answers queries
 * over them. save and load put records into the datos dictionary and take ids from the au counter.
 * Every change sets the cached listaDatos list to null, and fill rebuilds it from the dictionary
 * values when it is next needed. FillData, GetIdsList, UpdateData and DeleteData filter that
 * cached list, while the getBy and fillBy lookups scan the dictionary directly.
 * Collaborator_performance_feedbacks is a list type that copies results from the shared
 * DAOExcel.Collaborator_performance_feedback entry into itself.
 */
using System.Collections.Generic;
using System.Linq;
//====================================================
// It is assumed that variables and types that exist in this file are defined
// in the Collaborator_performance_feedback.cs file.
//====================================================



namespace DAO
{
    public class Collaborator_performance_feedbackDAO
    {
        public delegate void UpdateFunction(Collaborator_performance_feedback obj);
        /// <summary>
        /// Primary storage. Each key is the record's Id at the moment it was saved.
        /// </summary>
        public Dictionary<long,Collaborator_performance_feedback> datos;
        /// <summary>
        /// Snapshot of datos.Values built by fill. Null means stale, so every method that changes
        /// datos sets it back to null.
        /// </summary>
        public List<Collaborator_performance_feedback> listaDatos;
        public static bool blocked = false; 
        public const bool isReadOnly = true; 
        /// <summary>
        /// Next id to hand out. It starts at 1, so a zero Id means "unassigned", and it never
        /// decreases.
        /// </summary>
        private long au = 1;
        //--------------------------------------------------------------------
        public  Collaborator_performance_feedbackDAO()
        {
            datos = new Dictionary<long, Collaborator_performance_feedback>();
        }        
        //--------------------------------------------------------------------
        public void clear()
        {
            // Records and cache are cleared but au is kept, so ids assigned after a clear continue
            // from the old counter.
            datos.Clear();
            listaDatos = null;
        }        
        //--------------------------------------------------------------------
        public void load (List<Collaborator_performance_feedback> tabla)
        {
            // A null table is ignored. Records are saved in list order, so the ids given to
            // zero-Id rows depend on the explicit ids seen before them: Ids 0, 5, 0 become 1, 5,
            // 6.
            if(tabla == null) return;
            foreach (Collaborator_performance_feedback o in tabla)
            {
                save(o);
            }
        }
        //--------------------------------------------------------------------
        private void autoincrement(Collaborator_performance_feedback o)
        {
            // The record fills its own Id if it is zero and returns the updated counter, which
            // replaces au.
            au = o.autoincrement(au);
        }
        //--------------------------------------------------------------------
        public void save(Collaborator_performance_feedback o, bool autoinc = true)
        {
            // With autoinc false the Id is used as it stands. A record with Id 0 is then stored
            // under key 0, and the counter is not moved past its Id.
            if (autoinc)
            {
                autoincrement(o);
            }
            // Indexer assignment replaces any record already stored under the same Id; it does not
            // throw on a duplicate.
            datos[o.Id] = o;
            listaDatos = null;
        }
        //--------------------------------------------------------------------
        public bool Delete(Collaborator_performance_feedback o)
        {
            // Removal goes by Id only, so a different object carrying the same Id removes the
            // stored one. When nothing matches it returns false and leaves the cache alone.
            if( datos.ContainsKey(o.Id))
            {
                datos.Remove(o.Id);                
                listaDatos = null;
                return true;
            }
            return false;
        }        
        //--------------------------------------------------------------------
        public Collaborator_performance_feedback getByid(long _pk)
        {
            Collaborator_performance_feedback value = null;
            // TryGetValue leaves value null when the key is missing, so an unknown id returns
            // null.
            datos.TryGetValue (_pk, out value);
            return value;
        }
        //--------------------------------------------------------------------
        public List<Collaborator_performance_feedback> fill()
        {
            // The list returned is the cache itself, not a copy. Changes a caller makes to it show
            // up in later filters until the next save, Delete or clear drops it.
            if (listaDatos == null)
            {
                listaDatos = datos.Values.ToList();
            }
            return listaDatos;
        }        
        //--------------------------------------------------------------------
        public List<long> GetIdsList(System.Predicate<Collaborator_performance_feedback> pred)
        {
            List<long> keys = new List<long>();
            fill();
            List<Collaborator_performance_feedback> temp = null;
            // A null predicate selects every record. The order follows the dictionary's value
            // enumeration, which is not guaranteed to be insertion order.
            if (pred == null)
            {
                temp = listaDatos;
            }
            else
            {
                temp = listaDatos.FindAll(pred);
            }
            foreach (Collaborator_performance_feedback o in temp)
            {
                keys.Add(o.Id);
            }
            return keys;
        }
        //--------------------------------------------------------------------
        public List<Collaborator_performance_feedback> FillData(System.Predicate<Collaborator_performance_feedback> pred, System.Comparison<Collaborator_performance_feedback> comp = null, int limit = -1, bool isShuffle = false)
        {
            // Results always go into a new list, so the sorting, shuffling and trimming below
            // never reorder or shorten the cached listaDatos.
            List<Collaborator_performance_feedback> lista = new List<Collaborator_performance_feedback>();
            if (pred != null)
            {
                fill();
                // Fast path when only the first match is wanted and nothing will reorder it: Find
                // stops at the first hit instead of collecting every match. Without a predicate
                // the shortcut is not taken.
                if (limit == 1 && isShuffle == false && comp == null)
                {
                    Collaborator_performance_feedback o = listaDatos.Find(pred);
                    if (o != null)
                    {
                        lista.Add(o);
                    }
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
            // Shuffling takes precedence: when isShuffle is true, comp is ignored.
            if (isShuffle)
            {
                lista.Shuffle();
            }
            else if (comp != null)
            {
                lista.Sort(comp);
            }
            // A limit of zero or less means no limit. Example: with 10 results and limit 3,
            // RemoveRange(3, 7) keeps the first three after any shuffle or sort.
            if (limit > 0 && limit < lista.Count)
            {
                lista.RemoveRange(limit, lista.Count - limit);
            }
            return lista;
        }
        //--------------------------------------------------------------------
        public void UpdateData(UpdateFunction _updateFunc, System.Predicate<Collaborator_performance_feedback> pred)
        {
            fill();
            List<Collaborator_performance_feedback> temp = null;
            if (pred == null)
            {
                temp = listaDatos;
            }
            else
            {
                temp = listaDatos.FindAll(pred);
            }
            // With a null update function the cache and filter are still built but nothing is
            // changed. Each record passed to the function is the stored object, not a copy.
            if (_updateFunc != null)
            {
                foreach (Collaborator_performance_feedback o in temp)
                {
                    _updateFunc(o);
                }
            }
        }
        //--------------------------------------------------------------------
        public void DeleteData(System.Predicate<Collaborator_performance_feedback> pred)
        {
            fill();
            List<Collaborator_performance_feedback> temp = null;
            if (pred == null)
            {
                temp = listaDatos;
            }
            else
            {
                temp = listaDatos.FindAll(pred);
            }
            // Each removal goes through the record's own Delete and so through
            // DAOExcel.Collaborator_performance_feedback. temp is held locally, and this class's
            // Delete only sets listaDatos to null without changing the list object, so the loop
            // keeps working even when pred is null.
            foreach (Collaborator_performance_feedback o in temp)
            {
                o.Delete();
            }
        }

        //--------------------------------------------------------------------
        public Collaborator_performance_feedback getByLevel(long _Level)
        {
            // Linear scan of the dictionary that returns the first match in enumeration order.
            // When several records share a Level, which one comes back is not fixed; when none
            // match it returns null.
            foreach (var kvp in datos)
            {
                if (kvp.Value.Level == _Level)
                {
                    return kvp.Value;
                }
            }
            return null;
        }
        //--------------------------------------------------------------------
        public Collaborator_performance_feedback getByVideos_week(long _Videos_week)
        {
            // Same first-match scan as getByLevel, comparing Videos_week.
            foreach (var kvp in datos)
            {
                if (kvp.Value.Videos_week == _Videos_week)
                {
                    return kvp.Value;
                }
            }
            return null;
        }
        //--------------------------------------------------------------------
        public Collaborator_performance_feedback getByMoodpoints_rest(long _Moodpoints_rest)
        {
            // Same first-match scan, comparing Moodpoints_rest for exact equality.
            foreach (var kvp in datos)
            {
                if (kvp.Value.Moodpoints_rest == _Moodpoints_rest)
                {
                    return kvp.Value;
                }
            }
            return null;
        }
        //--------------------------------------------------------------------
        public Collaborator_performance_feedback getBySmile_1(long _Smile_1)
        {
            // The five Smile lookups follow the same pattern, each testing one Smile column for
            // exact equality.
            foreach (var kvp in datos)
            {
                if (kvp.Value.Smile_1 == _Smile_1)
                {
                    return kvp.Value;
                }
            }
            return null;
        }
        //--------------------------------------------------------------------
        public Collaborator_performance_feedback getBySmile_2(long _Smile_2)
        {
            foreach (var kvp in datos)
            {
                if (kvp.Value.Smile_2 == _Smile_2)
                {
                    return kvp.Value;
                }
            }
            return null;
        }
        //--------------------------------------------------------------------
        public Collaborator_performance_feedback getBySmile_3(long _Smile_3)
        {
            foreach (var kvp in datos)
            {
                if (kvp.Value.Smile_3 == _Smile_3)
                {
                    return kvp.Value;
                }
            }
            return null;
        }
        //--------------------------------------------------------------------
        public Collaborator_performance_feedback getBySmile_4(long _Smile_4)
        {
            foreach (var kvp in datos)
            {
                if (kvp.Value.Smile_4 == _Smile_4)
                {
                    return kvp.Value;
                }
            }
            return null;
        }
        //--------------------------------------------------------------------
        public Collaborator_performance_feedback getBySmile_5(long _Smile_5)
        {
            foreach (var kvp in datos)
            {
                if (kvp.Value.Smile_5 == _Smile_5)
                {
                    return kvp.Value;
                }
            }
            return null;
        }

        //--------------------------------------------------------------------
        public List<Collaborator_performance_feedback> fillByLevel(long _Level)
        {
            // Collects every match instead of only the first. It returns an empty list, never
            // null, when nothing matches, and the result is not cached.
            List<Collaborator_performance_feedback> lista = new List<Collaborator_performance_feedback>();
            foreach (var kvp in datos)
            {
                if (kvp.Value.Level == _Level)
                {
                    lista.Add(kvp.Value);
                }
            }
            return lista;
        }
        //--------------------------------------------------------------------
        public List<Collaborator_performance_feedback> fillByVideos_week(long _Videos_week)
        {
            // Same collect-all scan as fillByLevel, comparing Videos_week.
            List<Collaborator_performance_feedback> lista = new List<Collaborator_performance_feedback>();
            foreach (var kvp in datos)
            {
                if (kvp.Value.Videos_week == _Videos_week)
                {
                    lista.Add(kvp.Value);
                }
            }
            return lista;
        }
        //--------------------------------------------------------------------
        public List<Collaborator_performance_feedback> fillByMoodpoints_rest(long _Moodpoints_rest)
        {
            List<Collaborator_performance_feedback> lista = new List<Collaborator_performance_feedback>();
            foreach (var kvp in datos)
            {
                if (kvp.Value.Moodpoints_rest == _Moodpoints_rest)
                {
                    lista.Add(kvp.Value);
                }
            }
            return lista;
        }
        //--------------------------------------------------------------------
        public List<Collaborator_performance_feedback> fillBySmile_1(long _Smile_1)
        {
            // The Smile filters repeat this scan, one column each.
            List<Collaborator_performance_feedback> lista = new List<Collaborator_performance_feedback>();
            foreach (var kvp in datos)
            {
                if (kvp.Value.Smile_1 == _Smile_1)
                {
                    lista.Add(kvp.Value);
                }
            }
            return lista;
        }
        //--------------------------------------------------------------------
        public List<Collaborator_performance_feedback> fillBySmile_2(long _Smile_2)
        {
            List<Collaborator_performance_feedback> lista = new List<Collaborator_performance_feedback>();
            foreach (var kvp in datos)
            {
                if (kvp.Value.Smile_2 == _Smile_2)
                {
                    lista.Add(kvp.Value);
                }
            }
            return lista;
        }
        //--------------------------------------------------------------------
        public List<Collaborator_performance_feedback> fillBySmile_3(long _Smile_3)
        {
            List<Collaborator_performance_feedback> lista = new List<Collaborator_performance_feedback>();
            foreach (var kvp in datos)
            {
                if (kvp.Value.Smile_3 == _Smile_3)
                {
                    lista.Add(kvp.Value);
                }
            }
            return lista;
        }
        //--------------------------------------------------------------------
        public List<Collaborator_performance_feedback> fillBySmile_4(long _Smile_4)
        {
            List<Collaborator_performance_feedback> lista = new List<Collaborator_performance_feedback>();
            foreach (var kvp in datos)
            {
                if (kvp.Value.Smile_4 == _Smile_4)
                {
                    lista.Add(kvp.Value);
                }
            }
            return lista;
        }
        //--------------------------------------------------------------------
        public List<Collaborator_performance_feedback> fillBySmile_5(long _Smile_5)
        {
            // Like the other per-column filters, it reads datos directly rather than the cached
            // list, so it does not depend on fill having run.
            List<Collaborator_performance_feedback> lista = new List<Collaborator_performance_feedback>();
            foreach (var kvp in datos)
            {
                if (kvp.Value.Smile_5 == _Smile_5)
                {
                    lista.Add(kvp.Value);
                }
            }
            return lista;
        }
    }

    //--------------------------------------------------------------------
    public class Collaborator_performance_feedbacks : List<Collaborator_performance_feedback>
    {
        public Collaborator_performance_feedbacks() : base()
        {
        }
        /// <summary>
        /// initsize only sets the starting capacity; the list still starts empty.
        /// </summary>
        public Collaborator_performance_feedbacks(int initsize) : base(initsize)
        {
        }

        /// <summary>
        /// Replaces the contents with every stored record. AddRange copies the element references
        /// into this list, so adding or removing items here does not touch the shared cache, though
        /// the record objects themselves are shared.
        /// </summary>
        public void GetAll()
        {
            this.Clear();
            this.AddRange(DAOExcel.Collaborator_performance_feedback.fill());
        }

        /// <summary>
        /// Clears before adding FillData's new result list, so repeated calls replace the contents
        /// instead of piling them up.
        /// </summary>
        public void FillData(System.Predicate<Collaborator_performance_feedback> pred, System.Comparison<Collaborator_performance_feedback> comp = null, int limit = -1, bool isShuffle = false)
        {
            this.Clear();
            this.AddRange(DAOExcel.Collaborator_performance_feedback.FillData(pred, comp, limit, isShuffle));
        }
    }



}
