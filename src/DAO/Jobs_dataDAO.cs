/*
 * Keeps Jobs_data objects in memory, keyed by Id, and answers lookups and filtered queries over
 * them. Saving, deleting and clearing change the dictionary and drop the cached list, which fill
 * rebuilds on demand, so every list-based query sees the current contents. Objects saved with Id 0
 * get one from a running counter. Jobs_datas is a List that refills itself from the
 * DAOExcel.Jobs_data store through its fill and FillData methods.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;




namespace DAO
{
	public class Jobs_dataDAO
	{
		/// <summary>
		/// Primary store with one entry per Id, so saving a second object with the same Id replaces
		/// the first.
		/// </summary>
		public Dictionary<long, Jobs_data> datos;
		/// <summary>
		/// Cached copy of datos.Values as a list; null means stale. Every method here that changes
		/// datos sets it back to null, and fill rebuilds it.
		/// </summary>
		public List<Jobs_data> listaDatos=null;

		public const bool isReadOnly = true;
		/// <summary>
		/// Next Id to hand out. It starts at 1, so 0 is never assigned and stays the marker for an
		/// unassigned Id.
		/// </summary>
		private long au=1;
		static public bool blocked = false;


		public delegate void UpdateFunction(Jobs_data obj);

		public Jobs_dataDAO()
		{
			datos = new Dictionary<long, Jobs_data>();

		}


		//vacia la cache
		public void clear()
		{
			// Clears the objects but not au, so Ids handed out afterwards continue from the old
			// counter.
			datos.Clear();
			listaDatos = null;
		}

		//Carga los datos de tablas enteras.
		public void load(List<Jobs_data> tabla)
		{
			// A null table is ignored. Each row goes through save with autoincrement, so rows with
			// Id 0 get fresh Ids and rows with set Ids push the counter past them.
			if (tabla == null) return;
			foreach (Jobs_data o in tabla)
			{
				this.save(o, true);

			}

		}


		//incrementa el autonumerico si es necesario
		private void autoincrement(Jobs_data o)
		{
			au = o.autoincrement(au);
		}

		//inserta un objeto en cache
		public void save(Jobs_data o, bool autoinc = true)
		{
			if (autoinc)
			{
				// Runs before the insert because an object with Id 0 must get its real Id before
				// that Id is used as the key. With autoinc false, an Id of 0 is stored under key 0
				// and the counter is not raised.
				this.autoincrement(o);
			}
			datos[o.Id] = o;
			listaDatos=null;

		}


		//Borra un objeto de la cache.
		public bool Delete(Jobs_data o)
		{
			if (datos.ContainsKey(o.Id))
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

		public Jobs_data getByid(long _pk)
		{
			Jobs_data retorno = null;
			// TryGetValue leaves retorno null when the key is missing, so an unknown Id returns
			// null.
			datos.TryGetValue(_pk, out retorno);
			return retorno;
		}

		// Devuelve Lista.
		public List<Jobs_data> fill()
		{
			// The returned list is the cache itself, not a copy, and has no defined sort order.
			if (listaDatos == null) {
				listaDatos = datos.Values.ToList();
			}
			return listaDatos;
		}

		public List<long> GetIdsList(System.Predicate<Jobs_data> pred)
		{

			List<long> ret = new List<long>();
			this.fill();
			List<Jobs_data> rl;
			// With no predicate the cached list is used directly; it is only read here.
			if (pred == null )
			{
				rl = listaDatos;
			}
			else
			{
				rl = listaDatos.FindAll(pred);
				//Tiene filtro
				//Retornamos el resultado filtrado con esas condiciones
			}
			foreach (Jobs_data o in rl)
			{
				ret.Add(o.Id);
			}
			return ret;
		}


		//Filtra resultados y aplica condiciones de ordenación, y de número de resultados máximos
		//Usado para generar resultados aleatorios.
		public List<Jobs_data> FillData(System.Predicate<Jobs_data> pred ,System.Comparison<Jobs_data> comp=null ,int limit=-1, bool isShuffle=false)
		{
			// ret is a new list, so callers may change it without touching the cache.
			List<Jobs_data> ret = new List<Jobs_data>();

			if (pred == null)
			{
				//Sin filtro, devolvemos todos los datos
				ret.AddRange(this.fill());

			}
			else
			{
				//Tiene filtro
				//Retornamos el resultado filtrado con esas condiciones
				this.fill();
				// Shortcut when a single unsorted, unshuffled match is wanted: Find stops at the
				// first match instead of scanning the whole list.
				if (limit == 1 && isShuffle == false && comp == null)
				{
					Jobs_data resultado = listaDatos.Find(pred);
					if (resultado != null)
						ret.Add(resultado);
				}
				else
				{
					ret.AddRange(listaDatos.FindAll(pred));
				}
			}

			// Shuffle takes precedence over comp, which is ignored when isShuffle is true.
			// Ordering runs before the limit, so the limit keeps the first items of the shuffled
			// or sorted list.
			if (isShuffle)
			{
				ret.Shuffle();
			} else
			if (comp != null)
			{
				ret.Sort(comp);
			}
			// A limit of 0 or less means no limit. Example: 10 matches with limit 3 call
			// RemoveRange(3, 7), leaving 3.
			if (limit > 0)
			{
				if (limit < ret.Count)
				{
					ret.RemoveRange(limit, ret.Count-limit);
				}
			}

			return ret;
		}

		//Actualiza los datos
		public void UpdateData(UpdateFunction _updateFunc, System.Predicate<Jobs_data> pred)
		{
			// recorre la lista y aplica la funcion a los elementos
			this.fill();
			List<Jobs_data> rl;
			if (pred == null)
			{
				rl = listaDatos;
			}
			else
			{
				rl = listaDatos.FindAll(pred);
			}
			// The objects are the same instances held in datos, so changes made by the function
			// are seen by later lookups. listaDatos is not reset, so the set of listed objects
			// stays the same.
			if (_updateFunc != null)
			{
				foreach (Jobs_data o in rl)
				{
					_updateFunc(o);
				}
			}

		}

		//Borra los datos de la cache
		public void DeleteData(System.Predicate<Jobs_data> pred)
		{
			// borrar los datos de la lista de datos en ram.
			this.fill();
			List<Jobs_data> rl;
			if (pred == null)
			{
				rl = listaDatos;
			}
			else
			{
				rl = listaDatos.FindAll(pred);
			}

			// Each object is removed through its own Delete, which goes to the DAOExcel.Jobs_data
			// store. rl is a local reference, so if Delete sets the listaDatos field to null, the
			// loop still walks the list it started with.
			foreach (Jobs_data o in rl)
			{
					o.Delete();
			}
		}

		//Funciones seleccion por indice
			public Jobs_data getByDesc(string _Desc)
			{
				// Linear scan over all entries that returns the first match in dictionary
				// enumeration order, or null if there is none. The other getBy methods below work
				// the same way on their own field.
				foreach (KeyValuePair<long, Jobs_data> pair in datos)
				{
					Jobs_data value = pair.Value;
					// The == operator on strings compares values, and a null argument matches
					// objects whose Desc is null.
					if (value.Desc == _Desc)
					{
						return value;
					}
				}
				return null;
			}
			public Jobs_data getByKey(string _Key)
			{
				foreach (KeyValuePair<long, Jobs_data> pair in datos)
				{
					Jobs_data value = pair.Value;
					if (value.Key == _Key)
					{
						return value;
					}
				}
				return null;
			}
			public Jobs_data getByChannel(long _Channel)
			{
				foreach (KeyValuePair<long, Jobs_data> pair in datos)
				{
					Jobs_data value = pair.Value;
					if (value.Channel == _Channel)
					{
						return value;
					}
				}
				return null;
			}
			public Jobs_data getByMoney(long _Money)
			{
				foreach (KeyValuePair<long, Jobs_data> pair in datos)
				{
					Jobs_data value = pair.Value;
					if (value.Money == _Money)
					{
						return value;
					}
				}
				return null;
			}
			public Jobs_data getByHours(long _Hours)
			{
				foreach (KeyValuePair<long, Jobs_data> pair in datos)
				{
					Jobs_data value = pair.Value;
					if (value.Hours == _Hours)
					{
						return value;
					}
				}
				return null;
			}
			public Jobs_data getByHunger(long _Hunger)
			{
				foreach (KeyValuePair<long, Jobs_data> pair in datos)
				{
					Jobs_data value = pair.Value;
					if (value.Hunger == _Hunger)
					{
						return value;
					}
				}
				return null;
			}
			public Jobs_data getByEnergy(long _Energy)
			{
				foreach (KeyValuePair<long, Jobs_data> pair in datos)
				{
					Jobs_data value = pair.Value;
					if (value.Energy == _Energy)
					{
						return value;
					}
				}
				return null;
			}
			public Jobs_data getByHouse(long _House)
			{
				foreach (KeyValuePair<long, Jobs_data> pair in datos)
				{
					Jobs_data value = pair.Value;
					if (value.House == _House)
					{
						return value;
					}
				}
				return null;
			}
			public Jobs_data getById_texture(long _Id_texture)
			{
				foreach (KeyValuePair<long, Jobs_data> pair in datos)
				{
					Jobs_data value = pair.Value;
					if (value.Id_texture == _Id_texture)
					{
						return value;
					}
				}
				return null;
			}
			public Jobs_data getByIs_work(long _Is_work)
			{
				foreach (KeyValuePair<long, Jobs_data> pair in datos)
				{
					Jobs_data value = pair.Value;
					if (value.Is_work == _Is_work)
					{
						return value;
					}
				}
				return null;
			}

		//Funciones de rellenado de datos por indice.
			public List<Jobs_data> fillByDesc(string _Desc)
			{
				// Collects every match in a new list, which is empty when nothing matches. The
				// other fillBy methods below follow the same pattern.
				List<Jobs_data> ret= new List<Jobs_data>();
				foreach (KeyValuePair<long, Jobs_data> pair in datos)
				{
					Jobs_data value = pair.Value;
					if (value.Desc == _Desc)
					{
						ret.Add( value );
					}
				}
				return ret;
			}
			public List<Jobs_data> fillByKey(string _Key)
			{
				List<Jobs_data> ret= new List<Jobs_data>();
				foreach (KeyValuePair<long, Jobs_data> pair in datos)
				{
					Jobs_data value = pair.Value;
					if (value.Key == _Key)
					{
						ret.Add( value );
					}
				}
				return ret;
			}
			public List<Jobs_data> fillByChannel(long _Channel)
			{
				List<Jobs_data> ret= new List<Jobs_data>();
				foreach (KeyValuePair<long, Jobs_data> pair in datos)
				{
					Jobs_data value = pair.Value;
					if (value.Channel == _Channel)
					{
						ret.Add( value );
					}
				}
				return ret;
			}
			public List<Jobs_data> fillByMoney(long _Money)
			{
				List<Jobs_data> ret= new List<Jobs_data>();
				foreach (KeyValuePair<long, Jobs_data> pair in datos)
				{
					Jobs_data value = pair.Value;
					if (value.Money == _Money)
					{
						ret.Add( value );
					}
				}
				return ret;
			}
			public List<Jobs_data> fillByHours(long _Hours)
			{
				List<Jobs_data> ret= new List<Jobs_data>();
				foreach (KeyValuePair<long, Jobs_data> pair in datos)
				{
					Jobs_data value = pair.Value;
					if (value.Hours == _Hours)
					{
						ret.Add( value );
					}
				}
				return ret;
			}
			public List<Jobs_data> fillByHunger(long _Hunger)
			{
				List<Jobs_data> ret= new List<Jobs_data>();
				foreach (KeyValuePair<long, Jobs_data> pair in datos)
				{
					Jobs_data value = pair.Value;
					if (value.Hunger == _Hunger)
					{
						ret.Add( value );
					}
				}
				return ret;
			}
			public List<Jobs_data> fillByEnergy(long _Energy)
			{
				List<Jobs_data> ret= new List<Jobs_data>();
				foreach (KeyValuePair<long, Jobs_data> pair in datos)
				{
					Jobs_data value = pair.Value;
					if (value.Energy == _Energy)
					{
						ret.Add( value );
					}
				}
				return ret;
			}
			public List<Jobs_data> fillByHouse(long _House)
			{
				List<Jobs_data> ret= new List<Jobs_data>();
				foreach (KeyValuePair<long, Jobs_data> pair in datos)
				{
					Jobs_data value = pair.Value;
					if (value.House == _House)
					{
						ret.Add( value );
					}
				}
				return ret;
			}
			public List<Jobs_data> fillById_texture(long _Id_texture)
			{
				List<Jobs_data> ret= new List<Jobs_data>();
				foreach (KeyValuePair<long, Jobs_data> pair in datos)
				{
					Jobs_data value = pair.Value;
					if (value.Id_texture == _Id_texture)
					{
						ret.Add( value );
					}
				}
				return ret;
			}
			public List<Jobs_data> fillByIs_work(long _Is_work)
			{
				List<Jobs_data> ret= new List<Jobs_data>();
				foreach (KeyValuePair<long, Jobs_data> pair in datos)
				{
					Jobs_data value = pair.Value;
					if (value.Is_work == _Is_work)
					{
						ret.Add( value );
					}
				}
				return ret;
			}


	}


	//-----------------------------------------------------
	//Clase que envuelve la tabla. Es necesaria despues de todo
	//-----------------------------------------------------


	public class Jobs_datas : List<Jobs_data>
	{
		public Jobs_datas() : base() { }
		public Jobs_datas(int initsize) : base(initsize){ }

		//recupera todos los datos
		public void GetAll()
		{
			// Clears first, so repeated calls replace the contents rather than append to them.
			// AddRange copies the entries into this list, so later changes to this list leave the
			// store's list as it is.
			this.Clear();
			this.AddRange(DAOExcel.Jobs_data.fill());
		}


		//Recupera datos con filtros
		public void FillData(System.Predicate<Jobs_data> pred, Comparison<Jobs_data> comp=null, int limit = -1, bool isShuffle=false)
		{
			// Same clear-then-add pattern, passing all four arguments on to the store's FillData.
			this.Clear();
			this.AddRange(DAOExcel.Jobs_data.FillData(pred, comp, limit, isShuffle));
		}

	}

}
