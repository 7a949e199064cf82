/*
 * Keeps an in-memory table of Narrativa_pasos objects keyed by Id in the datos dictionary, with
 * listaDatos as a lazily built list of its values. Every change through save, Delete or clear sets
 * listaDatos to null, and fill rebuilds it on the next read, so the query methods call fill before
 * using the list. save and load pass a shared counter au through each object's own autoincrement
 * before storing it. The getBy and fillBy methods scan datos directly instead of the cached list.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace DAO {
public class Narrativa_pasosDAO 
{   
        /// <summary>
        /// Holds one object per Id; saving another object with an Id already present replaces the
        /// stored one.
        /// </summary>
        public Dictionary<long,Narrativa_pasos> datos;    
        public List<Narrativa_pasos> listaDatos;
        public const bool isReadOnly = false;
        /// <summary>
        /// This counter is handed to each object's autoincrement; it starts at 1 and is replaced by
        /// whatever value that call returns.
        /// </summary>
        long au = 1;

        public Narrativa_pasosDAO()
        {
            datos = new Dictionary<long,Narrativa_pasos>();
        }

        /// <summary>
        /// Empties the table and drops the cached list but leaves au as it was, so ids handed out
        /// after a clear continue from the previous counter.
        /// </summary>
        public void clear()
        {
            datos.Clear();
            listaDatos = null;
        }

        /// <summary>
        /// A null list is ignored. Items go through save with autoinc true, in list order, so an
        /// item whose Id equals an earlier one's replaces it.
        /// </summary>
        public void load(List<Narrativa_pasos> tabla)
        {
           if(tabla==null) return;
           foreach(Narrativa_pasos o in tabla)
           {
                save(o,true);
           }
        }

        private void autoincrement(Narrativa_pasos o)
        {
            au = o.autoincrement(au);
        }

        public void save(Narrativa_pasos o,bool autoinc=true)
        {
            if(autoinc) autoincrement(o);
            // o.Id is read only after the counter step, so the key is the id the object holds
            // after that call.
            datos[o.Id] = o; 
	        listaDatos = null;         
        }
        
        /// <summary>
        /// Removes whatever entry is stored under o.Id, even if it is a different instance than o,
        /// and returns false when there is none.
        /// </summary>
        public bool Delete(Narrativa_pasos o)
        {
            if(datos.ContainsKey(o.Id))
            {
                datos.Remove(o.Id);
                listaDatos = null;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns null when no entry has that key.
        /// </summary>
        public Narrativa_pasos getByid(long _pk)
        { 
                Narrativa_pasos ret=null;
                datos.TryGetValue(_pk,out ret);
            return ret;
        }

        /// <summary>
        /// Returns the shared cached list itself, not a copy, in Dictionary enumeration order,
        /// which Dictionary does not specify. A later save or Delete drops the cache rather than
        /// altering a list already returned.
        /// </summary>
        public List<Narrativa_pasos> fill()
        {                
            if (listaDatos == null)
                listaDatos = datos.Values.ToList();

            return listaDatos;
        }

        /// <summary>
        /// A null pred returns the Id of every stored object.
        /// </summary>
        public List<Int64> GetIdsList(Predicate<Narrativa_pasos> pred)
        {
            List<Int64> ids = new List<Int64>();

            fill();
            List<Narrativa_pasos> sub = null;
            if (pred==null) 
            { 
                sub = listaDatos;
            } else {
                sub = listaDatos.FindAll(pred);
            }

            foreach (Narrativa_pasos obj in sub)
            {
                ids.Add(obj.Id); ;
            }

            return ids;
        }

        /// <summary>
        /// The result is a new list, so callers can modify it without touching the cache. A null
        /// pred means all objects, and a limit of 0 or below means no limit.
        /// </summary>
        public List<Narrativa_pasos> FillData(Predicate<Narrativa_pasos> pred,Comparison<Narrativa_pasos> comp=null,int limit=-1,bool isShuffle = false)
        {
            List<Narrativa_pasos> ret = new List<Narrativa_pasos>();

            if (pred!=null) 
            { 
                fill();
                if (limit == 1 && !isShuffle && comp==null) // Busqueda sencilla por parametros y limite 1
                {
                    Narrativa_pasos s = listaDatos.Find(pred);
                    if (s!=null)
                        ret.Add(s);
                }else // busqueda general
                {
                    ret.AddRange(listaDatos.FindAll(pred));
                }
            } else {                
                ret.AddRange(fill());
            }

            // Shuffle takes precedence, so comp is ignored whenever isShuffle is true.
            if (isShuffle)
            {                
                ret.Shuffle();
            }
            else if (comp!=null)
            {
                ret.Sort(comp);
            }

            // Truncation runs after sorting, so it keeps the first limit items of the sorted
            // order. Example: 10 matches with limit 3 removes 7 items starting at index 3.
            if (limit > 0 && limit < ret.Count)
            {
                ret.RemoveRange(limit, ret.Count - limit);
            }
            return ret;
        }

        public delegate void UpdateFunction(Narrativa_pasos obj);

        /// <summary>
        /// Calls _updateFunc on each object matching pred, or on all objects when pred is null. A
        /// null _updateFunc makes the call do nothing beyond the fill call. Objects are changed in
        /// place, and nothing here saves them.
        /// </summary>
        public void UpdateData(UpdateFunction _updateFunc, Predicate<Narrativa_pasos> pred)
        {
            fill();
            List<Narrativa_pasos> sub = null;
            if (pred == null)
            {
                sub = listaDatos;
            }
            else
            {
                sub = listaDatos.FindAll(pred);
            }

            if (_updateFunc != null)
            {
                foreach (Narrativa_pasos obj in sub)
                {
                    _updateFunc.Invoke(obj);
                }
            }
        }

        /// <summary>
        /// Calls each matching object's own Delete instead of removing entries from datos here; a
        /// null pred selects every object.
        /// </summary>
        public void DeleteData(Predicate<Narrativa_pasos> pred)
        {
            fill();
            List<Narrativa_pasos> sub = null;
            if (pred == null)
            {
                sub = listaDatos;
            }
            else
            {
                sub = listaDatos.FindAll(pred);
            }

            foreach (Narrativa_pasos obj in sub)
            {
                obj.Delete();
            }            
        }
        
        public static bool blocked = false;

        

        
        /// <summary>
        /// This linear scan returns the first match in dictionary enumeration order, or null; the
        /// other getBy methods work the same way for their own property.
        /// </summary>
        public Narrativa_pasos getById_savegame(long _Id_savegame)
        {
        
            foreach (KeyValuePair<long,Narrativa_pasos> item in datos)
            {            
                if (item.Value.Id_savegame==_Id_savegame)   
                {
                    return item.Value;
                }
            }
            return null;
        }

        public Narrativa_pasos getByPaso(long _Paso)
        {
        
            foreach (KeyValuePair<long,Narrativa_pasos> item in datos)
            {            
                if (item.Value.Paso==_Paso)   
                {
                    return item.Value;
                }
            }
            return null;
        }

        /// <summary>
        /// Floats are compared with ==, so only an exactly equal Time matches.
        /// </summary>
        public Narrativa_pasos getByTime(float _Time)
        {
        
            foreach (KeyValuePair<long,Narrativa_pasos> item in datos)
            {            
                if (item.Value.Time==_Time)   
                {
                    return item.Value;
                }
            }
            return null;
        }

        public Narrativa_pasos getByCompletado(long _Completado)
        {
        
            foreach (KeyValuePair<long,Narrativa_pasos> item in datos)
            {            
                if (item.Value.Completado==_Completado)   
                {
                    return item.Value;
                }
            }
            return null;
        }

        

        
        /// <summary>
        /// Collects every match into a new list, which is empty when nothing matches; the other
        /// fillBy methods do the same for their own property.
        /// </summary>
        public List<Narrativa_pasos> fillById_savegame(long _Id_savegame)
        {
            List<Narrativa_pasos> ret = new List<Narrativa_pasos>();
            foreach (KeyValuePair<long,Narrativa_pasos> item in datos)
            {            
                if (item.Value.Id_savegame==_Id_savegame)   
                {
                    ret.Add(item.Value);
                }
            }
            return ret;
        }

        public List<Narrativa_pasos> fillByPaso(long _Paso)
        {
            List<Narrativa_pasos> ret = new List<Narrativa_pasos>();
            foreach (KeyValuePair<long,Narrativa_pasos> item in datos)
            {            
                if (item.Value.Paso==_Paso)   
                {
                    ret.Add(item.Value);
                }
            }
            return ret;
        }

        public List<Narrativa_pasos> fillByTime(float _Time)
        {
            List<Narrativa_pasos> ret = new List<Narrativa_pasos>();
            foreach (KeyValuePair<long,Narrativa_pasos> item in datos)
            {            
                if (item.Value.Time==_Time)   
                {
                    ret.Add(item.Value);
                }
            }
            return ret;
        }

        public List<Narrativa_pasos> fillByCompletado(long _Completado)
        {
            List<Narrativa_pasos> ret = new List<Narrativa_pasos>();
            foreach (KeyValuePair<long,Narrativa_pasos> item in datos)
            {            
                if (item.Value.Completado==_Completado)   
                {
                    ret.Add(item.Value);
                }
            }
            return ret;
        }


        
}
}
