/*
 * Keeps an in-memory table of Technology_item records keyed by Id, with a lazily rebuilt list view
 * and linear-scan lookups on each column. Records come in through load or save, which can give an
 * item lacking an id the next value of a running counter before storing it. fill builds the list
 * from the dictionary only when the cached list is null, and every change to the dictionary sets
 * it back to null. FillData, GetIdsList, UpdateData and DeleteData all call fill first and then
 * filter that list with a predicate. The getBy and fillBy methods skip the list and walk the
 * dictionary directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace DAO
{
    /// <summary>
    /// Each getBy method returns the first match in the dictionary's enumeration order, or null,
    /// while the paired fillBy method returns every match in a new list, which is empty when
    /// nothing matches.
    /// </summary>
    public class Technology_itemDAO
    {
        /// <summary>
        /// Cache de la tabla
        /// </summary>
        public Dictionary<long, Technology_item> datos;

        #region GetListaDatos
        /// <summary>
        /// Como fill pero te da una lista
        /// </summary>
        public List<Technology_item> listaDatos;
        #endregion



        ///
        /// si este sea tiene que ser una lista que se haga a mano
        /// 
        public const bool isReadOnly = true;

        /// <summary>
        /// Next id to hand out. It starts at 1 and is replaced by whatever each saved item's
        /// autoincrement returns. clear does not reset it, so ids handed out after a clear continue
        /// from the last value.
        /// </summary>
        long au = 1;


        public Technology_itemDAO()
        {
            datos = new Dictionary<long, Technology_item>();
        }


        public void clear()
        {
            datos.Clear();
            // Dropping the cached list makes the next fill rebuild it from the now empty
            // dictionary rather than return the old items.
            listaDatos = null;
        }

        public void load(List<Technology_item> tabla)
        {
            // A null table is ignored and leaves the store unchanged.
            if (tabla == null)
                return;
            foreach (Technology_item t in tabla)
            {
                // Every loaded item passes through the counter, so the counter ends past the ids
                // seen so far, as far as the item's autoincrement moves it.
                save(t, true);
            }
        }


        void autoincrement(Technology_item o)
        {
            // The item receives the current counter value and returns the counter to keep, and
            // that value becomes the new au.
            au = o.autoincrement(au);
        }





        public void save(Technology_item o, bool autoinc = true)
        {
            // With autoinc false the item is stored under whatever Id it already carries and the
            // counter stays where it is.
            if (autoinc) autoincrement(o);
            datos[o.Id] = o;
            // Invalidates the cached list so later fill calls include this item.
            listaDatos = null;
        }

        public bool Delete(Technology_item o)
        {
            // The lookup uses only the passed object's Id, so the stored item with that Id is
            // removed even when it is a different instance. It returns false and keeps the cache
            // when the Id is absent.
            if (datos.ContainsKey(o.Id))
            {
                datos.Remove(o.Id);
                listaDatos = null;
                return true;
            }
            return false;
        }

        public Technology_item getByid(long _pk)
        {
            Technology_item o = null;
            // On a miss TryGetValue leaves o as null, so an unknown key returns null.
            datos.TryGetValue(_pk, out o);
            return o;
        }


        #region fill
        /// <summary>
        /// Rellena el objeto Lista con todos los datos de la tabla
        /// </summary>
        public List<Technology_item> fill()
        {

            // The list is rebuilt only after a change. Its order follows the dictionary's
            // enumeration of values.
            if (listaDatos == null)
                listaDatos = new List<Technology_item>(datos.Values);

            // Returns the cached list itself rather than a copy, so callers that change it also
            // change what later fill calls return, until the next save, Delete or clear.
            return listaDatos;
        }
        #endregion

        #region GetIdsList
        public List<long> GetIdsList(Predicate<Technology_item> pred)
        {
            List<long> lData = new List<long>();


            // Guarantees listaDatos is built before it is read below.
            fill();

            List<Technology_item> objsProcesar = null;

            // A null predicate selects every stored item, so all ids are returned.
            if (pred == null)
                objsProcesar = listaDatos;
            else
                objsProcesar = listaDatos.FindAll(pred);

            foreach (var o in objsProcesar)
                lData.Add(o.Id);

            return lData;
        }
        #endregion

        #region GetData
        /// <summary>
        /// Filters with pred, then either shuffles or sorts, then trims to limit. The result is
        /// always a new list that the caller may change. A limit of 0 or less means no limit. A
        /// null pred takes every item.
        /// </summary>
        public List<Technology_item> FillData(Predicate<Technology_item> pred, Comparison<Technology_item> comp = null, int limit = -1, bool isShuffle = false)
        {
            List<Technology_item> lData = new List<Technology_item>();

            if (pred != null)
            {
                fill();
                // Fast path when only one unsorted, unshuffled item is wanted: Find stops at the
                // first match instead of collecting all of them.
                if (limit == 1 && !isShuffle && comp == null)
                {
                    var t1 = listaDatos.Find(pred);
                    if (t1 != null)
                        lData.Add(t1);
                }
                else
                    lData.AddRange(listaDatos.FindAll(pred));
            }
            else
                lData.AddRange(fill());

            // Shuffling takes precedence, so comp is ignored whenever isShuffle is true.
            if (isShuffle)
                lData.Shuffle();
            else
            if (comp != null)
                lData.Sort(comp);

            // Example: limit 3 with 10 matches removes 7 entries from index 3, leaving the first
            // 3. A limit of at least the count leaves the list unchanged.
            if (limit > 0 && limit < lData.Count)
                lData.RemoveRange(limit, lData.Count - limit);

            return lData;
        }
        #endregion

        #region delegate update
		public static bool blocked = false;
	
        public delegate void UpdateFunction(Technology_item obj);
		
		/// <summary>
		/// Updates the data.
		/// </summary>
		/// <param name='_updateFunc'>
		/// _update func.
		/// </param>
		/// <param name='pred'>
		/// Pred.
		/// </param>
		public void UpdateData(UpdateFunction _updateFunc, Predicate<Technology_item> pred)
		{
			// Runs _updateFunc on each matching item in place. Items are not saved again, so the
			// dictionary keys are not touched by this call.
			List<Technology_item> objsProcesar = null;
			
			fill();
			
			if (pred==null)
				objsProcesar = listaDatos;
			else
				objsProcesar=listaDatos.FindAll(pred);
			
			
			// A null function makes the call only build the filtered list.
			if (_updateFunc!=null)
				foreach(Technology_item obj in objsProcesar)
					_updateFunc(obj);

		}
		
		/// <summary>
		/// Selects the items like UpdateData and calls each item's own Delete method rather than
		/// removing it from this store directly.
		/// </summary>
		public void DeleteData(Predicate<Technology_item> pred)
		{
			List<Technology_item> objsProcesar = null;
			
			fill();
			
			if (pred==null)
				objsProcesar = listaDatos;
			else
				objsProcesar=listaDatos.FindAll(pred);
			
			foreach (Technology_item o in objsProcesar)
                o.Delete();
		}
		#endregion

		#region queries
        /// <summary>
        /// Matches by exact float equality: stored 1.5 matches only 1.5, not values that merely
        /// round to it.
        /// </summary>
        public Technology_item getByPrice(float _Price)
        {
            foreach (KeyValuePair<long, Technology_item> cada in datos)
            {
                if (cada.Value.Price == _Price)
                {
                    return cada.Value;
                }
            }
            return null;
        }
        /// <summary>
        /// Collects every item whose Price equals _Price exactly, in dictionary order.
        /// </summary>
        public List<Technology_item> fillByPrice(float _Price)
        {
            List<Technology_item> data = new List<Technology_item>();
            foreach (KeyValuePair<long, Technology_item> cada in datos)
            {
                if (cada.Value.Price == _Price)
                {
                    data.Add(cada.Value);
                }
            }
            return data;
        }

        /// <summary>
        /// Returns the first item with this Level, or null when no item has it.
        /// </summary>
        public Technology_item getByLevel(long _Level)
        {
            foreach (KeyValuePair<long, Technology_item> cada in datos)
            {
                if (cada.Value.Level == _Level)
                {
                    return cada.Value;
                }
            }
            return null;
        }
        /// <summary>
        /// Collects every item with this Level into a new list.
        /// </summary>
        public List<Technology_item> fillByLevel(long _Level)
        {
            List<Technology_item> data = new List<Technology_item>();
            foreach (KeyValuePair<long, Technology_item> cada in datos)
            {
                if (cada.Value.Level == _Level)
                {
                    data.Add(cada.Value);
                }
            }
            return data;
        }

        /// <summary>
        /// Same first-match scan as getByLevel, on Reward_script.
        /// </summary>
        public Technology_item getByReward_script(long _Reward_script)
        {
            foreach (KeyValuePair<long, Technology_item> cada in datos)
            {
                if (cada.Value.Reward_script == _Reward_script)
                {
                    return cada.Value;
                }
            }
            return null;
        }
        /// <summary>
        /// All items with this Reward_script, or an empty list.
        /// </summary>
        public List<Technology_item> fillByReward_script(long _Reward_script)
        {
            List<Technology_item> data = new List<Technology_item>();
            foreach (KeyValuePair<long, Technology_item> cada in datos)
            {
                if (cada.Value.Reward_script == _Reward_script)
                {
                    data.Add(cada.Value);
                }
            }
            return data;
        }

        /// <summary>
        /// First item with this Reward_interpret, or null.
        /// </summary>
        public Technology_item getByReward_interpret(long _Reward_interpret)
        {
            foreach (KeyValuePair<long, Technology_item> cada in datos)
            {
                if (cada.Value.Reward_interpret == _Reward_interpret)
                {
                    return cada.Value;
                }
            }
            return null;
        }
        /// <summary>
        /// All items with this Reward_interpret.
        /// </summary>
        public List<Technology_item> fillByReward_interpret(long _Reward_interpret)
        {
            List<Technology_item> data = new List<Technology_item>();
            foreach (KeyValuePair<long, Technology_item> cada in datos)
            {
                if (cada.Value.Reward_interpret == _Reward_interpret)
                {
                    data.Add(cada.Value);
                }
            }
            return data;
        }

        /// <summary>
        /// First item with this Reward_audio, or null.
        /// </summary>
        public Technology_item getByReward_audio(long _Reward_audio)
        {
            foreach (KeyValuePair<long, Technology_item> cada in datos)
            {
                if (cada.Value.Reward_audio == _Reward_audio)
                {
                    return cada.Value;
                }
            }
            return null;
        }
        /// <summary>
        /// All items with this Reward_audio.
        /// </summary>
        public List<Technology_item> fillByReward_audio(long _Reward_audio)
        {
            List<Technology_item> data = new List<Technology_item>();
            foreach (KeyValuePair<long, Technology_item> cada in datos)
            {
                if (cada.Value.Reward_audio == _Reward_audio)
                {
                    data.Add(cada.Value);
                }
            }
            return data;
        }

        /// <summary>
        /// First item with this Reward_edition, or null.
        /// </summary>
        public Technology_item getByReward_edition(long _Reward_edition)
        {
            foreach (KeyValuePair<long, Technology_item> cada in datos)
            {
                if (cada.Value.Reward_edition == _Reward_edition)
                {
                    return cada.Value;
                }
            }
            return null;
        }
        /// <summary>
        /// All items with this Reward_edition.
        /// </summary>
        public List<Technology_item> fillByReward_edition(long _Reward_edition)
        {
            List<Technology_item> data = new List<Technology_item>();
            foreach (KeyValuePair<long, Technology_item> cada in datos)
            {
                if (cada.Value.Reward_edition == _Reward_edition)
                {
                    data.Add(cada.Value);
                }
            }
            return data;
        }

        /// <summary>
        /// First item with this Reward_effects, or null.
        /// </summary>
        public Technology_item getByReward_effects(long _Reward_effects)
        {
            foreach (KeyValuePair<long, Technology_item> cada in datos)
            {
                if (cada.Value.Reward_effects == _Reward_effects)
                {
                    return cada.Value;
                }
            }
            return null;
        }
        /// <summary>
        /// All items with this Reward_effects.
        /// </summary>
        public List<Technology_item> fillByReward_effects(long _Reward_effects)
        {
            List<Technology_item> data = new List<Technology_item>();
            foreach (KeyValuePair<long, Technology_item> cada in datos)
            {
                if (cada.Value.Reward_effects == _Reward_effects)
                {
                    data.Add(cada.Value);
                }
            }
            return data;
        }

        /// <summary>
        /// First item with this Reward_rendering, or null.
        /// </summary>
        public Technology_item getByReward_rendering(long _Reward_rendering)
        {
            foreach (KeyValuePair<long, Technology_item> cada in datos)
            {
                if (cada.Value.Reward_rendering == _Reward_rendering)
                {
                    return cada.Value;
                }
            }
            return null;
        }
        /// <summary>
        /// All items with this Reward_rendering.
        /// </summary>
        public List<Technology_item> fillByReward_rendering(long _Reward_rendering)
        {
            List<Technology_item> data = new List<Technology_item>();
            foreach (KeyValuePair<long, Technology_item> cada in datos)
            {
                if (cada.Value.Reward_rendering == _Reward_rendering)
                {
                    data.Add(cada.Value);
                }
            }
            return data;
        }

        /// <summary>
        /// First item with this Model, or null.
        /// </summary>
        public Technology_item getByModel(long _Model)
        {
            foreach (KeyValuePair<long, Technology_item> cada in datos)
            {
                if (cada.Value.Model == _Model)
                {
                    return cada.Value;
                }
            }
            return null;
        }
        /// <summary>
        /// All items with this Model.
        /// </summary>
        public List<Technology_item> fillByModel(long _Model)
        {
            List<Technology_item> data = new List<Technology_item>();
            foreach (KeyValuePair<long, Technology_item> cada in datos)
            {
                if (cada.Value.Model == _Model)
                {
                    data.Add(cada.Value);
                }
            }
            return data;
        }

        /// <summary>
        /// First item with this Num_house, or null.
        /// </summary>
        public Technology_item getByNum_house(long _Num_house)
        {
            foreach (KeyValuePair<long, Technology_item> cada in datos)
            {
                if (cada.Value.Num_house == _Num_house)
                {
                    return cada.Value;
                }
            }
            return null;
        }
        /// <summary>
        /// All items with this Num_house.
        /// </summary>
        public List<Technology_item> fillByNum_house(long _Num_house)
        {
            List<Technology_item> data = new List<Technology_item>();
            foreach (KeyValuePair<long, Technology_item> cada in datos)
            {
                if (cada.Value.Num_house == _Num_house)
                {
                    data.Add(cada.Value);
                }
            }
            return data;
        }

        /// <summary>
        /// First item with this Model_level, or null.
        /// </summary>
        public Technology_item getByModel_level(long _Model_level)
        {
            foreach (KeyValuePair<long, Technology_item> cada in datos)
            {
                if (cada.Value.Model_level == _Model_level)
                {
                    return cada.Value;
                }
            }
            return null;
        }
        /// <summary>
        /// All items with this Model_level.
        /// </summary>
        public List<Technology_item> fillByModel_level(long _Model_level)
        {
            List<Technology_item> data = new List<Technology_item>();
            foreach (KeyValuePair<long, Technology_item> cada in datos)
            {
                if (cada.Value.Model_level == _Model_level)
                {
                    data.Add(cada.Value);
                }
            }
            return data;
        }

        /// <summary>
        /// String == compares by value and is case sensitive. A null argument matches items whose
        /// Familia is null.
        /// </summary>
        public Technology_item getByFamilia(string _Familia)
        {
            foreach (KeyValuePair<long, Technology_item> cada in datos)
            {
                if (cada.Value.Familia == _Familia)
                {
                    return cada.Value;
                }
            }
            return null;
        }
        /// <summary>
        /// All items whose Familia equals _Familia under the same value comparison.
        /// </summary>
        public List<Technology_item> fillByFamilia(string _Familia)
        {
            List<Technology_item> data = new List<Technology_item>();
            foreach (KeyValuePair<long, Technology_item> cada in datos)
            {
                if (cada.Value.Familia == _Familia)
                {
                    data.Add(cada.Value);
                }
            }
            return data;
        }

        /// <summary>
        /// First item whose Nombre equals the argument, case sensitive, or null.
        /// </summary>
        public Technology_item getByNombre(string _Nombre)
        {
            foreach (KeyValuePair<long, Technology_item> cada in datos)
            {
                if (cada.Value.Nombre == _Nombre)
                {
                    return cada.Value;
                }
            }
            return null;
        }
        /// <summary>
        /// All items whose Nombre equals the argument.
        /// </summary>
        public List<Technology_item> fillByNombre(string _Nombre)
        {
            List<Technology_item> data = new List<Technology_item>();
            foreach (KeyValuePair<long, Technology_item> cada in datos)
            {
                if (cada.Value.Nombre == _Nombre)
                {
                    data.Add(cada.Value);
                }
            }
            return data;
        }

        /// <summary>
        /// First item whose Image_path equals the argument, or null.
        /// </summary>
        public Technology_item getByImage_path(string _Image_path)
        {
            foreach (KeyValuePair<long, Technology_item> cada in datos)
            {
                if (cada.Value.Image_path == _Image_path)
                {
                    return cada.Value;
                }
            }
            return null;
        }
        /// <summary>
        /// All items whose Image_path equals the argument.
        /// </summary>
        public List<Technology_item> fillByImage_path(string _Image_path)
        {
            List<Technology_item> data = new List<Technology_item>();
            foreach (KeyValuePair<long, Technology_item> cada in datos)
            {
                if (cada.Value.Image_path == _Image_path)
                {
                    data.Add(cada.Value);
                }
            }
            return data;
        }

        /// <summary>
        /// First item with this Life_time, or null.
        /// </summary>
        public Technology_item getByLife_time(long _Life_time)
        {
            foreach (KeyValuePair<long, Technology_item> cada in datos)
            {
                if (cada.Value.Life_time == _Life_time)
                {
                    return cada.Value;
                }
            }
            return null;
        }
        /// <summary>
        /// All items with this Life_time.
        /// </summary>
        public List<Technology_item> fillByLife_time(long _Life_time)
        {
            List<Technology_item> data = new List<Technology_item>();
            foreach (KeyValuePair<long, Technology_item> cada in datos)
            {
                if (cada.Value.Life_time == _Life_time)
                {
                    data.Add(cada.Value);
                }
            }
            return data;
        }

        /// <summary>
        /// First item with this Life_time_cost, or null.
        /// </summary>
        public Technology_item getByLife_time_cost(long _Life_time_cost)
        {
            foreach (KeyValuePair<long, Technology_item> cada in datos)
            {
                if (cada.Value.Life_time_cost == _Life_time_cost)
                {
                    return cada.Value;
                }
            }
            return null;
        }
        /// <summary>
        /// All items with this Life_time_cost.
        /// </summary>
        public List<Technology_item> fillByLife_time_cost(long _Life_time_cost)
        {
            List<Technology_item> data = new List<Technology_item>();
            foreach (KeyValuePair<long, Technology_item> cada in datos)
            {
                if (cada.Value.Life_time_cost == _Life_time_cost)
                {
                    data.Add(cada.Value);
                }
            }
            return data;
        }

        /// <summary>
        /// First item with this Special_feature_1, or null.
        /// </summary>
        public Technology_item getBySpecial_feature_1(long _Special_feature_1)
        {
            foreach (KeyValuePair<long, Technology_item> cada in datos)
            {
                if (cada.Value.Special_feature_1 == _Special_feature_1)
                {
                    return cada.Value;
                }
            }
            return null;
        }
        /// <summary>
        /// All items with this Special_feature_1.
        /// </summary>
        public List<Technology_item> fillBySpecial_feature_1(long _Special_feature_1)
        {
            List<Technology_item> data = new List<Technology_item>();
            foreach (KeyValuePair<long, Technology_item> cada in datos)
            {
                if (cada.Value.Special_feature_1 == _Special_feature_1)
                {
                    data.Add(cada.Value);
                }
            }
            return data;
        }

        /// <summary>
        /// First item with this Special_feature_2, or null.
        /// </summary>
        public Technology_item getBySpecial_feature_2(long _Special_feature_2)
        {
            foreach (KeyValuePair<long, Technology_item> cada in datos)
            {
                if (cada.Value.Special_feature_2 == _Special_feature_2)
                {
                    return cada.Value;
                }
            }
            return null;
        }
        /// <summary>
        /// All items with this Special_feature_2.
        /// </summary>
        public List<Technology_item> fillBySpecial_feature_2(long _Special_feature_2)
        {
            List<Technology_item> data = new List<Technology_item>();
            foreach (KeyValuePair<long, Technology_item> cada in datos)
            {
                if (cada.Value.Special_feature_2 == _Special_feature_2)
                {
                    data.Add(cada.Value);
                }
            }
            return data;
        }

        /// <summary>
        /// First item with this Channel_type, or null.
        /// </summary>
        public Technology_item getByChannel_type(long _Channel_type)
        {
            foreach (KeyValuePair<long, Technology_item> cada in datos)
            {
                if (cada.Value.Channel_type == _Channel_type)
                {
                    return cada.Value;
                }
            }
            return null;
        }
        /// <summary>
        /// All items with this Channel_type.
        /// </summary>
        public List<Technology_item> fillByChannel_type(long _Channel_type)
        {
            List<Technology_item> data = new List<Technology_item>();
            foreach (KeyValuePair<long, Technology_item> cada in datos)
            {
                if (cada.Value.Channel_type == _Channel_type)
                {
                    data.Add(cada.Value);
                }
            }
            return data;
        }

        #endregion
    }
}
