/*
 * Keeps an in-memory table of Notificaciones records keyed by Id, with a list view that is rebuilt
 * only when needed. Records come in through load or save, which first pass the Id counter to the
 * record's autoincrement so the Id is settled before the record is stored under it. Delete removes
 * a record by Id. Each save, Delete and clear drops the cached list, and fill rebuilds it on next
 * use, so the predicate-based methods see those changes. The getBy and fillBy methods skip the
 * cache and scan the dictionary directly, each testing one field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using DAO;

/// ------------------------------------------ 
/// DAO (Data Access Object)
/// Notificaciones
/// </summary>
namespace DAO{
	public class NotificacionesDAO {
		/// <summary>
		/// Primary store, one record per Id. A second save with the same Id replaces the first
		/// record.
		/// </summary>
		public Dictionary<long, Notificaciones > datos;
		/// <summary>
		/// Cached snapshot of datos.Values built by fill. A null value means it is stale; clear,
		/// save and Delete set it to null.
		/// </summary>
		public List<Notificaciones > listaDatos;
		
		public const bool isReadOnly = false;
		/// <summary>
		/// Next-Id counter, starting at 1. On save it is handed to the record's autoincrement and
		/// replaced by whatever that returns.
		/// </summary>
		long au = 1;
        public NotificacionesDAO()
		{
			datos = new Dictionary<long, Notificaciones>();
		}

		public void clear(){
			datos.Clear();
			// Dropping the cache keeps fill from returning records that were just cleared. The
			// counter au is not reset, so later Ids continue from where it stood.
			listaDatos = null;
		}
	
	
		    /// <summary>
		    /// Saves each row in list order with autoincrement on. A null table is ignored and an
		    /// empty one adds nothing.
		    /// </summary>
		    public void load(List<Notificaciones> tabla)
    {
        if (tabla == null) { return; }
        foreach (var o in tabla)
        {
            save(o);
        }
    }
    
    private void autoincrement(Notificaciones o)
    {
       au = o.autoincrement(au);
    }
    
    /// <summary>
    /// With autoinc false the counter is bypassed, and the record is stored under whatever Id it
    /// already has.
    /// </summary>
    public void save(Notificaciones o, bool autoinc = true)
    {
        if (autoinc)
        {
            autoincrement(o);
        }
        // This uses indexer assignment rather than Add, so a duplicate Id overwrites the stored
        // record instead of throwing.
        datos[o.Id] = o;
        listaDatos = null;
    }
    /// <summary>
    /// Matches on o.Id only, so whichever stored record has that Id is removed. When the Id is
    /// absent it returns false and leaves the cache intact.
    /// </summary>
    public bool Delete(Notificaciones o)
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
    /// Returns null when the Id is absent, because TryGetValue leaves o at its default.
    /// </summary>
    public Notificaciones getByid(long _pk)
    {
        Notificaciones o = null;
        datos.TryGetValue(_pk, out o);
		return o;
    }
		
	/// <summary>
	/// Returns the cached list itself, not a copy. Changes a caller makes to it show up in later
	/// fill calls until the next save, Delete or clear. Order follows the dictionary's enumeration.
	/// </summary>
	public List<Notificaciones> fill()
	{
		if (listaDatos == null){
			listaDatos = datos.Values.ToList();
		}
		return listaDatos;
	}
		
		/// <summary>
		/// A null predicate yields every Id in cache order; otherwise only the Ids of matching
		/// records are returned.
		/// </summary>
		public List<long> GetIdsList(Predicate<Notificaciones> pred)
		{
			List<long> devolver = new List<long>();
			fill();
			List<Notificaciones> findData = null;

			if (pred == null)
			{
				findData = listaDatos;
			}
			else
			{
				findData = listaDatos.FindAll(pred);
			}
			
			foreach (Notificaciones entradaDatos in findData)
			{
				devolver.Add(entradaDatos.Id);
			}
			
			return devolver;
		}
		
		/// <summary>
		/// Builds a new list, so sorting, shuffling and trimming never touch listaDatos. When limit
		/// is 1 and there is no shuffle or comparison, Find stops at the first match instead of
		/// scanning everything. Shuffle takes precedence, so comp is ignored when isShuffle is set.
		/// A limit of zero or less means no cap.
		/// </summary>
		public List<Notificaciones> FillData(Predicate<Notificaciones> pred, Comparison<Notificaciones> comp = null, int limit = -1, bool isShuffle = false){
            List<Notificaciones> returning = new List<Notificaciones>();
            if (pred != null)
            {
                fill();
                if (limit == 1 && !isShuffle && comp == null)
                {
                    Notificaciones findData = listaDatos.Find(pred);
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

			// Trimming happens after ordering, so the cap keeps the first entries of the sorted or
			// shuffled result. For example, 10 matches with limit 3 give RemoveRange(3, 7),
			// leaving 3.
			if (limit > 0 && limit < returning.Count){
				returning.RemoveRange(limit, returning.Count - limit);
			}
            return returning;
        }
		
		
		public delegate void UpdateFunction(Notificaciones obj);
		
		/// <summary>
		/// Calls the function on each matching record in place, or on every record when pred is
		/// null. A null function does nothing beyond rebuilding the cache.
		/// </summary>
		public void UpdateData(UpdateFunction _updateFunc, Predicate<Notificaciones> pred)
		{
			fill();
			
			List<Notificaciones> findData = null;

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
				foreach (Notificaciones entradaDatos in findData)
				{
					_updateFunc(entradaDatos);
				}
			}
		}
		
		
		/// <summary>
		/// Calls each matching record's own Delete, or every record's when pred is null. If those
		/// calls reach this DAO's Delete, it only nulls the listaDatos field, so the foreach keeps
		/// running over the list object already held in findData.
		/// </summary>
		public void DeleteData(Predicate<Notificaciones> pred)
		{
			fill();
			
			List<Notificaciones> findData = null;

			if (pred == null)
			{
				findData = listaDatos;
			}
			else
			{
				findData = listaDatos.FindAll(pred);
			}
		
			foreach (Notificaciones entradaDatos in findData)
			{
				entradaDatos.Delete();
			}
		}
		
        


		/// <summary>
		/// Returns the first record with a matching Id_savegame in dictionary enumeration order, or
		/// null if none matches. Each getBy method below follows the same pattern for one field.
		/// </summary>
		public Notificaciones getById_savegame(long _Id_savegame)
		{
			foreach (KeyValuePair<long, Notificaciones> datos in datos)
			{
				if (datos.Value.Id_savegame == _Id_savegame)
				{
					return datos.Value;
				}
			}
			return null;
		}

		/// <summary>
		/// String == compares ordinally and case-sensitively, so only an exact Title matches.
		/// </summary>
		public Notificaciones getByTitle(string _Title)
		{
			foreach (KeyValuePair<long, Notificaciones> datos in datos)
			{
				if (datos.Value.Title == _Title)
				{
					return datos.Value;
				}
			}
			return null;
		}

		public Notificaciones getByDes(string _Des)
		{
			foreach (KeyValuePair<long, Notificaciones> datos in datos)
			{
				if (datos.Value.Des == _Des)
				{
					return datos.Value;
				}
			}
			return null;
		}

		public Notificaciones getByType(long _Type)
		{
			foreach (KeyValuePair<long, Notificaciones> datos in datos)
			{
				if (datos.Value.Type == _Type)
				{
					return datos.Value;
				}
			}
			return null;
		}

		public Notificaciones getByFromRelation(long _FromRelation)
		{
			foreach (KeyValuePair<long, Notificaciones> datos in datos)
			{
				if (datos.Value.FromRelation == _FromRelation)
				{
					return datos.Value;
				}
			}
			return null;
		}

		public Notificaciones getByToRelation(long _ToRelation)
		{
			foreach (KeyValuePair<long, Notificaciones> datos in datos)
			{
				if (datos.Value.ToRelation == _ToRelation)
				{
					return datos.Value;
				}
			}
			return null;
		}

		/// <summary>
		/// Float fields are compared with ==, so only exactly equal values match.
		/// </summary>
		public Notificaciones getByWaittime(float _Waittime)
		{
			foreach (KeyValuePair<long, Notificaciones> datos in datos)
			{
				if (datos.Value.Waittime == _Waittime)
				{
					return datos.Value;
				}
			}
			return null;
		}

		public Notificaciones getByResting(float _Resting)
		{
			foreach (KeyValuePair<long, Notificaciones> datos in datos)
			{
				if (datos.Value.Resting == _Resting)
				{
					return datos.Value;
				}
			}
			return null;
		}

		public Notificaciones getByDeliveryDate(float _DeliveryDate)
		{
			foreach (KeyValuePair<long, Notificaciones> datos in datos)
			{
				if (datos.Value.DeliveryDate == _DeliveryDate)
				{
					return datos.Value;
				}
			}
			return null;
		}

		public Notificaciones getByGood_comment(long _Good_comment)
		{
			foreach (KeyValuePair<long, Notificaciones> datos in datos)
			{
				if (datos.Value.Good_comment == _Good_comment)
				{
					return datos.Value;
				}
			}
			return null;
		}

		public Notificaciones getByBad_comment(long _Bad_comment)
		{
			foreach (KeyValuePair<long, Notificaciones> datos in datos)
			{
				if (datos.Value.Bad_comment == _Bad_comment)
				{
					return datos.Value;
				}
			}
			return null;
		}

		public Notificaciones getByColor(long _Color)
		{
			foreach (KeyValuePair<long, Notificaciones> datos in datos)
			{
				if (datos.Value.Color == _Color)
				{
					return datos.Value;
				}
			}
			return null;
		}


        /// <summary>
        /// Collects every record with the given Id_savegame into a new list, which is empty when
        /// none match. Each fillBy method below does the same for one field.
        /// </summary>
        public List<Notificaciones> fillById_savegame(long _Id_savegame)
		{
			List<Notificaciones> devolver = new List<Notificaciones>();
			foreach (KeyValuePair<long, Notificaciones> datos in datos)
			{
				if (datos.Value.Id_savegame == _Id_savegame)
				{
					devolver.Add(datos.Value);
				}
			}
			return devolver;
		}

		public List<Notificaciones> fillByTitle(string _Title)
		{
			List<Notificaciones> devolver = new List<Notificaciones>();
			foreach (KeyValuePair<long, Notificaciones> datos in datos)
			{
				if (datos.Value.Title == _Title)
				{
					devolver.Add(datos.Value);
				}
			}
			return devolver;
		}

		public List<Notificaciones> fillByDes(string _Des)
		{
			List<Notificaciones> devolver = new List<Notificaciones>();
			foreach (KeyValuePair<long, Notificaciones> datos in datos)
			{
				if (datos.Value.Des == _Des)
				{
					devolver.Add(datos.Value);
				}
			}
			return devolver;
		}

		public List<Notificaciones> fillByType(long _Type)
		{
			List<Notificaciones> devolver = new List<Notificaciones>();
			foreach (KeyValuePair<long, Notificaciones> datos in datos)
			{
				if (datos.Value.Type == _Type)
				{
					devolver.Add(datos.Value);
				}
			}
			return devolver;
		}

		public List<Notificaciones> fillByFromRelation(long _FromRelation)
		{
			List<Notificaciones> devolver = new List<Notificaciones>();
			foreach (KeyValuePair<long, Notificaciones> datos in datos)
			{
				if (datos.Value.FromRelation == _FromRelation)
				{
					devolver.Add(datos.Value);
				}
			}
			return devolver;
		}

		public List<Notificaciones> fillByToRelation(long _ToRelation)
		{
			List<Notificaciones> devolver = new List<Notificaciones>();
			foreach (KeyValuePair<long, Notificaciones> datos in datos)
			{
				if (datos.Value.ToRelation == _ToRelation)
				{
					devolver.Add(datos.Value);
				}
			}
			return devolver;
		}

		/// <summary>
		/// As with getByWaittime, a record matches only on exact float equality.
		/// </summary>
		public List<Notificaciones> fillByWaittime(float _Waittime)
		{
			List<Notificaciones> devolver = new List<Notificaciones>();
			foreach (KeyValuePair<long, Notificaciones> datos in datos)
			{
				if (datos.Value.Waittime == _Waittime)
				{
					devolver.Add(datos.Value);
				}
			}
			return devolver;
		}

		public List<Notificaciones> fillByResting(float _Resting)
		{
			List<Notificaciones> devolver = new List<Notificaciones>();
			foreach (KeyValuePair<long, Notificaciones> datos in datos)
			{
				if (datos.Value.Resting == _Resting)
				{
					devolver.Add(datos.Value);
				}
			}
			return devolver;
		}

		public List<Notificaciones> fillByDeliveryDate(float _DeliveryDate)
		{
			List<Notificaciones> devolver = new List<Notificaciones>();
			foreach (KeyValuePair<long, Notificaciones> datos in datos)
			{
				if (datos.Value.DeliveryDate == _DeliveryDate)
				{
					devolver.Add(datos.Value);
				}
			}
			return devolver;
		}

		public List<Notificaciones> fillByGood_comment(long _Good_comment)
		{
			List<Notificaciones> devolver = new List<Notificaciones>();
			foreach (KeyValuePair<long, Notificaciones> datos in datos)
			{
				if (datos.Value.Good_comment == _Good_comment)
				{
					devolver.Add(datos.Value);
				}
			}
			return devolver;
		}

		public List<Notificaciones> fillByBad_comment(long _Bad_comment)
		{
			List<Notificaciones> devolver = new List<Notificaciones>();
			foreach (KeyValuePair<long, Notificaciones> datos in datos)
			{
				if (datos.Value.Bad_comment == _Bad_comment)
				{
					devolver.Add(datos.Value);
				}
			}
			return devolver;
		}

		public List<Notificaciones> fillByColor(long _Color)
		{
			List<Notificaciones> devolver = new List<Notificaciones>();
			foreach (KeyValuePair<long, Notificaciones> datos in datos)
			{
				if (datos.Value.Color == _Color)
				{
					devolver.Add(datos.Value);
				}
			}
			return devolver;
		}



        public static bool blocked = false;
    }
}
