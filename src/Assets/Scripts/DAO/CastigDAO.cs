/*
 * Keeps Castig records in memory in a dictionary keyed by Id and answers lookups, filtered lists
 * and bulk updates over them. save, Delete and clear all null the cached list listaDatos, and
 * every list-based query goes through fill, which rebuilds that list from the dictionary values
 * only when it is null. load passes each row through save with autoincrement on, so the counter au
 * advances across the whole load; clear empties the records but leaves au where it was.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace DAO
{
    public class CastigDAO
    {
		public delegate void UpdateFunction(Castig obj);
		public static bool blocked = false;
		/// <summary>
		/// Primary store; a later save with the same Id replaces the earlier entry instead of
		/// adding a second one.
		/// </summary>
		public Dictionary<long, Castig> datos;
		/// <summary>
		/// Snapshot of datos.Values, or null when stale; read it through fill, not directly.
		/// </summary>
		public List<Castig> listaDatos;
		public const bool isReadOnly = false;
		/// <summary>
		/// Next Id to hand out, starting at 1; each Castig returns the updated value from its own
		/// autoincrement.
		/// </summary>
		private long au = 1;
		
		public CastigDAO()
		{
			datos = new Dictionary<long, Castig>();
		}
		
		public void clear()
		{
			datos.Clear();
			listaDatos = null;
		}
		
		public void load(List<Castig> tabla)
		{
			if (tabla == null)
				return;
			
			foreach (Castig o in tabla)
			{
				save(o, true);
			}
		}
		
		private void autoincrement(Castig o)
		{
			au = o.autoincrement(au);
		}
		
        public void save(Castig o, bool autoinc = true)
        {
			if (autoinc)
				autoincrement(o);
			
			datos[o.Id] = o;
			listaDatos = null;
        }

		
		public bool Delete(Castig o)
		{
			if (datos.ContainsKey(o.Id))
            {
                datos.Remove(o.Id);
				listaDatos = null;
				return true;
			}
			return false;
		}
		
        public Castig getByid(long _pk)
        {
            Castig retr = null;
            datos.TryGetValue(_pk, out retr);
            return retr;
        }
		
        public List<Castig> fill()
        {
			// The returned list is the cache itself, so changes a caller makes to it persist until
			// the next save, Delete or clear.
			if (listaDatos == null)
				listaDatos = datos.Values.ToList();
			return listaDatos;
        }
		
		public List<long> GetIdsList(System.Predicate<Castig> pred)
		{
			List<long> ids = new List<long>();
			fill();
			List<Castig> fillList = null;
			if (pred == null)
				fillList = listaDatos;
			else
				fillList = listaDatos.FindAll(pred);
			foreach (Castig o in fillList)
			{
				ids.Add(o.Id);
            }
			return ids;
		}

		public List<Castig> FillData(System.Predicate<Castig> pred, System.Comparison<Castig> comp = null, int limit = -1, bool isShuffle = false)
		{
			List<Castig> result = new List<Castig>();
			if (pred != null)
			{
				fill();
				// Shortcut: with one result wanted, no ordering and no shuffle, the first match
				// from Find is enough and the full FindAll scan is skipped.
				if (limit == 1 && !isShuffle && comp == null)
				{
					Castig o = listaDatos.Find(pred);
					if (o != null)
						result.Add(o);
				}
				else
				{
					result.AddRange(listaDatos.FindAll(pred));
				}
			}
			else
				result.AddRange(fill());

			// Shuffle takes precedence; when both isShuffle and comp are given, the comparison is
			// not applied.
			if (isShuffle)
			{
				result.Shuffle();
			}
			else if (comp != null)
			{
				result.Sort(comp);
			}
			
			// Example: 10 matches with limit 3 keep the first 3 and drop 7; a limit of 0 or -1, or
			// one at or above the count, keeps everything.
			if (limit > 0 && limit < result.Count)
			{
				 result.RemoveRange(limit, result.Count - limit);
			}
			return result;
		}
		
		public void UpdateData(UpdateFunction _updateFunc, System.Predicate<Castig> pred)
		{
			fill();
			List<Castig> fillList = null;
			if (pred == null)
				fillList = listaDatos;
			else
				fillList = listaDatos.FindAll(pred);
			
			if (_updateFunc != null)
			{
				foreach (Castig o in fillList)
				{
					_updateFunc(o);
				}
			}
		}

		public void DeleteData(System.Predicate<Castig> pred)
		{
			fill();
			List<Castig> fillList = null;
			if (pred == null)
				fillList = listaDatos;
			else
				fillList = listaDatos.FindAll(pred);
			foreach (Castig o in fillList)
			{
				o.Delete();
            }
		}
		
		
		/// <summary>
		/// Linear scan returning the first match in dictionary enumeration order, or null when none
		/// matches; the fillBy methods below return every match instead. End_date is compared with
		/// exact float equality.
		/// </summary>
		public Castig getByEnum_type(long _Enum_type)
        {
			foreach (KeyValuePair<long, Castig> p in datos)
			{
                if (p.Value.Enum_type == _Enum_type)
				{
					return p.Value;
				}
            }
			return null;
        }
		
        public Castig getById_savegame(long _Id_savegame)
        {
			foreach (KeyValuePair<long, Castig> p in datos)
			{
                if (p.Value.Id_savegame == _Id_savegame)
				{
					return p.Value;
				}
            }
			return null;
        }
		
        public Castig getByEnd_date(float _End_date)
        {
			foreach (KeyValuePair<long, Castig> p in datos)
			{
                if (p.Value.End_date == _End_date)
				{
					return p.Value;
				}
            }
			return null;
        }
		
		public List<Castig> fillByEnum_type(long _Enum_type)
        {
			List<Castig> result = new List<Castig>();
			foreach (KeyValuePair<long, Castig> p in datos)
			{
                if (p.Value.Enum_type == _Enum_type)
				{
					result.Add(p.Value);
				}
            }
			return result;
        }
		
		public List<Castig> fillById_savegame(long _Id_savegame)
        {
			List<Castig> result = new List<Castig>();
			foreach (KeyValuePair<long, Castig> p in datos)
			{
                if (p.Value.Id_savegame == _Id_savegame)
				{
					result.Add(p.Value);
				}
            }
			return result;
        }
		
		public List<Castig> fillByEnd_date(float _End_date)
        {
			List<Castig> result = new List<Castig>();
			foreach (KeyValuePair<long, Castig> p in datos)
			{
                if (p.Value.End_date == _End_date)
				{
					result.Add(p.Value);
				}
            }
			return result;
        }

    }
}
