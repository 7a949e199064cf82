/*
 * Keeps owned-decoration records in memory, keyed by Id, with the same lazy snapshot, id counter
 * and query methods as the item store, but with isReadOnly set to false. The getBy methods return
 * the first match in dictionary order, while the fillBy methods return every match, for example
 * all records of one savegame through fillById_savegame.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO
{
	public class Decoration_ownedDAO
	{	
		public Dictionary<long, Decoration_owned> datos;
		public List<Decoration_owned> listaDatos;

		public Decoration_ownedDAO(){
			datos = new Dictionary<long, Decoration_owned>(); 
		}
		public const bool isReadOnly = false;
		public void clear(){
			datos.Clear();
			listaDatos = null;
		} 

		/// <summary>
		/// Null is ignored. Each record goes through save, so records with Id 0 get fresh ids and
		/// the counter moves past every loaded Id.
		/// </summary>
		public void load(List<Decoration_owned> tabla){
			if (tabla == null)
				return;
			foreach (Decoration_owned o in tabla) {
				save (o);
			}

		}


		public Decoration_owned getByid(long _pk){
			Decoration_owned o = null;
			datos.TryGetValue (_pk, out o);
			return o;
		}


		public static bool blocked = false;

		//Rellena el DAO con todos los del campo
		public List<Decoration_owned> fill(){
			// Returns the cached list itself, so any change a caller makes to it shows in later
			// queries until the next save, Delete or clear.
			if (listaDatos == null) {
				listaDatos = datos.Values.ToList(); 
			}
			return listaDatos;
		}	

		public List <long> GetIdsList(Predicate<Decoration_owned> pred){
			var idList = new List<long>();
			fill(); 
			List<Decoration_owned> lista; 
			if (pred == null) {
				lista = listaDatos; 
			}else {
				lista = listaDatos.FindAll (pred);
			}

			foreach (Decoration_owned o in lista) {
				idList.Add(o.Id);
			}
			return idList; 
		}


		//Rellena el DAO con todos los del campo
		public List<Decoration_owned> FillData(Predicate<Decoration_owned> pred, Comparison<Decoration_owned> comp = null, int limit = -1, bool isShuffle = false){
			// Builds a new list on each call. Shuffle takes precedence over comp, and a limit of 0
			// or less keeps everything.
			var lista = new List<Decoration_owned>(); 
			if (pred != null) {
				fill (); //cargo la lista completa
				if (limit == 1 && !isShuffle && comp == null) {
					Decoration_owned o = listaDatos.Find (pred); 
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

			if (limit > 0 && limit < lista.Count) {
				lista.RemoveRange (limit, lista.Count - limit); //Elimino el resto del array
			}
			return  lista;			
		}	

		public delegate void UpdateFunction(Decoration_owned obj);

		/// <summary>
		/// The callback changes the stored records in place, so edits to Id_savegame, Id_decoration
		/// or Purchasestate are seen at once. Setting a nonzero Id again throws from the Id setter.
		/// </summary>
		public void UpdateData (UpdateFunction _updateFunc, Predicate<Decoration_owned> pred){
			fill(); 
			List<Decoration_owned> lista;
			if (pred == null) {
				lista = listaDatos; 
			} else {
				lista = listaDatos.FindAll (pred);
			}
			if (_updateFunc != null) {
				foreach(Decoration_owned obj in lista)
					_updateFunc (obj);
			}
		} 

		/// <summary>
		/// A null predicate deletes every record; each delete goes through the record's own Delete
		/// and DAOExcel.Decoration_owned.
		/// </summary>
		public void DeleteData (Predicate<Decoration_owned> pred){
			fill(); 
			List<Decoration_owned> lista; 
			if (pred == null) {
				lista = listaDatos; 
			}else {
				lista = listaDatos.FindAll (pred);
			}
			foreach(Decoration_owned obj in lista)
				obj.Delete();
		}




		//METODOS GETTER
		public Decoration_owned getById_savegame(long _Id_savegame){ 
			// Returns the first record in dictionary order with that savegame id, or null;
			// fillById_savegame returns all of them.
			foreach (KeyValuePair<long, Decoration_owned> o in datos) {
				if (o.Value.Id_savegame == _Id_savegame) { 
					return o.Value; 
				} 

			}			return null;
		}

		public Decoration_owned getById_decoration(long _Id_decoration){ 
			foreach (KeyValuePair<long, Decoration_owned> o in datos) {
				if (o.Value.Id_decoration == _Id_decoration) { 
					return o.Value; 
				} 

			}			return null;
		}

		public Decoration_owned getByPurchasestate(long _Purchasestate){ 
			foreach (KeyValuePair<long, Decoration_owned> o in datos) {
				if (o.Value.Purchasestate == _Purchasestate) { 
					return o.Value; 
				} 

			}			return null;
		}
		
			
		/// <summary>
		/// Returns every matching record, or an empty list.
		/// </summary>
		public List<Decoration_owned> fillById_savegame(long _Id_savegame){ 
			List<Decoration_owned> tabla = new List<Decoration_owned>();

			foreach (KeyValuePair<long, Decoration_owned> o in datos) {
				if (o.Value.Id_savegame == _Id_savegame)  { 
					tabla.Add (o.Value);
				} 
			}
			return tabla;
		}
		public List<Decoration_owned> fillById_decoration(long _Id_decoration){ 
			List<Decoration_owned> tabla = new List<Decoration_owned>();

			foreach (KeyValuePair<long, Decoration_owned> o in datos) {
				if (o.Value.Id_decoration == _Id_decoration)  { 
					tabla.Add (o.Value);
				} 
			}
			return tabla;
		}
		public List<Decoration_owned> fillByPurchasestate(long _Purchasestate){ 
			List<Decoration_owned> tabla = new List<Decoration_owned>();

			foreach (KeyValuePair<long, Decoration_owned> o in datos) {
				if (o.Value.Purchasestate == _Purchasestate)  { 
					tabla.Add (o.Value);
				} 
			}
			return tabla;
		}
		/// <summary>
		/// Shared by every save on this store; starts at 1 and ends above the highest Id saved with
		/// autoinc on.
		/// </summary>
		private long au = 1; 
		private void autoincrement(Decoration_owned o){
			au = o.autoincrement(au);
		}
		/// <summary>
		/// An Id already present is overwritten, and clearing listaDatos makes the next fill
		/// include the change.
		/// </summary>
		public void save(Decoration_owned o, bool autoinc = true){
			if (autoinc) {
				autoincrement(o); 
			} 
			datos[o.Id] = o;
			listaDatos = null;
		}
			
		/// <summary>
		/// Looks up by o.Id alone and returns false when that key is absent.
		/// </summary>
		public bool Delete(Decoration_owned o){
			if (datos.ContainsKey (o.Id)) {
				datos.Remove(o.Id);
				listaDatos = null;
				return true; 
			}
			return false; 
		}




	}


}
