/*
 * Keeps Cocina_receta_owned records in memory in a dictionary keyed by Id. save hands a counter to
 * each record's autoincrement, and every save, Delete and clear resets a lazily rebuilt list. The
 * query and bulk methods read that list, while the field lookups scan the dictionary.
 * Cocina_receta_owneds copies its results from DAOExcel.Cocina_receta_owned.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using System;
namespace DAO
{
	public class Cocina_receta_ownedDAO
	{
		public Dictionary<long,Cocina_receta_owned> datos;
		public List<Cocina_receta_owned> listaDatos;
		public const bool isReadOnly=false;
		/// <summary>
		/// Starts at 1, so the first record with Id 0 gets Id 1.
		/// </summary>
		private long au = 1;
		public Cocina_receta_ownedDAO()
		{
			datos = new Dictionary<long, Cocina_receta_owned>();
		}
		public void clear()
		{
			datos.Clear();listaDatos = null;
		}
		/// <summary>
		/// Loading rows with Ids 5, 0 and 3 stores them under 5, 6 and 3 and leaves the counter at
		/// 7.
		/// </summary>
		public void load(List<Cocina_receta_owned> tabla)
		{
			if (tabla == null)
				return;
			foreach(Cocina_receta_owned o in tabla)
			{
				save(o,true);
			}
		}
		private void autoincrement(Cocina_receta_owned o)
		{
			au = o.autoincrement(au);
		}
		/// <summary>
		/// With autoinc false, a record with Id 0 is stored under key 0 as it is.
		/// </summary>
		public void save(Cocina_receta_owned o, bool autoinc=true)
		{
			if (autoinc) autoincrement(o);
			datos[o.Id] = o;listaDatos = null;
		}
		/// <summary>
		/// Returns false when no record holds o.Id; otherwise removes that key and invalidates the
		/// cached list.
		/// </summary>
		public bool Delete(Cocina_receta_owned o)
		{
			if (datos.ContainsKey(o.Id)) 
			{
				datos.Remove(o.Id);
				listaDatos = null;
				return true;
			}
			return false;
		}
		public Cocina_receta_owned getByid(long _pk)
		{
			Cocina_receta_owned o = null;
			datos.TryGetValue(_pk,out o);
			return o;
		}
		/// <summary>
		/// The returned list is the cache itself, and it is replaced, not updated, after the next
		/// change.
		/// </summary>
		public List<Cocina_receta_owned> fill()
		{
			if (listaDatos == null)
				listaDatos = datos.Values.ToList();
			return listaDatos;
		}
		public List<long> GetIdsList(Predicate<Cocina_receta_owned> pred)
		{
			List<long> ret = new List<long>();
			fill();
			List<Cocina_receta_owned> lst = null;
			if (pred == null)
				lst = listaDatos;
			else
				lst = listaDatos.FindAll(pred);
			foreach(var obj in lst)
			{
				ret.Add(obj.Id);
			}
			return ret;
		}
		
		/// <summary>
		/// Shuffle takes precedence over comp, and a limit of -1 or 0 keeps every result.
		/// </summary>
		public List<Cocina_receta_owned> FillData(Predicate<Cocina_receta_owned> pred, Comparison<Cocina_receta_owned> comp = null, int limit=-1, bool isShuffle=false)
		{
			List<Cocina_receta_owned> ret = new List<Cocina_receta_owned>();
			if (pred != null)
			{
				fill();
				// Single-result shortcut: Find returns the first match in cache order.
				if ((limit == 1) && (!isShuffle) && (comp == null) )
				{
					var o = listaDatos.Find(pred);
					if (o!= null) ret.Add(o);
				}
				else
					ret.AddRange(listaDatos.FindAll(pred));
			}
			else
				ret.AddRange(fill());
			
			// Sorting and trimming act on ret, a new list, so listaDatos keeps its order.
			if (isShuffle)
			{
				ret.Shuffle();
			}
			else if (comp!=null)
				ret.Sort(comp);
			if ((limit > 0) && (limit < ret.Count))
				ret.RemoveRange(limit,ret.Count-limit);
			return ret;
		}
		
		
		public delegate void UpdateFunction(Cocina_receta_owned obj);
		public static bool blocked = false;

		
		/// <summary>
		/// A null predicate applies the callback to every record.
		/// </summary>
		public void UpdateData(UpdateFunction _updateFunc, Predicate<Cocina_receta_owned> pred)
		{
			fill();
			List<Cocina_receta_owned> lst = null;
			if (pred == null)
				lst = listaDatos;
			else
				lst = listaDatos.FindAll(pred);
			if (_updateFunc!=null)
			foreach(var obj in lst)
			{
				_updateFunc(obj);
			}
		}
		
		/// <summary>
		/// With a null predicate every record is deleted, each through its own Delete.
		/// </summary>
		public void DeleteData(Predicate<Cocina_receta_owned> pred)
		{
			fill();
			List<Cocina_receta_owned> lst = null;
			if (pred == null)
				lst = listaDatos;
			else
				lst = listaDatos.FindAll(pred);
			foreach(var obj in lst)
			{
				obj.Delete();
			}
		}
		/// <summary>
		/// Returns the first record with this Id_receta in dictionary order, or null. When several
		/// match, which one comes back depends on enumeration order.
		/// </summary>
		public Cocina_receta_owned getById_receta(long _Id_receta)
		{
			foreach(var ele in datos)
			{
				if(ele.Value.Id_receta == _Id_receta)
					return ele.Value;
			}
			return null;
		}
		public Cocina_receta_owned getByPurchase_state(long _Purchase_state)
		{
			foreach(var ele in datos)
			{
				if(ele.Value.Purchase_state == _Purchase_state)
					return ele.Value;
			}
			return null;
		}
		
		/// <summary>
		/// Returns all records with the given Id_receta; the list is empty when there are none.
		/// </summary>
		public List<Cocina_receta_owned> fillById_receta(long _Id_receta)
		{
			List<Cocina_receta_owned> ret = new List<Cocina_receta_owned>();
			foreach(var ele in datos)
			{
				if(ele.Value.Id_receta == _Id_receta)
					ret.Add(ele.Value);
			}
			return ret;
		}
		public List<Cocina_receta_owned> fillByPurchase_state(long _Purchase_state)
		{
			List<Cocina_receta_owned> ret = new List<Cocina_receta_owned>();
			foreach(var ele in datos)
			{
				if(ele.Value.Purchase_state == _Purchase_state)
					ret.Add(ele.Value);
			}
			return ret;
		}
		

	}
	/// <summary>
	/// Clear-then-add list wrapper over the shared DAOExcel.Cocina_receta_owned table.
	/// </summary>
	public class Cocina_receta_owneds : List<Cocina_receta_owned>
	{ 
		public Cocina_receta_owneds() { }
		public Cocina_receta_owneds(int initsize) : base(initsize) { }
		public void GetAll()
		{
			Clear();
			AddRange(DAOExcel.Cocina_receta_owned.fill());
		}

		public void FillData(Predicate<Cocina_receta_owned> pred, Comparison<Cocina_receta_owned> comp = null, int limit=-1, bool isShuffle=false)
		{
			Clear();
			AddRange(DAOExcel.Cocina_receta_owned.FillData(pred, comp, limit, isShuffle));
		}
        
        
	}
}
