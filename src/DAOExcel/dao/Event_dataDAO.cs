/*
 * Holds Event_data records in memory, keyed by Id, and answers lookups over them. save and load
 * put records into the dictionary, running each one through a counter first when asked. Every
 * change to the dictionary clears listaDatos, a list snapshot of its values that fill rebuilds on
 * demand. GetIdsList, FillData, UpdateData and DeleteData all go through fill, so they work on
 * that snapshot. The getBy and fillBy methods scan the dictionary directly, comparing one field to
 * the given value.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

namespace DAO
{
	public class Event_dataDAO
	{
		/// <summary>
		/// Primary store with one entry per Id, so a later save with the same Id replaces the
		/// earlier record.
		/// </summary>
		public Dictionary<long, Event_data> datos;
		/// <summary>
		/// Lazily built copy of datos.Values, where null means stale. Each write path sets it to
		/// null and fill rebuilds it, so its order is whatever order the dictionary enumerates its
		/// values in.
		/// </summary>
		public List<Event_data> listaDatos;
		public const bool isReadOnly = true;

		public Event_dataDAO()
		{
			datos = new Dictionary<long, Event_data>();
		}
		
		/// <summary>
		/// Empties the store and drops the snapshot. The au counter is not reset, so records loaded
		/// afterwards continue from its current value.
		/// </summary>
		public void clear(){
			datos.Clear();
			listaDatos = null;
		}
		
		/// <summary>
		/// A null table is ignored. Otherwise every row goes through save with autoinc on, so the
		/// counter is applied row by row in list order.
		/// </summary>
		public void load(List<Event_data> tabla){
			if (tabla == null)
				return;
			foreach(Event_data o in tabla){
				save(o, true);
			}
		}

		/// <summary>
		/// Counter shared by all autoinc saves on this instance. It starts at 1 and is replaced by
		/// whatever Event_data.autoincrement returns, so its next value depends on that method.
		/// </summary>
		private long au = 1;
		private void autoincrement(Event_data o){
			au = o.autoincrement(au);
		}

		/// <summary>
		/// autoincrement runs before o.Id is read as the key, so the dictionary key reflects any
		/// change it makes to o. Clearing listaDatos afterwards keeps fill from returning a list
		/// that lacks o.
		/// </summary>
		public void save(Event_data o, bool autoinc = true){
			if (autoinc)
				autoincrement(o);
			datos[o.Id] = o;
			listaDatos = null;
		}

		
		/// <summary>
		/// Removes by Id, not by reference, so a different object carrying the same Id deletes the
		/// stored one. When the Id is absent it returns false and leaves the snapshot intact.
		/// </summary>
		public bool Delete(Event_data o){
			if (datos.ContainsKey(o.Id)){
				datos.Remove(o.Id);
				listaDatos = null;
				return true;
			}
			return false;
		}


		/// <summary>
		/// Returns null for a missing Id, because TryGetValue sets result to default when the key
		/// is not found.
		/// </summary>
		public Event_data getByid(long _pk){
			Event_data result = null;
			datos.TryGetValue(_pk, out result);
			return result;
		}


		/// <summary>
		/// Returns the shared cached list itself, not a copy. Adding to or removing from it changes
		/// what later calls see, until the next save, Delete or clear forces a rebuild.
		/// </summary>
		public List<Event_data> fill(){
			if (listaDatos == null)
				listaDatos = datos.Values.ToList();
			return listaDatos;	
		}

		public List<long> GetIdsList(System.Predicate<Event_data> pred){
			List<long> _idsList = new List<long>();
			// fill must come first because listaDatos may be null after a write.
			fill();
			List<Event_data> localList = null;
            // A null predicate means every record. Otherwise FindAll gives a new filtered list in
            // snapshot order.
            if (pred == null) localList = listaDatos;
            else localList = listaDatos.FindAll(pred);
			foreach (var item in localList){
				_idsList.Add(item.Id);
            }
			return _idsList;
		}

		/// <summary>
		/// Always returns a new list, so the caller may change it without touching the snapshot.
		/// </summary>
		public List<Event_data> FillData(System.Predicate<Event_data> pred, System.Comparison<Event_data> comp = null
			, int limit = -1, bool isShuffle = false)
		{
			List<Event_data> _dataList = new List<Event_data>(); 

			if (pred != null){
                fill();
				// Fast path for when only the first match is wanted and no ordering applies. Find
				// stops at the first hit instead of collecting every match, and gives the same
				// result as FindAll followed by trimming to one.
				if (limit == 1 && isShuffle == false && comp == null){
					Event_data _data = listaDatos.Find(pred);
					if (_data != null)
						_dataList.Add(_data);
                } else {
	                _dataList.AddRange(listaDatos.FindAll(pred));
                }
			} else {
	            // With no predicate, every record in the snapshot is copied.
	            _dataList.AddRange(fill());
	        }

	        // Shuffle wins over comp, so a comparison passed together with isShuffle is ignored.
	        if (isShuffle)
	            _dataList.Shuffle();
	        else if (comp != null)
	            _dataList.Sort(comp);

	        // Keeps the first limit items after ordering. For example, 10 matches with limit 3
	        // gives RemoveRange(3, 7), leaving 3 items. A limit of -1, 0, or 10 or more leaves all
	        // 10.
	        if (limit > 0 && limit < _dataList.Count)
	            _dataList.RemoveRange(limit, _dataList.Count - limit);

	        return _dataList; 
		}



		public static bool blocked = false;
		
		/// <summary>
		/// The update function is called on the stored objects themselves, so its changes show in
		/// datos too. With a null pred it walks the shared snapshot directly. With a null function
		/// nothing happens beyond rebuilding the snapshot.
		/// </summary>
		public void UpdateData(UpdateFunction _updateFunc, System.Predicate<Event_data> pred){
			fill();
			List<Event_data> localList = null;
            if (pred == null) {
				localList = listaDatos;
			} else localList = listaDatos.FindAll(pred);
			
			if (_updateFunc != null){
				
		        foreach (Event_data _data in localList){
		            _updateFunc(_data);
		        }	
			}
		}
		
		
		public void DeleteData(System.Predicate<Event_data> pred){
			fill();
			List<Event_data> localList = null;
            if (pred == null) localList = listaDatos;
            else localList = listaDatos.FindAll(pred);
			
	        // Calls each record's own Delete, not this class's Delete. With a null pred the loop
	        // runs over the shared snapshot.
	        foreach (Event_data _data in localList){
	            _data.Delete();
	        }
		}


		
		/// <summary>
		/// Linear scan of the dictionary that returns the first record whose Type matches, in
		/// dictionary enumeration order, or null. Each getBy method below follows the same pattern
		/// for its own field.
		/// </summary>
		public Event_data getByType(long _Type){
			foreach(var o in datos) {
				if(o.Value.Type == _Type)
					return o.Value;
			}
			return null;
		}

		
		public Event_data getByCost_base(long _Cost_base){
			foreach(var o in datos) {
				if(o.Value.Cost_base == _Cost_base)
					return o.Value;
			}
			return null;
		}

		
		public Event_data getByNum_friends(long _Num_friends){
			foreach(var o in datos) {
				if(o.Value.Num_friends == _Num_friends)
					return o.Value;
			}
			return null;
		}

		
		public Event_data getByMin_relation(long _Min_relation){
			foreach(var o in datos) {
				if(o.Value.Min_relation == _Min_relation)
					return o.Value;
			}
			return null;
		}

		
		public Event_data getByDresscode(long _Dresscode){
			foreach(var o in datos) {
				if(o.Value.Dresscode == _Dresscode)
					return o.Value;
			}
			return null;
		}

		
		/// <summary>
		/// Float fields are compared with exact ==, so a value that differs only by rounding does
		/// not match.
		/// </summary>
		public Event_data getByEnergy_per_hour(float _Energy_per_hour){
			foreach(var o in datos) {
				if(o.Value.Energy_per_hour == _Energy_per_hour)
					return o.Value;
			}
			return null;
		}

		
		public Event_data getByHunger_per_hour(float _Hunger_per_hour){
			foreach(var o in datos) {
				if(o.Value.Hunger_per_hour == _Hunger_per_hour)
					return o.Value;
			}
			return null;
		}

		
		public Event_data getBySocial_per_hour(float _Social_per_hour){
			foreach(var o in datos) {
				if(o.Value.Social_per_hour == _Social_per_hour)
					return o.Value;
			}
			return null;
		}

		
		public Event_data getByMotivation_per_hour(float _Motivation_per_hour){
			foreach(var o in datos) {
				if(o.Value.Motivation_per_hour == _Motivation_per_hour)
					return o.Value;
			}
			return null;
		}

		
		public Event_data getByLevel_req(long _Level_req){
			foreach(var o in datos) {
				if(o.Value.Level_req == _Level_req)
					return o.Value;
			}
			return null;
		}

		
		/// <summary>
		/// Exact float comparison, as in getByEnergy_per_hour.
		/// </summary>
		public Event_data getByTime(float _Time){
			foreach(var o in datos) {
				if(o.Value.Time == _Time)
					return o.Value;
			}
			return null;
		}

		
		public Event_data getByFixed_day(long _Fixed_day){
			foreach(var o in datos) {
				if(o.Value.Fixed_day == _Fixed_day)
					return o.Value;
			}
			return null;
		}

		
		public Event_data getByDresscode_color(long _Dresscode_color){
			foreach(var o in datos) {
				if(o.Value.Dresscode_color == _Dresscode_color)
					return o.Value;
			}
			return null;
		}

		
		public Event_data getByFame_max(long _Fame_max){
			foreach(var o in datos) {
				if(o.Value.Fame_max == _Fame_max)
					return o.Value;
			}
			return null;
		}

		
		public Event_data getByWeight_dresscode(long _Weight_dresscode){
			foreach(var o in datos) {
				if(o.Value.Weight_dresscode == _Weight_dresscode)
					return o.Value;
			}
			return null;
		}

		
		public Event_data getByWeight_relation(long _Weight_relation){
			foreach(var o in datos) {
				if(o.Value.Weight_relation == _Weight_relation)
					return o.Value;
			}
			return null;
		}

		
		public Event_data getByWeight_promotion(long _Weight_promotion){
			foreach(var o in datos) {
				if(o.Value.Weight_promotion == _Weight_promotion)
					return o.Value;
			}
			return null;
		}

		
		public Event_data getByGoal_relation(long _Goal_relation){
			foreach(var o in datos) {
				if(o.Value.Goal_relation == _Goal_relation)
					return o.Value;
			}
			return null;
		}

		
		public Event_data getByGoal_promotion(long _Goal_promotion){
			foreach(var o in datos) {
				if(o.Value.Goal_promotion == _Goal_promotion)
					return o.Value;
			}
			return null;
		}

		
		public Event_data getByEnum_channel_type(long _Enum_channel_type){
			foreach(var o in datos) {
				if(o.Value.Enum_channel_type == _Enum_channel_type)
					return o.Value;
			}
			return null;
		}

		
		public Event_data getByPercent_professional(long _Percent_professional){
			foreach(var o in datos) {
				if(o.Value.Percent_professional == _Percent_professional)
					return o.Value;
			}
			return null;
		}

		
		/// <summary>
		/// String == compares contents, so equal text held in separate string instances matches. A
		/// null argument matches a record whose Name_literal is null.
		/// </summary>
		public Event_data getByName_literal(string _Name_literal){
			foreach(var o in datos) {
				if(o.Value.Name_literal == _Name_literal)
					return o.Value;
			}
			return null;
		}

		
		public Event_data getByName_num_literals(long _Name_num_literals){
			foreach(var o in datos) {
				if(o.Value.Name_num_literals == _Name_num_literals)
					return o.Value;
			}
			return null;
		}

		
		public Event_data getByRegenerate(long _Regenerate){
			foreach(var o in datos) {
				if(o.Value.Regenerate == _Regenerate)
					return o.Value;
			}
			return null;
		}

		
		/// <summary>
		/// Collects every match into a new list, which is empty when nothing matches. Each fillBy
		/// method below repeats this for its own field.
		/// </summary>
		public List<Event_data> fillByType(long _Type){
			List<Event_data> lista = new List<Event_data>();
			foreach(var o in datos) {
				if(o.Value.Type == _Type)
					lista.Add(o.Value);
			}
			return lista;
		}

		
		public List<Event_data> fillByCost_base(long _Cost_base){
			List<Event_data> lista = new List<Event_data>();
			foreach(var o in datos) {
				if(o.Value.Cost_base == _Cost_base)
					lista.Add(o.Value);
			}
			return lista;
		}

		
		public List<Event_data> fillByNum_friends(long _Num_friends){
			List<Event_data> lista = new List<Event_data>();
			foreach(var o in datos) {
				if(o.Value.Num_friends == _Num_friends)
					lista.Add(o.Value);
			}
			return lista;
		}

		
		public List<Event_data> fillByMin_relation(long _Min_relation){
			List<Event_data> lista = new List<Event_data>();
			foreach(var o in datos) {
				if(o.Value.Min_relation == _Min_relation)
					lista.Add(o.Value);
			}
			return lista;
		}

		
		public List<Event_data> fillByDresscode(long _Dresscode){
			List<Event_data> lista = new List<Event_data>();
			foreach(var o in datos) {
				if(o.Value.Dresscode == _Dresscode)
					lista.Add(o.Value);
			}
			return lista;
		}

		
		/// <summary>
		/// Exact float equality, as in getByEnergy_per_hour, so only bit-identical values are
		/// collected.
		/// </summary>
		public List<Event_data> fillByEnergy_per_hour(float _Energy_per_hour){
			List<Event_data> lista = new List<Event_data>();
			foreach(var o in datos) {
				if(o.Value.Energy_per_hour == _Energy_per_hour)
					lista.Add(o.Value);
			}
			return lista;
		}

		
		public List<Event_data> fillByHunger_per_hour(float _Hunger_per_hour){
			List<Event_data> lista = new List<Event_data>();
			foreach(var o in datos) {
				if(o.Value.Hunger_per_hour == _Hunger_per_hour)
					lista.Add(o.Value);
			}
			return lista;
		}

		
		public List<Event_data> fillBySocial_per_hour(float _Social_per_hour){
			List<Event_data> lista = new List<Event_data>();
			foreach(var o in datos) {
				if(o.Value.Social_per_hour == _Social_per_hour)
					lista.Add(o.Value);
			}
			return lista;
		}

		
		public List<Event_data> fillByMotivation_per_hour(float _Motivation_per_hour){
			List<Event_data> lista = new List<Event_data>();
			foreach(var o in datos) {
				if(o.Value.Motivation_per_hour == _Motivation_per_hour)
					lista.Add(o.Value);
			}
			return lista;
		}

		
		public List<Event_data> fillByLevel_req(long _Level_req){
			List<Event_data> lista = new List<Event_data>();
			foreach(var o in datos) {
				if(o.Value.Level_req == _Level_req)
					lista.Add(o.Value);
			}
			return lista;
		}

		
		public List<Event_data> fillByTime(float _Time){
			List<Event_data> lista = new List<Event_data>();
			foreach(var o in datos) {
				if(o.Value.Time == _Time)
					lista.Add(o.Value);
			}
			return lista;
		}

		
		public List<Event_data> fillByFixed_day(long _Fixed_day){
			List<Event_data> lista = new List<Event_data>();
			foreach(var o in datos) {
				if(o.Value.Fixed_day == _Fixed_day)
					lista.Add(o.Value);
			}
			return lista;
		}

		
		public List<Event_data> fillByDresscode_color(long _Dresscode_color){
			List<Event_data> lista = new List<Event_data>();
			foreach(var o in datos) {
				if(o.Value.Dresscode_color == _Dresscode_color)
					lista.Add(o.Value);
			}
			return lista;
		}

		
		public List<Event_data> fillByFame_max(long _Fame_max){
			List<Event_data> lista = new List<Event_data>();
			foreach(var o in datos) {
				if(o.Value.Fame_max == _Fame_max)
					lista.Add(o.Value);
			}
			return lista;
		}

		
		public List<Event_data> fillByWeight_dresscode(long _Weight_dresscode){
			List<Event_data> lista = new List<Event_data>();
			foreach(var o in datos) {
				if(o.Value.Weight_dresscode == _Weight_dresscode)
					lista.Add(o.Value);
			}
			return lista;
		}

		
		public List<Event_data> fillByWeight_relation(long _Weight_relation){
			List<Event_data> lista = new List<Event_data>();
			foreach(var o in datos) {
				if(o.Value.Weight_relation == _Weight_relation)
					lista.Add(o.Value);
			}
			return lista;
		}

		
		public List<Event_data> fillByWeight_promotion(long _Weight_promotion){
			List<Event_data> lista = new List<Event_data>();
			foreach(var o in datos) {
				if(o.Value.Weight_promotion == _Weight_promotion)
					lista.Add(o.Value);
			}
			return lista;
		}

		
		public List<Event_data> fillByGoal_relation(long _Goal_relation){
			List<Event_data> lista = new List<Event_data>();
			foreach(var o in datos) {
				if(o.Value.Goal_relation == _Goal_relation)
					lista.Add(o.Value);
			}
			return lista;
		}

		
		public List<Event_data> fillByGoal_promotion(long _Goal_promotion){
			List<Event_data> lista = new List<Event_data>();
			foreach(var o in datos) {
				if(o.Value.Goal_promotion == _Goal_promotion)
					lista.Add(o.Value);
			}
			return lista;
		}

		
		public List<Event_data> fillByEnum_channel_type(long _Enum_channel_type){
			List<Event_data> lista = new List<Event_data>();
			foreach(var o in datos) {
				if(o.Value.Enum_channel_type == _Enum_channel_type)
					lista.Add(o.Value);
			}
			return lista;
		}

		
		public List<Event_data> fillByPercent_professional(long _Percent_professional){
			List<Event_data> lista = new List<Event_data>();
			foreach(var o in datos) {
				if(o.Value.Percent_professional == _Percent_professional)
					lista.Add(o.Value);
			}
			return lista;
		}

		
		/// <summary>
		/// Content comparison of strings, with null matching null, as in getByName_literal.
		/// </summary>
		public List<Event_data> fillByName_literal(string _Name_literal){
			List<Event_data> lista = new List<Event_data>();
			foreach(var o in datos) {
				if(o.Value.Name_literal == _Name_literal)
					lista.Add(o.Value);
			}
			return lista;
		}

		
		public List<Event_data> fillByName_num_literals(long _Name_num_literals){
			List<Event_data> lista = new List<Event_data>();
			foreach(var o in datos) {
				if(o.Value.Name_num_literals == _Name_num_literals)
					lista.Add(o.Value);
			}
			return lista;
		}

		
		public List<Event_data> fillByRegenerate(long _Regenerate){
			List<Event_data> lista = new List<Event_data>();
			foreach(var o in datos) {
				if(o.Value.Regenerate == _Regenerate)
					lista.Add(o.Value);
			}
			return lista;
		}


		/// <summary>
		/// Signature of the per-record callback that UpdateData calls once for each selected
		/// record.
		/// </summary>
		public delegate void UpdateFunction(Event_data obj);

	}

}
