/*
 * Keeps the read-only table of Collaborator_keys in memory, keyed by their string Id, with the
 * same query methods as the other DAOs. load stores each row and then looks up a fixed set of ids
 * into named fields, so game code can read a setting such as collaborator_hollidays_days directly
 * instead of searching by string. Any change sets the fill snapshot listaDatos back to null; the
 * named fields are set only by load. getByValue, getByDescription and their fillBy forms scan the
 * dictionary for one column.
 */
using Community.CsharpSqlite;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace DAO{
	public class Collaborator_keysDAO {

		/// <summary>
		/// Keyed by the string Id; a later row with the same Id replaces the earlier one.
		/// </summary>
		public Dictionary<string, Collaborator_keys> datos;
		/// <summary>
		/// Snapshot of datos.Values built by fill; null means it must be rebuilt.
		/// </summary>
		public List<Collaborator_keys> listaDatos;
		public const bool isReadOnly = true;
		private long au = 1;

		/// <summary>
		/// Set only at the end of load, from getByid; an id missing from the table leaves its field
		/// null.
		/// </summary>
		public Collaborator_keys collaborator_skiller_angry;
		public Collaborator_keys collaborator_skiller_demotivated;
		public Collaborator_keys collaborator_skiller_happy;
		public Collaborator_keys collaborator_skiller_motivated;
		public Collaborator_keys collaborator_minimum_mood_points;
		public Collaborator_keys collaborator_maximum_mood_points;
		public Collaborator_keys collaborator_initial_mood_points;
		public Collaborator_keys collaborator_inital_level_colaborator;
		public Collaborator_keys collaborator_decremental_mood_points_by_day;
		public Collaborator_keys collaborator_mood_points_hollidays;
		public Collaborator_keys collaborator_hollidays_days;
		public Collaborator_keys collaborator_mood_angry;
		public Collaborator_keys collaborator_mood_demotivated;
		public Collaborator_keys collaborator_mood_happy;
		public Collaborator_keys collaborator_mood_motivated;
		public Collaborator_keys collaborator_duration_contract_maximum;
		public Collaborator_keys collaborator_duration_contract_medium;
		public Collaborator_keys collaborator_duration_contract_minimum;
		public Collaborator_keys collaborator_fire_cost_month_1;
		public Collaborator_keys collaborator_fire_cost_month_2;
		public Collaborator_keys collaborator_fire_cost_month_3;
		public Collaborator_keys collaborator_fire_cost_month_4;
		public Collaborator_keys collaborator_fire_cost_month_5;
		public Collaborator_keys collaborator_fire_cost_month_6;

		public Collaborator_keysDAO(){
			datos = new Dictionary<string, Collaborator_keys>();
		}
		public void clear(){
			datos.Clear();
			listaDatos = null;
		}
		/// <summary>
		/// Rows are added without clearing first, and a null table returns before the named fields
		/// are touched.
		/// </summary>
		public void load(List<Collaborator_keys> tabla){
			if(tabla == null) return;
			foreach (var _o in tabla) {
				save(_o as Collaborator_keys);
			}
			// The lookups run after every row is stored, so each field gets the last row saved
			// under its id; later save or Delete calls do not update these fields.
			collaborator_skiller_angry = getByid ("collaborator_skiller_angry");
			collaborator_skiller_demotivated = getByid ("collaborator_skiller_demotivated");
			collaborator_skiller_happy = getByid ("collaborator_skiller_happy");
			collaborator_skiller_motivated = getByid ("collaborator_skiller_motivated");
			collaborator_minimum_mood_points = getByid ("collaborator_minimum_mood_points");
			collaborator_maximum_mood_points = getByid ("collaborator_maximum_mood_points");
			collaborator_initial_mood_points = getByid ("collaborator_initial_mood_points");
			collaborator_inital_level_colaborator = getByid ("collaborator_inital_level_colaborator");
			collaborator_decremental_mood_points_by_day = getByid ("collaborator_decremental_mood_points_by_day");
			collaborator_mood_points_hollidays = getByid ("collaborator_mood_points_hollidays");
			collaborator_hollidays_days = getByid ("collaborator_hollidays_days");
			collaborator_mood_angry = getByid ("collaborator_mood_angry");
			collaborator_mood_demotivated = getByid ("collaborator_mood_demotivated");
			collaborator_mood_happy = getByid ("collaborator_mood_happy");
			collaborator_mood_motivated = getByid ("collaborator_mood_motivated");
			collaborator_duration_contract_maximum = getByid ("collaborator_duration_contract_maximum");
			collaborator_duration_contract_medium = getByid ("collaborator_duration_contract_medium");
			collaborator_duration_contract_minimum = getByid ("collaborator_duration_contract_minimum");
			collaborator_fire_cost_month_1 = getByid ("collaborator_fire_cost_month_1");
			collaborator_fire_cost_month_2 = getByid ("collaborator_fire_cost_month_2");
			collaborator_fire_cost_month_3 = getByid ("collaborator_fire_cost_month_3");
			collaborator_fire_cost_month_4 = getByid ("collaborator_fire_cost_month_4");
			collaborator_fire_cost_month_5 = getByid ("collaborator_fire_cost_month_5");
			collaborator_fire_cost_month_6 = getByid ("collaborator_fire_cost_month_6");
		}
		/// <summary>
		/// Intentionally does nothing: string ids are taken from the data as they are, so au is
		/// never used here.
		/// </summary>
		void autoincrement(Collaborator_keys o){
		}
		public void save(Collaborator_keys o, bool autoinc = true)
		{
			if (autoinc)
				autoincrement(o);
			// A null Id makes the dictionary throw here.
			datos [o.Id] = o;
			listaDatos = null;
		}
		/// <summary>
		/// Matches by Id only and returns false when the id is absent.
		/// </summary>
		public bool Delete(Collaborator_keys o){
			if(datos.ContainsKey(o.Id)){
				datos.Remove(o.Id);
				listaDatos = null;
				return true;
			}
			return false;
		}
		public Collaborator_keys getByid(string _pk){
			Collaborator_keys o  = null;
			datos.TryGetValue(_pk, out o);
			return o;
		}
		/// <summary>
		/// The list is built once and reused until a change sets it to null.
		/// </summary>
		public List<Collaborator_keys> fill(){
			if (listaDatos == null) {
				listaDatos = datos.Values.ToList ();
			}
			return listaDatos;
		}
		public List<string> GetIdsList(Predicate<Collaborator_keys> pred){
			List<string> datosR  = new List<string> ();
			fill ();
			List<Collaborator_keys> _lista = null;
			if (pred == null)
				_lista = listaDatos;
			else
				_lista = listaDatos.FindAll(pred);
			foreach (Collaborator_keys currentObj in _lista) {
				datosR.Add (currentObj.Id);
			}
			return datosR;
		}
		/// <summary>
		/// Works on a copy of the matches, so the cache stays in dictionary order. Example: limit 1
		/// with no comparison and no shuffle returns only the first match found; limit 2 over 5
		/// matches keeps the first 2 after sorting.
		/// </summary>
		public List<Collaborator_keys> FillData(Predicate<Collaborator_keys> pred, Comparison<Collaborator_keys> comp = null, int limit = -1, bool isShuffle = false){
			List<Collaborator_keys> datosR  = new List<Collaborator_keys> ();
			if (pred != null) {
				fill();
				if (limit == 1 && isShuffle ==false && comp ==null) {
					Collaborator_keys resultData = listaDatos.Find (pred);
					if (resultData != null)
						datosR.Add (resultData);
				} else {
					datosR.AddRange(listaDatos.FindAll (pred));
				}

			} else {
				datosR.AddRange(fill());
			}
			// When isShuffle is true, comp is not applied.
			if (isShuffle) {
				Extensions.Shuffle (datosR);
			} else if (comp != null) {
				datosR.Sort (comp);
			}
			if (limit > 0 && limit < datosR.Count) {
				datosR.RemoveRange (limit, datosR.Count - limit);
			}
			return datosR;
		}
		public delegate void UpdateFunction(Collaborator_keys obj);
		public static bool blocked = false;
		/// <summary>
		/// Calls the function on each stored match without saving afterwards; a null predicate
		/// selects every row.
		/// </summary>
		public void UpdateData(UpdateFunction _updateFunc, Predicate<Collaborator_keys> pred){
			fill();
			List<Collaborator_keys> _lista = null;
			if (pred == null)
				_lista = listaDatos;
			else
				_lista = listaDatos.FindAll(pred);
			if (_updateFunc != null) {
				foreach (Collaborator_keys currentObj in _lista) {
					_updateFunc (currentObj);
				}
			}
		}
		/// <summary>
		/// The match list is built before any removal, so Delete can drop entries from datos while
		/// the loop runs.
		/// </summary>
		public void DeleteData( Predicate<Collaborator_keys> pred){
			fill();
			List<Collaborator_keys> _lista = null;
			if (pred == null)
				_lista = listaDatos;
			else
				_lista = listaDatos.FindAll(pred);
			foreach (Collaborator_keys currentObj in _lista) {
				currentObj.Delete ();
			}
		}
		/// <summary>
		/// First key in the dictionary's enumeration order whose Value equals the argument, or
		/// null.
		/// </summary>
		public Collaborator_keys getByValue(long _Value){

			foreach (var _o in datos){
				if( _o.Value.Value == _Value )
					return _o.Value;
			}
			return null;
		}
		public Collaborator_keys getByDescription(string _Description){

			foreach (var _o in datos){
				if( _o.Value.Description == _Description )
					return _o.Value;
			}
			return null;
		}

		/// <summary>
		/// Returns every key with this Value, or an empty list.
		/// </summary>
		public List<Collaborator_keys> fillByValue(long _Value){

			var datosR = new List<Collaborator_keys>();
			foreach (var _o in datos){
				if( _o.Value.Value == _Value )
					datosR.Add( _o.Value );
			}
			return datosR;
		}
		public List<Collaborator_keys> fillByDescription(string _Description){

			var datosR = new List<Collaborator_keys>();
			foreach (var _o in datos){
				if( _o.Value.Description == _Description )
					datosR.Add( _o.Value );
			}
			return datosR;
		}
	}
}
