/*
 * Keeps decoration items in memory, keyed by Id, and answers lookups over them. datos is the
 * store, and listaDatos is a list snapshot of its values that fill builds lazily; save, Delete and
 * clear set it back to null, so every query that goes through fill sees earlier changes. save
 * gives items with Id 0 a fresh id from the counter au, and load runs every row of a table through
 * save. The getBy and fillBy methods scan datos directly rather than the snapshot.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO
{
	//TABLA READ ONLY
	public class Decoration_itemDAO
	{	
		public Dictionary<long, Decoration_item> datos;
		public List<Decoration_item> listaDatos;

		public Decoration_itemDAO(){
			datos = new Dictionary<long, Decoration_item>(); 
		}
		public const bool isReadOnly = true;
		public void clear(){
			datos.Clear();
			listaDatos = null;
		} 

		/// <summary>
		/// A null table is ignored. Each item goes through save with autoincrement on, so a later
		/// item with the same Id replaces an earlier one.
		/// </summary>
		public void load(List<Decoration_item> tabla){
			if (tabla == null)
				return;
			foreach (Decoration_item o in tabla) {
				save (o);
			}

		}


		/// <summary>
		/// Returns null when no item has that Id.
		/// </summary>
		public Decoration_item getByid(long _pk){
			Decoration_item o = null;
			datos.TryGetValue (_pk, out o);
			return o;
		}


		public static bool blocked = false;

		//Rellena el DAO con todos los del campo
		public List<Decoration_item> fill(){
			// Returns the cached list itself, not a copy, so a caller that adds or removes entries
			// changes what later queries see until the next save, Delete or clear.
			if (listaDatos == null) {
				listaDatos = datos.Values.ToList(); 
			}
			return listaDatos;
		}	

		/// <summary>
		/// A null predicate returns every id, in the snapshot's order.
		/// </summary>
		public List <long> GetIdsList(Predicate<Decoration_item> pred){
			var idList = new List<long>();
			fill(); 
			List<Decoration_item> lista; 
			if (pred == null) {
				lista = listaDatos; 
			}else {
				lista = listaDatos.FindAll (pred);
			}

			foreach (Decoration_item o in lista) {
				idList.Add(o.Id);
			}
			return idList; 
		}


		//Rellena el DAO con todos los del campo
		public List<Decoration_item> FillData(Predicate<Decoration_item> pred, Comparison<Decoration_item> comp = null, int limit = -1, bool isShuffle = false){
			// Always builds a new list, so sorting, shuffling or trimming here never touches the
			// cached snapshot. Shuffle wins over comp when both are given, and a limit of 0 or
			// less means no limit.
			var lista = new List<Decoration_item>(); 
			if (pred != null) {
				fill (); //cargo la lista completa
				// With limit 1 and no reordering only the first match matters, so Find stops there
				// instead of collecting every match.
				if (limit == 1 && !isShuffle && comp == null) {
					Decoration_item o = listaDatos.Find (pred); 
					if (o != null) {
						lista.Add (o); 
					} 
				} else {
					lista.AddRange (listaDatos.FindAll (pred));
				}
			}else{
				lista.AddRange(fill()); 
			}
			if (isShuffle) {
				lista.Shuffle ();
			} else if (comp != null) {
				lista.Sort (comp);
			}

			// Example: five matches with limit 2 call RemoveRange(2, 3), which keeps the first two
			// after any sort or shuffle.
			if (limit > 0 && limit < lista.Count) {
				lista.RemoveRange (limit, lista.Count - limit); //Elimino el resto del array
			}
			return  lista;			
		}	

		public delegate void UpdateFunction(Decoration_item obj);

		/// <summary>
		/// Runs the callback on the stored objects themselves, so any change is seen in place
		/// without save; a null callback does nothing beyond rebuilding the snapshot.
		/// </summary>
		public void UpdateData (UpdateFunction _updateFunc, Predicate<Decoration_item> pred){
			fill(); 
			List<Decoration_item> lista;
			if (pred == null) {
				lista = listaDatos; 
			} else {
				lista = listaDatos.FindAll (pred);
			}
			if (_updateFunc != null) {
				foreach(Decoration_item obj in lista)
					_updateFunc (obj);
			}
		} 

		/// <summary>
		/// Each object's Delete goes through DAOExcel.Decoration_item. Delete in this class only
		/// removes from datos and drops the listaDatos reference, so it does not alter the list
		/// being looped over.
		/// </summary>
		public void DeleteData (Predicate<Decoration_item> pred){
			fill(); 
			List<Decoration_item> lista; 
			if (pred == null) {
				lista = listaDatos; 
			}else {
				lista = listaDatos.FindAll (pred);
			}
			foreach(Decoration_item obj in lista)
				obj.Delete();
		}




		//METODOS GETTER
		public Decoration_item getByPrice(float _Price){ 
			// Linear scan that returns the first match in dictionary order, or null. Price is
			// compared with exact float equality.
			foreach (KeyValuePair<long, Decoration_item> o in datos) {
				if (o.Value.Price == _Price) { 
					return o.Value; 
				} 

			}			return null;
		}

		public Decoration_item getByLevel(long _Level){ 
			foreach (KeyValuePair<long, Decoration_item> o in datos) {
				if (o.Value.Level == _Level) { 
					return o.Value; 
				} 

			}			return null;
		}

		public Decoration_item getByReward_motivation(long _Reward_motivation){ 
			foreach (KeyValuePair<long, Decoration_item> o in datos) {
				if (o.Value.Reward_motivation == _Reward_motivation) { 
					return o.Value; 
				} 

			}			return null;
		}

		public Decoration_item getByReward_social(long _Reward_social){ 
			foreach (KeyValuePair<long, Decoration_item> o in datos) {
				if (o.Value.Reward_social == _Reward_social) { 
					return o.Value; 
				} 

			}			return null;
		}

		public Decoration_item getByNum_house(long _Num_house){ 
			foreach (KeyValuePair<long, Decoration_item> o in datos) {
				if (o.Value.Num_house == _Num_house) { 
					return o.Value; 
				} 

			}			return null;
		}

		/// <summary>
		/// String == compares contents, and a null argument matches items whose path is null.
		/// </summary>
		public Decoration_item getByImage_path(string _Image_path){ 
			foreach (KeyValuePair<long, Decoration_item> o in datos) {
				if (o.Value.Image_path == _Image_path) { 
					return o.Value; 
				} 

			}			return null;
		}

		public Decoration_item getByBuy_location(long _Buy_location){ 
			foreach (KeyValuePair<long, Decoration_item> o in datos) {
				if (o.Value.Buy_location == _Buy_location) { 
					return o.Value; 
				} 

			}			return null;
		}

		public Decoration_item getByPrefab(string _Prefab){ 
			foreach (KeyValuePair<long, Decoration_item> o in datos) {
				if (o.Value.Prefab == _Prefab) { 
					return o.Value; 
				} 

			}			return null;
		}

		public Decoration_item getBySeason(long _Season){ 
			foreach (KeyValuePair<long, Decoration_item> o in datos) {
				if (o.Value.Season == _Season) { 
					return o.Value; 
				} 

			}			return null;
		}
		
			
		/// <summary>
		/// Collects every match; the result is an empty list, never null, when nothing matches.
		/// </summary>
		public List<Decoration_item> fillByPrice(float _Price){ 
			List<Decoration_item> tabla = new List<Decoration_item>();

			foreach (KeyValuePair<long, Decoration_item> o in datos) {
				if (o.Value.Price == _Price)  { 
					tabla.Add (o.Value);
				} 
			}
			return tabla;
		}
		public List<Decoration_item> fillByLevel(long _Level){ 
			List<Decoration_item> tabla = new List<Decoration_item>();

			foreach (KeyValuePair<long, Decoration_item> o in datos) {
				if (o.Value.Level == _Level)  { 
					tabla.Add (o.Value);
				} 
			}
			return tabla;
		}
		public List<Decoration_item> fillByReward_motivation(long _Reward_motivation){ 
			List<Decoration_item> tabla = new List<Decoration_item>();

			foreach (KeyValuePair<long, Decoration_item> o in datos) {
				if (o.Value.Reward_motivation == _Reward_motivation)  { 
					tabla.Add (o.Value);
				} 
			}
			return tabla;
		}
		public List<Decoration_item> fillByReward_social(long _Reward_social){ 
			List<Decoration_item> tabla = new List<Decoration_item>();

			foreach (KeyValuePair<long, Decoration_item> o in datos) {
				if (o.Value.Reward_social == _Reward_social)  { 
					tabla.Add (o.Value);
				} 
			}
			return tabla;
		}
		public List<Decoration_item> fillByNum_house(long _Num_house){ 
			List<Decoration_item> tabla = new List<Decoration_item>();

			foreach (KeyValuePair<long, Decoration_item> o in datos) {
				if (o.Value.Num_house == _Num_house)  { 
					tabla.Add (o.Value);
				} 
			}
			return tabla;
		}
		public List<Decoration_item> fillByImage_path(string _Image_path){ 
			List<Decoration_item> tabla = new List<Decoration_item>();

			foreach (KeyValuePair<long, Decoration_item> o in datos) {
				if (o.Value.Image_path == _Image_path)  { 
					tabla.Add (o.Value);
				} 
			}
			return tabla;
		}
		public List<Decoration_item> fillByBuy_location(long _Buy_location){ 
			List<Decoration_item> tabla = new List<Decoration_item>();

			foreach (KeyValuePair<long, Decoration_item> o in datos) {
				if (o.Value.Buy_location == _Buy_location)  { 
					tabla.Add (o.Value);
				} 
			}
			return tabla;
		}
		public List<Decoration_item> fillByPrefab(string _Prefab){ 
			List<Decoration_item> tabla = new List<Decoration_item>();

			foreach (KeyValuePair<long, Decoration_item> o in datos) {
				if (o.Value.Prefab == _Prefab)  { 
					tabla.Add (o.Value);
				} 
			}
			return tabla;
		}
		public List<Decoration_item> fillBySeason(long _Season){ 
			List<Decoration_item> tabla = new List<Decoration_item>();

			foreach (KeyValuePair<long, Decoration_item> o in datos) {
				if (o.Value.Season == _Season)  { 
					tabla.Add (o.Value);
				} 
			}
			return tabla;
		}
		/// <summary>
		/// Next id to hand out; starts at 1 and only moves forward, past both the ids it assigns
		/// and the ones items already carry.
		/// </summary>
		private long au = 1; 
		private void autoincrement(Decoration_item o){
			au = o.autoincrement(au);
		}
		/// <summary>
		/// With autoinc false an Id of 0 is kept, so the item is stored under key 0. Any entry
		/// already under the same Id is replaced.
		/// </summary>
		public void save(Decoration_item o, bool autoinc = true){
			if (autoinc) {
				autoincrement(o); 
			} 
			datos[o.Id] = o;
			listaDatos = null;
		}
			
		/// <summary>
		/// Removes by Id, so whatever is stored under o.Id goes even if it is a different instance;
		/// returns false when the key is absent.
		/// </summary>
		public bool Delete(Decoration_item o){
			if (datos.ContainsKey (o.Id)) {
				datos.Remove(o.Id);
				listaDatos = null;
				return true; 
			}
			return false; 
		}




	}


}
