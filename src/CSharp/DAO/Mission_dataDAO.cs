/*
 * Keeps Mission_data records in memory, keyed by Id, and answers lookups over them. Records come
 * in through load or save, which can give each one an Id from the running counter au before
 * storing it. save, Delete and clear all drop the cached list listaDatos, so the next fill
 * rebuilds it from datos. The predicate methods GetIdsList, FillData, UpdateData and DeleteData
 * work on that cached list. The getBy and fillBy methods scan datos directly, one field each,
 * comparing with ==.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO {
	public class Mission_dataDAO {
		/// <summary>
		/// Main store from Id to record. A later save with the same Id replaces the earlier record.
		/// </summary>
		public Dictionary<long, Mission_data> datos;
		/// <summary>
		/// Cached snapshot of datos.Values, built lazily by fill and set to null by every change to
		/// datos; null means it must be rebuilt. Callers of fill receive this same list object, so
		/// changing that list alters the cache until the next rebuild.
		/// </summary>
		public List<Mission_data> listaDatos;
		public const bool isReadOnly = true;

		/// <summary>
		/// Callback type for UpdateData, called once for each matched record.
		/// </summary>
		public delegate void UpdateFunction(Mission_data obj);
		/// <summary>
		/// Holds whatever the record's autoincrement returns after each save with autoinc set.
		/// clear does not reset it, so Ids handed out after clear continue from where the counter
		/// stood.
		/// </summary>
		private long au = 1; //next autoinc value to use

		public Mission_dataDAO()
		{
			datos = new Dictionary<long, Mission_data>();
		}

		public void clear()
		{
			datos.Clear();
			// Dropping listaDatos keeps fill from returning records that are no longer in datos.
			listaDatos = null;
		}

		/// <summary>
		/// Stores every row of tabla through save with autoinc on, so each row passes through the
		/// counter in list order. A null table is ignored, and existing records with other Ids are
		/// kept.
		/// </summary>
		public void load(List<Mission_data> tabla)
		{
			if (tabla==null)
				return;
			foreach (Mission_data o in tabla)
				save(o, true);
		}
		
		private void autoincrement(Mission_data o)
		{
			// The record receives the current counter and returns the value to use next; storing
			// that returned value is what moves the counter on.
			au = o.autoincrement(au);
		}
		
		/// <summary>
		/// With autoinc the Id is settled before it is used as the key, so the entry lands under
		/// the final Id. Any existing record with that Id is replaced. Passing null throws as soon
		/// as o is dereferenced.
		/// </summary>
		public void save(Mission_data o, bool autoinc=true) {
			
			if (autoinc)
				autoincrement(o);
			datos[o.Id] = o;
			// Clearing the cache here makes the next fill include the new or replaced record.
			listaDatos = null;
		}
		
		/// <summary>
		/// Removes by Id only, so an object carrying the same Id removes the stored entry even if
		/// it is a different instance. Returns false when the Id is absent.
		/// </summary>
		public bool Delete(Mission_data o)
		{
			if (datos.ContainsKey(o.Id)) {
				datos.Remove(o.Id);	
				listaDatos = null;
				return true;
			}
			return false;
        }

        public Mission_data getByid(long _pk)
        {
            Mission_data res = null;
            // On a missing key TryGetValue leaves res as null, so an absent Id returns null rather
            // than throwing.
            datos.TryGetValue(_pk, out res);
            return res;
        }

		/// <summary>
		/// Returns the cached list, rebuilding it from datos when a change has cleared it. Its
		/// order follows dictionary enumeration, which is not guaranteed to be Id order.
		/// </summary>
		public List<Mission_data> fill()
		{
			if (listaDatos==null) {
				listaDatos = datos.Values.ToList();
			}
			
			return listaDatos;
		}

		/// <summary>
		/// Collects the Ids of records matching pred, or of all records when pred is null, in
		/// cached-list order.
		/// </summary>
		public List<long> GetIdsList(Predicate<Mission_data> pred)
		{
			List<long> ids = new List<long>();

			// fill must run first because the code below reads listaDatos directly instead of
			// using the returned value.
			fill();
			List<Mission_data> lista = null;
			// FindAll returns a new list. Without a predicate the cache itself is walked, and it
			// is only read here.
			if (pred!=null)
				lista = listaDatos.FindAll(pred);
			else
				lista = listaDatos;
            for (int i = 0; i < lista.Count; i++)
            {
                Mission_data o = lista[i];
				ids.Add(o.Id);
			}
			return ids;
		}

		/// <summary>
		/// Returns a new list, so callers may change it without touching the cache. Filtering comes
		/// first, then shuffling or sorting, then the cut to limit. A limit of 0 or less means no
		/// limit.
		/// </summary>
		public List<Mission_data> FillData(Predicate<Mission_data> pred, Comparison<Mission_data> comp = null, int limit = -1, bool isShuffle = false)
		{
			List<Mission_data> res = new List<Mission_data>();

			if (pred != null)
			{
				fill();
				// Fast path: when only one match is wanted and the order will not change, Find
				// stops at the first hit instead of collecting every match. The result is the
				// first match in cached-list order.
				if ((limit == 1) && (isShuffle == false) && (comp == null))
				{
					Mission_data item = listaDatos.Find(pred);
					if (item != null)
						res.Add(item);
				}
				else res.AddRange(listaDatos.FindAll(pred));
			}
			else res.AddRange(fill());

			// Shuffle takes precedence over comp: when isShuffle is set, the comparison is
			// ignored.
			if (isShuffle)
				res.Shuffle();
			else if (comp != null)
				res.Sort(comp);

            // los resultados se están limitando al total indicado en limit
			if ((limit >= 1) && (limit < res.Count))
				res.RemoveRange(limit, res.Count - limit);

			// Example: 10 matches with limit 3 have been cut by RemoveRange(3, 7) to the first 3
			// after the shuffle or sort. A limit of 15 leaves all 10.
			return res;
		}

		/// <summary>
		/// Runs _updateFunc on each record matching pred, or on every record when pred is null. A
		/// null callback does nothing beyond the filtering. Records are changed in place; this
		/// method does not call save.
		/// </summary>
		public void UpdateData(UpdateFunction _updateFunc, Predicate<Mission_data> pred)
		{
			fill();
			List<Mission_data> lista = null;
			if (pred != null)
				lista = listaDatos.FindAll(pred);
			else
				lista = listaDatos;
            if (_updateFunc != null)
            {
                // The loop walks its own reference to the chosen list, so a save inside the
                // callback that resets listaDatos does not change what is iterated.
                for (int i = 0; i < lista.Count; i++)
                {
                    Mission_data item = lista[i];
                    _updateFunc(item);
                }
            }
		}

		/// <summary>
		/// Removes the records matching pred, or all records when pred is null, by calling each
		/// record's own Delete rather than touching datos here.
		/// </summary>
		public void DeleteData(Predicate<Mission_data> pred)
		{
			fill();
			List<Mission_data> lista = null;
			if (pred != null)
				lista = listaDatos.FindAll(pred);
			else
				lista = listaDatos;
            // As in UpdateData, the local reference keeps the loop on the snapshot taken before
            // any deletion resets the cache.
            for (int i = 0; i < lista.Count; i++)
            {
                Mission_data item = lista[i];
                item.Delete();
            }
        }

		public static bool blocked = false;

        /// <summary>
        /// Linear scan that returns the first record whose House_req equals the argument, or null
        /// when none does. With several matches, which one comes back follows dictionary
        /// enumeration order. Each getBy method below works the same way on its own field.
        /// </summary>
        public Mission_data getByHouse_req(long _House_req)
        {
            foreach (KeyValuePair<long, Mission_data> par in datos)
            {
                if (par.Value.House_req == _House_req)
                    return par.Value;
            }
            return null;
        }

        public Mission_data getByType(long _Type)
        {
            foreach (KeyValuePair<long, Mission_data> par in datos)
            {
                if (par.Value.Type == _Type)
                    return par.Value;
            }
            return null;
        }

        /// <summary>
        /// String == compares by value, so a null argument matches records whose Objective is null.
        /// </summary>
        public Mission_data getByObjective(string _Objective)
        {
            foreach (KeyValuePair<long, Mission_data> par in datos)
            {
                if (par.Value.Objective == _Objective)
                    return par.Value;
            }
            return null;
        }

        public Mission_data getByWeek(long _Week)
        {
            foreach (KeyValuePair<long, Mission_data> par in datos)
            {
                if (par.Value.Week == _Week)
                    return par.Value;
            }
            return null;
        }

        public Mission_data getByValue_min(long _Value_min)
        {
            foreach (KeyValuePair<long, Mission_data> par in datos)
            {
                if (par.Value.Value_min == _Value_min)
                    return par.Value;
            }
            return null;
        }

        public Mission_data getByValue_house_0(long _Value_house_0)
        {
            foreach (KeyValuePair<long, Mission_data> par in datos)
            {
                if (par.Value.Value_house_0 == _Value_house_0)
                    return par.Value;
            }
            return null;
        }

        public Mission_data getByValue_house_2(long _Value_house_2)
        {
            foreach (KeyValuePair<long, Mission_data> par in datos)
            {
                if (par.Value.Value_house_2 == _Value_house_2)
                    return par.Value;
            }
            return null;
        }

        public Mission_data getByValue_house_4(long _Value_house_4)
        {
            foreach (KeyValuePair<long, Mission_data> par in datos)
            {
                if (par.Value.Value_house_4 == _Value_house_4)
                    return par.Value;
            }
            return null;
        }

        public Mission_data getByReward_mult_xp(long _Reward_mult_xp)
        {
            foreach (KeyValuePair<long, Mission_data> par in datos)
            {
                if (par.Value.Reward_mult_xp == _Reward_mult_xp)
                    return par.Value;
            }
            return null;
        }

        public Mission_data getByReward_mult_personality(long _Reward_mult_personality)
        {
            foreach (KeyValuePair<long, Mission_data> par in datos)
            {
                if (par.Value.Reward_mult_personality == _Reward_mult_personality)
                    return par.Value;
            }
            return null;
        }

        public Mission_data getByIncremental(long _Incremental)
        {
            foreach (KeyValuePair<long, Mission_data> par in datos)
            {
                if (par.Value.Incremental == _Incremental)
                    return par.Value;
            }
            return null;
        }

        public Mission_data getByMilestone(long _Milestone)
        {
            foreach (KeyValuePair<long, Mission_data> par in datos)
            {
                if (par.Value.Milestone == _Milestone)
                    return par.Value;
            }
            return null;
        }

        public Mission_data getByRewardcash(long _Rewardcash)
        {
            foreach (KeyValuePair<long, Mission_data> par in datos)
            {
                if (par.Value.Rewardcash == _Rewardcash)
                    return par.Value;
            }
            return null;
        }

        public Mission_data getByRewardxp(long _Rewardxp)
        {
            foreach (KeyValuePair<long, Mission_data> par in datos)
            {
                if (par.Value.Rewardxp == _Rewardxp)
                    return par.Value;
            }
            return null;
        }

        public Mission_data getByRewarditem(long _Rewarditem)
        {
            foreach (KeyValuePair<long, Mission_data> par in datos)
            {
                if (par.Value.Rewarditem == _Rewarditem)
                    return par.Value;
            }
            return null;
        }

        public Mission_data getByExtracash(long _Extracash)
        {
            foreach (KeyValuePair<long, Mission_data> par in datos)
            {
                if (par.Value.Extracash == _Extracash)
                    return par.Value;
            }
            return null;
        }

        public Mission_data getByExtraxp(long _Extraxp)
        {
            foreach (KeyValuePair<long, Mission_data> par in datos)
            {
                if (par.Value.Extraxp == _Extraxp)
                    return par.Value;
            }
            return null;
        }

        public Mission_data getByExtraitem(long _Extraitem)
        {
            foreach (KeyValuePair<long, Mission_data> par in datos)
            {
                if (par.Value.Extraitem == _Extraitem)
                    return par.Value;
            }
            return null;
        }

        public Mission_data getByRewardxp_perc(long _Rewardxp_perc)
        {
            foreach (KeyValuePair<long, Mission_data> par in datos)
            {
                if (par.Value.Rewardxp_perc == _Rewardxp_perc)
                    return par.Value;
            }
            return null;
        }

        /// <summary>
        /// Like getByHouse_req, but gathers every match into a new list, which is empty when none
        /// match. Each fillBy method below does the same for its field. These methods scan datos
        /// directly and neither use nor build the cached list.
        /// </summary>
        public List<Mission_data> fillByHouse_req(long _House_req)
        {
            List<Mission_data> res = new List<Mission_data>();
            foreach (KeyValuePair<long, Mission_data> par in datos)
            {
                if (par.Value.House_req == _House_req)
                    res.Add(par.Value);
            }
            return res;
        }

        public List<Mission_data> fillByType(long _Type)
        {
            List<Mission_data> res = new List<Mission_data>();
            foreach (KeyValuePair<long, Mission_data> par in datos)
            {
                if (par.Value.Type == _Type)
                    res.Add(par.Value);
            }
            return res;
        }

        /// <summary>
        /// Compares by value as in getByObjective; a null argument finds records with a null
        /// Objective.
        /// </summary>
        public List<Mission_data> fillByObjective(string _Objective)
        {
            List<Mission_data> res = new List<Mission_data>();
            foreach (KeyValuePair<long, Mission_data> par in datos)
            {
                if (par.Value.Objective == _Objective)
                    res.Add(par.Value);
            }
            return res;
        }

        public List<Mission_data> fillByWeek(long _Week)
        {
            List<Mission_data> res = new List<Mission_data>();
            foreach (KeyValuePair<long, Mission_data> par in datos)
            {
                if (par.Value.Week == _Week)
                    res.Add(par.Value);
            }
            return res;
        }

        public List<Mission_data> fillByValue_min(long _Value_min)
        {
            List<Mission_data> res = new List<Mission_data>();
            foreach (KeyValuePair<long, Mission_data> par in datos)
            {
                if (par.Value.Value_min == _Value_min)
                    res.Add(par.Value);
            }
            return res;
        }

        public List<Mission_data> fillByValue_house_0(long _Value_house_0)
        {
            List<Mission_data> res = new List<Mission_data>();
            foreach (KeyValuePair<long, Mission_data> par in datos)
            {
                if (par.Value.Value_house_0 == _Value_house_0)
                    res.Add(par.Value);
            }
            return res;
        }

        public List<Mission_data> fillByValue_house_2(long _Value_house_2)
        {
            List<Mission_data> res = new List<Mission_data>();
            foreach (KeyValuePair<long, Mission_data> par in datos)
            {
                if (par.Value.Value_house_2 == _Value_house_2)
                    res.Add(par.Value);
            }
            return res;
        }

        public List<Mission_data> fillByValue_house_4(long _Value_house_4)
        {
            List<Mission_data> res = new List<Mission_data>();
            foreach (KeyValuePair<long, Mission_data> par in datos)
            {
                if (par.Value.Value_house_4 == _Value_house_4)
                    res.Add(par.Value);
            }
            return res;
        }

        public List<Mission_data> fillByReward_mult_xp(long _Reward_mult_xp)
        {
            List<Mission_data> res = new List<Mission_data>();
            foreach (KeyValuePair<long, Mission_data> par in datos)
            {
                if (par.Value.Reward_mult_xp == _Reward_mult_xp)
                    res.Add(par.Value);
            }
            return res;
        }

        public List<Mission_data> fillByReward_mult_personality(long _Reward_mult_personality)
        {
            List<Mission_data> res = new List<Mission_data>();
            foreach (KeyValuePair<long, Mission_data> par in datos)
            {
                if (par.Value.Reward_mult_personality == _Reward_mult_personality)
                    res.Add(par.Value);
            }
            return res;
        }

        public List<Mission_data> fillByIncremental(long _Incremental)
        {
            List<Mission_data> res = new List<Mission_data>();
            foreach (KeyValuePair<long, Mission_data> par in datos)
            {
                if (par.Value.Incremental == _Incremental)
                    res.Add(par.Value);
            }
            return res;
        }

        public List<Mission_data> fillByMilestone(long _Milestone)
        {
            List<Mission_data> res = new List<Mission_data>();
            foreach (KeyValuePair<long, Mission_data> par in datos)
            {
                if (par.Value.Milestone == _Milestone)
                    res.Add(par.Value);
            }
            return res;
        }

        public List<Mission_data> fillByRewardcash(long _Rewardcash)
        {
            List<Mission_data> res = new List<Mission_data>();
            foreach (KeyValuePair<long, Mission_data> par in datos)
            {
                if (par.Value.Rewardcash == _Rewardcash)
                    res.Add(par.Value);
            }
            return res;
        }

        public List<Mission_data> fillByRewardxp(long _Rewardxp)
        {
            List<Mission_data> res = new List<Mission_data>();
            foreach (KeyValuePair<long, Mission_data> par in datos)
            {
                if (par.Value.Rewardxp == _Rewardxp)
                    res.Add(par.Value);
            }
            return res;
        }

        public List<Mission_data> fillByRewarditem(long _Rewarditem)
        {
            List<Mission_data> res = new List<Mission_data>();
            foreach (KeyValuePair<long, Mission_data> par in datos)
            {
                if (par.Value.Rewarditem == _Rewarditem)
                    res.Add(par.Value);
            }
            return res;
        }

        public List<Mission_data> fillByExtracash(long _Extracash)
        {
            List<Mission_data> res = new List<Mission_data>();
            foreach (KeyValuePair<long, Mission_data> par in datos)
            {
                if (par.Value.Extracash == _Extracash)
                    res.Add(par.Value);
            }
            return res;
        }

        public List<Mission_data> fillByExtraxp(long _Extraxp)
        {
            List<Mission_data> res = new List<Mission_data>();
            foreach (KeyValuePair<long, Mission_data> par in datos)
            {
                if (par.Value.Extraxp == _Extraxp)
                    res.Add(par.Value);
            }
            return res;
        }

        public List<Mission_data> fillByExtraitem(long _Extraitem)
        {
            List<Mission_data> res = new List<Mission_data>();
            foreach (KeyValuePair<long, Mission_data> par in datos)
            {
                if (par.Value.Extraitem == _Extraitem)
                    res.Add(par.Value);
            }
            return res;
        }

        public List<Mission_data> fillByRewardxp_perc(long _Rewardxp_perc)
        {
            List<Mission_data> res = new List<Mission_data>();
            foreach (KeyValuePair<long, Mission_data> par in datos)
            {
                if (par.Value.Rewardxp_perc == _Rewardxp_perc)
                    res.Add(par.Value);
            }
            // The list keeps dictionary enumeration order; sort it if order matters.
            return res;
        }
    }
}
