/*
 * Keeps one table of Cocina_receta_especial records in memory, keyed by Id in a dictionary, and
 * answers lookups on it. load and save feed records in, passing a running counter through each
 * record's autoincrement, while Delete and clear take them out. Every change drops the cached
 * list, which fill rebuilds from the dictionary on next use. GetIdsList, FillData, UpdateData and
 * DeleteData all work from that cached list, while the getBy and fillBy methods scan the
 * dictionary directly. The Cocina_receta_especials list type copies its results from the shared
 * DAOExcel.Cocina_receta_especial instance.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using System;
namespace DAO
{
	public class Cocina_receta_especialDAO
	{
		/// <summary>
		/// Primary store; saving a record under an Id that is already present replaces the earlier
		/// record.
		/// </summary>
		public Dictionary<long,Cocina_receta_especial> datos;
		/// <summary>
		/// Lazily built snapshot of datos.Values; null means it is stale, and fill rebuilds it.
		/// </summary>
		public List<Cocina_receta_especial> listaDatos;
		public const bool isReadOnly=true;
		/// <summary>
		/// Counter for the next Id, starting at 1; each save with autoinc hands it to the record
		/// and keeps the value the record returns.
		/// </summary>
		private long au = 1;
		public Cocina_receta_especialDAO()
		{
			datos = new Dictionary<long, Cocina_receta_especial>();
		}
		public void clear()
		{
			datos.Clear();listaDatos = null;
		}
		/// <summary>
		/// A null table is ignored. Each row goes through save with autoinc on, so the counter
		/// advances in list order.
		/// </summary>
		public void load(List<Cocina_receta_especial> tabla)
		{
			if (tabla == null)
				return;
			foreach(Cocina_receta_especial o in tabla)
			{
				save(o,true);
			}
		}
		private void autoincrement(Cocina_receta_especial o)
		{
			au = o.autoincrement(au);
		}
		public void save(Cocina_receta_especial o, bool autoinc=true)
		{
			if (autoinc) autoincrement(o);
			// Setting listaDatos to null makes the next fill include this record.
			datos[o.Id] = o;listaDatos = null;
		}
		/// <summary>
		/// Removes by key only, so whatever record is stored under o.Id is removed. Returns false
		/// when that Id is absent.
		/// </summary>
		public bool Delete(Cocina_receta_especial o)
		{
			if (datos.ContainsKey(o.Id)) 
			{
				datos.Remove(o.Id);
				listaDatos = null;
				return true;
			}
			return false;
		}
		public Cocina_receta_especial getByid(long _pk)
		{
			Cocina_receta_especial o = null;
			datos.TryGetValue(_pk,out o);
			return o;
		}
		/// <summary>
		/// Returns the cached list itself, not a copy, so callers that change it change the cache
		/// until the next save, Delete or clear.
		/// </summary>
		public List<Cocina_receta_especial> fill()
		{
			if (listaDatos == null)
				listaDatos = datos.Values.ToList();
			return listaDatos;
		}
		/// <summary>
		/// A null predicate lists every Id, in cache order.
		/// </summary>
		public List<long> GetIdsList(Predicate<Cocina_receta_especial> pred)
		{
			List<long> ret = new List<long>();
			fill();
			List<Cocina_receta_especial> lst = null;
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
		/// Returns a new list, so sorting or trimming never touches the cache. A limit of zero or
		/// less means no limit, and shuffling wins over comp when both are given.
		/// </summary>
		public List<Cocina_receta_especial> FillData(Predicate<Cocina_receta_especial> pred, Comparison<Cocina_receta_especial> comp = null, int limit=-1, bool isShuffle=false)
		{
			List<Cocina_receta_especial> ret = new List<Cocina_receta_especial>();
			if (pred != null)
			{
				fill();
				// With limit 1 and no ordering requested, Find stops at the first match instead of
				// collecting all matches.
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
			
			if (isShuffle)
			{
				ret.Shuffle();
			}
			else if (comp!=null)
				ret.Sort(comp);
			// Keeps the first limit entries: with 5 matches and limit 3, RemoveRange(3, 2) leaves
			// 3.
			if ((limit > 0) && (limit < ret.Count))
				ret.RemoveRange(limit,ret.Count-limit);
			return ret;
		}
		
		
		public delegate void UpdateFunction(Cocina_receta_especial obj);
		public static bool blocked = false;

		
		/// <summary>
		/// Runs the callback on each record the predicate picks, or on every record when the
		/// predicate is null. A null callback changes nothing. Records are changed in place.
		/// </summary>
		public void UpdateData(UpdateFunction _updateFunc, Predicate<Cocina_receta_especial> pred)
		{
			fill();
			List<Cocina_receta_especial> lst = null;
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
		/// A null predicate selects every record. Each record's own Delete does the removal.
		/// </summary>
		public void DeleteData(Predicate<Cocina_receta_especial> pred)
		{
			fill();
			List<Cocina_receta_especial> lst = null;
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
		/// Linear scan that returns the first record whose Nombre matches under string ==, in
		/// dictionary enumeration order, or null if none does. The other getBy methods work the
		/// same way on their own fields.
		/// </summary>
		public Cocina_receta_especial getByNombre(string _Nombre)
		{
			foreach(var ele in datos)
			{
				if(ele.Value.Nombre == _Nombre)
					return ele.Value;
			}
			return null;
		}
		public Cocina_receta_especial getByGastronomia(long _Gastronomia)
		{
			foreach(var ele in datos)
			{
				if(ele.Value.Gastronomia == _Gastronomia)
					return ele.Value;
			}
			return null;
		}
		public Cocina_receta_especial getByIngrediente1(long _Ingrediente1)
		{
			foreach(var ele in datos)
			{
				if(ele.Value.Ingrediente1 == _Ingrediente1)
					return ele.Value;
			}
			return null;
		}
		public Cocina_receta_especial getByIngrediente2(long _Ingrediente2)
		{
			foreach(var ele in datos)
			{
				if(ele.Value.Ingrediente2 == _Ingrediente2)
					return ele.Value;
			}
			return null;
		}
		public Cocina_receta_especial getByIngrediente3(long _Ingrediente3)
		{
			foreach(var ele in datos)
			{
				if(ele.Value.Ingrediente3 == _Ingrediente3)
					return ele.Value;
			}
			return null;
		}
		public Cocina_receta_especial getByIngrediente4(long _Ingrediente4)
		{
			foreach(var ele in datos)
			{
				if(ele.Value.Ingrediente4 == _Ingrediente4)
					return ele.Value;
			}
			return null;
		}
		public Cocina_receta_especial getByValoracion(long _Valoracion)
		{
			foreach(var ele in datos)
			{
				if(ele.Value.Valoracion == _Valoracion)
					return ele.Value;
			}
			return null;
		}
		
		
		
		
		/// <summary>
		/// Collects every record whose Nombre matches and returns an empty list, never null, when
		/// none do. The fillBy methods below repeat this for their own fields.
		/// </summary>
		public List<Cocina_receta_especial> fillByNombre(string _Nombre)
		{
			List<Cocina_receta_especial> ret = new List<Cocina_receta_especial>();
			foreach(var ele in datos)
			{
				if(ele.Value.Nombre == _Nombre)
					ret.Add(ele.Value);
			}
			return ret;
		}
		public List<Cocina_receta_especial> fillByGastronomia(long _Gastronomia)
		{
			List<Cocina_receta_especial> ret = new List<Cocina_receta_especial>();
			foreach(var ele in datos)
			{
				if(ele.Value.Gastronomia == _Gastronomia)
					ret.Add(ele.Value);
			}
			return ret;
		}
		public List<Cocina_receta_especial> fillByIngrediente1(long _Ingrediente1)
		{
			List<Cocina_receta_especial> ret = new List<Cocina_receta_especial>();
			foreach(var ele in datos)
			{
				if(ele.Value.Ingrediente1 == _Ingrediente1)
					ret.Add(ele.Value);
			}
			return ret;
		}
		public List<Cocina_receta_especial> fillByIngrediente2(long _Ingrediente2)
		{
			List<Cocina_receta_especial> ret = new List<Cocina_receta_especial>();
			foreach(var ele in datos)
			{
				if(ele.Value.Ingrediente2 == _Ingrediente2)
					ret.Add(ele.Value);
			}
			return ret;
		}
		public List<Cocina_receta_especial> fillByIngrediente3(long _Ingrediente3)
		{
			List<Cocina_receta_especial> ret = new List<Cocina_receta_especial>();
			foreach(var ele in datos)
			{
				if(ele.Value.Ingrediente3 == _Ingrediente3)
					ret.Add(ele.Value);
			}
			return ret;
		}
		public List<Cocina_receta_especial> fillByIngrediente4(long _Ingrediente4)
		{
			List<Cocina_receta_especial> ret = new List<Cocina_receta_especial>();
			foreach(var ele in datos)
			{
				if(ele.Value.Ingrediente4 == _Ingrediente4)
					ret.Add(ele.Value);
			}
			return ret;
		}
		public List<Cocina_receta_especial> fillByValoracion(long _Valoracion)
		{
			List<Cocina_receta_especial> ret = new List<Cocina_receta_especial>();
			foreach(var ele in datos)
			{
				if(ele.Value.Valoracion == _Valoracion)
					ret.Add(ele.Value);
			}
			return ret;
		}
		

	}
	/// <summary>
	/// List that fills itself from the shared DAOExcel.Cocina_receta_especial table.
	/// </summary>
	public class Cocina_receta_especials : List<Cocina_receta_especial>
	{ 
		public Cocina_receta_especials() { }
		public Cocina_receta_especials(int initsize) : base(initsize) { }
		/// <summary>
		/// Clears first, so repeated calls replace the contents rather than append to them.
		/// </summary>
		public void GetAll()
		{
			Clear();
			AddRange(DAOExcel.Cocina_receta_especial.fill());
		}

		/// <summary>
		/// Passes every argument straight to the table's FillData and keeps the result.
		/// </summary>
		public void FillData(Predicate<Cocina_receta_especial> pred, Comparison<Cocina_receta_especial> comp = null, int limit=-1, bool isShuffle=false)
		{
			Clear();
			AddRange(DAOExcel.Cocina_receta_especial.FillData(pred, comp, limit, isShuffle));
		}
        
        
	}
}
