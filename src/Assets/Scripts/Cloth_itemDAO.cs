/*
 * Keeps an in-memory cache of Cloth_item records keyed by Id and answers queries against it.
 * Records enter through load or save, which first pass each record the running counter au and then
 * store it in the dictionary; Delete and clear take them out. Predicate queries work on a lazily
 * built listaDatos snapshot that every change resets to null, so the next query rebuilds it, while
 * the getBy and fillBy lookups scan the dictionary directly. Cloth_items is a List subclass that
 * refills itself from the store reached through DAOExcel.Cloth_item.
 */
using System.Collections.Generic;
using System;
namespace DAO {
	public class Cloth_itemDAO {
		/// <summary>
		/// Primary store with one entry per Id, so a second record saved with the same Id replaces
		/// the first.
		/// </summary>
		public Dictionary<long, Cloth_item> datos;
		// lista con todos los datos
		public List<Cloth_item> listaDatos;
		public const bool isReadOnly = true;
		public static bool blocked = false;

		public Cloth_itemDAO () {
			datos = new Dictionary<long, Cloth_item>();
		}

		/// <summary>
		/// Empties the cache but does not reset au, so the next record saved is handed the
		/// counter's last value rather than 1.
		/// </summary>
		public void clear(){
			datos.Clear();
			listaDatos = null;
		}

		/// <summary>
		/// A null table is ignored; otherwise each row goes through save with autoincrement on, so
		/// a later row with a repeated Id overwrites an earlier one.
		/// </summary>
		public void load(List<Cloth_item> tabla){
			if(tabla == null) return;
			foreach (Cloth_item o in tabla) {
				save (o);
			}
		}
	
		/// <summary>
		/// Running counter passed to each record's autoincrement; it starts at 1 and is replaced by
		/// whatever value the record returns.
		/// </summary>
		private long au = 1;
		private void autoincrement(Cloth_item o){
			au = o.autoincrement(au);
		}

		// guarda en la cache
		public void save(Cloth_item o, bool autoinc = true ) {
			// With autoinc false the record is stored under its current Id as is, and au is
			// neither read nor advanced.
			if(autoinc) autoincrement(o);
			datos[o.Id] = o;
			// Drops the snapshot so the next fill includes the new or replaced record.
			listaDatos = null;
		}

		// lo borra de la cache
		public bool Delete(Cloth_item o) {
			// Matches on the Id alone, so any object carrying that Id removes the stored entry;
			// when the Id is absent it returns false and leaves the snapshot intact.
			if(datos.ContainsKey(o.Id) ){
				datos.Remove(o.Id);
				listaDatos = null;
				return true;
			}
			return false;
		}

		// busca por campo indexado primary key
		public Cloth_item getByid(long _pk){
			Cloth_item o = null;
			// TryGetValue leaves o null when the key is missing, so an unknown Id returns null
			// instead of throwing.
			datos.TryGetValue(_pk, out o);
			return o; 
		}

		// rellena la lista datos si es necesario con todos los datos
		public List<Cloth_item> fill() {
			// Rebuilds only after a change; the list returned is the cached field itself, so a
			// caller that adds or removes elements alters what later queries see until the next
			// save, Delete or clear.
			if(listaDatos == null){
				listaDatos = new List<Cloth_item>(datos.Values);
			}
			return listaDatos;
		}

		// Devuelve lista de ids que cumplen un predicado 
		// null devuelve todos
		public List<long> GetIdsList(Predicate<Cloth_item> pred) {
			List<long> lid = new List<long>();
			fill();
			List<Cloth_item> tmp = null;
			// A null predicate reuses the snapshot as is; ids come out in the dictionary's
			// enumeration order, which Dictionary does not guarantee.
			if(pred == null) {
				tmp = listaDatos;
			} else {
				tmp = listaDatos.FindAll(pred);
			}
			foreach (Cloth_item o in tmp) {
					lid.Add(o.Id);
			}
			return lid;
		}

		// Devuelve todos cumplen un predicado 
		// null devuelve todos
		public List<Cloth_item> FillData(Predicate<Cloth_item> pred, Comparison<Cloth_item> comp = null, int limit = -1, bool isShuffle = false) {
			// Always a fresh list, so the trimming, sorting or shuffling below never touches
			// listaDatos.
			List<Cloth_item> ldata = new List<Cloth_item>();
			if(pred != null) {
				fill();
				// Fast path for a single result with no reordering: Find stops at the first hit
				// instead of collecting every match.
				if(limit == 1 && ! isShuffle && comp == null){
					Cloth_item tmp = listaDatos.Find(pred);
					if(tmp != null) ldata.Add(tmp);
				}
				else {
					ldata.AddRange(listaDatos.FindAll(pred));
				}
			} else {
				// With no predicate every record is copied, even when limit is 1.
				ldata.AddRange(fill());
			}
			// Shuffle takes precedence: when isShuffle is true, a comparison passed alongside it
			// is ignored.
			if(isShuffle){
				ldata.Shuffle();
			}else if(comp != null){
				ldata.Sort(comp);
			}
			// Truncates after ordering; with 10 results and limit 3, RemoveRange(3, 7) keeps the
			// first 3, while a zero or negative limit, or one at or above the count, keeps
			// everything.
			if(limit > 0 && limit < ldata.Count) ldata.RemoveRange(limit,ldata.Count-limit );
			return ldata;
		}

		/// <summary>
		/// Callback that UpdateData applies in place to each selected record.
		/// </summary>
		public delegate void UpdateFunction( Cloth_item obj);
		// actualiza todos los datos que cumplen pred con el metodo UpdateFunction
		// updateFunc ej: delegate(DAO.Cloth_item obj) { obj.campo = valor; }
		public void UpdateData(UpdateFunction _updateFunc, Predicate<Cloth_item> pred){
			// The callback edits the cached objects themselves, since datos and listaDatos hold
			// the same references, and the snapshot is not reset afterwards.
			fill();
			List< Cloth_item > tmp = null;
			if(pred == null) {
				tmp = listaDatos;
			} else {
				tmp = listaDatos.FindAll(pred);
			}
			// A null callback makes the call do nothing beyond building the snapshot.
			if(_updateFunc != null){
				foreach (Cloth_item o in tmp) {
					_updateFunc(o);
				}
			}
		}

		// para todos los datos que cumplen pred llama a Delete()
		public void DeleteData(Predicate<Cloth_item> pred){
			fill();
			List< Cloth_item > tmp = null;
			if(pred == null) {
				tmp = listaDatos;
			} else {
				tmp = listaDatos.FindAll(pred);
			}
			// Removal is left to each record's own Delete; with a null predicate tmp is the
			// snapshot itself, so every cached record is visited.
			foreach (Cloth_item o in tmp) {
					o.Delete();	
			}
		}

		// busca por campo Price
		public Cloth_item getByPrice(float _Price){
			// Linear scan that returns the first match in dictionary enumeration order, or null if
			// none; Price is compared with exact float equality, so a value that differs only in
			// its last bits is not found.
			foreach(var item in datos){
				if(item.Value.Price == _Price) return item.Value;
			}
			return null;
		}

		// busca por campo Level
		public Cloth_item getByLevel(long _Level){
			// Same first-match scan as the other getBy lookups; when several records share a
			// Level, which one comes back depends on dictionary order.
			foreach(var item in datos){
				if(item.Value.Level == _Level) return item.Value;
			}
			return null;
		}

		// busca por campo Reward_motivation
		public Cloth_item getByReward_motivation(long _Reward_motivation){
			foreach(var item in datos){
				if(item.Value.Reward_motivation == _Reward_motivation) return item.Value;
			}
			return null;
		}

		// busca por campo Reward_social
		public Cloth_item getByReward_social(long _Reward_social){
			foreach(var item in datos){
				if(item.Value.Reward_social == _Reward_social) return item.Value;
			}
			return null;
		}

		// busca por campo Reward_script
		public Cloth_item getByReward_script(long _Reward_script){
			foreach(var item in datos){
				if(item.Value.Reward_script == _Reward_script) return item.Value;
			}
			return null;
		}

		// busca por campo Reward_interpret
		public Cloth_item getByReward_interpret(long _Reward_interpret){
			foreach(var item in datos){
				if(item.Value.Reward_interpret == _Reward_interpret) return item.Value;
			}
			return null;
		}

		// busca por campo Reward_audio
		public Cloth_item getByReward_audio(long _Reward_audio){
			foreach(var item in datos){
				if(item.Value.Reward_audio == _Reward_audio) return item.Value;
			}
			return null;
		}

		// busca por campo Reward_edition
		public Cloth_item getByReward_edition(long _Reward_edition){
			foreach(var item in datos){
				if(item.Value.Reward_edition == _Reward_edition) return item.Value;
			}
			return null;
		}

		// busca por campo Reward_effects
		public Cloth_item getByReward_effects(long _Reward_effects){
			foreach(var item in datos){
				if(item.Value.Reward_effects == _Reward_effects) return item.Value;
			}
			return null;
		}

		// busca por campo Type
		public Cloth_item getByType(long _Type){
			foreach(var item in datos){
				if(item.Value.Type == _Type) return item.Value;
			}
			return null;
		}

		// busca por campo Model
		public Cloth_item getByModel(long _Model){
			foreach(var item in datos){
				if(item.Value.Model == _Model) return item.Value;
			}
			return null;
		}

		// busca por campo Variation
		public Cloth_item getByVariation(long _Variation){
			foreach(var item in datos){
				if(item.Value.Variation == _Variation) return item.Value;
			}
			return null;
		}

		// busca por campo Color
		public Cloth_item getByColor(long _Color){
			foreach(var item in datos){
				if(item.Value.Color == _Color) return item.Value;
			}
			return null;
		}

		// busca por campo Num_house
		public Cloth_item getByNum_house(long _Num_house){
			foreach(var item in datos){
				if(item.Value.Num_house == _Num_house) return item.Value;
			}
			return null;
		}

		// busca por campo Sex
		public Cloth_item getBySex(long _Sex){
			foreach(var item in datos){
				if(item.Value.Sex == _Sex) return item.Value;
			}
			return null;
		}

		// busca por campo Title
		public Cloth_item getByTitle(string _Title){
			// String fields use ==, which compares contents ordinally and case-sensitively;
			// passing null matches a record whose Title is null.
			foreach(var item in datos){
				if(item.Value.Title == _Title) return item.Value;
			}
			return null;
		}

		// busca por campo Is_in_character_creation
		public Cloth_item getByIs_in_character_creation(long _Is_in_character_creation){
			foreach(var item in datos){
				if(item.Value.Is_in_character_creation == _Is_in_character_creation) return item.Value;
			}
			return null;
		}

		// busca por campo Store_icon_path
		public Cloth_item getByStore_icon_path(string _Store_icon_path){
			foreach(var item in datos){
				if(item.Value.Store_icon_path == _Store_icon_path) return item.Value;
			}
			return null;
		}

		// busca por campo Dresscode
		public Cloth_item getByDresscode(long _Dresscode){
			foreach(var item in datos){
				if(item.Value.Dresscode == _Dresscode) return item.Value;
			}
			return null;
		}

		// busca por campo Dresscode_color
		public Cloth_item getByDresscode_color(long _Dresscode_color){
			foreach(var item in datos){
				if(item.Value.Dresscode_color == _Dresscode_color) return item.Value;
			}
			return null;
		}

		// busca por campo Buy_location
		public Cloth_item getByBuy_location(long _Buy_location){
			foreach(var item in datos){
				if(item.Value.Buy_location == _Buy_location) return item.Value;
			}
			return null;
		}

		// busca por campo Path_prefab
		public Cloth_item getByPath_prefab(string _Path_prefab){
			foreach(var item in datos){
				if(item.Value.Path_prefab == _Path_prefab) return item.Value;
			}
			return null;
		}

		// busca por campo Path_texture
		public Cloth_item getByPath_texture(string _Path_texture){
			foreach(var item in datos){
				if(item.Value.Path_texture == _Path_texture) return item.Value;
			}
			return null;
		}

		// busca por campo Color_hex
		public Cloth_item getByColor_hex(string _Color_hex){
			foreach(var item in datos){
				if(item.Value.Color_hex == _Color_hex) return item.Value;
			}
			return null;
		}

		// busca por campo Season
		public Cloth_item getBySeason(long _Season){
			foreach(var item in datos){
				if(item.Value.Season == _Season) return item.Value;
			}
			return null;
		}

		/// <summary>
		/// Unlike getByPrice this collects every match into a new list, empty when nothing matches;
		/// it reads datos directly and neither builds nor uses listaDatos.
		/// </summary>
		public List<Cloth_item> fillByPrice(float _Price){
			List<Cloth_item> ldata = new List<Cloth_item>();
			foreach(var item in datos){
				if(item.Value.Price == _Price) ldata.Add(item.Value);
			}
			return ldata;
		}

		public List<Cloth_item> fillByLevel(long _Level){
			List<Cloth_item> ldata = new List<Cloth_item>();
			foreach(var item in datos){
				if(item.Value.Level == _Level) ldata.Add(item.Value);
			}
			return ldata;
		}

		public List<Cloth_item> fillByReward_motivation(long _Reward_motivation){
			List<Cloth_item> ldata = new List<Cloth_item>();
			foreach(var item in datos){
				if(item.Value.Reward_motivation == _Reward_motivation) ldata.Add(item.Value);
			}
			return ldata;
		}

		public List<Cloth_item> fillByReward_social(long _Reward_social){
			List<Cloth_item> ldata = new List<Cloth_item>();
			foreach(var item in datos){
				if(item.Value.Reward_social == _Reward_social) ldata.Add(item.Value);
			}
			return ldata;
		}

		public List<Cloth_item> fillByReward_script(long _Reward_script){
			List<Cloth_item> ldata = new List<Cloth_item>();
			foreach(var item in datos){
				if(item.Value.Reward_script == _Reward_script) ldata.Add(item.Value);
			}
			return ldata;
		}

		public List<Cloth_item> fillByReward_interpret(long _Reward_interpret){
			List<Cloth_item> ldata = new List<Cloth_item>();
			foreach(var item in datos){
				if(item.Value.Reward_interpret == _Reward_interpret) ldata.Add(item.Value);
			}
			return ldata;
		}

		public List<Cloth_item> fillByReward_audio(long _Reward_audio){
			List<Cloth_item> ldata = new List<Cloth_item>();
			foreach(var item in datos){
				if(item.Value.Reward_audio == _Reward_audio) ldata.Add(item.Value);
			}
			return ldata;
		}

		public List<Cloth_item> fillByReward_edition(long _Reward_edition){
			List<Cloth_item> ldata = new List<Cloth_item>();
			foreach(var item in datos){
				if(item.Value.Reward_edition == _Reward_edition) ldata.Add(item.Value);
			}
			return ldata;
		}

		public List<Cloth_item> fillByReward_effects(long _Reward_effects){
			List<Cloth_item> ldata = new List<Cloth_item>();
			foreach(var item in datos){
				if(item.Value.Reward_effects == _Reward_effects) ldata.Add(item.Value);
			}
			return ldata;
		}

		public List<Cloth_item> fillByType(long _Type){
			List<Cloth_item> ldata = new List<Cloth_item>();
			foreach(var item in datos){
				if(item.Value.Type == _Type) ldata.Add(item.Value);
			}
			return ldata;
		}

		public List<Cloth_item> fillByModel(long _Model){
			List<Cloth_item> ldata = new List<Cloth_item>();
			foreach(var item in datos){
				if(item.Value.Model == _Model) ldata.Add(item.Value);
			}
			return ldata;
		}

		public List<Cloth_item> fillByVariation(long _Variation){
			List<Cloth_item> ldata = new List<Cloth_item>();
			foreach(var item in datos){
				if(item.Value.Variation == _Variation) ldata.Add(item.Value);
			}
			return ldata;
		}

		public List<Cloth_item> fillByColor(long _Color){
			List<Cloth_item> ldata = new List<Cloth_item>();
			foreach(var item in datos){
				if(item.Value.Color == _Color) ldata.Add(item.Value);
			}
			return ldata;
		}

		public List<Cloth_item> fillByNum_house(long _Num_house){
			List<Cloth_item> ldata = new List<Cloth_item>();
			foreach(var item in datos){
				if(item.Value.Num_house == _Num_house) ldata.Add(item.Value);
			}
			return ldata;
		}

		public List<Cloth_item> fillBySex(long _Sex){
			List<Cloth_item> ldata = new List<Cloth_item>();
			foreach(var item in datos){
				if(item.Value.Sex == _Sex) ldata.Add(item.Value);
			}
			return ldata;
		}

		/// <summary>
		/// Same exact-content string comparison as getByTitle, so null finds records with a null
		/// Title.
		/// </summary>
		public List<Cloth_item> fillByTitle(string _Title){
			List<Cloth_item> ldata = new List<Cloth_item>();
			foreach(var item in datos){
				if(item.Value.Title == _Title) ldata.Add(item.Value);
			}
			return ldata;
		}

		public List<Cloth_item> fillByIs_in_character_creation(long _Is_in_character_creation){
			List<Cloth_item> ldata = new List<Cloth_item>();
			foreach(var item in datos){
				if(item.Value.Is_in_character_creation == _Is_in_character_creation) ldata.Add(item.Value);
			}
			return ldata;
		}

		public List<Cloth_item> fillByStore_icon_path(string _Store_icon_path){
			List<Cloth_item> ldata = new List<Cloth_item>();
			foreach(var item in datos){
				if(item.Value.Store_icon_path == _Store_icon_path) ldata.Add(item.Value);
			}
			return ldata;
		}

		public List<Cloth_item> fillByDresscode(long _Dresscode){
			List<Cloth_item> ldata = new List<Cloth_item>();
			foreach(var item in datos){
				if(item.Value.Dresscode == _Dresscode) ldata.Add(item.Value);
			}
			return ldata;
		}

		public List<Cloth_item> fillByDresscode_color(long _Dresscode_color){
			List<Cloth_item> ldata = new List<Cloth_item>();
			foreach(var item in datos){
				if(item.Value.Dresscode_color == _Dresscode_color) ldata.Add(item.Value);
			}
			return ldata;
		}

		public List<Cloth_item> fillByBuy_location(long _Buy_location){
			List<Cloth_item> ldata = new List<Cloth_item>();
			foreach(var item in datos){
				if(item.Value.Buy_location == _Buy_location) ldata.Add(item.Value);
			}
			return ldata;
		}

		public List<Cloth_item> fillByPath_prefab(string _Path_prefab){
			List<Cloth_item> ldata = new List<Cloth_item>();
			foreach(var item in datos){
				if(item.Value.Path_prefab == _Path_prefab) ldata.Add(item.Value);
			}
			return ldata;
		}

		public List<Cloth_item> fillByPath_texture(string _Path_texture){
			List<Cloth_item> ldata = new List<Cloth_item>();
			foreach(var item in datos){
				if(item.Value.Path_texture == _Path_texture) ldata.Add(item.Value);
			}
			return ldata;
		}

		public List<Cloth_item> fillByColor_hex(string _Color_hex){
			List<Cloth_item> ldata = new List<Cloth_item>();
			foreach(var item in datos){
				if(item.Value.Color_hex == _Color_hex) ldata.Add(item.Value);
			}
			return ldata;
		}

		public List<Cloth_item> fillBySeason(long _Season){
			List<Cloth_item> ldata = new List<Cloth_item>();
			foreach(var item in datos){
				if(item.Value.Season == _Season) ldata.Add(item.Value);
			}
			return ldata;
		}
	}
}

namespace DAO {
	/// <summary>
	/// Standalone list of Cloth_item whose two methods replace its contents with results copied out
	/// of DAOExcel.Cloth_item.
	/// </summary>
	public class Cloth_items : List<Cloth_item> {
		public Cloth_items () : base() {}
		public Cloth_items (int initsize) : base(initsize) {}

		public void GetAll() {
			// Clearing first makes repeated calls replace rather than append; the elements are the
			// same record objects as in the source, but adding or removing here does not change
			// the source list.
			this.Clear();
			this.AddRange(DAOExcel.Cloth_item.fill());
		}

		public void FillData(Predicate<Cloth_item> pred, Comparison<Cloth_item> comp = null, int limit = -1, bool isShuffle = false){
			this.Clear();
			// Arguments are forwarded unchanged to DAOExcel.Cloth_item.FillData, and its result
			// replaces the current contents.
			this.AddRange( DAOExcel.Cloth_item.FillData(pred, comp, limit, isShuffle) );
		}

	}
}
