/*
 * Keeps every Agenda record in memory in a dictionary keyed by Id and answers lookups, filtered
 * queries, bulk updates and bulk deletes against it. save and Delete change the dictionary and
 * drop the cached list listaDatos, which fill rebuilds on the next read, so queries that go
 * through fill see current contents. New records get Ids from the counter au through
 * Agenda.autoincrement. load feeds a whole table through save, so the counter ends past the
 * highest Id loaded. The getBy and fillBy methods scan the dictionary directly, matching one
 * property against the argument.
 */
using Community.CsharpSqlite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO
{
    public class AgendaDAO
    {
        public static bool blocked = false;
        /// <summary>
        /// Maps each record's Id to the record. Saving a second record whose Id is already present
        /// replaces the first.
        /// </summary>
        public Dictionary<long, Agenda> datos;
        /// <summary>
        /// Snapshot of datos.Values built by fill. Null means it must be rebuilt, and every method
        /// here that changes datos sets it back to null.
        /// </summary>
        public List<Agenda> listaDatos;
        public const bool isReadOnly = false;
        /// <summary>
        /// Next Id to hand out. clear does not reset it, so Ids keep growing after the store is
        /// emptied.
        /// </summary>
        private long au = 1;
		

        public AgendaDAO()
        {
            datos = new Dictionary<long, Agenda>();
        }

        public void clear(){
            datos.Clear();
            listaDatos = null;
        }
        /// <summary>
        /// A null table is ignored. Each record goes through save with autoincrement, so records
        /// without an Id get fresh ones and the counter moves past those that already have one.
        /// </summary>
        public void load(List<Agenda> tabla) {
            if(tabla==null) return;
            foreach(Agenda o in tabla) save(o,true);
        }
        private void autoincrement(Agenda o){
            au = o.autoincrement(au);
        }
        /// <summary>
        /// With autoinc false, a record whose Id is 0 is stored under key 0 and the counter does
        /// not move.
        /// </summary>
        public void save(Agenda o,bool autoinc=true) {

            if(autoinc) autoincrement(o);
                
            datos[o.Id] = o;
            listaDatos = null;
        }
        
        /// <summary>
        /// Returns false, and keeps the cached list, when no record with this Id is stored.
        /// </summary>
        public bool Delete(Agenda o){
            if( datos.ContainsKey(o.Id)) {
                datos.Remove(o.Id);
                listaDatos = null;
                return true;
            }
            return false;
        }

        /// <summary>
        /// devuelve NULL si no existe el elemento con ese id
        /// </summary>
        public Agenda getByid(long _pk)
        {
            Agenda ret;
            datos.TryGetValue(_pk, out ret);
            return ret;
            
        }

        /// <summary>
        /// Returns the cached list itself, not a copy, so a change a caller makes to it stays in
        /// the cache until the next save, Delete or clear.
        /// </summary>
        public List<Agenda> fill() {
            if(listaDatos == null) listaDatos = datos.Values.ToList();
            return listaDatos;
        }

        #region Funciones genericas
        public delegate void UpdateFunction(Agenda obj);

        /// <param name="pred">if null is like a where 1=1</param>
        public List<long> GetIdsList(Predicate<Agenda> pred)
        {
            // Ids come out in the order the dictionary enumerates its values.
            List<long> ret = new List<long>();
            fill();
            List<Agenda> l =null;
            if(pred == null) l =listaDatos;
            else l = listaDatos.FindAll(pred);
            
            foreach (Agenda obj in l){
                ret.Add(obj.Id);
            }
            return ret;
        }
        
        /// <param name="pred">if null is like a where 1=1</param>
        /// <param name="comp">if you want sort by condition</param>
        /// <param name="limit">and select limit results</param>
        /// <param name="isShuffle">and select is random</param>
        public List<Agenda> FillData(Predicate<Agenda> pred, Comparison <Agenda> comp = null, int limit=-1, bool isShuffle=false)
        {
            // ret is always a new list, so the sort, shuffle and trim below never alter the cached
            // listaDatos.
            List<Agenda> ret = new List<Agenda>();
            
            
            if (pred != null)
            {
                 fill();
                 // For a single unsorted result, Find stops at the first match instead of scanning
                 // the whole list.
                 if (limit == 1 && !isShuffle && comp == null)
                 {
                     // optimizamos find
                     Agenda o = listaDatos.Find(pred);
                     if (o != null)
                     {
                         ret.Add(o);
                     }
                 }
                 else
                 {
                    ret.AddRange(listaDatos.FindAll(pred));
                 }
            }
            else
            {
                ret.AddRange(fill());
            }

            // When isShuffle is true, comp is ignored.
            if (isShuffle)
                ret.Shuffle();
            else
                if(comp != null)
                    ret.Sort(comp);

            // A limit of 0 or less means no limit. Example: 10 matches with limit 3 removes 7
            // items starting at index 3, keeping the first three after any sorting.
            if (limit > 0 && limit < ret.Count)
            {
                ret.RemoveRange(limit, ret.Count - limit);
            }

            return ret;

        }
        
        /// <summary>
        /// A null predicate applies _updateFunc to every record; a null _updateFunc changes
        /// nothing.
        /// </summary>
        public void UpdateData(UpdateFunction _updateFunc, Predicate<Agenda> pred)
        {
			fill();
            List<Agenda> l =null;
            if(pred == null) l =listaDatos;
            else l = listaDatos.FindAll(pred);
            
            if (_updateFunc != null)
            {
                foreach (Agenda o in l)
                {
                    _updateFunc(o);
                    // no hace falta update ya que es por referencia
                }
            }
            
        }
        /// <summary>
        /// The loop walks a list, never the dictionary itself, so removals from datos during the
        /// loop do not disturb the enumeration.
        /// </summary>
        public void DeleteData(Predicate<Agenda> pred)
        {
			fill();
            List<Agenda> l =null;
            if(pred == null) l =listaDatos;
            else l = listaDatos.FindAll(pred);
            
            foreach (Agenda o in l)
            {
                // hacemos los deletes con delete data para evitar problemas de enumerados y fallos a la hora de recorrer
                o.Delete();
            }
            
        }
        #endregion

        /// <summary>
        /// Returns the first match in dictionary order, or null. When several records share the
        /// value, which one comes back depends on that order. The other getBy methods below work
        /// the same way.
        /// </summary>
        public Agenda getById_savegame(long _Id_savegame) {
            foreach (KeyValuePair<long, Agenda> item in datos)
            {
                if (item.Value.Id_savegame == _Id_savegame)
                {
                    return item.Value;
                }
            }

            return null;
        }

        /// <summary>
        /// Day is a float compared with ==, so only an exactly equal value matches.
        /// </summary>
        public Agenda getByDay(float _Day) {
            foreach (KeyValuePair<long, Agenda> item in datos)
            {
                if (item.Value.Day == _Day)
                {
                    return item.Value;
                }
            }

            return null;
        }

        /// <summary>
        /// String == compares content, and a null argument matches records whose Literal is null.
        /// </summary>
        public Agenda getByLiteral(string _Literal) {
            foreach (KeyValuePair<long, Agenda> item in datos)
            {
                if (item.Value.Literal == _Literal)
                {
                    return item.Value;
                }
            }

            return null;
        }

        public Agenda getByType(long _Type) {
            foreach (KeyValuePair<long, Agenda> item in datos)
            {
                if (item.Value.Type == _Type)
                {
                    return item.Value;
                }
            }

            return null;
        }

        public Agenda getByExtra_data(string _Extra_data) {
            foreach (KeyValuePair<long, Agenda> item in datos)
            {
                if (item.Value.Extra_data == _Extra_data)
                {
                    return item.Value;
                }
            }

            return null;
        }

        public Agenda getByAppear_day(long _Appear_day) {
            foreach (KeyValuePair<long, Agenda> item in datos)
            {
                if (item.Value.Appear_day == _Appear_day)
                {
                    return item.Value;
                }
            }

            return null;
        }

        public Agenda getByNotificado(long _Notificado) {
            foreach (KeyValuePair<long, Agenda> item in datos)
            {
                if (item.Value.Notificado == _Notificado)
                {
                    return item.Value;
                }
            }

            return null;
        }

        /// <summary>
        /// Collects every matching record and returns an empty list, never null, when none match.
        /// The fillBy methods below follow the same pattern.
        /// </summary>
        public List<Agenda> fillById_savegame(long _Id_savegame) {
            List<Agenda> ret = new List<Agenda>();
            foreach (KeyValuePair<long, Agenda> item in datos)
            {
                if (item.Value.Id_savegame == _Id_savegame)
                {
                    ret.Add(item.Value);
                }
            }
            return ret;
        }

        /// <summary>
        /// Uses the same exact float comparison as getByDay.
        /// </summary>
        public List<Agenda> fillByDay(float _Day) {
            List<Agenda> ret = new List<Agenda>();
            foreach (KeyValuePair<long, Agenda> item in datos)
            {
                if (item.Value.Day == _Day)
                {
                    ret.Add(item.Value);
                }
            }
            return ret;
        }

        public List<Agenda> fillByLiteral(string _Literal) {
            List<Agenda> ret = new List<Agenda>();
            foreach (KeyValuePair<long, Agenda> item in datos)
            {
                if (item.Value.Literal == _Literal)
                {
                    ret.Add(item.Value);
                }
            }
            return ret;
        }

        public List<Agenda> fillByType(long _Type) {
            List<Agenda> ret = new List<Agenda>();
            foreach (KeyValuePair<long, Agenda> item in datos)
            {
                if (item.Value.Type == _Type)
                {
                    ret.Add(item.Value);
                }
            }
            return ret;
        }

        public List<Agenda> fillByExtra_data(string _Extra_data) {
            List<Agenda> ret = new List<Agenda>();
            foreach (KeyValuePair<long, Agenda> item in datos)
            {
                if (item.Value.Extra_data == _Extra_data)
                {
                    ret.Add(item.Value);
                }
            }
            return ret;
        }

        public List<Agenda> fillByAppear_day(long _Appear_day) {
            List<Agenda> ret = new List<Agenda>();
            foreach (KeyValuePair<long, Agenda> item in datos)
            {
                if (item.Value.Appear_day == _Appear_day)
                {
                    ret.Add(item.Value);
                }
            }
            return ret;
        }

        public List<Agenda> fillByNotificado(long _Notificado) {
            List<Agenda> ret = new List<Agenda>();
            foreach (KeyValuePair<long, Agenda> item in datos)
            {
                if (item.Value.Notificado == _Notificado)
                {
                    ret.Add(item.Value);
                }
            }
            return ret;
        }
    }
}
