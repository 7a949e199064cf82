/*
 * Keeps owned-game records in memory with the same mechanics as the game store. An Id-keyed
 * dictionary is the source of truth, and a cached list is rebuilt lazily by fill and dropped by
 * every save, Delete and clear. Generic queries filter, reorder and cap that list, while the extra
 * lookups scan the dictionary on the game, savegame or purchase-state column.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace DAO
{
	public  class Gaming_game_ownedDAO
	{
		public System.Collections.Generic.Dictionary<long, Gaming_game_owned> datos;
		public System.Collections.Generic.List<Gaming_game_owned> listaDatos;

		public const bool isReadOnly = false;
		/// <summary>
		/// Id counter handed to each saved object's autoincrement; clear leaves it unchanged.
		/// </summary>
		private long au=1;


		public Gaming_game_ownedDAO(){
			datos = new System.Collections.Generic.Dictionary<long, Gaming_game_owned>();
		}

		public  void clear(){
			datos.Clear ();
			listaDatos=null;
		}

		public  void load(List<Gaming_game_owned> tabla){
			if (tabla == null)
				return;
			foreach( Gaming_game_owned ob in tabla ){
				save(ob);
			}
		}

		private  void autoincrement(Gaming_game_owned o){
			au = o.autoincrement(au);
		}

		/// <summary>
		/// Storing under an existing Id replaces that entry, and autoinc false skips the counter
		/// entirely.
		/// </summary>
		public  void save(Gaming_game_owned o, bool autoinc = true){
			if (autoinc)
				autoincrement (o);
			datos[o.Id] = o;
			listaDatos=null;

		}

		/// <summary>
		/// A missing Id returns false and keeps the cache.
		/// </summary>
		public  bool Delete(Gaming_game_owned o){
			if (datos.ContainsKey (o.Id)) {
				datos.Remove (o.Id);
				listaDatos=null;
				return true;
			}
			return false;
		}

		public  Gaming_game_owned getByid(long _pk){
			Gaming_game_owned val=null;
			datos.TryGetValue (_pk, out val);
			return val;
		}

		/// <summary>
		/// Returns the shared cached list, not a copy, and rebuilds it only after it has been
		/// invalidated.
		/// </summary>
		public  System.Collections.Generic.List<Gaming_game_owned> fill(){
			if (listaDatos == null) {
				listaDatos = datos.Values.ToList ();
			}
			return listaDatos;
		}

		public  System.Collections.Generic.List<long> GetIdsList(Predicate<Gaming_game_owned> pred){
			List<long> ret = new System.Collections.Generic.List<long>();
			fill ();
			List<Gaming_game_owned> l = null;
			if (pred == null) {
				l = listaDatos;
			} else {
				l = listaDatos.FindAll (pred);
			}
			foreach (Gaming_game_owned ele in l) {
				ret.Add(ele.Id);
			}
			return ret;
		}

		/// <summary>
		/// The output list is always new. The method filters, then shuffles (which overrides comp)
		/// or sorts, then keeps the first limit items when limit is positive. Example: limit 1 with
		/// neither comp nor shuffle uses Find and yields at most one element.
		/// </summary>
		public  System.Collections.Generic.List<Gaming_game_owned> FillData(Predicate<Gaming_game_owned> pred, Comparison<Gaming_game_owned> comp=null, int limit=-1, bool isShuffle=false){
			System.Collections.Generic.List<Gaming_game_owned> ret = new System.Collections.Generic.List<Gaming_game_owned>();
			if (pred != null) {
				fill ();
				if(limit==1 && !isShuffle && comp==null){
					Gaming_game_owned ele= listaDatos.Find (pred);
					if (ele != null) {
						ret.Add(ele);
					}
				}else{
					ret.AddRange(listaDatos.FindAll (pred));
				}
			} else {
				ret.AddRange(fill());
			}
			if (isShuffle) 
				ret.Shuffle();
			else if(comp!=null)
				ret.Sort(comp);
			if (limit > 0 && limit < ret.Count)
				ret.RemoveRange(limit, ret.Count - limit);
			return ret;
		}
		public delegate void UpdateFunction(Gaming_game_owned obj);

		/// <summary>
		/// Changes stored objects in place without saving them again, so changing Id does not
		/// re-key datos.
		/// </summary>
		public  void UpdateData(UpdateFunction _updateFunc, Predicate<Gaming_game_owned> pred){
			fill ();
			List<Gaming_game_owned> l = null;
			if (pred == null) {
				l = listaDatos;
			} else {
				l = listaDatos.FindAll (pred);
			}
			if (_updateFunc != null) {
				foreach (Gaming_game_owned ele in l) {
					_updateFunc (ele);
				}
			}
		}

		/// <summary>
		/// Each target's own Delete does the removal; a null predicate targets all objects.
		/// </summary>
		public  void DeleteData(Predicate<Gaming_game_owned> pred){
			fill ();
			List<Gaming_game_owned> l = null;
			if (pred == null) {
				l = listaDatos;
			} else {
				l = listaDatos.FindAll (pred);
			}
			foreach(Gaming_game_owned ele in l){
				ele.Delete ();
			}
		}

		public  static bool blocked=false;


		/// <summary>
		/// Returns the first match in dictionary order, or null. When several rows share an
		/// Id_game, this code does not fix which one is returned.
		/// </summary>
		public  Gaming_game_owned getById_game(long _Id_game){
			foreach(KeyValuePair<long, Gaming_game_owned> pair in datos){
				Gaming_game_owned o=pair.Value;
				if(o.Id_game==_Id_game){
					return o;
				}
			}
			return null;
		}
		public  Gaming_game_owned getById_savegame(long _Id_savegame){
			foreach(KeyValuePair<long, Gaming_game_owned> pair in datos){
				Gaming_game_owned o=pair.Value;
				if(o.Id_savegame==_Id_savegame){
					return o;
				}
			}
			return null;
		}
		public  Gaming_game_owned getByPurchasestate(long _Purchasestate){
			foreach(KeyValuePair<long, Gaming_game_owned> pair in datos){
				Gaming_game_owned o=pair.Value;
				if(o.Purchasestate==_Purchasestate){
					return o;
				}
			}
			return null;
		}

		/// <summary>
		/// Collects every row with this Id_game into a fresh list, empty when none match; it reads
		/// datos, not the cache.
		/// </summary>
		public  System.Collections.Generic.List<Gaming_game_owned> fillById_game(long _Id_game){
			List<Gaming_game_owned> ret= new System.Collections.Generic.List<Gaming_game_owned>();
			foreach(KeyValuePair<long, Gaming_game_owned> pair in datos){
				Gaming_game_owned o=pair.Value;
				if(o.Id_game==_Id_game){
					ret.Add(o);
				}
			}
			return ret;
		}
		public  System.Collections.Generic.List<Gaming_game_owned> fillById_savegame(long _Id_savegame){
			List<Gaming_game_owned> ret= new System.Collections.Generic.List<Gaming_game_owned>();
			foreach(KeyValuePair<long, Gaming_game_owned> pair in datos){
				Gaming_game_owned o=pair.Value;
				if(o.Id_savegame==_Id_savegame){
					ret.Add(o);
				}
			}
			return ret;
		}
		public  System.Collections.Generic.List<Gaming_game_owned> fillByPurchasestate(long _Purchasestate){
			List<Gaming_game_owned> ret= new System.Collections.Generic.List<Gaming_game_owned>();
			foreach(KeyValuePair<long, Gaming_game_owned> pair in datos){
				Gaming_game_owned o=pair.Value;
				if(o.Purchasestate==_Purchasestate){
					ret.Add(o);
				}
			}
			return ret;
		}

	}
}
