/*
 * Defines the Npc_cross_actions record, with five long columns read from and written to
 * tab-separated text, and its in-memory table. Loading takes two steps: fillTraductor maps the
 * header row's names to field slots, then parseData reads each data row through that map, so
 * columns may appear in any order or be missing. Parsed records enter Npc_cross_actionsDAO through
 * load or save, where autoincrement settles the Id before the record is keyed by it. The record's
 * Save and Delete go to the shared DAOExcel.Npc_cross_actions instance. formatData and
 * getColumnNames write rows back in one fixed column order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;
using DAO;


/// ------------------------------------------ 
/// DAO (Data Access Object)
/// Npc_cross_actions
/// </summary>
namespace DAO{

	/// <summary>
	/// Fields are set only by parseData, the copy constructor and autoincrement; the properties
	/// expose getters only.
	/// </summary>
	public class Npc_cross_actions : DAOData
	{
		private long _Id;
		private long _Action;
		private long _Relation;
		private long _Via;
		private long _Available;
		
        public Npc_cross_actions()
		{
			
		}
		
		/// <summary>
		/// Copies all five fields from o, so o must not be null.
		/// </summary>
		public Npc_cross_actions(Npc_cross_actions o)
		{
			
			_Id = o.Id;
			_Action = o.Action;
			_Relation = o.Relation;
			_Via = o.Via;
			_Available = o.Available;
			
			
		}

		public long Id
		{
			get
			{
				return _Id;
			}
		}
		
		public long Action
		{
			get
			{
				return _Action;
			}
		}
		
		public long Relation
		{
			get
			{
				return _Relation;
			}
		}
		
		public long Via
		{
			get
			{
				return _Via;
			}
		}
		
		public long Available
		{
			get
			{
				return _Available;
			}
		}
		
		/// <summary>
		/// Goes through the shared DAO's save with autoincrement on, so a record whose Id is 0
		/// receives the next free Id before it is stored.
		/// </summary>
		public void Save()
		{
			DAOExcel.Npc_cross_actions.save(this);
		}
		/// <summary>
		/// Removes whichever stored record has this Id from the shared DAO.
		/// </summary>
		public void Delete()
		{
			DAOExcel.Npc_cross_actions.Delete(this);
		}


		/// <summary>
		/// traductor[k] holds the column index of the k-th field (Id, Action, Relation, Via,
		/// Available), or -1 when that column is absent, and it needs at least five slots. For
		/// example, with map [1, 0, -1, 2, -1] and the row 7, 42, 3 separated by tabs, Id becomes
		/// 42, Action 7 and Via 3, while Relation and Available keep their previous values.
		/// </summary>
		override public bool parseData(string tsv, int[] traductor, int numberOfFields)
		{
			string[] valores = tsv.Split('\t');
		
            // A row with fewer values than numberOfFields is logged and rejected, leaving the
            // record as it was.
            if (valores.Length < numberOfFields)
            {
                Debug.Log("<color=yellow>Wrong parse data Npc_cross_actions " + valores.Length + " " + numberOfFields + "</color>");
                return false;
            }
		
		    // pos walks the slots in the same order that fillTraductor fills them, so both methods
		    // must list the fields identically.
		    int pos = 0;
			
			if(traductor[pos] >= 0)
				_Id = parselong(valores[traductor[pos]]);
			pos++;
			
			if(traductor[pos] >= 0)
				_Action = parselong(valores[traductor[pos]]);
			pos++;
			
			if(traductor[pos] >= 0)
				_Relation = parselong(valores[traductor[pos]]);
			pos++;
			
			if(traductor[pos] >= 0)
				_Via = parselong(valores[traductor[pos]]);
			pos++;
			
			if(traductor[pos] >= 0)
				_Available = parselong(valores[traductor[pos]]);
			pos++;
			
			return true;
		}

		/// <summary>
        /// Autoinc pk. El parse data ya debería haberlo leido, pero por si acaso
        /// </summary>
        /// <param name="au"></param>
        public long autoincrement(long au)
        {
            // Returns the counter the DAO should keep. An Id of 0 takes the current value and the
            // counter moves on; an Id at or above the counter pushes it past that Id. Tracing from
            // au = 1: Id 0 becomes 1 and returns 2, then Id 5 returns 6, then Id 3 leaves 6.
            if (_Id == 0)
            {
                // The post-increment assigns the old value to _Id, then advances the local au that
                // is returned.
                _Id = au++;
            }
            else if (_Id >= au)
            {
                au = _Id + 1;
            }
			
            
			return au;
        }
		
		/// <summary>
		/// Sets every slot to -1 first, so fields missing from the header are skipped by parseData,
		/// then returns the number of header names. For example, the header Action, Id, Via gives
		/// [1, 0, -1, 2, -1] and returns 3.
		/// </summary>
		override public int fillTraductor(string campos, int[] traductor)
		{
			// Trim removes surrounding whitespace, including a trailing tab like the one
			// getColumnNames writes, so that tab adds no empty name.
			string[] str = campos.Trim().Split('\t');

            List<string> traducciones = new List<string>(str);
			
            for (int i = 0; i < traductor.Length; i++)
            {
                traductor[i] = -1;
            }

            int pos = 0;
			
			traductor[pos] = traducciones.IndexOf("Id");
			pos++;
			traductor[pos] = traducciones.IndexOf("Action");
			pos++;
			traductor[pos] = traducciones.IndexOf("Relation");
			pos++;
			traductor[pos] = traducciones.IndexOf("Via");
			pos++;
			traductor[pos] = traducciones.IndexOf("Available");
			pos++;
		
			return traducciones.Count;
		}
		
		/// <summary>
		/// Writes the fields in getColumnNames order, each followed by a tab, so a row ends with a
		/// tab. Reading such a row back yields six pieces, which still passes parseData's check
		/// because only too few values are rejected.
		/// </summary>
		override public string formatData()
		{
			StringBuilder texto = new StringBuilder();
			texto.Append(_Id);
			texto.Append('\t');
			texto.Append(_Action);
			texto.Append('\t');
			texto.Append(_Relation);
			texto.Append('\t');
			texto.Append(_Via);
			texto.Append('\t');
			texto.Append(_Available);
			texto.Append('\t');
			return texto.ToString();
		}
		
		
		/// <summary>
		/// Header row in the same column order as formatData. Its trailing tab is dropped again by
		/// Trim in fillTraductor.
		/// </summary>
		public virtual string getColumnNames()
		{
			StringBuilder texto = new StringBuilder();
			texto.Append("Id");
			texto.Append('\t');
			texto.Append("Action");
			texto.Append('\t');
			texto.Append("Relation");
			texto.Append('\t');
			texto.Append("Via");
			texto.Append('\t');
			texto.Append("Available");
			texto.Append('\t');
			return texto.ToString();
		}
	}

	
	/// <summary>
	/// DAO: acceso al objeto estático
	/// </summary>
	public class Npc_cross_actionsDAO {
		/// <summary>
		/// One record per Id; saving a second record with the same Id replaces the first.
		/// </summary>
		public Dictionary<long, Npc_cross_actions > datos;
		/// <summary>
		/// Cached list built by fill; clear, save and Delete reset it to null.
		/// </summary>
		public List<Npc_cross_actions > listaDatos;
		
		public const bool isReadOnly = true;
		/// <summary>
		/// Counter starting at 1 that gives the next Id to records saved with Id 0;
		/// Npc_cross_actions.autoincrement moves it past any larger Id seen.
		/// </summary>
		long au = 1;
        public Npc_cross_actionsDAO()
		{
			datos = new Dictionary<long, Npc_cross_actions>();
		}

		public void clear(){
			datos.Clear();
			// Resets the cache so fill cannot return cleared records. au is left as it is.
			listaDatos = null;
		}
	
	
		    /// <summary>
		    /// Saves rows in list order with autoincrement on. A null table is ignored.
		    /// </summary>
		    public void load(List<Npc_cross_actions> tabla)
    {
        if (tabla == null) { return; }
        foreach (var o in tabla)
        {
            save(o);
        }
    }
    
    private void autoincrement(Npc_cross_actions o)
    {
       au = o.autoincrement(au);
    }
    
    /// <summary>
    /// The indexer assignment lets a duplicate Id overwrite. Passing false stores the record under
    /// its existing Id without touching the counter.
    /// </summary>
    public void save(Npc_cross_actions o, bool autoinc = true)
    {
        if (autoinc)
        {
            autoincrement(o);
        }
        datos[o.Id] = o;
        listaDatos = null;
    }
    /// <summary>
    /// Returns false and keeps the cache when the Id is not stored.
    /// </summary>
    public bool Delete(Npc_cross_actions o)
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
    /// Returns null when the Id is not found.
    /// </summary>
    public Npc_cross_actions getByid(long _pk)
    {
        Npc_cross_actions o = null;
        datos.TryGetValue(_pk, out o);
		return o;
    }
		
	/// <summary>
	/// Returns the cached list itself, not a copy, in dictionary enumeration order.
	/// </summary>
	public List<Npc_cross_actions> fill()
	{
		if (listaDatos == null){
			listaDatos = datos.Values.ToList();
		}
		return listaDatos;
	}
		
		public List<long> GetIdsList(Predicate<Npc_cross_actions> pred)
		{
			List<long> devolver = new List<long>();
			fill();
			List<Npc_cross_actions> findData = null;

			if (pred == null)
			{
				findData = listaDatos;
			}
			else
			{
				findData = listaDatos.FindAll(pred);
			}
			
			foreach (Npc_cross_actions entradaDatos in findData)
			{
				devolver.Add(entradaDatos.Id);
			}
			
			return devolver;
		}
		
		/// <summary>
		/// Works on a fresh list, so Sort, Shuffle and RemoveRange leave the cache alone. A limit
		/// of 1 with no ordering takes the Find shortcut, and isShuffle overrides comp.
		/// </summary>
		public List<Npc_cross_actions> FillData(Predicate<Npc_cross_actions> pred, Comparison<Npc_cross_actions> comp = null, int limit = -1, bool isShuffle = false){
            List<Npc_cross_actions> returning = new List<Npc_cross_actions>();
            if (pred != null)
            {
                fill();
                if (limit == 1 && !isShuffle && comp == null)
                {
                    Npc_cross_actions findData = listaDatos.Find(pred);
                    if (findData != null)
                    {
                        returning.Add(findData);
                    }
                }
                else
                {
                    returning.AddRange(listaDatos.FindAll(pred));
                }
            }
            else
            {
                returning.AddRange(fill());
            }

            if (isShuffle)
            {
                returning.Shuffle();
            }
            else if (comp != null)
            {
                returning.Sort(comp);
            }

			// Caps the result after ordering; for example, 8 results with limit 5 keep the first
			// 5.
			if (limit > 0 && limit < returning.Count){
				returning.RemoveRange(limit, returning.Count - limit);
			}
			
            return returning;
        }
		
		
		public delegate void UpdateFunction(Npc_cross_actions obj);
		
		/// <summary>
		/// Applies the function in place to matching records, or to all records when pred is null.
		/// A null function changes nothing.
		/// </summary>
		public void UpdateData(UpdateFunction _updateFunc, Predicate<Npc_cross_actions> pred)
		{
			fill();
			
			List<Npc_cross_actions> findData = null;

			if (pred == null)
			{
				findData = listaDatos;
			}
			else
			{
				findData = listaDatos.FindAll(pred);
			}
	
			if (_updateFunc != null)
			{
				foreach (Npc_cross_actions entradaDatos in findData)
				{
					_updateFunc(entradaDatos);
				}
			}
		}
		
		
		/// <summary>
		/// Each record's Delete calls this DAO's Delete, which only nulls listaDatos. The loop
		/// keeps running over the list object held in findData, and that list is not changed.
		/// </summary>
		public void DeleteData(Predicate<Npc_cross_actions> pred)
		{
			fill();
			
			List<Npc_cross_actions> findData = null;

			if (pred == null)
			{
				findData = listaDatos;
			}
			else
			{
				findData = listaDatos.FindAll(pred);
			}
		
			foreach (Npc_cross_actions entradaDatos in findData)
			{
				entradaDatos.Delete();
			}
		}
		
        


		/// <summary>
		/// Returns the first matching record in dictionary enumeration order, or null.
		/// </summary>
		public Npc_cross_actions getByAction(long _Action)
		{
			foreach (KeyValuePair<long, Npc_cross_actions> datos in datos)
			{
				if (datos.Value.Action == _Action)
				{
					return datos.Value;
				}
			}
			return null;
		}

		public Npc_cross_actions getByRelation(long _Relation)
		{
			foreach (KeyValuePair<long, Npc_cross_actions> datos in datos)
			{
				if (datos.Value.Relation == _Relation)
				{
					return datos.Value;
				}
			}
			return null;
		}

		public Npc_cross_actions getByVia(long _Via)
		{
			foreach (KeyValuePair<long, Npc_cross_actions> datos in datos)
			{
				if (datos.Value.Via == _Via)
				{
					return datos.Value;
				}
			}
			return null;
		}

		public Npc_cross_actions getByAvailable(long _Available)
		{
			foreach (KeyValuePair<long, Npc_cross_actions> datos in datos)
			{
				if (datos.Value.Available == _Available)
				{
					return datos.Value;
				}
			}
			return null;
		}


        /// <summary>
        /// Returns a new list of all matching records, empty when none match.
        /// </summary>
        public List<Npc_cross_actions> fillByAction(long _Action)
		{
			List<Npc_cross_actions> devolver = new List<Npc_cross_actions>();
			foreach (KeyValuePair<long, Npc_cross_actions> datos in datos)
			{
				if (datos.Value.Action == _Action)
				{
					devolver.Add(datos.Value);
				}
			}
			return devolver;
		}

		public List<Npc_cross_actions> fillByRelation(long _Relation)
		{
			List<Npc_cross_actions> devolver = new List<Npc_cross_actions>();
			foreach (KeyValuePair<long, Npc_cross_actions> datos in datos)
			{
				if (datos.Value.Relation == _Relation)
				{
					devolver.Add(datos.Value);
				}
			}
			return devolver;
		}

		public List<Npc_cross_actions> fillByVia(long _Via)
		{
			List<Npc_cross_actions> devolver = new List<Npc_cross_actions>();
			foreach (KeyValuePair<long, Npc_cross_actions> datos in datos)
			{
				if (datos.Value.Via == _Via)
				{
					devolver.Add(datos.Value);
				}
			}
			return devolver;
		}

		public List<Npc_cross_actions> fillByAvailable(long _Available)
		{
			List<Npc_cross_actions> devolver = new List<Npc_cross_actions>();
			foreach (KeyValuePair<long, Npc_cross_actions> datos in datos)
			{
				if (datos.Value.Available == _Available)
				{
					devolver.Add(datos.Value);
				}
			}
			return devolver;
		}



        public static bool blocked = false;
    }
}
