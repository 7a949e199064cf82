/*
 * Keeps Cocina_utensilio_owned records in memory, keyed by Id, with a list snapshot that is
 * rebuilt only when needed and used for queries. Records come in through load or save, and each
 * one passes through a shared counter via the record's autoincrement. Every change to the
 * dictionary (save, Delete, clear) drops the cached list, so the next fill rebuilds it from the
 * dictionary. GetIdsList, FillData, UpdateData and DeleteData all call fill first and then filter
 * that snapshot with a predicate, while the getBy and fillBy helpers scan the dictionary directly.
 * The Cocina_utensilio_owneds wrapper copies results from the DAOExcel.Cocina_utensilio_owned
 * store into itself.
 */
using UnityEngine;
using DAO;
using System.Collections.Generic;
using System.Linq;

namespace DAO
{

    public class Cocina_utensilio_ownedDAO
    {

        /// <summary>
        /// Main store, from Id to record: a second save with the same Id replaces the earlier
        /// record rather than adding another.
        /// </summary>
        public Dictionary<long,Cocina_utensilio_owned> datos;
        /// <summary>
        /// Cached copy of datos.Values, where null means stale; every method that changes datos
        /// sets it back to null and fill rebuilds it on demand.
        /// </summary>
        public List<Cocina_utensilio_owned> listaDatos;
		
        public const bool isReadOnly = false;
		
        /// <summary>
        /// Counter shared by every save that uses autoinc; clear leaves it as it is.
        /// </summary>
        private long au = 1;//autoincrement

        /// <summary>
        /// Initializes a new instance of the <see cref="Cocina_utensilio_ownedDAO"/> class. 
        /// </summary>
        public Cocina_utensilio_ownedDAO()
        {

            datos = new Dictionary<long,Cocina_utensilio_owned>();
        }

        /// <summary>
        /// clear all records
        /// </summary>
        public void clear()
        {
            datos.Clear();
            // Dropping the snapshot here keeps fill from handing back records that were just
            // cleared.
            listaDatos=null;
        }

        /// <summary>
        /// load all data in memory
        /// </summary>
        /// <param name="tabla">Lista de tablas.</param>
        public void load(List<Cocina_utensilio_owned> tabla)
        {
            // A null table is ignored and an empty one adds nothing.
            if(tabla==null)
            {
                return;
            }
            foreach (Cocina_utensilio_owned c in tabla)
            {
                // Each record goes through save with autoinc, so the counter moves through each
                // record's autoincrement in load order.
                save(c,true);
            }
        }

        
        private void autoincrement(Cocina_utensilio_owned o)
        {
             // The record's autoincrement receives the current counter, and whatever it returns
             // becomes the counter for the next save.
             au = o.autoincrement( au );
        }
        
        public void save(Cocina_utensilio_owned o,bool autoinc=true)
        {
            // Pass autoinc=false to store the record under its current Id without touching the
            // counter; a record whose Id is still 0 is then stored under key 0.
            if(autoinc)
            {
                autoincrement(o);
            }

            // Assigning through the indexer inserts or overwrites, so saving an existing Id
            // replaces that entry.
            datos[ o.Id] = o;
            listaDatos = null;
        }
        
        public bool Delete(Cocina_utensilio_owned o)
        {
            // Records are matched by Id only, so any object carrying the same Id removes the
            // stored one; when the Id is absent the method returns false and the cache is left
            // alone.
            if (datos.ContainsKey ( o.Id)) {
                datos.Remove ( o.Id);
                listaDatos = null;
                return true;
            }
            return false;
        }
        public Cocina_utensilio_owned getByid(long _pk)
        {
            Cocina_utensilio_owned resultado=null;
            // On a miss TryGetValue leaves resultado at null, so callers get null rather than an
            // exception.
            datos.TryGetValue(_pk ,out resultado );
            return resultado;
        }
        public List<Cocina_utensilio_owned> fill()
        {
            // The list is rebuilt only when stale, in the dictionary's enumeration order; what is
            // returned is the cached list itself, so a caller that changes it also changes what
            // later queries see, until the next save or Delete.
            if(listaDatos==null)
                listaDatos = datos.Values.ToList();
            return listaDatos;
        }
        
        public List<long> GetIdsList(System.Predicate<Cocina_utensilio_owned> pred)
        {
            List<long> listados = new List<long>();
            fill();

            List<Cocina_utensilio_owned> lista = null;
            // A null predicate selects every record by walking the cached snapshot directly.
            if ( pred == null )
            {
                lista = listaDatos;
            }
            else
            {
                lista = listaDatos.FindAll ( pred );
            }
            foreach ( Cocina_utensilio_owned tabla in lista )
            {
                listados.Add(  tabla.Id);
            }

            return listados;
        }

        /// <summary>
        /// Fills the data.
        /// </summary>
        /// <returns>The data.</returns>
        /// <param name="pred">Lambda expres.</param>
        /// <param name="comp">Comparison compare </param>
        /// <param name="limit">Limit size list</param>
        /// <param name="isShuffle">Shuffle list Destroy compare</param>
        public List<Cocina_utensilio_owned> FillData(System.Predicate<Cocina_utensilio_owned> pred,System.Comparison<Cocina_utensilio_owned> comp=null,int limit=-1, bool isShuffle=false)
        {
            List<Cocina_utensilio_owned> listados = new List<Cocina_utensilio_owned>();
            // With no predicate the snapshot is copied into a new list, so sorting or trimming the
            // result never disturbs the cache; limit and ordering still apply below.
            if ( pred == null )
            {
                listados.AddRange ( fill () );
            }
            else
            {
                fill();
                // This is a shortcut for a single result with no ordering: Find stops at the first
                // match instead of collecting all of them. With a comparison or a shuffle, every
                // match has to be gathered first so that the kept record reflects the ordering.
                if(limit==1 && !isShuffle && comp==null)
                {
                    Cocina_utensilio_owned encontrado= listaDatos.Find (pred );
                    if(encontrado!=null)
                    {
                        listados.Add ( encontrado );
                    }
                }
                else
                {
                    listados.AddRange ( listaDatos.FindAll ( pred ) );
                }
            }
            // Shuffle takes precedence over comp, so when both are given the comparison is not
            // applied.
            if(isShuffle)
            {
                listados.Shuffle();
            }
            else
            if(comp!=null)
            {
                listados.Sort(comp);
            }
            // A limit of 0 or less, or one at least the size of the result, keeps everything.
            // Example: 5 matches with limit 3 gives RemoveRange(3, 2), which leaves the first 3
            // after sorting.
            if(limit>0 && limit<listados.Count)
            {
                listados.RemoveRange(limit,listados.Count-limit);
            }
            return listados;
        }
        /// <summary>
        /// Runs _updateFunc on each selected record in place. A null function does nothing beyond
        /// building the snapshot. Nothing is saved again and the snapshot stays as it is; the
        /// changes show up only because the records are shared references.
        /// </summary>
        public void UpdateData(  UpdateFunction _updateFunc,System.Predicate<Cocina_utensilio_owned> pred)
        {
            fill();
            List<Cocina_utensilio_owned> lista = null;
            if ( pred == null )
            {
                lista = listaDatos;
            }
            else
            {
                lista = listaDatos.FindAll ( pred );
            }

            if ( _updateFunc != null )
            {

                foreach ( Cocina_utensilio_owned tabla in lista )
                {
                    _updateFunc(  tabla);
                }
            }
        }
        public void DeleteData(System.Predicate<Cocina_utensilio_owned> pred)
        {
            fill();
            List<Cocina_utensilio_owned> lista = null;
            if ( pred == null )
            {
                lista = listaDatos;
            }
            else
            {
                lista = listaDatos.FindAll ( pred );
            }

            // Each record's own Delete is called. The Delete of this class only sets listaDatos to
            // null and does not change the list being walked, so the loop finishes over the old
            // snapshot.
            foreach ( Cocina_utensilio_owned tabla in lista )
            {
                tabla.Delete (  );//delete id
            }
        }

        public static bool blocked=false;
        /// <summary>
        /// Callback shape for UpdateData: it receives each selected record and returns nothing.
        /// </summary>
        public delegate void UpdateFunction(Cocina_utensilio_owned obj);
        //foreign keys
        public Cocina_utensilio_owned getById_utensilio(long _Id_utensilio)
        {
            // Scans datos one entry at a time and returns the first match in dictionary
            // enumeration order, or null if none matches; the fillBy methods below return every
            // match instead.
            foreach(KeyValuePair< long , Cocina_utensilio_owned> entry in datos)
            {
                if(entry.Value.Id_utensilio==_Id_utensilio)
                {
                    return entry.Value;
                }
            }
            return null;
        }
        
        public Cocina_utensilio_owned getByPurchase_state(long _Purchase_state)
        {
            foreach(KeyValuePair< long , Cocina_utensilio_owned> entry in datos)
            {
                if(entry.Value.Purchase_state==_Purchase_state)
                {
                    return entry.Value;
                }
            }
            return null;
        }
        
        public Cocina_utensilio_owned getById_savegame(long _Id_savegame)
        {
            foreach(KeyValuePair< long , Cocina_utensilio_owned> entry in datos)
            {
                if(entry.Value.Id_savegame==_Id_savegame)
                {
                    return entry.Value;
                }
            }
            return null;
        }
        
                public Cocina_utensilio_owned getById_group(long _Id_group)
        {
            foreach(KeyValuePair< long , Cocina_utensilio_owned> entry in datos)
            {
                if(entry.Value.Id_group==_Id_group)
                {
                    return entry.Value;
                }
            }
            return null;
        }
        


        
        /// <summary>
        /// Builds a new list on each call without using the cached snapshot, and returns an empty
        /// list, never null, when nothing matches.
        /// </summary>
        public List<Cocina_utensilio_owned> fillById_utensilio(long _Id_utensilio)
        {
            
            List<Cocina_utensilio_owned> listado = new List<Cocina_utensilio_owned>();
            foreach(KeyValuePair< long , Cocina_utensilio_owned> entry in datos)
            {
                if(entry.Value.Id_utensilio==_Id_utensilio)
                {
                    listado.Add (entry.Value);
                }
            }
            return listado;
        }


        
        public List<Cocina_utensilio_owned> fillByPurchase_state(long _Purchase_state)
        {
            
            List<Cocina_utensilio_owned> listado = new List<Cocina_utensilio_owned>();
            foreach(KeyValuePair< long , Cocina_utensilio_owned> entry in datos)
            {
                if(entry.Value.Purchase_state==_Purchase_state)
                {
                    listado.Add (entry.Value);
                }
            }
            return listado;
        }


        
        public List<Cocina_utensilio_owned> fillById_savegame(long _Id_savegame)
        {
            
            List<Cocina_utensilio_owned> listado = new List<Cocina_utensilio_owned>();
            foreach(KeyValuePair< long , Cocina_utensilio_owned> entry in datos)
            {
                if(entry.Value.Id_savegame==_Id_savegame)
                {
                    listado.Add (entry.Value);
                }
            }
            return listado;
        }


		
        public List<Cocina_utensilio_owned> fillById_group(long _Id_group)
        {
            
            List<Cocina_utensilio_owned> listado = new List<Cocina_utensilio_owned>();
            foreach(KeyValuePair< long , Cocina_utensilio_owned> entry in datos)
            {
                if(entry.Value.Id_group==_Id_group)
                {
                    listado.Add (entry.Value);
                }
            }
            return listado;
        }


    }//class definition

}//namespace definition


namespace DAO
{
    /// <summary>
    /// List subclass whose methods replace its contents with results from the
    /// DAOExcel.Cocina_utensilio_owned store.
    /// </summary>
    public class Cocina_utensilio_owneds : List<Cocina_utensilio_owned>
    {
    public Cocina_utensilio_owneds (): base(){ }
    public Cocina_utensilio_owneds (int initsize): base(initsize){ }
    public void GetAll()
        {
            this.Clear();
            // AddRange copies the elements, so this list is separate from the store's cached
            // snapshot even though the records themselves are shared.
            this.AddRange(DAOExcel.Cocina_utensilio_owned.fill());
        }
        public void FillData(System.Predicate<Cocina_utensilio_owned> pred, System.Comparison<Cocina_utensilio_owned> comp = null, int limit = -1, bool isShuffle = false)
        {
            this.Clear();
            // Takes the same options as the DAO's FillData (predicate, optional comparison, limit
            // and shuffle) and replaces the current contents with the result.
            this.AddRange(DAOExcel.Cocina_utensilio_owned.FillData(pred,comp,limit,isShuffle));
        }


    }//class definition

}//namespace definition
