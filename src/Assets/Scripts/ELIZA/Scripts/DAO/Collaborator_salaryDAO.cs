/*
 * Keeps every Collaborator_salary record in memory in a dictionary keyed by Id and serves lookups
 * and filtered queries over it. save, load and Delete change the dictionary and set the cached
 * listaDatos to null. fill rebuilds that cache on demand, and FillData, GetIdsList, UpdateData and
 * DeleteData filter it, while the getBy and fillBy methods scan the dictionary directly. New ids
 * come from the au counter through each record's autoincrement. Collaborator_salarys copies
 * results from the shared DAOExcel.Collaborator_salary entry into a standalone list.
 */
using System.Collections.Generic;
using System.Linq;
//====================================================
// It is assumed that variables and types that exist in this file are defined
// in the Collaborator_salary.cs file.
//====================================================



namespace DAO
{
    public class Collaborator_salaryDAO
    {
        public delegate void UpdateFunction(Collaborator_salary obj);
        /// <summary>
        /// Storage keyed by Id; saving a record whose Id is already present replaces the older one.
        /// </summary>
        public Dictionary<long,Collaborator_salary> datos;
        /// <summary>
        /// Lazily built list of datos.Values; null marks it stale until fill runs again.
        /// </summary>
        public List<Collaborator_salary> listaDatos;
        public static bool blocked = false; 
        public const bool isReadOnly = true; 
        /// <summary>
        /// Counter for ids handed to zero-Id records. It never goes down, and clear does not reset
        /// it.
        /// </summary>
        private long au = 1;
        //--------------------------------------------------------------------
        public  Collaborator_salaryDAO()
        {
            datos = new Dictionary<long, Collaborator_salary>();
        }        
        //--------------------------------------------------------------------
        public void clear()
        {
            datos.Clear();
            listaDatos = null;
        }        
        //--------------------------------------------------------------------
        public void load (List<Collaborator_salary> tabla)
        {
            // Ignores a null table; otherwise every record passes through save with autoincrement
            // on, in list order.
            if(tabla == null) return;
            foreach (Collaborator_salary o in tabla)
            {
                save(o);
            }
        }
        //--------------------------------------------------------------------
        private void autoincrement(Collaborator_salary o)
        {
            au = o.autoincrement(au);
        }
        //--------------------------------------------------------------------
        public void save(Collaborator_salary o, bool autoinc = true)
        {
            // Skipping autoincrement stores the record under its current Id, even 0, and leaves au
            // as it was.
            if (autoinc)
            {
                autoincrement(o);
            }
            datos[o.Id] = o;
            listaDatos = null;
        }
        //--------------------------------------------------------------------
        public bool Delete(Collaborator_salary o)
        {
            // Matches on Id, not on the object. Returns false and keeps the cache when the Id is
            // not stored.
            if( datos.ContainsKey(o.Id))
            {
                datos.Remove(o.Id);                
                listaDatos = null;
                return true;
            }
            return false;
        }        
        //--------------------------------------------------------------------
        public Collaborator_salary getByid(long _pk)
        {
            Collaborator_salary value = null;
            // Returns null for an id that is not stored.
            datos.TryGetValue (_pk, out value);
            return value;
        }
        //--------------------------------------------------------------------
        public List<Collaborator_salary> fill()
        {
            // Built once per change. The same list object is returned on every call until a save,
            // Delete or clear resets it.
            if (listaDatos == null)
            {
                listaDatos = datos.Values.ToList();
            }
            return listaDatos;
        }        
        //--------------------------------------------------------------------
        public List<long> GetIdsList(System.Predicate<Collaborator_salary> pred)
        {
            List<long> keys = new List<long>();
            fill();
            List<Collaborator_salary> temp = null;
            // A null predicate returns every Id; otherwise only those whose record satisfies it.
            if (pred == null)
            {
                temp = listaDatos;
            }
            else
            {
                temp = listaDatos.FindAll(pred);
            }
            foreach (Collaborator_salary o in temp)
            {
                keys.Add(o.Id);
            }
            return keys;
        }
        //--------------------------------------------------------------------
        public List<Collaborator_salary> FillData(System.Predicate<Collaborator_salary> pred, System.Comparison<Collaborator_salary> comp = null, int limit = -1, bool isShuffle = false)
        {
            // A new list, so the shuffle, sort and trim steps leave the cache untouched.
            List<Collaborator_salary> lista = new List<Collaborator_salary>();
            if (pred != null)
            {
                fill();
                // When only one unordered result is wanted, Find returns the first match and the
                // full FindAll scan is skipped.
                if (limit == 1 && isShuffle == false && comp == null)
                {
                    Collaborator_salary o = listaDatos.Find(pred);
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
            // When both are given, shuffling wins and the comparison is not applied.
            if (isShuffle)
            {
                lista.Shuffle();
            }
            else if (comp != null)
            {
                lista.Sort(comp);
            }
            // Only a positive limit smaller than the result count trims anything. For 5 results
            // and limit 2, the last 3 are removed.
            if (limit > 0 && limit < lista.Count)
            {
                lista.RemoveRange(limit, lista.Count - limit);
            }
            return lista;
        }
        //--------------------------------------------------------------------
        public void UpdateData(UpdateFunction _updateFunc, System.Predicate<Collaborator_salary> pred)
        {
            fill();
            List<Collaborator_salary> temp = null;
            if (pred == null)
            {
                temp = listaDatos;
            }
            else
            {
                temp = listaDatos.FindAll(pred);
            }
            // The function is applied in place to the stored records; a null function makes the
            // call do nothing visible.
            if (_updateFunc != null)
            {
                foreach (Collaborator_salary o in temp)
                {
                    _updateFunc(o);
                }
            }
        }
        //--------------------------------------------------------------------
        public void DeleteData(System.Predicate<Collaborator_salary> pred)
        {
            fill();
            List<Collaborator_salary> temp = null;
            if (pred == null)
            {
                temp = listaDatos;
            }
            else
            {
                temp = listaDatos.FindAll(pred);
            }
            // Deletion is routed through each record's Delete, that is through
            // DAOExcel.Collaborator_salary, while the loop walks its own reference to the list.
            foreach (Collaborator_salary o in temp)
            {
                o.Delete();
            }
        }

        //--------------------------------------------------------------------
        public Collaborator_salary getByLevel(long _Level)
        {
            // Returns the first record with this Level in dictionary enumeration order, or null.
            // With several matches the choice is not fixed.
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
        public Collaborator_salary getBySalary_motivated(long _Salary_motivated)
        {
            // Same first-match scan on Salary_motivated; the salary lookups below do the same for
            // their columns.
            foreach (var kvp in datos)
            {
                if (kvp.Value.Salary_motivated == _Salary_motivated)
                {
                    return kvp.Value;
                }
            }
            return null;
        }
        //--------------------------------------------------------------------
        public Collaborator_salary getBySalary_happy(long _Salary_happy)
        {
            foreach (var kvp in datos)
            {
                if (kvp.Value.Salary_happy == _Salary_happy)
                {
                    return kvp.Value;
                }
            }
            return null;
        }
        //--------------------------------------------------------------------
        public Collaborator_salary getBySalary_demotivated(long _Salary_demotivated)
        {
            foreach (var kvp in datos)
            {
                if (kvp.Value.Salary_demotivated == _Salary_demotivated)
                {
                    return kvp.Value;
                }
            }
            return null;
        }
        //--------------------------------------------------------------------
        public Collaborator_salary getBySalary_angry(long _Salary_angry)
        {
            foreach (var kvp in datos)
            {
                if (kvp.Value.Salary_angry == _Salary_angry)
                {
                    return kvp.Value;
                }
            }
            return null;
        }

        //--------------------------------------------------------------------
        public List<Collaborator_salary> fillByLevel(long _Level)
        {
            // Gathers all records with this Level into a new list, empty when none match.
            List<Collaborator_salary> lista = new List<Collaborator_salary>();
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
        public List<Collaborator_salary> fillBySalary_motivated(long _Salary_motivated)
        {
            // Same collect-all scan on Salary_motivated; the remaining salary filters repeat it
            // for their columns.
            List<Collaborator_salary> lista = new List<Collaborator_salary>();
            foreach (var kvp in datos)
            {
                if (kvp.Value.Salary_motivated == _Salary_motivated)
                {
                    lista.Add(kvp.Value);
                }
            }
            return lista;
        }
        //--------------------------------------------------------------------
        public List<Collaborator_salary> fillBySalary_happy(long _Salary_happy)
        {
            List<Collaborator_salary> lista = new List<Collaborator_salary>();
            foreach (var kvp in datos)
            {
                if (kvp.Value.Salary_happy == _Salary_happy)
                {
                    lista.Add(kvp.Value);
                }
            }
            return lista;
        }
        //--------------------------------------------------------------------
        public List<Collaborator_salary> fillBySalary_demotivated(long _Salary_demotivated)
        {
            List<Collaborator_salary> lista = new List<Collaborator_salary>();
            foreach (var kvp in datos)
            {
                if (kvp.Value.Salary_demotivated == _Salary_demotivated)
                {
                    lista.Add(kvp.Value);
                }
            }
            return lista;
        }
        //--------------------------------------------------------------------
        public List<Collaborator_salary> fillBySalary_angry(long _Salary_angry)
        {
            // Reads datos directly, so it does not depend on the cached list.
            List<Collaborator_salary> lista = new List<Collaborator_salary>();
            foreach (var kvp in datos)
            {
                if (kvp.Value.Salary_angry == _Salary_angry)
                {
                    lista.Add(kvp.Value);
                }
            }
            return lista;
        }
    }

    //--------------------------------------------------------------------
    public class Collaborator_salarys : List<Collaborator_salary>
    {
        public Collaborator_salarys() : base()
        {
        }
        /// <summary>
        /// initsize sets capacity only; the list begins empty.
        /// </summary>
        public Collaborator_salarys(int initsize) : base(initsize)
        {
        }

        /// <summary>
        /// Replaces the contents with a copy of every stored record reference; later edits to this
        /// list leave the shared cache alone.
        /// </summary>
        public void GetAll()
        {
            this.Clear();
            this.AddRange(DAOExcel.Collaborator_salary.fill());
        }

        /// <summary>
        /// Clears first, so each call replaces the previous results with the new FillData output.
        /// </summary>
        public void FillData(System.Predicate<Collaborator_salary> pred, System.Comparison<Collaborator_salary> comp = null, int limit = -1, bool isShuffle = false)
        {
            this.Clear();
            this.AddRange(DAOExcel.Collaborator_salary.FillData(pred, comp, limit, isShuffle));
        }
    }



}
