/*
 * Keeps Youtuber_skill objects in memory, keyed by Id in datos, with listaDatos as a lazily built
 * list of the same objects. fill rebuilds that list only after save, Delete or clear has set it to
 * null. GetIdsList, FillData, UpdateData and DeleteData read through the list, while getByid and
 * the getBy and fillBy scans read datos directly. save can stamp ids from the counter au, so rows
 * that already have ids push au past them and later new objects get fresh ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO
{


    public class Youtuber_skillDAO
    {

        /// <summary>
        /// Pk :Id
        /// </summary>
        public Dictionary<long, Youtuber_skill> datos;

        /// <summary>
        /// Cache of datos.Values, where null means stale. fill returns this list itself, so a
        /// caller that changes it changes the cache until the next save, Delete or clear.
        /// </summary>
        public List<Youtuber_skill> listaDatos;

        public const bool isReadOnly = false;

        /// <summary>
        /// Next id to hand out. It starts at 1, and clear does not reset it.
        /// </summary>
        private long au = 1;

        public Youtuber_skillDAO()
        {
            datos = new Dictionary<long, Youtuber_skill>();
        }

        public void clear()
        {
            datos.Clear();
            listaDatos = null;
        }

        public void load(List<Youtuber_skill> tabla)
        {

            // A null table is ignored. Each row is saved with autoinc on, so rows keep their
            // nonzero ids and raise au, and zero-id rows receive new ones.
            if (tabla == null) return;
            foreach (Youtuber_skill o in tabla)
            {
                save(o);
            }
        }

        private void autoincrement(Youtuber_skill o)
        {
            au = o.autoincrement(au);
        }

        public static bool blocked = false;

        /// <summary>
        /// With autoinc false the current Id is used as the key unchanged, 0 included.
        /// </summary>
        public void save(Youtuber_skill o, bool autoinc = true)
        {

            if (autoinc)
            {
                autoincrement(o);
            }

            datos[o.Id] = o;

            // Invalidates the cache so the next fill includes this object.
            listaDatos = null;
        }

        public bool Delete(Youtuber_skill o)
        {
            // Removal goes by Id alone. The method returns false when no entry has that Id and
            // leaves the cache untouched.
            if (datos.ContainsKey(o.Id))
            {
                datos.Remove(o.Id);
                listaDatos = null;
                return true;
            }
            return false;
        }

        public Youtuber_skill getByid(long _pk)
        {
            Youtuber_skill o = null;
            // TryGetValue leaves o null when _pk is absent.
            datos.TryGetValue(_pk, out o);
            return o;
        }

        public List<Youtuber_skill> fill()
        {
            if (listaDatos == null)
            {
                listaDatos = datos.Values.ToList();
            }
            return listaDatos;
        }

        /// <summary>
        /// Ids come out in listaDatos order, and a null predicate returns every id.
        /// </summary>
        public List<long> GetIdsList(Predicate<Youtuber_skill> pred)
        {
            List<long> res = new List<long>();
            fill();
            List<Youtuber_skill> tmpData = null;
            if (pred == null) //si el where esta vacio, devuelvo la lista completa
            {
                tmpData = listaDatos;
            }
            else
            {
                tmpData = listaDatos.FindAll(pred);
            }
            foreach (Youtuber_skill o in tmpData)
            {
                res.Add(o.Id);
            }
            return res;
        }

        /// <summary>
        /// Filters, then shuffles or sorts, then cuts the result to limit. res is a new list, so
        /// sorting or trimming never reorders the cache. Example: for 10 matches with limit 3, the
        /// list is sorted first and then RemoveRange(3, 7) keeps the first three. A limit of -1 or
        /// 0 keeps all matches.
        /// </summary>
        public List<Youtuber_skill> FillData(Predicate<Youtuber_skill> pred, Comparison<Youtuber_skill> comp = null, int limit = -1, bool isShuffle = false)
        {
            List<Youtuber_skill> res = new List<Youtuber_skill>();

            if (pred != null)
            {
                fill();
                // With limit 1 and no ordering, Find stops at the first match instead of
                // collecting every match, and the result equals the general path's.
                if (limit == 1 && isShuffle == false && comp == null)
                {
                    Youtuber_skill o = listaDatos.Find(pred);
                    if (o != null)
                    {
                        res.Add(o);
                    }

                }
                else
                {
                    res.AddRange(listaDatos.FindAll(pred));
                }
            }
            else
            { //where null => toda la tabla
                res.AddRange(fill());
            }

            // A shuffle takes the place of sorting, so comp is ignored when isShuffle is true.
            if (isShuffle)
            { //baraja el resultado
                res.Shuffle();

            }
            else if (comp != null)
            { //ordena el resultado
                res.Sort(comp);

            }
            if (limit > 0 && limit < res.Count)
                res.RemoveRange(limit, res.Count - limit);

            return res;
        }

        public delegate void UpdateFunction(Youtuber_skill obj);

        /// <summary>
        /// Runs _updateFunc on each matching object in place. The cache is not invalidated, and a
        /// null function does nothing.
        /// </summary>
        public void UpdateData(UpdateFunction _updateFunc, Predicate<Youtuber_skill> pred)
        {
            fill();
            List<Youtuber_skill> tmpData = null;
            if (pred == null) //si el where esta vacio, devuelvo la lista completa
            {
                tmpData = listaDatos;
            }
            else
            {
                tmpData = listaDatos.FindAll(pred);
            }
            if (_updateFunc != null)
            {
                foreach (Youtuber_skill o in tmpData)
                {
                    _updateFunc.Invoke(o);
                }
            }
        }

        /// <summary>
        /// Deletes each match through its own Delete, which calls DAOExcel.Youtuber_skill. tmpData
        /// is a list object separate from datos, so removals from datos during the loop do not
        /// disturb it.
        /// </summary>
        public void DeleteData(Predicate<Youtuber_skill> pred)
        {
            fill();
            List<Youtuber_skill> tmpData = null;
            if (pred == null) //si el where esta vacio, devuelvo la lista completa
            {
                tmpData = listaDatos;
            }
            else
            {
                tmpData = listaDatos.FindAll(pred);
            }
            foreach (Youtuber_skill o in tmpData)
            {
                o.Delete();
            }
        }

        /// <summary>
        /// Linear scan over datos that returns the first matching object met, or null. The fillBy
        /// methods below scan the same way but return every match, possibly none.
        /// </summary>
        public Youtuber_skill getById_youtuber(long _Id_youtuber)
        {
            foreach (KeyValuePair<long, Youtuber_skill> kvp in datos)
            {
                if (kvp.Value.Id_youtuber == _Id_youtuber)
                {
                    return kvp.Value;
                }
            }
            return null;
        }

        public Youtuber_skill getBySkill_type(long _Skill_type)
        {
            foreach (KeyValuePair<long, Youtuber_skill> kvp in datos)
            {
                if (kvp.Value.Skill_type == _Skill_type)
                {
                    return kvp.Value;
                }
            }
            return null;
        }

        /// <summary>
        /// Floats are compared with exact equality, so a value that differs only in its last bit
        /// does not match.
        /// </summary>
        public Youtuber_skill getBySkill_amount(float _Skill_amount)
        {
            foreach (KeyValuePair<long, Youtuber_skill> kvp in datos)
            {
                if (kvp.Value.Skill_amount == _Skill_amount)
                {
                    return kvp.Value;
                }
            }
            return null;
        }

        public Youtuber_skill getBySkill_cap(long _Skill_cap)
        {
            foreach (KeyValuePair<long, Youtuber_skill> kvp in datos)
            {
                if (kvp.Value.Skill_cap == _Skill_cap)
                {
                    return kvp.Value;
                }
            }
            return null;
        }

        public List<Youtuber_skill> fillById_youtuber(long _Id_youtuber)
        {
            List<Youtuber_skill> lista = new List<Youtuber_skill>();
            foreach (KeyValuePair<long, Youtuber_skill> kvp in datos)
            {
                if (kvp.Value.Id_youtuber == _Id_youtuber)
                {
                    lista.Add(kvp.Value);
                }
            }
            return lista;
        }

        public List<Youtuber_skill> fillBySkill_type(long _Skill_type)
        {
            List<Youtuber_skill> lista = new List<Youtuber_skill>();
            foreach (KeyValuePair<long, Youtuber_skill> kvp in datos)
            {
                if (kvp.Value.Skill_type == _Skill_type)
                {
                    lista.Add(kvp.Value);
                }
            }
            return lista;
        }

        public List<Youtuber_skill> fillBySkill_amount(float _Skill_amount)
        {
            List<Youtuber_skill> lista = new List<Youtuber_skill>();
            foreach (KeyValuePair<long, Youtuber_skill> kvp in datos)
            {
                if (kvp.Value.Skill_amount == _Skill_amount)
                {
                    lista.Add(kvp.Value);
                }
            }
            return lista;
        }

        public List<Youtuber_skill> fillBySkill_cap(long _Skill_cap)
        {
            List<Youtuber_skill> lista = new List<Youtuber_skill>();
            foreach (KeyValuePair<long, Youtuber_skill> kvp in datos)
            {
                if (kvp.Value.Skill_cap == _Skill_cap)
                {
                    lista.Add(kvp.Value);
                }
            }
            return lista;
        }

    }

}
