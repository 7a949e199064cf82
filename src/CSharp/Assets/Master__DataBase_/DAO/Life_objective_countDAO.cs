/*
 * Keeps Life_objective_count records in memory, keyed by Id, and answers lookups over them.
 * Records enter through load or save, which can first pass each record through its own
 * autoincrement with a running counter. Save, Delete and clear all drop the cached list, so the
 * next fill rebuilds it from the dictionary. The predicate queries filter that cached list, while
 * the getBy and fillBy methods scan the dictionary directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace DAO{

	public class Life_objective_countDAO {
		
		
		/// <summary>
		/// Holds one record per Id, so saving a second record with an existing Id replaces the
		/// first.
		/// </summary>
		public Dictionary<long, Life_objective_count> datos;
		/// <summary>
		/// Cached copy of datos.Values built by fill; null means it is stale and must be rebuilt
		/// before use.
		/// </summary>
		public List<Life_objective_count> listaDatos;
		public const bool isReadOnly = false;
		static public bool blocked = false;
		
		/// <summary>
		/// Running counter handed to each saved record's autoincrement; whatever that call returns
		/// becomes the counter for the next record.
		/// </summary>
		private long au = 1;
		
		
		public Life_objective_countDAO(){
			datos = new Dictionary<long, Life_objective_count>();
			
			
		}
		
		
		
		public void clear(){
		
			datos.Clear();
			listaDatos = null;


		}
		
		/// <summary>
		/// A null table is ignored; otherwise each row is saved in list order with autoinc on, so
		/// the counter advances row by row.
		/// </summary>
		public void load(List<Life_objective_count> tabla){
		
			if(tabla == null){
				return;
			}
		
			foreach(Life_objective_count el in tabla){
				save(el);
			}

		}
		

		private void autoincrement(Life_objective_count o){
		
			this.au = o.autoincrement(this.au);
		
		}

		
		
		/**
		 * Guarda un objeto
		 * */
		public void save(Life_objective_count o, bool autoinc = true){
			
			
			
			if(autoinc){
				this.autoincrement(o);
			}
			//Actualizamos en la base de datos
			this.datos[o.Id] = o;
			listaDatos = null;
			
		
		}


		/// <summary>
		/// Matches by Id only, so whatever record holds that Id is removed; when the Id is absent
		/// it returns false and the cache stays valid.
		/// </summary>
		public bool Delete(Life_objective_count o){
			if (datos.ContainsKey(o.Id))
			{
			    datos.Remove(o.Id);
				listaDatos = null;
			    return true;
			}
			
			return false;
		}
		
		public Life_objective_count getByid(long _pk){
			
			Life_objective_count res = null;
			this.datos.TryGetValue(_pk, out res);
			return res;
		}
		
		
		/// <summary>
		/// Returns the cached list instance itself, not a copy, so every caller shares it until the
		/// next save, Delete or clear.
		/// </summary>
		public List<Life_objective_count> fill(){
			if (listaDatos == null) {
				listaDatos = this.datos.Values.ToList();
			}
			
			return listaDatos;
		}
		
		public List<long> GetIdsList(Predicate<Life_objective_count> pred) {
			List<long> res = new List<long>();

			fill();
			List<Life_objective_count> list = null;
			if (pred == null)
			{
				list = listaDatos;
			}
			else
			{
				list = listaDatos.FindAll(pred);
			}


			foreach (Life_objective_count o in list)
			{
				res.Add(o.Id);
			}
			return res;
		}

		/// <summary>
		/// A null predicate takes every record. With limit 1 and no sort or shuffle, Find stops at
		/// the first match instead of collecting all of them. Shuffle takes priority and comp is
		/// then ignored; a limit of zero or less keeps everything. Example: 10 matches and limit 3
		/// give RemoveRange(3, 7), which leaves the first three after any sort.
		/// </summary>
		public List<Life_objective_count> FillData(Predicate<Life_objective_count> pred, Comparison<Life_objective_count> comp = null, int limit = -1, bool isShuffle = false) {

			List<Life_objective_count> lista = new List<Life_objective_count>();
			if (pred != null){
				fill();
				if (limit == 1 && !isShuffle && comp == null){
					Life_objective_count l = listaDatos.Find(pred);
					if (l != null)
						lista.Add(l);
				}else{
					lista.AddRange(listaDatos.FindAll(pred));
				}
			}else{
				lista.AddRange(fill());
			}


			if (isShuffle)
				lista.Shuffle();
			else if (comp != null) 
				lista.Sort(comp);

			if (limit > 0 && limit < lista.Count)
				lista.RemoveRange(limit,lista.Count-limit);


			return lista;
		}

		public delegate void UpdateFunction(Life_objective_count obj);
		/// <summary>
		/// The callback gets the stored objects themselves, so its changes apply in place; a null
		/// callback does nothing.
		/// </summary>
		public void UpdateData(UpdateFunction _updateFunc, Predicate<Life_objective_count> pred) {
			fill();
			List<Life_objective_count> list = null;
			if (pred == null)
			{
				list = listaDatos;
			}
			else
			{
				list = listaDatos.FindAll(pred);
			}
			if (_updateFunc != null)
			{
				foreach (Life_objective_count o in list)
				{
					_updateFunc(o);
				}
			}
		}



		/// <summary>
		/// Entries are not removed here; each selected record's own Delete is called, and a null
		/// predicate selects all records.
		/// </summary>
		public void DeleteData(Predicate<Life_objective_count> pred) {
			fill();
			List<Life_objective_count> list = null;
			if (pred == null)
			{
				list = listaDatos;
			}
			else
			{
				list = listaDatos.FindAll(pred);
			}
			foreach (Life_objective_count o in list)
			{
				o.Delete();
			}
		}



	
		/// <summary>
		/// Linear scan that returns the first match in dictionary enumeration order, or null; the
		/// other getBy methods work the same way.
		/// </summary>
		public Life_objective_count getById_savegame(long _Id_savegame){
			
			foreach (KeyValuePair<long, Life_objective_count> entry in datos) {
				if (entry.Value.Id_savegame == _Id_savegame) {
					return entry.Value;
				}

			}
				
			
			return null;
			
		}
			
		
	
		public Life_objective_count getById_objetivo(long _Id_objetivo){
			
			foreach (KeyValuePair<long, Life_objective_count> entry in datos) {
				if (entry.Value.Id_objetivo == _Id_objetivo) {
					return entry.Value;
				}

			}
				
			
			return null;
			
		}
			
		
	
		public Life_objective_count getByTier(long _Tier){
			
			foreach (KeyValuePair<long, Life_objective_count> entry in datos) {
				if (entry.Value.Tier == _Tier) {
					return entry.Value;
				}

			}
				
			
			return null;
			
		}
			
		
	
		/// <summary>
		/// Uses exact float equality, so a value that differs from the stored Progress only in its
		/// last bits finds nothing.
		/// </summary>
		public Life_objective_count getByProgress(float _Progress){
			
			foreach (KeyValuePair<long, Life_objective_count> entry in datos) {
				if (entry.Value.Progress == _Progress) {
					return entry.Value;
				}

			}
				
			
			return null;
			
		}
			
		
	
		public Life_objective_count getByComplete(long _Complete){
			
			foreach (KeyValuePair<long, Life_objective_count> entry in datos) {
				if (entry.Value.Complete == _Complete) {
					return entry.Value;
				}

			}
				
			
			return null;
			
		}
			
		
		
	
		/// <summary>
		/// Collects every record with this Id_savegame into a new list, which is empty when none
		/// match; the other fillBy methods follow the same pattern.
		/// </summary>
		public List<Life_objective_count> fillById_savegame(long _Id_savegame){
			List<Life_objective_count> res = new List<Life_objective_count>();
	
			foreach (KeyValuePair<long, Life_objective_count> entry in datos) {
				if (entry.Value.Id_savegame == _Id_savegame) {
					res.Add(entry.Value);
				}
					
			}
			return res;
			
		}
			
		
	
		public List<Life_objective_count> fillById_objetivo(long _Id_objetivo){
			List<Life_objective_count> res = new List<Life_objective_count>();
	
			foreach (KeyValuePair<long, Life_objective_count> entry in datos) {
				if (entry.Value.Id_objetivo == _Id_objetivo) {
					res.Add(entry.Value);
				}
					
			}
			return res;
			
		}
			
		
	
		public List<Life_objective_count> fillByTier(long _Tier){
			List<Life_objective_count> res = new List<Life_objective_count>();
	
			foreach (KeyValuePair<long, Life_objective_count> entry in datos) {
				if (entry.Value.Tier == _Tier) {
					res.Add(entry.Value);
				}
					
			}
			return res;
			
		}
			
		
	
		public List<Life_objective_count> fillByProgress(float _Progress){
			List<Life_objective_count> res = new List<Life_objective_count>();
	
			foreach (KeyValuePair<long, Life_objective_count> entry in datos) {
				if (entry.Value.Progress == _Progress) {
					res.Add(entry.Value);
				}
					
			}
			return res;
			
		}
			
		
	
		public List<Life_objective_count> fillByComplete(long _Complete){
			List<Life_objective_count> res = new List<Life_objective_count>();
	
			foreach (KeyValuePair<long, Life_objective_count> entry in datos) {
				if (entry.Value.Complete == _Complete) {
					res.Add(entry.Value);
				}
					
			}
			return res;
			
		}
			
		


	}
}
