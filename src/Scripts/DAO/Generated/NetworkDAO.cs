using System;
using System.Linq;
using System.Collections.Generic;


namespace DAO
{
    /// <summary>
	/// The auto generated class NetworkDAO for mapping Network with network<br />
	/// Generated from excel Example.xls sheet networks
    /// </summary>
	public class NetworkDAO
	{
		/// <summary>
		/// In-memory store of Network rows keyed by Id, plus a lazily rebuilt list view
		/// (listaDatos) that the query methods read.
		/// </summary>
		public static bool blocked = false;
		public const bool isReadOnly = true;
		/// <summary>Dictionary with the data of network indexed by _id</summary>
        public Dictionary<Int64, Network> datos;

        
		/// <summary>List with the data of network</summary>
        public List<Network> listaDatos; 

		public NetworkDAO()
		{
			datos = new Dictionary<Int64, Network>();
		}

		public void clear()
		{
			datos.Clear();
			listaDatos = null;
		}
		
		public void load(List<Network> tabla)
		{
			if (tabla == null)
				return;
			foreach (Network o in tabla)
            {
				save(o);
			}
		}

		// Variable to auto increment when saving a new o
		long au = 1;

		/// <summary>
		/// au carries the next candidate key between saves. It starts at 1 and takes whatever the
		/// row's autoincrement returns.
		/// </summary>
		void autoincrement(Network o)
		{
			au = o.autoincrement (au);
		}

		public void save(Network o, bool autoinc = true)
		{
			if (autoinc)
				autoincrement (o);
			
			// The indexer replaces any row already stored under this Id instead of throwing, so
			// saving a second time updates the row. Nulling listaDatos stops fill() from serving a
			// stale list.
			datos [o.Id] = o;
			listaDatos = null;
		}

		public bool Delete(Network o)
		{
			// An unknown Id returns false and leaves the cached list in place.
			if (datos.ContainsKey(o.Id))
			{
				datos.Remove(o.Id);
				listaDatos = null;
				return true;
			}
			return false;
		}

        /// <summary>Get the o identified by the pk '_pk'</summary>
        public Network getByid (long _pk)
		{
			Network o = null;
			// TryGetValue leaves o null on a miss, so callers get null rather than an exception.
			datos.TryGetValue (_pk, out o);
			return o; 
		}
		/// <summary>Return a datos list with all the tuples (persistance)</summary>
        /// <returns>List with network o</returns>
		public List<Network> fill()
		{
            // The cached list is shared. Every caller gets the same instance until a save, Delete
            // or clear drops it, so changing the returned list changes what other queries see. Its
            // order follows dictionary enumeration, which is not a guaranteed order.
            if(listaDatos == null)
			    listaDatos = datos.Values.ToList();
			return listaDatos;
		}

        /// <summary>
		/// Fill a list of id of Network from the DAO
		///  Support a null to access all the DAO and a predicate
		/// </summary>
		public List<long> GetIdsList(Predicate<Network> pred)
        {
			List<long> retorno = new List<long>();
			// fill() must run first because listaDatos may be null. A null predicate returns every
			// Id.
			fill();

			List<Network> lista = null;
			if (pred == null)
				lista = listaDatos;
			else
				lista = listaDatos.FindAll(pred);

			foreach (Network o in lista)
            {
				retorno.Add(o.Id);
            }

			return retorno;
        }

		public delegate void UpdateFunction(Network obj);
		
		/// <summary>
		/// Fill a list of networks from the DAO
		///  Support a null to access all the DAO, a predicate, a comparison, a limit and shuffle of objects at the same index
		/// </summary>
		public List<Network> FillData(Predicate<Network> pred, Comparison<Network> comp = null, int limit = -1, bool isShuffle = false)
        {
			// A limit of zero or less keeps everything. With 5 matches and limit 2, the last 3 are
			// cut after the shuffle or sort. List.Sort is not stable, so elements that compare
			// equal may come out in any order.
			List<Network> retorno = new List<Network>();
			if (pred != null)
            {
                fill();
                // With one result wanted and no sort or shuffle, Find stops at the first match
                // instead of scanning the whole list.
                if (limit == 1 && !isShuffle && comp == null)
                {
                    Network o = listaDatos.Find(pred);
                    if (o != null)
                        retorno.Add(o);
                }
                else
                {
                    retorno.AddRange(listaDatos.FindAll(pred));
                }
            }
            else
            {
				// AddRange copies into retorno, so the shuffle, sort and trim below never reorder
				// the cached list.
				retorno.AddRange(fill());
            }

			// Shuffle will apply at posible limit and sorting will apply to all the returned list to sort after
			if (isShuffle)
				retorno.Shuffle();
			// Sorting only applies when no shuffle is requested
			else if (comp != null)
				retorno.Sort(comp);

			// If a limit is set remove from the list the extra elements after the limit
			if (limit > 0 && limit < retorno.Count)
				retorno.RemoveRange(limit , (retorno.Count - limit));

			return retorno;
		}

		/// <summary>
		/// Update a list of networks from the DAO
		/// Support a null to access all the DAO and a predicate
		/// </summary>
		public void UpdateData(UpdateFunction _updateFunc, Predicate<Network> pred)
        {
			fill();

			List<Network> lista = null;
			if (pred == null)
				lista = listaDatos;
			else
				lista = listaDatos.FindAll(pred);

			if (_updateFunc != null) {
				// Just updating the current item, no adding or removing any item
				foreach (Network o in lista) {
					_updateFunc(o);
				}
			}
        }

		/// <summary>
		/// Delete a list of networks from the DAO
		///  Support a null to access all the DAO and a predicate
		/// </summary>
		public void DeleteData(Predicate<Network> pred)
        {
			fill();

			List<Network> lista = null;
			if (pred == null)
				lista = listaDatos;
			else
				lista = listaDatos.FindAll(pred);

			// The loop holds its own reference to the list. If o.Delete() nulls listaDatos through
			// this DAO, the iteration still covers every selected row.
			foreach (Network o in lista)
            {
				o.Delete();
            }
        }

		/**********************************************************************
 		* EXTENSION DATA USER OPERATIONS
 		*********************************************************************/

 		/// <summary>Get the o identified by the index _Name</summary>
        public Network getByName(String _Name)
		{
			foreach (KeyValuePair<Int64, Network> d in datos)
			{
                // Linear scan. It returns the first match in dictionary order, or null. String ==
                // compares ordinally, and a null argument matches rows whose Name is null.
                if (d.Value.Name == _Name)
                {
					return d.Value;
				}
			}
			return null;
		}

 		/// <summary>Get the o identified by the index _Req_min_subs</summary>
        public Network getByReq_min_subs(long _Req_min_subs)
		{
			foreach (KeyValuePair<Int64, Network> d in datos)
			{
                if (d.Value.Req_min_subs == _Req_min_subs)
                {
					return d.Value;
				}
			}
			return null;
		}

 		/// <summary>Get the o identified by the index _Cond_views_month</summary>
        public Network getByCond_views_month(long _Cond_views_month)
		{
			foreach (KeyValuePair<Int64, Network> d in datos)
			{
                if (d.Value.Cond_views_month == _Cond_views_month)
                {
					return d.Value;
				}
			}
			return null;
		}

 		/// <summary>Get the o identified by the index _Cond_subs_month</summary>
        public Network getByCond_subs_month(long _Cond_subs_month)
		{
			foreach (KeyValuePair<Int64, Network> d in datos)
			{
                if (d.Value.Cond_subs_month == _Cond_subs_month)
                {
					return d.Value;
				}
			}
			return null;
		}

 		/// <summary>Get the o identified by the index _Cond_events_month</summary>
        public Network getByCond_events_month(long _Cond_events_month)
		{
			foreach (KeyValuePair<Int64, Network> d in datos)
			{
                if (d.Value.Cond_events_month == _Cond_events_month)
                {
					return d.Value;
				}
			}
			return null;
		}

 		/// <summary>Get the o identified by the index _Cond_encargos_month</summary>
        public Network getByCond_encargos_month(long _Cond_encargos_month)
		{
			foreach (KeyValuePair<Int64, Network> d in datos)
			{
                if (d.Value.Cond_encargos_month == _Cond_encargos_month)
                {
					return d.Value;
				}
			}
			return null;
		}

 		/// <summary>Get the o identified by the index _Cpm</summary>
        public Network getByCpm(float _Cpm)
		{
			foreach (KeyValuePair<Int64, Network> d in datos)
			{
                // Exact float equality: a value that differs in the last bit finds nothing.
                if (d.Value.Cpm == _Cpm)
                {
					return d.Value;
				}
			}
			return null;
		}

 		/// <summary>Get the o identified by the index _Strike_protection</summary>
        public Network getByStrike_protection(long _Strike_protection)
		{
			foreach (KeyValuePair<Int64, Network> d in datos)
			{
                if (d.Value.Strike_protection == _Strike_protection)
                {
					return d.Value;
				}
			}
			return null;
		}


  		/**
  		 * fills a Vector with all the Network for field Name = var _Name
  		 **/
  		public List<Network> fillByName(String _Name)
		{
			// Returns an empty list, never null, when nothing matches.
			List<Network> rt = new List<Network>();
			foreach (KeyValuePair<Int64, Network> d in datos)
			{
                if (d.Value.Name == _Name)
                {
					rt.Add(d.Value);
				}
			}
			return rt; 
		}

  		/**
  		 * fills a Vector with all the Network for field Req_min_subs = var _Req_min_subs
  		 **/
  		public List<Network> fillByReq_min_subs(long _Req_min_subs)
		{
			List<Network> rt = new List<Network>();
			foreach (KeyValuePair<Int64, Network> d in datos)
			{
                if (d.Value.Req_min_subs == _Req_min_subs)
                {
					rt.Add(d.Value);
				}
			}
			return rt; 
		}

  		/**
  		 * fills a Vector with all the Network for field Cond_views_month = var _Cond_views_month
  		 **/
  		public List<Network> fillByCond_views_month(long _Cond_views_month)
		{
			List<Network> rt = new List<Network>();
			foreach (KeyValuePair<Int64, Network> d in datos)
			{
                if (d.Value.Cond_views_month == _Cond_views_month)
                {
					rt.Add(d.Value);
				}
			}
			return rt; 
		}

  		/**
  		 * fills a Vector with all the Network for field Cond_subs_month = var _Cond_subs_month
  		 **/
  		public List<Network> fillByCond_subs_month(long _Cond_subs_month)
		{
			List<Network> rt = new List<Network>();
			foreach (KeyValuePair<Int64, Network> d in datos)
			{
                if (d.Value.Cond_subs_month == _Cond_subs_month)
                {
					rt.Add(d.Value);
				}
			}
			return rt; 
		}

  		/**
  		 * fills a Vector with all the Network for field Cond_events_month = var _Cond_events_month
  		 **/
  		public List<Network> fillByCond_events_month(long _Cond_events_month)
		{
			List<Network> rt = new List<Network>();
			foreach (KeyValuePair<Int64, Network> d in datos)
			{
                if (d.Value.Cond_events_month == _Cond_events_month)
                {
					rt.Add(d.Value);
				}
			}
			return rt; 
		}

  		/**
  		 * fills a Vector with all the Network for field Cond_encargos_month = var _Cond_encargos_month
  		 **/
  		public List<Network> fillByCond_encargos_month(long _Cond_encargos_month)
		{
			List<Network> rt = new List<Network>();
			foreach (KeyValuePair<Int64, Network> d in datos)
			{
                if (d.Value.Cond_encargos_month == _Cond_encargos_month)
                {
					rt.Add(d.Value);
				}
			}
			return rt; 
		}

  		/**
  		 * fills a Vector with all the Network for field Cpm = var _Cpm
  		 **/
  		public List<Network> fillByCpm(float _Cpm)
		{
			List<Network> rt = new List<Network>();
			foreach (KeyValuePair<Int64, Network> d in datos)
			{
                if (d.Value.Cpm == _Cpm)
                {
					rt.Add(d.Value);
				}
			}
			return rt; 
		}

  		/**
  		 * fills a Vector with all the Network for field Strike_protection = var _Strike_protection
  		 **/
  		public List<Network> fillByStrike_protection(long _Strike_protection)
		{
			List<Network> rt = new List<Network>();
			foreach (KeyValuePair<Int64, Network> d in datos)
			{
                if (d.Value.Strike_protection == _Strike_protection)
                {
					rt.Add(d.Value);
				}
			}
			return rt; 
		}

		/**********************************************************************
 		* END OF EXTENSIONDATA USER OPERATIONS
 		*********************************************************************/
	}
	/// <summary>
	/// An enumerable container, smart ptr version of a network DAO
	/// </summary>
	public class Networks : List<Network>
	{
		
		public Networks () : base () {}
		public Networks (int initsize) : base(initsize) {} 



		/// <summary>
		/// Fill a list of networks from the DAO
		/// </summary>
		public void GetAll() 
		{ 
			// Copies the DAO's cached list, so reordering this container leaves the DAO alone. The
			// Network objects themselves are shared.
			this.Clear();
            this.AddRange(DAOExcel.Network.fill());
        }

		/// <summary>
		/// Fill a list of networks from the DAO
		///  Support a sorted limit result and shuffle for objects at the same index
		///  Compare function could be set to null
		/// </summary>
		public void FillData(Predicate<Network> pred, Comparison<Network> comp = null, int limit = -1, bool isShuffle = false) 
        {
            // Replaces the current contents. The arguments pass straight through, so the limit and
            // shuffle rules are those of NetworkDAO.FillData.
            this.Clear();
            this.AddRange(DAOExcel.Network.FillData(pred, comp, limit, isShuffle));
        }
	}
}
