using System;
using System.Linq;
using System.Collections.Generic;


namespace DAO
{
	/// <summary>
	/// The auto generated class Network_userDAO for mapping Network_user with network_user<br />
	/// Generated from excel Example.xls sheet networks_users
	/// </summary>
	public class Network_userDAO
	{
		/// <summary>
		/// In-memory store of Network_user rows keyed by Id. The query methods share a lazily built
		/// list view; every mutation invalidates it.
		/// </summary>
		public static bool blocked = false;
		public const bool isReadOnly = false;
		/// <summary>Dictionary with the data of network_user indexed by _id</summary>
        public Dictionary<Int64, Network_user> datos;

		/// <summary>List with the data of network_user</summary>
		public List<Network_user> listaDatos;

		public Network_userDAO()
		{
			datos = new Dictionary<Int64, Network_user>();
		}

		public void clear()
		{
			datos.Clear();
			// Dropping listaDatos forces the next fill() to rebuild from the emptied dictionary.
			listaDatos = null;
		}

		public void load(List<Network_user> tabla)
		{
			// A null table is a no-op. Each row is saved with autoincrement on.
			if (tabla == null)
				return;
			foreach (Network_user o in tabla)
			{
				save(o);
			}
		}

		// Variable to auto increment when saving a new o
		long au = 1;

		/// <summary>
		/// au is the next key candidate; each saved row's autoincrement result becomes the new
		/// value. It starts at 1.
		/// </summary>
		void autoincrement(Network_user o)
		{
			au = o.autoincrement(au);
		}

		public void save(Network_user o, bool autoinc = true)
		{
			if (autoinc)
				autoincrement(o);

			// Saving a row whose Id is already present overwrites the stored entry. Nulling
			// listaDatos makes the next fill() rebuild from datos.
			datos[o.Id] = o;
			listaDatos = null;
		}

		public bool Delete(Network_user o)
		{
			// An unknown Id returns false and keeps the cached list.
			if (datos.ContainsKey(o.Id))
			{
				datos.Remove(o.Id);
				listaDatos = null;
				return true;
			}
			return false;
		}

		/// <summary>Get the o identified by the pk '_pk'</summary>
		public Network_user getByid(long _pk)
		{
			Network_user o = null;
			// On a miss TryGetValue leaves o null, so no exception is thrown.
			datos.TryGetValue(_pk, out o);
			return o;
		}
		/// <summary>Return a datos list with all the tuples (persistance)</summary>
		/// <returns>List with network_user o</returns>
		public List<Network_user> fill()
		{
			// Returns the same cached instance to every caller until a save, Delete or clear.
			// Callers that sort or edit it change what GetIdsList, UpdateData and DeleteData see.
			if (listaDatos == null)
				listaDatos = datos.Values.ToList();
			return listaDatos;
		}

		/// <summary>
		/// Fill a list of id of Network_user from the DAO
		///  Support a null to access all the DAO and a predicate
		/// </summary>
		public List<long> GetIdsList(Predicate<Network_user> pred)
		{
			List<long> retorno = new List<long>();
			// fill() guarantees listaDatos is non-null before it is filtered. A null predicate
			// yields every Id.
			fill();

			List<Network_user> lista = null;
			if (pred == null)
				lista = listaDatos;
			else
				lista = listaDatos.FindAll(pred);

			foreach (Network_user o in lista)
			{
				retorno.Add(o.Id);
			}

			return retorno;
		}

		public delegate void UpdateFunction(Network_user obj);

		/// <summary>
		/// Fill a list of network_users from the DAO
		///  Support a null to access all the DAO, a predicate, a comparison, a limit and shuffle
		/// </summary>
		public List<Network_user> FillData(Predicate<Network_user> pred, Comparison<Network_user> comp = null, int limit = -1, bool isShuffle = false)
        {
			
			// A limit at or below zero returns every match. For example, 8 matches with limit 3
			// keeps the first 3 after the sort or shuffle. Sorting uses List.Sort, which does not
			// keep the original order of equal elements.
			List<Network_user> retorno = new List<Network_user>();
			if (pred != null)
            {
                fill();
                // Shortcut for a single unsorted, unshuffled result: Find returns on the first
                // hit. A miss leaves retorno empty.
                if (limit == 1 && !isShuffle && comp == null)
                {
                    Network_user o = listaDatos.Find(pred);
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
				// The cached list is copied, so later shuffling or sorting never disturbs
				// listaDatos.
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
		/// Update a list of network_users from the DAO
		/// Support a null to access all the DAO and a predicate
		/// </summary>
		public void UpdateData(UpdateFunction _updateFunc, Predicate<Network_user> pred)
		{
			fill();

			List<Network_user> lista = null;
			if (pred == null)
				lista = listaDatos;
			else
				lista = listaDatos.FindAll(pred);

			if (_updateFunc != null)
			{
				// Just updating the current item, no adding or removing any item
				foreach (Network_user o in lista)
				{
					// With a null predicate the callback receives the cached objects themselves,
					// so changes are visible at once to every holder of them.
					_updateFunc(o);
				}
			}
		}

		/// <summary>
		/// Delete a list of network_users from the DAO
		///  Support a null to access all the DAO and a predicate
		/// </summary>
		public void DeleteData(Predicate<Network_user> pred)
		{
			fill();

			List<Network_user> lista = null;
			if (pred == null)
				lista = listaDatos;
			else
				lista = listaDatos.FindAll(pred);

			// The loop keeps its own reference to the selected list. Even if o.Delete() drops
			// listaDatos, every selected row is still visited.
			foreach (Network_user o in lista)
			{
				o.Delete();
			}
		}

		public Network_user getById_network(long _Id_network)
		{
			// Linear scan returning the first match in dictionary order, or null when none
			// matches. Several rows may share this value, so which one comes back is not fixed.
			foreach (KeyValuePair<long, Network_user> d in datos)
			{
				if (d.Value.Id_network == _Id_network)
				{
					return d.Value;
				}
			}
			return null;
		}

		public Network_user getById_youtuber(long _Id_youtuber)
		{
			foreach (KeyValuePair<long, Network_user> d in datos)
			{
				if (d.Value.Id_youtuber == _Id_youtuber)
				{
					return d.Value;
				}
			}
			return null;
		}

		public Network_user getById_channel(long _Id_channel)
		{
			foreach (KeyValuePair<long, Network_user> d in datos)
			{
				if (d.Value.Id_channel == _Id_channel)
				{
					return d.Value;
				}
			}
			return null;
		}

		public Network_user getByMonth_views(long _Month_views)
		{
			foreach (KeyValuePair<long, Network_user> d in datos)
			{
				if (d.Value.Month_views == _Month_views)
				{
					return d.Value;
				}
			}
			return null;
		}

		public Network_user getByMonth_subs(long _Month_subs)
		{
			foreach (KeyValuePair<long, Network_user> d in datos)
			{
				if (d.Value.Month_subs == _Month_subs)
				{
					return d.Value;
				}
			}
			return null;
		}

		public Network_user getByMonth_videos(long _Month_videos)
		{
			foreach (KeyValuePair<long, Network_user> d in datos)
			{
				if (d.Value.Month_videos == _Month_videos)
				{
					return d.Value;
				}
			}
			return null;
		}

		public Network_user getByMonth_money(float _Month_money)
		{
			foreach (KeyValuePair<long, Network_user> d in datos)
			{
				// Exact float comparison, so only a bit-identical value matches.
				if (d.Value.Month_money == _Month_money)
				{
					return d.Value;
				}
			}
			return null;
		}

		public Network_user getByMonth_events(long _Month_events)
		{
			foreach (KeyValuePair<long, Network_user> d in datos)
			{
				if (d.Value.Month_events == _Month_events)
				{
					return d.Value;
				}
			}
			return null;
		}

		public Network_user getByMonth_encargos(long _Month_encargos)
		{
			foreach (KeyValuePair<long, Network_user> d in datos)
			{
				if (d.Value.Month_encargos == _Month_encargos)
				{
					return d.Value;
				}
			}
			return null;
		}

		public Network_user getByBanned(long _Banned)
		{
			foreach (KeyValuePair<long, Network_user> d in datos)
			{
				if (d.Value.Banned == _Banned)
				{
					return d.Value;
				}
			}
			return null;
		}

		public Network_user getByDate_banned(float _Date_banned)
		{
			foreach (KeyValuePair<long, Network_user> d in datos)
			{
				if (d.Value.Date_banned == _Date_banned)
				{
					return d.Value;
				}
			}
			return null;
		}

		public Network_user getById_savegame(long _Id_savegame)
		{
			foreach (KeyValuePair<long, Network_user> d in datos)
			{
				if (d.Value.Id_savegame == _Id_savegame)
				{
					return d.Value;
				}
			}
			return null;
		}

		public Network_user getByJoin_date(float _Join_date)
		{
			foreach (KeyValuePair<long, Network_user> d in datos)
			{
				if (d.Value.Join_date == _Join_date)
				{
					return d.Value;
				}
			}
			return null;
		}


		/**
		 * fills a Vector with all the Network_user for field Id_network = var _Id_network
		 **/
		public List<Network_user> fillById_network(long _Id_network)
		{
			// Returns an empty list rather than null when nothing matches. Matches keep dictionary
			// enumeration order.
			List<Network_user> rt = new List<Network_user>();
			foreach (KeyValuePair<long, Network_user> d in datos)
			{
				if (d.Value.Id_network == _Id_network)
				{
					rt.Add(d.Value);
				}
			}
			return rt;
		}

		/**
		 * fills a Vector with all the Network_user for field Id_youtuber = var _Id_youtuber
		 **/
		public List<Network_user> fillById_youtuber(long _Id_youtuber)
		{
			List<Network_user> rt = new List<Network_user>();
			foreach (KeyValuePair<long, Network_user> d in datos)
			{
				if (d.Value.Id_youtuber == _Id_youtuber)
				{
					rt.Add(d.Value);
				}
			}
			return rt;
		}

		/**
		 * fills a Vector with all the Network_user for field Id_channel = var _Id_channel
		 **/
		public List<Network_user> fillById_channel(long _Id_channel)
		{
			List<Network_user> rt = new List<Network_user>();
			foreach (KeyValuePair<long, Network_user> d in datos)
			{
				if (d.Value.Id_channel == _Id_channel)
				{
					rt.Add(d.Value);
				}
			}
			return rt;
		}

		/**
		 * fills a Vector with all the Network_user for field Month_views = var _Month_views
		 **/
		public List<Network_user> fillByMonth_views(long _Month_views)
		{
			List<Network_user> rt = new List<Network_user>();
			foreach (KeyValuePair<long, Network_user> d in datos)
			{
				if (d.Value.Month_views == _Month_views)
				{
					rt.Add(d.Value);
				}
			}
			return rt;
		}

		/**
		 * fills a Vector with all the Network_user for field Month_subs = var _Month_subs
		 **/
		public List<Network_user> fillByMonth_subs(long _Month_subs)
		{
			List<Network_user> rt = new List<Network_user>();
			foreach (KeyValuePair<long, Network_user> d in datos)
			{
				if (d.Value.Month_subs == _Month_subs)
				{
					rt.Add(d.Value);
				}
			}
			return rt;
		}

		/**
		 * fills a Vector with all the Network_user for field Month_videos = var _Month_videos
		 **/
		public List<Network_user> fillByMonth_videos(long _Month_videos)
		{
			List<Network_user> rt = new List<Network_user>();
			foreach (KeyValuePair<long, Network_user> d in datos)
			{
				if (d.Value.Month_videos == _Month_videos)
				{
					rt.Add(d.Value);
				}
			}
			return rt;
		}

		/**
		 * fills a Vector with all the Network_user for field Month_money = var _Month_money
		 **/
		public List<Network_user> fillByMonth_money(float _Month_money)
		{
			List<Network_user> rt = new List<Network_user>();
			foreach (KeyValuePair<long, Network_user> d in datos)
			{
				if (d.Value.Month_money == _Month_money)
				{
					rt.Add(d.Value);
				}
			}
			return rt;
		}

		/**
		 * fills a Vector with all the Network_user for field Month_events = var _Month_events
		 **/
		public List<Network_user> fillByMonth_events(long _Month_events)
		{
			List<Network_user> rt = new List<Network_user>();
			foreach (KeyValuePair<long, Network_user> d in datos)
			{
				if (d.Value.Month_events == _Month_events)
				{
					rt.Add(d.Value);
				}
			}
			return rt;
		}

		/**
		 * fills a Vector with all the Network_user for field Month_encargos = var _Month_encargos
		 **/
		public List<Network_user> fillByMonth_encargos(long _Month_encargos)
		{
			List<Network_user> rt = new List<Network_user>();
			foreach (KeyValuePair<long, Network_user> d in datos)
			{
				if (d.Value.Month_encargos == _Month_encargos)
				{
					rt.Add(d.Value);
				}
			}
			return rt;
		}

		/**
		 * fills a Vector with all the Network_user for field Banned = var _Banned
		 **/
		public List<Network_user> fillByBanned(long _Banned)
		{
			List<Network_user> rt = new List<Network_user>();
			foreach (KeyValuePair<long, Network_user> d in datos)
			{
				if (d.Value.Banned == _Banned)
				{
					rt.Add(d.Value);
				}
			}
			return rt;
		}

		/**
		 * fills a Vector with all the Network_user for field Date_banned = var _Date_banned
		 **/
		public List<Network_user> fillByDate_banned(float _Date_banned)
		{
			List<Network_user> rt = new List<Network_user>();
			foreach (KeyValuePair<long, Network_user> d in datos)
			{
				if (d.Value.Date_banned == _Date_banned)
				{
					rt.Add(d.Value);
				}
			}
			return rt;
		}

		/**
		 * fills a Vector with all the Network_user for field Id_savegame = var _Id_savegame
		 **/
		public List<Network_user> fillById_savegame(long _Id_savegame)
		{
			List<Network_user> rt = new List<Network_user>();
			foreach (KeyValuePair<long, Network_user> d in datos)
			{
				if (d.Value.Id_savegame == _Id_savegame)
				{
					rt.Add(d.Value);
				}
			}
			return rt;
		}

		/**
		 * fills a Vector with all the Network_user for field Join_date = var _Join_date
		 **/
		public List<Network_user> fillByJoin_date(float _Join_date)
		{
			List<Network_user> rt = new List<Network_user>();
			foreach (KeyValuePair<long, Network_user> d in datos)
			{
				if (d.Value.Join_date == _Join_date)
				{
					rt.Add(d.Value);
				}
			}
			return rt;
		}

	}

	/// <summary>
	/// An enumerable container, smart ptr version of a network_user DAO
	/// </summary>
	public class Network_users : List<Network_user>
	{

		public Network_users() : base() { }
		public Network_users(int initsize) : base(initsize) { }



		/// <summary>
		/// Fill a list of network_users from the DAO
		/// </summary>
		public void GetAll()
		{
			this.Clear();
			// Copies the DAO's list, so this container can be reordered freely. The Network_user
			// objects are still shared with the DAO.
			this.AddRange(DAOExcel.Network_user.fill());
		}

		/// <summary>
		/// Fill a list of network_users from the DAO
		///  Support a sorted limit result and shuffle for objects at the same index
		///  Compare function could be set to null
		/// </summary>
		public void FillData(Predicate<Network_user> pred, Comparison<Network_user> comp = null, int limit = -1, bool isShuffle = false)
		{
			this.Clear();
			// Replaces the current contents with the DAO's FillData result, so the same limit and
			// shuffle rules apply.
			this.AddRange(DAOExcel.Network_user.FillData(pred, comp, limit, isShuffle));
		}
	}
}
