/*
 * Keeps game records in memory, keyed by Id in a dictionary, with a lazily built list of the same
 * objects for predicate queries. Writes go through save, Delete and clear, and each of them drops
 * the cached list so the next fill rebuilds it from the dictionary. Queries come in three shapes:
 * lookup by key, a generic filter, reorder and limit over the cached list, and per-column scans
 * that return the first match or all matches. New Ids come from a running counter that is handed
 * to each object's autoincrement during save.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace DAO
{
	/// <summary>
	/// One instance holds its own dictionary, cached list and counter, so two instances do not
	/// share data.
	/// </summary>
	public  class Gaming_gameDAO
	{
		/// <summary>
		/// Primary storage, with each Id mapping to exactly one object; a later save with the same
		/// Id replaces the earlier one.
		/// </summary>
		public System.Collections.Generic.Dictionary<long, Gaming_game> datos;
		/// <summary>
		/// Snapshot of datos.Values built by fill; null means stale, and every method that changes
		/// datos sets it back to null.
		/// </summary>
		public System.Collections.Generic.List<Gaming_game> listaDatos;

		public const bool isReadOnly = false;
		/// <summary>
		/// Running counter passed to each saved object's autoincrement; it starts at 1 and clear
		/// does not reset it, so it continues from its last value after a clear.
		/// </summary>
		private long au=1;


		/// <summary>
		/// Only the dictionary is created here; listaDatos starts null and is built on the first
		/// fill.
		/// </summary>
		public Gaming_gameDAO(){
			datos = new System.Collections.Generic.Dictionary<long, Gaming_game>();
		}

		/// <summary>
		/// Empties the store and invalidates the cached list, but leaves the counter untouched.
		/// </summary>
		public  void clear(){
			datos.Clear ();
			listaDatos=null;
		}

		/// <summary>
		/// A null table is ignored. Every row goes through save with autoinc on, so rows are
		/// numbered the same way as individually saved objects, and rows with equal Ids overwrite
		/// each other in table order.
		/// </summary>
		public  void load(List<Gaming_game> tabla){
			if (tabla == null)
				return;
			foreach( Gaming_game ob in tabla ){
				save(ob);
			}
		}

		/// <summary>
		/// Hands the current counter to the object and keeps whatever value it returns as the next
		/// counter.
		/// </summary>
		private  void autoincrement(Gaming_game o){
			au = o.autoincrement(au);
		}

		/// <summary>
		/// With autoinc false the object is stored under its current Id, and the counter is neither
		/// consulted nor advanced.
		/// </summary>
		public  void save(Gaming_game o, bool autoinc = true){
			if (autoinc)
				autoincrement (o);
			// Indexer assignment inserts or overwrites, so saving an object whose Id already
			// exists replaces the stored one instead of throwing.
			datos[o.Id] = o;
			// The cached list no longer matches datos, so it is dropped for fill to rebuild.
			listaDatos=null;

		}

		/// <summary>
		/// Removes whatever object is stored under o.Id, even if it is a different instance. When
		/// the Id is absent it returns false and leaves the cache as it is.
		/// </summary>
		public  bool Delete(Gaming_game o){
			if (datos.ContainsKey (o.Id)) {
				datos.Remove (o.Id);
				listaDatos=null;
				return true;
			}
			return false;
		}

		/// <summary>
		/// TryGetValue sets val to null on a miss, so an unknown key yields null rather than an
		/// exception.
		/// </summary>
		public  Gaming_game getByid(long _pk){
			Gaming_game val=null;
			datos.TryGetValue (_pk, out val);
			return val;
		}

		/// <summary>
		/// Rebuilds the list only after it has been invalidated. The returned list is the cached
		/// instance itself, shared by all callers until the next save, Delete or clear, and its
		/// order follows the dictionary's enumeration.
		/// </summary>
		public  System.Collections.Generic.List<Gaming_game> fill(){
			if (listaDatos == null) {
				listaDatos = datos.Values.ToList ();
			}
			return listaDatos;
		}

		/// <summary>
		/// Calls fill first so that listaDatos is non-null; a null predicate returns the Ids of
		/// every stored object.
		/// </summary>
		public  System.Collections.Generic.List<long> GetIdsList(Predicate<Gaming_game> pred){
			List<long> ret = new System.Collections.Generic.List<long>();
			fill ();
			List<Gaming_game> l = null;
			if (pred == null) {
				l = listaDatos;
			} else {
				l = listaDatos.FindAll (pred);
			}
			foreach (Gaming_game ele in l) {
				ret.Add(ele.Id);
			}
			return ret;
		}

		/// <summary>
		/// Returns a new list on each call, so callers can change it without touching the cache.
		/// The steps run in a fixed order: filter, then shuffle or sort, then truncate to limit.
		/// </summary>
		public  System.Collections.Generic.List<Gaming_game> FillData(Predicate<Gaming_game> pred, Comparison<Gaming_game> comp=null, int limit=-1, bool isShuffle=false){
			System.Collections.Generic.List<Gaming_game> ret = new System.Collections.Generic.List<Gaming_game>();
			if (pred != null) {
				fill ();
				// Fast path for when only the first match is wanted and nothing reorders the
				// result: Find stops at the first hit instead of scanning everything. With a
				// comparer or a shuffle, the full match set is needed before truncating.
				if(limit==1 && !isShuffle && comp==null){
					Gaming_game ele= listaDatos.Find (pred);
					if (ele != null) {
						ret.Add(ele);
					}
				}else{
					ret.AddRange(listaDatos.FindAll (pred));
				}
			} else {
				ret.AddRange(fill());
			}
			// Shuffle takes precedence, so when isShuffle is true the comparer is ignored.
			if (isShuffle) 
				ret.Shuffle();
			else if(comp!=null)
				ret.Sort(comp);
			// A limit of zero or below means no limit. Example: 10 matches with limit 3 gives
			// RemoveRange(3, 7), which keeps the first 3 after sorting.
			if (limit > 0 && limit < ret.Count)
				ret.RemoveRange(limit, ret.Count - limit);
			return ret;
		}
		public delegate void UpdateFunction(Gaming_game obj);

		/// <summary>
		/// Applies the function in place to the stored objects themselves and saves nothing.
		/// Changing Id inside the function therefore leaves the entry under its old key in datos. A
		/// null function does nothing beyond building the cache.
		/// </summary>
		public  void UpdateData(UpdateFunction _updateFunc, Predicate<Gaming_game> pred){
			fill ();
			List<Gaming_game> l = null;
			if (pred == null) {
				l = listaDatos;
			} else {
				l = listaDatos.FindAll (pred);
			}
			if (_updateFunc != null) {
				foreach (Gaming_game ele in l) {
					_updateFunc (ele);
				}
			}
		}

		/// <summary>
		/// Leaves removal to each object's own Delete instead of removing from datos here; a null
		/// predicate targets every stored object.
		/// </summary>
		public  void DeleteData(Predicate<Gaming_game> pred){
			fill ();
			List<Gaming_game> l = null;
			if (pred == null) {
				l = listaDatos;
			} else {
				l = listaDatos.FindAll (pred);
			}
			// Resetting listaDatos during the loop replaces only the field, so the list held in l
			// is still walked to its end.
			foreach(Gaming_game ele in l){
				ele.Delete ();
			}
		}

		public  static bool blocked=false;


		/// <summary>
		/// Each getBy method below scans datos linearly and returns the first object whose column
		/// equals the argument, or null when none does. When several objects match, the
		/// dictionary's enumeration order decides which one comes back.
		/// </summary>
		public  Gaming_game getByName(string _Name){
			foreach(KeyValuePair<long, Gaming_game> pair in datos){
				Gaming_game o=pair.Value;
				// String == compares content, not reference; a null _Name matches only objects
				// whose Name is also null.
				if(o.Name==_Name){
					return o;
				}
			}
			return null;
		}
		public  Gaming_game getById_genre(long _Id_genre){
			foreach(KeyValuePair<long, Gaming_game> pair in datos){
				Gaming_game o=pair.Value;
				if(o.Id_genre==_Id_genre){
					return o;
				}
			}
			return null;
		}
		public  Gaming_game getById_platform(long _Id_platform){
			foreach(KeyValuePair<long, Gaming_game> pair in datos){
				Gaming_game o=pair.Value;
				if(o.Id_platform==_Id_platform){
					return o;
				}
			}
			return null;
		}
		public  Gaming_game getByEdition(long _Edition){
			foreach(KeyValuePair<long, Gaming_game> pair in datos){
				Gaming_game o=pair.Value;
				if(o.Edition==_Edition){
					return o;
				}
			}
			return null;
		}
		public  Gaming_game getByState(long _State){
			foreach(KeyValuePair<long, Gaming_game> pair in datos){
				Gaming_game o=pair.Value;
				if(o.State==_State){
					return o;
				}
			}
			return null;
		}
		/// <summary>
		/// Float columns are compared with exact ==, so a value that differs in the last bit never
		/// matches, and neither does NaN.
		/// </summary>
		public  Gaming_game getByAnounce_date(float _Anounce_date){
			foreach(KeyValuePair<long, Gaming_game> pair in datos){
				Gaming_game o=pair.Value;
				if(o.Anounce_date==_Anounce_date){
					return o;
				}
			}
			return null;
		}
		public  Gaming_game getByLaunch_date(float _Launch_date){
			foreach(KeyValuePair<long, Gaming_game> pair in datos){
				Gaming_game o=pair.Value;
				if(o.Launch_date==_Launch_date){
					return o;
				}
			}
			return null;
		}
		public  Gaming_game getByRetire_date(float _Retire_date){
			foreach(KeyValuePair<long, Gaming_game> pair in datos){
				Gaming_game o=pair.Value;
				if(o.Retire_date==_Retire_date){
					return o;
				}
			}
			return null;
		}
		public  Gaming_game getByHype(long _Hype){
			foreach(KeyValuePair<long, Gaming_game> pair in datos){
				Gaming_game o=pair.Value;
				if(o.Hype==_Hype){
					return o;
				}
			}
			return null;
		}
		public  Gaming_game getByRating(long _Rating){
			foreach(KeyValuePair<long, Gaming_game> pair in datos){
				Gaming_game o=pair.Value;
				if(o.Rating==_Rating){
					return o;
				}
			}
			return null;
		}
		public  Gaming_game getByTrending_start(float _Trending_start){
			foreach(KeyValuePair<long, Gaming_game> pair in datos){
				Gaming_game o=pair.Value;
				if(o.Trending_start==_Trending_start){
					return o;
				}
			}
			return null;
		}
		public  Gaming_game getByTrending_grow(float _Trending_grow){
			foreach(KeyValuePair<long, Gaming_game> pair in datos){
				Gaming_game o=pair.Value;
				if(o.Trending_grow==_Trending_grow){
					return o;
				}
			}
			return null;
		}
		public  Gaming_game getByTrending_decrease(float _Trending_decrease){
			foreach(KeyValuePair<long, Gaming_game> pair in datos){
				Gaming_game o=pair.Value;
				if(o.Trending_decrease==_Trending_decrease){
					return o;
				}
			}
			return null;
		}
		public  Gaming_game getByTrending_date_change(float _Trending_date_change){
			foreach(KeyValuePair<long, Gaming_game> pair in datos){
				Gaming_game o=pair.Value;
				if(o.Trending_date_change==_Trending_date_change){
					return o;
				}
			}
			return null;
		}
		public  Gaming_game getByTrending_current(float _Trending_current){
			foreach(KeyValuePair<long, Gaming_game> pair in datos){
				Gaming_game o=pair.Value;
				if(o.Trending_current==_Trending_current){
					return o;
				}
			}
			return null;
		}
		public  Gaming_game getBySales(long _Sales){
			foreach(KeyValuePair<long, Gaming_game> pair in datos){
				Gaming_game o=pair.Value;
				if(o.Sales==_Sales){
					return o;
				}
			}
			return null;
		}
		public  Gaming_game getByPrice(float _Price){
			foreach(KeyValuePair<long, Gaming_game> pair in datos){
				Gaming_game o=pair.Value;
				if(o.Price==_Price){
					return o;
				}
			}
			return null;
		}
		public  Gaming_game getById_savegame(long _Id_savegame){
			foreach(KeyValuePair<long, Gaming_game> pair in datos){
				Gaming_game o=pair.Value;
				if(o.Id_savegame==_Id_savegame){
					return o;
				}
			}
			return null;
		}
		public  Gaming_game getByNum_types_video_done(string _Num_types_video_done){
			foreach(KeyValuePair<long, Gaming_game> pair in datos){
				Gaming_game o=pair.Value;
				if(o.Num_types_video_done==_Num_types_video_done){
					return o;
				}
			}
			return null;
		}
		public  Gaming_game getById_default(long _Id_default){
			foreach(KeyValuePair<long, Gaming_game> pair in datos){
				Gaming_game o=pair.Value;
				if(o.Id_default==_Id_default){
					return o;
				}
			}
			return null;
		}
		public  Gaming_game getById_company(long _Id_company){
			foreach(KeyValuePair<long, Gaming_game> pair in datos){
				Gaming_game o=pair.Value;
				if(o.Id_company==_Id_company){
					return o;
				}
			}
			return null;
		}

		/// <summary>
		/// Each fillBy method below scans all of datos and collects every matching object into a
		/// new list, which is empty rather than null when nothing matches. These methods read datos
		/// directly, so they neither use nor build the cached list.
		/// </summary>
		public  System.Collections.Generic.List<Gaming_game> fillByName(string _Name){
			List<Gaming_game> ret= new System.Collections.Generic.List<Gaming_game>();
			foreach(KeyValuePair<long, Gaming_game> pair in datos){
				Gaming_game o=pair.Value;
				if(o.Name==_Name){
					ret.Add(o);
				}
			}
			return ret;
		}
		public  System.Collections.Generic.List<Gaming_game> fillById_genre(long _Id_genre){
			List<Gaming_game> ret= new System.Collections.Generic.List<Gaming_game>();
			foreach(KeyValuePair<long, Gaming_game> pair in datos){
				Gaming_game o=pair.Value;
				if(o.Id_genre==_Id_genre){
					ret.Add(o);
				}
			}
			return ret;
		}
		public  System.Collections.Generic.List<Gaming_game> fillById_platform(long _Id_platform){
			List<Gaming_game> ret= new System.Collections.Generic.List<Gaming_game>();
			foreach(KeyValuePair<long, Gaming_game> pair in datos){
				Gaming_game o=pair.Value;
				if(o.Id_platform==_Id_platform){
					ret.Add(o);
				}
			}
			return ret;
		}
		public  System.Collections.Generic.List<Gaming_game> fillByEdition(long _Edition){
			List<Gaming_game> ret= new System.Collections.Generic.List<Gaming_game>();
			foreach(KeyValuePair<long, Gaming_game> pair in datos){
				Gaming_game o=pair.Value;
				if(o.Edition==_Edition){
					ret.Add(o);
				}
			}
			return ret;
		}
		public  System.Collections.Generic.List<Gaming_game> fillByState(long _State){
			List<Gaming_game> ret= new System.Collections.Generic.List<Gaming_game>();
			foreach(KeyValuePair<long, Gaming_game> pair in datos){
				Gaming_game o=pair.Value;
				if(o.State==_State){
					ret.Add(o);
				}
			}
			return ret;
		}
		/// <summary>
		/// The same exact float equality as in the getBy methods applies here and to every other
		/// float column below.
		/// </summary>
		public  System.Collections.Generic.List<Gaming_game> fillByAnounce_date(float _Anounce_date){
			List<Gaming_game> ret= new System.Collections.Generic.List<Gaming_game>();
			foreach(KeyValuePair<long, Gaming_game> pair in datos){
				Gaming_game o=pair.Value;
				if(o.Anounce_date==_Anounce_date){
					ret.Add(o);
				}
			}
			return ret;
		}
		public  System.Collections.Generic.List<Gaming_game> fillByLaunch_date(float _Launch_date){
			List<Gaming_game> ret= new System.Collections.Generic.List<Gaming_game>();
			foreach(KeyValuePair<long, Gaming_game> pair in datos){
				Gaming_game o=pair.Value;
				if(o.Launch_date==_Launch_date){
					ret.Add(o);
				}
			}
			return ret;
		}
		public  System.Collections.Generic.List<Gaming_game> fillByRetire_date(float _Retire_date){
			List<Gaming_game> ret= new System.Collections.Generic.List<Gaming_game>();
			foreach(KeyValuePair<long, Gaming_game> pair in datos){
				Gaming_game o=pair.Value;
				if(o.Retire_date==_Retire_date){
					ret.Add(o);
				}
			}
			return ret;
		}
		public  System.Collections.Generic.List<Gaming_game> fillByHype(long _Hype){
			List<Gaming_game> ret= new System.Collections.Generic.List<Gaming_game>();
			foreach(KeyValuePair<long, Gaming_game> pair in datos){
				Gaming_game o=pair.Value;
				if(o.Hype==_Hype){
					ret.Add(o);
				}
			}
			return ret;
		}
		public  System.Collections.Generic.List<Gaming_game> fillByRating(long _Rating){
			List<Gaming_game> ret= new System.Collections.Generic.List<Gaming_game>();
			foreach(KeyValuePair<long, Gaming_game> pair in datos){
				Gaming_game o=pair.Value;
				if(o.Rating==_Rating){
					ret.Add(o);
				}
			}
			return ret;
		}
		public  System.Collections.Generic.List<Gaming_game> fillByTrending_start(float _Trending_start){
			List<Gaming_game> ret= new System.Collections.Generic.List<Gaming_game>();
			foreach(KeyValuePair<long, Gaming_game> pair in datos){
				Gaming_game o=pair.Value;
				if(o.Trending_start==_Trending_start){
					ret.Add(o);
				}
			}
			return ret;
		}
		public  System.Collections.Generic.List<Gaming_game> fillByTrending_grow(float _Trending_grow){
			List<Gaming_game> ret= new System.Collections.Generic.List<Gaming_game>();
			foreach(KeyValuePair<long, Gaming_game> pair in datos){
				Gaming_game o=pair.Value;
				if(o.Trending_grow==_Trending_grow){
					ret.Add(o);
				}
			}
			return ret;
		}
		public  System.Collections.Generic.List<Gaming_game> fillByTrending_decrease(float _Trending_decrease){
			List<Gaming_game> ret= new System.Collections.Generic.List<Gaming_game>();
			foreach(KeyValuePair<long, Gaming_game> pair in datos){
				Gaming_game o=pair.Value;
				if(o.Trending_decrease==_Trending_decrease){
					ret.Add(o);
				}
			}
			return ret;
		}
		public  System.Collections.Generic.List<Gaming_game> fillByTrending_date_change(float _Trending_date_change){
			List<Gaming_game> ret= new System.Collections.Generic.List<Gaming_game>();
			foreach(KeyValuePair<long, Gaming_game> pair in datos){
				Gaming_game o=pair.Value;
				if(o.Trending_date_change==_Trending_date_change){
					ret.Add(o);
				}
			}
			return ret;
		}
		public  System.Collections.Generic.List<Gaming_game> fillByTrending_current(float _Trending_current){
			List<Gaming_game> ret= new System.Collections.Generic.List<Gaming_game>();
			foreach(KeyValuePair<long, Gaming_game> pair in datos){
				Gaming_game o=pair.Value;
				if(o.Trending_current==_Trending_current){
					ret.Add(o);
				}
			}
			return ret;
		}
		public  System.Collections.Generic.List<Gaming_game> fillBySales(long _Sales){
			List<Gaming_game> ret= new System.Collections.Generic.List<Gaming_game>();
			foreach(KeyValuePair<long, Gaming_game> pair in datos){
				Gaming_game o=pair.Value;
				if(o.Sales==_Sales){
					ret.Add(o);
				}
			}
			return ret;
		}
		public  System.Collections.Generic.List<Gaming_game> fillByPrice(float _Price){
			List<Gaming_game> ret= new System.Collections.Generic.List<Gaming_game>();
			foreach(KeyValuePair<long, Gaming_game> pair in datos){
				Gaming_game o=pair.Value;
				if(o.Price==_Price){
					ret.Add(o);
				}
			}
			return ret;
		}
		public  System.Collections.Generic.List<Gaming_game> fillById_savegame(long _Id_savegame){
			List<Gaming_game> ret= new System.Collections.Generic.List<Gaming_game>();
			foreach(KeyValuePair<long, Gaming_game> pair in datos){
				Gaming_game o=pair.Value;
				if(o.Id_savegame==_Id_savegame){
					ret.Add(o);
				}
			}
			return ret;
		}
		/// <summary>
		/// String content equality, as in fillByName; a null argument collects the objects whose
		/// value is null.
		/// </summary>
		public  System.Collections.Generic.List<Gaming_game> fillByNum_types_video_done(string _Num_types_video_done){
			List<Gaming_game> ret= new System.Collections.Generic.List<Gaming_game>();
			foreach(KeyValuePair<long, Gaming_game> pair in datos){
				Gaming_game o=pair.Value;
				if(o.Num_types_video_done==_Num_types_video_done){
					ret.Add(o);
				}
			}
			return ret;
		}
		public  System.Collections.Generic.List<Gaming_game> fillById_default(long _Id_default){
			List<Gaming_game> ret= new System.Collections.Generic.List<Gaming_game>();
			foreach(KeyValuePair<long, Gaming_game> pair in datos){
				Gaming_game o=pair.Value;
				if(o.Id_default==_Id_default){
					ret.Add(o);
				}
			}
			return ret;
		}
		public  System.Collections.Generic.List<Gaming_game> fillById_company(long _Id_company){
			List<Gaming_game> ret= new System.Collections.Generic.List<Gaming_game>();
			foreach(KeyValuePair<long, Gaming_game> pair in datos){
				Gaming_game o=pair.Value;
				if(o.Id_company==_Id_company){
					ret.Add(o);
				}
			}
			return ret;
		}

	}
}
