/*
 * Keeps Cocina_receta_resultado_adecuacion records in memory, keyed by Id, with a lazily built
 * list view for queries. The dictionary datos holds the records, and listaDatos is a snapshot of
 * its values. save, Delete and clear set that snapshot to null, and fill rebuilds it on demand.
 * load sends each row through save, which passes the counter au through each object's
 * autoincrement before indexing it. Predicate queries work on the cached list, while the
 * foreign-key lookups scan the dictionary directly: getBy methods return the first match and
 * fillBy methods return every match.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO
{
	public class Cocina_receta_resultado_adecuacionDAO
	{
		/// <summary>
		/// Holds the records under the Id each object has when saved, so saving a second object
		/// with the same Id replaces the first instead of adding another entry.
		/// </summary>
		public Dictionary<Int64, Cocina_receta_resultado_adecuacion> datos;
		/// <summary>
		/// Cache built by fill; null means it must be rebuilt. Objects changed in place stay valid
		/// in it because the cache holds the same references as datos.
		/// </summary>
		public List<Cocina_receta_resultado_adecuacion> listaDatos;
	public const bool isReadOnly = true;
		/// <summary>
		/// Starts at 1. Each autoincremented save passes it to the object's autoincrement and
		/// stores the value returned, so it carries from one save to the next; clear does not reset
		/// it.
		/// </summary>
		long au = 1;


		public Cocina_receta_resultado_adecuacionDAO()
		{
			this.datos = new Dictionary<Int64, Cocina_receta_resultado_adecuacion>();
		}
		/// <summary>
		/// Empties the records and the cache but leaves au as it is, so counting continues after a
		/// clear.
		/// </summary>
		public void clear()
		{
			this.datos.Clear();
			listaDatos = null;
		}

        public void load(List<Cocina_receta_resultado_adecuacion> tabla)
        {
            // A null table is ignored; each row is saved with autoincrement, so counter values are
            // applied before the row is indexed.
            if (tabla == null)
                return;
            foreach (Cocina_receta_resultado_adecuacion obj in tabla)
            {
                save(obj, true);
            }
        }		
		void autoincrement(Cocina_receta_resultado_adecuacion o)
		{
			au = o.autoincrement(au);
		}
		
		public void save(Cocina_receta_resultado_adecuacion o, bool autoinc = true)
		{
			// autoincrement runs before o.Id is read, so the key is the Id as it stands after that
			// call; with autoinc false the object's current Id is used unchanged.
			if (autoinc)
				autoincrement(o);
			this.datos[o.Id] = o;
			listaDatos = null;
		}
		public bool Delete(Cocina_receta_resultado_adecuacion o)
		{
			// Matches by Id only, so any object stored under that Id is removed, even a different
			// instance. When the Id is absent, it returns false and the cache stays valid.
			if (datos.ContainsKey(o.Id))
			{
				datos.Remove(o.Id);
				listaDatos = null;
				return true;
			}
			return false;
		}

		public static bool blocked = false;

		public delegate void UpdateFunction(Cocina_receta_resultado_adecuacion obj);


		public Cocina_receta_resultado_adecuacion getByid(Int64 _pk)
		{
			Cocina_receta_resultado_adecuacion retorno = null;
			// TryGetValue leaves retorno null on a miss, so unknown keys return null rather than
			// throwing.
			datos.TryGetValue(_pk, out retorno);
			return retorno;
		}
		public List<Cocina_receta_resultado_adecuacion> fill()
		{
			if (listaDatos == null){
				listaDatos = datos.Values.ToList();
			}
			// Returns the cached list itself, not a copy, so changes a caller makes to it stay in
			// the cache until the next save, Delete or clear.
			return listaDatos;
		}

		public List<Int64> GetIdsList(Predicate<Cocina_receta_resultado_adecuacion> pred)
		{
			List<Int64> retorno = new List<Int64>();
			fill();
			List<Cocina_receta_resultado_adecuacion> filtro = null;
			// A null predicate selects every record, so the result is every stored Id.
			if (pred == null) filtro = listaDatos;
			else filtro = listaDatos.FindAll(pred);

			foreach(Cocina_receta_resultado_adecuacion obj in filtro)
			{
				retorno.Add(obj.Id);
			}
			return retorno;
		}
		public List<Cocina_receta_resultado_adecuacion> FillData(System.Predicate<Cocina_receta_resultado_adecuacion> pred, System.Comparison<Cocina_receta_resultado_adecuacion> comp = null, int limit = -1, bool isShuffle = false)
		{
			
			// A new list is returned every time, so callers can sort or trim it without touching
			// the cache.
			List<Cocina_receta_resultado_adecuacion> l = new List<Cocina_receta_resultado_adecuacion>();
			if (pred != null)
            {
				fill();
				// Fast path when only one unsorted result is wanted: Find stops at the first
				// match, giving zero or one item. With a null pred this path is skipped and the
				// whole list is copied, then trimmed below.
				if (limit == 1 && !isShuffle && comp == null)
                {
					Cocina_receta_resultado_adecuacion obj = listaDatos.Find(pred);
					if (obj != null) l.Add(obj);
				}
                else
                {
					l.AddRange(listaDatos.FindAll(pred));
                }
			}
            else
            {
				l.AddRange(fill());
			}

			// Shuffle takes precedence: if isShuffle is true, comp is ignored.
			if (isShuffle)
			{
				l.Shuffle();
			}
			else if (comp != null)
			{
				l.Sort(comp);
			}

			// Trimming happens after ordering. For example, 10 matches with limit 3 gives
			// RemoveRange(3, 7), which keeps the first three. A limit of zero or less, or one at
			// or above the count, keeps everything.
			if (limit > 0 && limit < l.Count)
			{

				l.RemoveRange(limit, l.Count - limit);
			}
			return l;
		}
		public void UpdateData(UpdateFunction _updateFunc, Predicate<Cocina_receta_resultado_adecuacion> pred)
		{
			// The cache is built even when _updateFunc is null, in which case nothing else
			// happens. Objects are changed in place and datos is not re-keyed, so an Id changed
			// here is not reflected in getByid.
			fill();
			List<Cocina_receta_resultado_adecuacion> filtro = null;
			if (pred == null) filtro = listaDatos;
			else filtro = listaDatos.FindAll(pred);

			if (_updateFunc != null)
			{
				foreach(Cocina_receta_resultado_adecuacion obj in filtro)
				{
					_updateFunc(obj);
				}
			}
		}      
		public void DeleteData(Predicate<Cocina_receta_resultado_adecuacion> pred)
		{
			fill();
			List<Cocina_receta_resultado_adecuacion> filtro = null;
			// A null predicate selects every record; with a predicate, FindAll yields a separate
			// list to iterate.
			if (pred == null) filtro = listaDatos;
			else filtro = listaDatos.FindAll(pred);

			foreach(Cocina_receta_resultado_adecuacion obj in filtro)
			{
				// Calls the object's own Delete rather than this class's Delete(o).
				obj.Delete();
			}
		}
		
		// Funciones para obtener los objetos a través de sus foreign Key
		public Cocina_receta_resultado_adecuacion getByAdecuacion(Int64 _Adecuacion)
		{
			// Walks datos in the dictionary's enumeration order and returns the first record whose
			// Adecuacion matches, or null if none does; each getBy method below repeats this
			// pattern for its own field.
			foreach (KeyValuePair<long, Cocina_receta_resultado_adecuacion> pair in datos)
			{
                if (pair.Value.Adecuacion == _Adecuacion)
                {
                    return pair.Value;
                }
			}
            return null;
        }
		public Cocina_receta_resultado_adecuacion getByIng2cal1(Int64 _Ing2cal1)
		{
			// When several records share the value, only the first met in enumeration order is
			// returned.
			foreach (KeyValuePair<long, Cocina_receta_resultado_adecuacion> pair in datos)
			{
                if (pair.Value.Ing2cal1 == _Ing2cal1)
                {
                    return pair.Value;
                }
			}
            return null;
        }
		public Cocina_receta_resultado_adecuacion getByIng2cal2(Int64 _Ing2cal2)
		{
			foreach (KeyValuePair<long, Cocina_receta_resultado_adecuacion> pair in datos)
			{
                if (pair.Value.Ing2cal2 == _Ing2cal2)
                {
                    return pair.Value;
                }
			}
            return null;
        }
		public Cocina_receta_resultado_adecuacion getByIng2cal3(Int64 _Ing2cal3)
		{
			foreach (KeyValuePair<long, Cocina_receta_resultado_adecuacion> pair in datos)
			{
                if (pair.Value.Ing2cal3 == _Ing2cal3)
                {
                    return pair.Value;
                }
			}
            return null;
        }
		public Cocina_receta_resultado_adecuacion getByIng3cal1(Int64 _Ing3cal1)
		{
			foreach (KeyValuePair<long, Cocina_receta_resultado_adecuacion> pair in datos)
			{
                if (pair.Value.Ing3cal1 == _Ing3cal1)
                {
                    return pair.Value;
                }
			}
            return null;
        }
		public Cocina_receta_resultado_adecuacion getByIng3cal2(Int64 _Ing3cal2)
		{
			foreach (KeyValuePair<long, Cocina_receta_resultado_adecuacion> pair in datos)
			{
                if (pair.Value.Ing3cal2 == _Ing3cal2)
                {
                    return pair.Value;
                }
			}
            return null;
        }
		public Cocina_receta_resultado_adecuacion getByIng3cal3(Int64 _Ing3cal3)
		{
			// Does not use the cache, so it sees saves and deletes at once.
			foreach (KeyValuePair<long, Cocina_receta_resultado_adecuacion> pair in datos)
			{
                if (pair.Value.Ing3cal3 == _Ing3cal3)
                {
                    return pair.Value;
                }
			}
            return null;
        }
		public Cocina_receta_resultado_adecuacion getByIng4cal1(Int64 _Ing4cal1)
		{
			foreach (KeyValuePair<long, Cocina_receta_resultado_adecuacion> pair in datos)
			{
                if (pair.Value.Ing4cal1 == _Ing4cal1)
                {
                    return pair.Value;
                }
			}
            return null;
        }
		public Cocina_receta_resultado_adecuacion getByIng4cal2(Int64 _Ing4cal2)
		{
			foreach (KeyValuePair<long, Cocina_receta_resultado_adecuacion> pair in datos)
			{
                if (pair.Value.Ing4cal2 == _Ing4cal2)
                {
                    return pair.Value;
                }
			}
            return null;
        }
		public Cocina_receta_resultado_adecuacion getByIng4cal3(Int64 _Ing4cal3)
		{
			// Linear in the number of stored records, like every getBy method.
			foreach (KeyValuePair<long, Cocina_receta_resultado_adecuacion> pair in datos)
			{
                if (pair.Value.Ing4cal3 == _Ing4cal3)
                {
                    return pair.Value;
                }
			}
            return null;
        }
		// Funciones para obtener los objetos a través de sus foreign key
		public List<Cocina_receta_resultado_adecuacion> fillByAdecuacion(Int64 _Adecuacion)
		{
			// fillBy methods collect every match into a new list, so a value with no match yields
			// an empty list, never null.
			List<Cocina_receta_resultado_adecuacion> retorno = new List<Cocina_receta_resultado_adecuacion>();
			foreach (KeyValuePair<long, Cocina_receta_resultado_adecuacion> pair in datos)
			{
                if (pair.Value.Adecuacion == _Adecuacion)
                {
                    retorno.Add(pair.Value);
                }
			}
            return retorno;
        }
		public List<Cocina_receta_resultado_adecuacion> fillByIng2cal1(Int64 _Ing2cal1)
		{
			// Order follows the dictionary's enumeration, not any sort.
			List<Cocina_receta_resultado_adecuacion> retorno = new List<Cocina_receta_resultado_adecuacion>();
			foreach (KeyValuePair<long, Cocina_receta_resultado_adecuacion> pair in datos)
			{
                if (pair.Value.Ing2cal1 == _Ing2cal1)
                {
                    retorno.Add(pair.Value);
                }
			}
            return retorno;
        }
		public List<Cocina_receta_resultado_adecuacion> fillByIng2cal2(Int64 _Ing2cal2)
		{
			List<Cocina_receta_resultado_adecuacion> retorno = new List<Cocina_receta_resultado_adecuacion>();
			foreach (KeyValuePair<long, Cocina_receta_resultado_adecuacion> pair in datos)
			{
                if (pair.Value.Ing2cal2 == _Ing2cal2)
                {
                    retorno.Add(pair.Value);
                }
			}
            return retorno;
        }
		public List<Cocina_receta_resultado_adecuacion> fillByIng2cal3(Int64 _Ing2cal3)
		{
			List<Cocina_receta_resultado_adecuacion> retorno = new List<Cocina_receta_resultado_adecuacion>();
			foreach (KeyValuePair<long, Cocina_receta_resultado_adecuacion> pair in datos)
			{
                if (pair.Value.Ing2cal3 == _Ing2cal3)
                {
                    retorno.Add(pair.Value);
                }
			}
            return retorno;
        }
		public List<Cocina_receta_resultado_adecuacion> fillByIng3cal1(Int64 _Ing3cal1)
		{
			List<Cocina_receta_resultado_adecuacion> retorno = new List<Cocina_receta_resultado_adecuacion>();
			foreach (KeyValuePair<long, Cocina_receta_resultado_adecuacion> pair in datos)
			{
                if (pair.Value.Ing3cal1 == _Ing3cal1)
                {
                    retorno.Add(pair.Value);
                }
			}
            return retorno;
        }
		public List<Cocina_receta_resultado_adecuacion> fillByIng3cal2(Int64 _Ing3cal2)
		{
			List<Cocina_receta_resultado_adecuacion> retorno = new List<Cocina_receta_resultado_adecuacion>();
			foreach (KeyValuePair<long, Cocina_receta_resultado_adecuacion> pair in datos)
			{
                if (pair.Value.Ing3cal2 == _Ing3cal2)
                {
                    retorno.Add(pair.Value);
                }
			}
            return retorno;
        }
		public List<Cocina_receta_resultado_adecuacion> fillByIng3cal3(Int64 _Ing3cal3)
		{
			List<Cocina_receta_resultado_adecuacion> retorno = new List<Cocina_receta_resultado_adecuacion>();
			// The returned list is independent of datos, so removing items from it does not delete
			// records.
			foreach (KeyValuePair<long, Cocina_receta_resultado_adecuacion> pair in datos)
			{
                if (pair.Value.Ing3cal3 == _Ing3cal3)
                {
                    retorno.Add(pair.Value);
                }
			}
            return retorno;
        }
		public List<Cocina_receta_resultado_adecuacion> fillByIng4cal1(Int64 _Ing4cal1)
		{
			List<Cocina_receta_resultado_adecuacion> retorno = new List<Cocina_receta_resultado_adecuacion>();
			foreach (KeyValuePair<long, Cocina_receta_resultado_adecuacion> pair in datos)
			{
                if (pair.Value.Ing4cal1 == _Ing4cal1)
                {
                    retorno.Add(pair.Value);
                }
			}
            return retorno;
        }
		public List<Cocina_receta_resultado_adecuacion> fillByIng4cal2(Int64 _Ing4cal2)
		{
			List<Cocina_receta_resultado_adecuacion> retorno = new List<Cocina_receta_resultado_adecuacion>();
			foreach (KeyValuePair<long, Cocina_receta_resultado_adecuacion> pair in datos)
			{
                if (pair.Value.Ing4cal2 == _Ing4cal2)
                {
                    retorno.Add(pair.Value);
                }
			}
            return retorno;
        }
		public List<Cocina_receta_resultado_adecuacion> fillByIng4cal3(Int64 _Ing4cal3)
		{
			List<Cocina_receta_resultado_adecuacion> retorno = new List<Cocina_receta_resultado_adecuacion>();
			// Same full scan as the other fillBy methods, matching on Ing4cal3.
			foreach (KeyValuePair<long, Cocina_receta_resultado_adecuacion> pair in datos)
			{
                if (pair.Value.Ing4cal3 == _Ing4cal3)
                {
                    retorno.Add(pair.Value);
                }
			}
            return retorno;
        }
	}
}
