/*
 * Keeps Life_objective records in memory, keyed by Id, and serves them through identical lookup
 * paths. Load and save route each record through its autoincrement, and the record is then stored
 * under its Id. Any change to the dictionary nulls the cached list, and fill rebuilds that list
 * lazily. Predicate queries run over the cache, while the field lookups scan the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace DAO{

	public class Life_objectiveDAO {
		
		
		/// <summary>
		/// Keyed by each record's Id after autoincrement has run, so records that end up with equal
		/// Ids overwrite one another.
		/// </summary>
		public Dictionary<long, Life_objective> datos;
		public List<Life_objective> listaDatos;
		static public bool blocked = false;
		public const bool isReadOnly = true;
		/// <summary>
		/// Counter value passed into the next record's autoincrement and replaced by what that call
		/// returns; clear does not reset it.
		/// </summary>
		private long au = 1;
		
		
		public Life_objectiveDAO(){
			datos = new Dictionary<long, Life_objective>();
			
			
		}
		
		
		
		public void clear(){
		
			datos.Clear();
			listaDatos = null;


		}
		
		public void load(List<Life_objective> tabla){
		
			if(tabla == null){
				return;
			}
		
			foreach(Life_objective el in tabla){
				save(el);
			}

		}
		

		private void autoincrement(Life_objective o){
		
			this.au = o.autoincrement(this.au);
		
		}

		
		
		/**
		 * Guarda un objeto
		 * */
		public void save(Life_objective o, bool autoinc = true){
			
			
			
			if(autoinc){
				this.autoincrement(o);
			}
			//Actualizamos en la base de datos
			this.datos[o.Id] = o;
			listaDatos = null;
			
		
		}


		public bool Delete(Life_objective o){
			if (datos.ContainsKey(o.Id))
			{
			    datos.Remove(o.Id);
				listaDatos = null;
			    return true;
			}
			
			return false;
		}
		
		/// <summary>
		/// Returns null for an unknown key, because TryGetValue leaves res at its default.
		/// </summary>
		public Life_objective getByid(long _pk){
			
			Life_objective res = null;
			this.datos.TryGetValue(_pk, out res);
			return res;
		}
		
		
		/// <summary>
		/// Rebuilds only when listaDatos is null; the new list's order is the dictionary's
		/// enumeration order.
		/// </summary>
		public List<Life_objective> fill(){
			if (listaDatos == null) {
				listaDatos = this.datos.Values.ToList();
			}
			
			return listaDatos;
		}
		
		/// <summary>
		/// A null predicate returns the Id of every record. Otherwise FindAll builds a filtered
		/// copy, and only Ids are read from it.
		/// </summary>
		public List<long> GetIdsList(Predicate<Life_objective> pred) {
			List<long> res = new List<long>();

			fill();
			List<Life_objective> list = null;
			if (pred == null)
			{
				list = listaDatos;
			}
			else
			{
				list = listaDatos.FindAll(pred);
			}


			foreach (Life_objective o in list)
			{
				res.Add(o.Id);
			}
			return res;
		}

		/// <summary>
		/// Example: pred matches 5 records, comp sorts them, and limit 2 trims the result to the
		/// first two. With limit -1 all five are returned. With isShuffle true the comparison is
		/// skipped.
		/// </summary>
		public List<Life_objective> FillData(Predicate<Life_objective> pred, Comparison<Life_objective> comp = null, int limit = -1, bool isShuffle = false) {

			List<Life_objective> lista = new List<Life_objective>();
			if (pred != null){
				fill();
				if (limit == 1 && !isShuffle && comp == null){
					Life_objective l = listaDatos.Find(pred);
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

		public delegate void UpdateFunction(Life_objective obj);
		/// <summary>
		/// Selection works as in GetIdsList, and fill runs even when the callback is null.
		/// </summary>
		public void UpdateData(UpdateFunction _updateFunc, Predicate<Life_objective> pred) {
			fill();
			List<Life_objective> list = null;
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
				foreach (Life_objective o in list)
				{
					_updateFunc(o);
				}
			}
		}



		/// <summary>
		/// With a null predicate the loop walks the shared cached list itself rather than a
		/// filtered copy.
		/// </summary>
		public void DeleteData(Predicate<Life_objective> pred) {
			fill();
			List<Life_objective> list = null;
			if (pred == null)
			{
				list = listaDatos;
			}
			else
			{
				list = listaDatos.FindAll(pred);
			}
			foreach (Life_objective o in list)
			{
				o.Delete();
			}
		}



	
		public Life_objective getByRasgo(long _Rasgo){
			
			foreach (KeyValuePair<long, Life_objective> entry in datos) {
				if (entry.Value.Rasgo == _Rasgo) {
					return entry.Value;
				}

			}
				
			
			return null;
			
		}
			
		
	
		/// <summary>
		/// String == compares contents ordinally and is case-sensitive; a null argument matches
		/// records whose Objetivo is null.
		/// </summary>
		public Life_objective getByObjetivo(string _Objetivo){
			
			foreach (KeyValuePair<long, Life_objective> entry in datos) {
				if (entry.Value.Objetivo == _Objetivo) {
					return entry.Value;
				}

			}
				
			
			return null;
			
		}
			
		
	
		public Life_objective getByIncremental(long _Incremental){
			
			foreach (KeyValuePair<long, Life_objective> entry in datos) {
				if (entry.Value.Incremental == _Incremental) {
					return entry.Value;
				}

			}
				
			
			return null;
			
		}
			
		
	
		public Life_objective getByMilestone(string _Milestone){
			
			foreach (KeyValuePair<long, Life_objective> entry in datos) {
				if (entry.Value.Milestone == _Milestone) {
					return entry.Value;
				}

			}
				
			
			return null;
			
		}
			
		
	
		/// <summary>
		/// Returns the first record found, so when several share the value, which one comes back
		/// depends on enumeration order.
		/// </summary>
		public Life_objective getByRewardxp_perc(long _Rewardxp_perc){
			
			foreach (KeyValuePair<long, Life_objective> entry in datos) {
				if (entry.Value.Rewardxp_perc == _Rewardxp_perc) {
					return entry.Value;
				}

			}
				
			
			return null;
			
		}
			
		
		
	
		public List<Life_objective> fillByRasgo(long _Rasgo){
			List<Life_objective> res = new List<Life_objective>();
	
			foreach (KeyValuePair<long, Life_objective> entry in datos) {
				if (entry.Value.Rasgo == _Rasgo) {
					res.Add(entry.Value);
				}
					
			}
			return res;
			
		}
			
		
	
		public List<Life_objective> fillByObjetivo(string _Objetivo){
			List<Life_objective> res = new List<Life_objective>();
	
			foreach (KeyValuePair<long, Life_objective> entry in datos) {
				if (entry.Value.Objetivo == _Objetivo) {
					res.Add(entry.Value);
				}
					
			}
			return res;
			
		}
			
		
	
		public List<Life_objective> fillByIncremental(long _Incremental){
			List<Life_objective> res = new List<Life_objective>();
	
			foreach (KeyValuePair<long, Life_objective> entry in datos) {
				if (entry.Value.Incremental == _Incremental) {
					res.Add(entry.Value);
				}
					
			}
			return res;
			
		}
			
		
	
		public List<Life_objective> fillByMilestone(string _Milestone){
			List<Life_objective> res = new List<Life_objective>();
	
			foreach (KeyValuePair<long, Life_objective> entry in datos) {
				if (entry.Value.Milestone == _Milestone) {
					res.Add(entry.Value);
				}
					
			}
			return res;
			
		}
			
		
	
		/// <summary>
		/// Returns a fresh list each call, so changing it does not touch the store, although the
		/// records inside are the stored objects.
		/// </summary>
		public List<Life_objective> fillByRewardxp_perc(long _Rewardxp_perc){
			List<Life_objective> res = new List<Life_objective>();
	
			foreach (KeyValuePair<long, Life_objective> entry in datos) {
				if (entry.Value.Rewardxp_perc == _Rewardxp_perc) {
					res.Add(entry.Value);
				}
					
			}
			return res;
			
		}
			
		


	}
}
