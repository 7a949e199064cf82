/*
 * Keeps Cocina_utensilio_skill records in memory, keyed by Id; they are filled through load or
 * save and queried through a cached list snapshot. save runs each record through the record's
 * autoincrement, which gives records without an Id the next counter value and keeps the counter
 * above every preset Id. Each change to the dictionary clears the snapshot, so fill rebuilds it
 * only when next needed. The filtering methods share one pattern (fill, then FindAll or Find on
 * the snapshot), while the getBy and fillBy helpers scan the dictionary for a field value.
 * Cocina_utensilio_skills copies query results from DAOExcel.Cocina_utensilio_skill into a plain
 * list.
 */
using UnityEngine;
using DAO;
using System.Collections.Generic;
using System.Linq;

namespace DAO
{

    public class Cocina_utensilio_skillDAO
    {

        /// <summary>
        /// Records keyed by Id, one entry per Id; a later save replaces an earlier one.
        /// </summary>
        public Dictionary<long,Cocina_utensilio_skill> datos;
        /// <summary>
        /// Null when stale; fill rebuilds it from datos.
        /// </summary>
        public List<Cocina_utensilio_skill> listaDatos;
		
        /// <summary>
        /// Compile-time constant, set to true for this table.
        /// </summary>
        public const bool isReadOnly = true;
		
        /// <summary>
        /// Starts at 1, so the first record saved with Id 0 becomes Id 1; clear does not reset it.
        /// </summary>
        private long au = 1;//autoincrement

        /// <summary>
        /// Initializes a new instance of the <see cref="Cocina_utensilio_skillDAO"/> class. 
        /// </summary>
        public Cocina_utensilio_skillDAO()
        {

            datos = new Dictionary<long,Cocina_utensilio_skill>();
        }

        /// <summary>
        /// clear all records
        /// </summary>
        public void clear()
        {
            datos.Clear();
            // The snapshot is dropped together with the data so that fill cannot hand back cleared
            // records.
            listaDatos=null;
        }

        /// <summary>
        /// load all data in memory
        /// </summary>
        /// <param name="tabla">Lista de tablas.</param>
        public void load(List<Cocina_utensilio_skill> tabla)
        {
            if(tabla==null)
            {
                return;
            }
            foreach (Cocina_utensilio_skill c in tabla)
            {
                // Load order affects which Ids are assigned. With au at 1, loading Ids 0, 2, 0
                // gives Ids 1, 2, 3, while loading 2, 0, 0 gives 2, 3, 4.
                save(c,true);
            }
        }

        
        private void autoincrement(Cocina_utensilio_skill o)
        {
             // The record's autoincrement sets an Id when its Id is 0 and returns the counter to
             // use next.
             au = o.autoincrement( au );
        }
        
        public void save(Cocina_utensilio_skill o,bool autoinc=true)
        {
            if(autoinc)
            {
                autoincrement(o);
            }

            // The record is stored only after autoincrement, so a record that had no Id is stored
            // under its new Id rather than under 0.
            datos[ o.Id] = o;
            listaDatos = null;
        }
        
        public bool Delete(Cocina_utensilio_skill o)
        {
            // Looks the record up by Id, not by reference; when the Id is absent it returns false
            // and leaves the cache alone.
            if (datos.ContainsKey ( o.Id)) {
                datos.Remove ( o.Id);
                listaDatos = null;
                return true;
            }
            return false;
        }
        public Cocina_utensilio_skill getByid(long _pk)
        {
            Cocina_utensilio_skill resultado=null;
            // Null when the key is absent.
            datos.TryGetValue(_pk ,out resultado );
            return resultado;
        }
        public List<Cocina_utensilio_skill> fill()
        {
            // Rebuilt only when needed; the returned list is the cache itself, in dictionary
            // enumeration order.
            if(listaDatos==null)
                listaDatos = datos.Values.ToList();
            return listaDatos;
        }
        
        /// <summary>
        /// Returns the Ids of matching records, or of all records when pred is null, in snapshot
        /// order, always as a new list.
        /// </summary>
        public List<long> GetIdsList(System.Predicate<Cocina_utensilio_skill> pred)
        {
            List<long> listados = new List<long>();
            fill();

            List<Cocina_utensilio_skill> lista = null;
            if ( pred == null )
            {
                lista = listaDatos;
            }
            else
            {
                lista = listaDatos.FindAll ( pred );
            }
            foreach ( Cocina_utensilio_skill tabla in lista )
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
        public List<Cocina_utensilio_skill> FillData(System.Predicate<Cocina_utensilio_skill> pred,System.Comparison<Cocina_utensilio_skill> comp=null,int limit=-1, bool isShuffle=false)
        {
            List<Cocina_utensilio_skill> listados = new List<Cocina_utensilio_skill>();
            if ( pred == null )
            {
                listados.AddRange ( fill () );
            }
            else
            {
                fill();
                // Fast path for a single result, used only when no reordering is asked for,
                // because Find returns the first match in snapshot order.
                if(limit==1 && !isShuffle && comp==null)
                {
                    Cocina_utensilio_skill encontrado= listaDatos.Find (pred );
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
            // When isShuffle is true, comp is not applied.
            if(isShuffle)
            {
                listados.Shuffle();
            }
            else
            if(comp!=null)
            {
                listados.Sort(comp);
            }
            // Example: limit 1 with a comparison and 4 matches sorts all 4, then RemoveRange(1, 3)
            // keeps the one that sorts first under comp.
            if(limit>0 && limit<listados.Count)
            {
                listados.RemoveRange(limit,listados.Count-limit);
            }
            return listados;
        }
        /// <summary>
        /// Records are changed in place and not saved again, and the snapshot is left as it is.
        /// </summary>
        public void UpdateData(  UpdateFunction _updateFunc,System.Predicate<Cocina_utensilio_skill> pred)
        {
            fill();
            List<Cocina_utensilio_skill> lista = null;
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

                foreach ( Cocina_utensilio_skill tabla in lista )
                {
                    _updateFunc(  tabla);
                }
            }
        }
        /// <summary>
        /// Deletion goes through each record's Delete, which passes it to
        /// DAOExcel.Cocina_utensilio_skill.Delete.
        /// </summary>
        public void DeleteData(System.Predicate<Cocina_utensilio_skill> pred)
        {
            fill();
            List<Cocina_utensilio_skill> lista = null;
            if ( pred == null )
            {
                lista = listaDatos;
            }
            else
            {
                lista = listaDatos.FindAll ( pred );
            }

            foreach ( Cocina_utensilio_skill tabla in lista )
            {
                // The loop runs over the list captured before it started; the Delete of this class
                // only sets listaDatos to null and does not change that list.
                tabla.Delete (  );//delete id
            }
        }

        /// <summary>
        /// Static, so it is shared by every instance of this DAO.
        /// </summary>
        public static bool blocked=false;
        public delegate void UpdateFunction(Cocina_utensilio_skill obj);
        //foreign keys
        public Cocina_utensilio_skill getById_utensilio(long _Id_utensilio)
        {
            // Returns the first match in dictionary enumeration order, or null.
            foreach(KeyValuePair< long , Cocina_utensilio_skill> entry in datos)
            {
                if(entry.Value.Id_utensilio==_Id_utensilio)
                {
                    return entry.Value;
                }
            }
            return null;
        }
        
        public Cocina_utensilio_skill getById_skill(long _Id_skill)
        {
            foreach(KeyValuePair< long , Cocina_utensilio_skill> entry in datos)
            {
                if(entry.Value.Id_skill==_Id_skill)
                {
                    return entry.Value;
                }
            }
            return null;
        }
        
        public Cocina_utensilio_skill getBySkill_amount(float _Skill_amount)
        {
            foreach(KeyValuePair< long , Cocina_utensilio_skill> entry in datos)
            {
                // Floats are compared exactly, so only a Skill_amount with the identical value
                // matches.
                if(entry.Value.Skill_amount==_Skill_amount)
                {
                    return entry.Value;
                }
            }
            return null;
        }
        
        public Cocina_utensilio_skill getBySkill_bonus(long _Skill_bonus)
        {
            foreach(KeyValuePair< long , Cocina_utensilio_skill> entry in datos)
            {
                if(entry.Value.Skill_bonus==_Skill_bonus)
                {
                    return entry.Value;
                }
            }
            return null;
        }
        	


        
        public List<Cocina_utensilio_skill> fillById_utensilio(long _Id_utensilio)
        {
            
            // Builds a new list on each call, empty when nothing matches; the cached snapshot is
            // not used.
            List<Cocina_utensilio_skill> listado = new List<Cocina_utensilio_skill>();
            foreach(KeyValuePair< long , Cocina_utensilio_skill> entry in datos)
            {
                if(entry.Value.Id_utensilio==_Id_utensilio)
                {
                    listado.Add (entry.Value);
                }
            }
            return listado;
        }


        
        public List<Cocina_utensilio_skill> fillById_skill(long _Id_skill)
        {
            
            List<Cocina_utensilio_skill> listado = new List<Cocina_utensilio_skill>();
            foreach(KeyValuePair< long , Cocina_utensilio_skill> entry in datos)
            {
                if(entry.Value.Id_skill==_Id_skill)
                {
                    listado.Add (entry.Value);
                }
            }
            return listado;
        }


        
        public List<Cocina_utensilio_skill> fillBySkill_amount(float _Skill_amount)
        {
            
            List<Cocina_utensilio_skill> listado = new List<Cocina_utensilio_skill>();
            foreach(KeyValuePair< long , Cocina_utensilio_skill> entry in datos)
            {
                if(entry.Value.Skill_amount==_Skill_amount)
                {
                    listado.Add (entry.Value);
                }
            }
            return listado;
        }


        
        public List<Cocina_utensilio_skill> fillBySkill_bonus(long _Skill_bonus)
        {
            
            List<Cocina_utensilio_skill> listado = new List<Cocina_utensilio_skill>();
            foreach(KeyValuePair< long , Cocina_utensilio_skill> entry in datos)
            {
                if(entry.Value.Skill_bonus==_Skill_bonus)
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
    /// List subclass whose methods refill it from the DAOExcel.Cocina_utensilio_skill store.
    /// </summary>
    public class Cocina_utensilio_skills : List<Cocina_utensilio_skill>
    {
    public Cocina_utensilio_skills (): base(){ }
    public Cocina_utensilio_skills (int initsize): base(initsize){ }
    public void GetAll()
        {
            this.Clear();
            // Clears first and then copies, so repeated calls replace the contents rather than
            // appending to them.
            this.AddRange(DAOExcel.Cocina_utensilio_skill.fill());
        }
        public void FillData(System.Predicate<Cocina_utensilio_skill> pred, System.Comparison<Cocina_utensilio_skill> comp = null, int limit = -1, bool isShuffle = false)
        {
            this.Clear();
            this.AddRange(DAOExcel.Cocina_utensilio_skill.FillData(pred,comp,limit,isShuffle));
        }


    }//class definition

}//namespace definition
