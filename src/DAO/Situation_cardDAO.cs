/*
 * Keeps all situation cards in memory in a dictionary keyed by Id and answers lookups over them.
 * load and save add cards, and save first lets each card take or advance the shared Id counter au;
 * Delete and clear remove cards. fill caches a list copy of the dictionary values in listaDatos,
 * and every change throws that copy away, so query methods that need a list call fill first. The
 * getBy and fillBy methods scan the dictionary directly, with one of each for every property other
 * than Id.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO
{
    public class Situation_cardDAO
    {
        /// <summary>
        /// Main store: each card sits under its Id, so two cards with the same Id cannot both be
        /// kept.
        /// </summary>
        public Dictionary<long,Situation_card> datos;
        /// <summary>
        /// Cached list view of datos; null means stale, and fill rebuilds it when asked.
        /// </summary>
        public List<Situation_card> listaDatos;
    	public static bool blocked = false;
    	// campos Video_type long
    	// campos Title string
    	// campos Section long
    	// campos Channel long
    	// campos Channel_type_filter long
    	// campos Min_user_level long
    	// campos Skill1_improve long
    	// campos Skill1_value long
    	// campos Skill1_operation string
    	// campos Skill2_improve long
    	// campos Skill2_value long
    	// campos Skill2_operation string
    	// campos Skill3_improve long
    	// campos Skill3_value long
    	// campos Skill3_operation string
        public const bool isReadOnly = true;
        /// <summary>
        /// Next Id to hand out; starting at 1 keeps 0 free as the unset marker.
        /// </summary>
        private long au = 1;
        
        public Situation_cardDAO() : base()
        {
            datos = new Dictionary<long,Situation_card>();
        }
        
        public void clear()
        {
            // The counter au is left as it is, so Ids assigned after a clear continue from the old
            // highest value.
            datos.Clear();
            listaDatos = null;
        }

        public void load(List<Situation_card> tabla)
        {
            // A null table is ignored. Otherwise cards are saved in list order, so cards with Id 0
            // get numbers above every Id seen earlier in the list.
            if (tabla == null)
            {
                return;
            }

            foreach (Situation_card o in tabla)
            {
                save(o);
            }
        }

        private void autoincrement(Situation_card o)
        {
            au = o.autoincrement(au);
        }

        /// <summary>
        /// With autoinc true the card's Id is assigned, or the counter is raised, before storing;
        /// with false the Id is used as it is and au does not move.
        /// </summary>
        public void save(Situation_card o, bool autoinc = true)
        {
            if (autoinc)
            {
                autoincrement(o);
            }
            // Storing replaces any card already under the same Id. A card with Id 0 saved with
            // autoinc false is kept under key 0.
            datos[o.Id] = o;
            listaDatos = null;
        }

        public bool Delete(Situation_card o)
        {
            // Looks up by the card's Id, not by reference, so whatever card holds that Id is
            // removed; false means nothing was there and the cache stays valid.
            if(datos.ContainsKey(o.Id))
            {
                datos.Remove(o.Id);
                listaDatos = null;
                return true;
            }
            return false;
        }

        public Situation_card getByid(long _pk)
        {
            Situation_card o = null;
            // TryGetValue leaves o null when the Id is absent, so a missing key returns null
            // instead of throwing.
            datos.TryGetValue(_pk, out o);
            return o;
        }

        public List<Situation_card> fill()
        {
            // Rebuilt only when stale. The list follows the dictionary's enumeration order, which
            // is unspecified. The same list object goes to every caller until the next change, so
            // editing it alters what other callers see without touching datos.
            if(listaDatos == null)
            {
                listaDatos = datos.Values.ToList();
            }
            return listaDatos;
        }
        // Gets the list of ids of table that met the predicate
        public List<long> GetIdsList(Predicate<Situation_card> pred )
        {
            // A null predicate yields every Id. The returned list is always new, so callers may
            // change it freely.
            List<long> idList = new List<long>();
            fill();
            List<Situation_card> finaldatos = null;
            if (pred == null)
            {
                finaldatos = listaDatos;
            }
            else
            {
                finaldatos = listaDatos.FindAll(pred);
            }
            foreach (Situation_card o in finaldatos)
            {
                idList.Add(o.Id);
            }
            return idList; 
        }

        // returns a list of fulfilling the predicate.
        public List<Situation_card> FillData(Predicate<Situation_card> pred , Comparison<Situation_card> comp = null, int limit = -1, bool isShuffle = false )
        {
            // The result is always a new list, so sorting or shuffling never reorders the cache.
            // When exactly one unsorted, unshuffled item is wanted, Find stops at the first match
            // instead of collecting them all; a null predicate copies every card instead.
            List<Situation_card> extractList = new List<Situation_card>();
            if (pred != null)
            {
                fill();
                if ((limit == 1) && (!isShuffle) && (comp == null))
                {
                    Situation_card extract = listaDatos.Find(pred);
                    if (extract != null)
                    {
                        extractList.Add(extract);
                    }
                }
                else
                {
                    extractList.AddRange(listaDatos.FindAll(pred));
                }
            }
            else
            {
                extractList.AddRange(fill());
            }
            // Shuffling takes precedence, so comp is ignored when isShuffle is true.
            if (isShuffle)
            {
                extractList.Shuffle();
            }
            else if (comp != null)
            {
                extractList.Sort(comp);
            }
            // Trimming happens after ordering, so limit keeps the first items of the sorted or
            // shuffled list, and a limit of 0 or below keeps everything. For example, ten matches
            // with limit 3 and a comparison ascending on Id keep the three lowest Ids.
            if ((limit > 0) && (limit < extractList.Count))
            {
                extractList.RemoveRange(limit, extractList.Count - limit);
            }
            return extractList;
        }

        public delegate void UpdateFunction(Situation_card obj);

        public void UpdateData(UpdateFunction _updateFunc, Predicate<Situation_card> pred)
        {
            // With a null predicate the callback runs over the cached list itself, and a null
            // callback does nothing beyond building the cache. Cards are passed by reference, so
            // changes made through them reach the stored cards.
            fill();
            List<Situation_card> items = null;
            if (pred == null)
            {
                items = listaDatos;
            }
            else
            {
                items = listaDatos.FindAll(pred);
            }
            if (_updateFunc != null)
            {
                foreach (Situation_card obj in items)
                {
                    _updateFunc(obj);
                }
            }
        }
        // deletes the items that meet the predicate.
        public void DeleteData(Predicate<Situation_card> pred )
        {
            // Removal goes through each card's own Delete, which calls
            // DAOExcel.Situation_card.Delete, and a null predicate selects every cached card.
            // Delete in this class only drops the cached reference and never alters the list
            // object, so a removal made here leaves the loop's list intact.
            fill();
            List<Situation_card> items = null;
            if (pred == null)
            {
                items = listaDatos;
            }
            else
            {
                items = listaDatos.FindAll(pred);
            }

            foreach (Situation_card obj in items)
            {
                obj.Delete();
            }
        }
        /*
         *Create functions:
         * public Situation_card getByXXXX(long _pk)
         * public List<Situation_card> fillByXXXX(long _pk)
        */
        public Situation_card getByVideo_type(long _Video_type)
        {
            // Linear scan over datos that returns the first card in dictionary order whose value
            // matches, or null. When several cards match, which one comes back is not fixed.
            foreach(var k in datos)
            {
                if(k.Value.Video_type == _Video_type)
                {
                    return k.Value;
                }
            }
            return null;
        }
        public Situation_card getByTitle(string _Title)
        {
            foreach(var k in datos)
            {
                // Matches strings with ==, which is exact and case-sensitive; a null argument
                // finds a card whose Title is null.
                if(k.Value.Title == _Title)
                {
                    return k.Value;
                }
            }
            return null;
        }
        public Situation_card getBySection(long _Section)
        {
            foreach(var k in datos)
            {
                if(k.Value.Section == _Section)
                {
                    return k.Value;
                }
            }
            return null;
        }
        public Situation_card getByChannel(long _Channel)
        {
            foreach(var k in datos)
            {
                if(k.Value.Channel == _Channel)
                {
                    return k.Value;
                }
            }
            return null;
        }
        public Situation_card getByChannel_type_filter(long _Channel_type_filter)
        {
            foreach(var k in datos)
            {
                if(k.Value.Channel_type_filter == _Channel_type_filter)
                {
                    return k.Value;
                }
            }
            return null;
        }
        public Situation_card getByMin_user_level(long _Min_user_level)
        {
            foreach(var k in datos)
            {
                if(k.Value.Min_user_level == _Min_user_level)
                {
                    return k.Value;
                }
            }
            return null;
        }
        public Situation_card getBySkill1_improve(long _Skill1_improve)
        {
            foreach(var k in datos)
            {
                if(k.Value.Skill1_improve == _Skill1_improve)
                {
                    return k.Value;
                }
            }
            return null;
        }
        public Situation_card getBySkill1_value(long _Skill1_value)
        {
            foreach(var k in datos)
            {
                if(k.Value.Skill1_value == _Skill1_value)
                {
                    return k.Value;
                }
            }
            return null;
        }
        public Situation_card getBySkill1_operation(string _Skill1_operation)
        {
            foreach(var k in datos)
            {
                if(k.Value.Skill1_operation == _Skill1_operation)
                {
                    return k.Value;
                }
            }
            return null;
        }
        public Situation_card getBySkill2_improve(long _Skill2_improve)
        {
            foreach(var k in datos)
            {
                if(k.Value.Skill2_improve == _Skill2_improve)
                {
                    return k.Value;
                }
            }
            return null;
        }
        public Situation_card getBySkill2_value(long _Skill2_value)
        {
            foreach(var k in datos)
            {
                if(k.Value.Skill2_value == _Skill2_value)
                {
                    return k.Value;
                }
            }
            return null;
        }
        public Situation_card getBySkill2_operation(string _Skill2_operation)
        {
            foreach(var k in datos)
            {
                if(k.Value.Skill2_operation == _Skill2_operation)
                {
                    return k.Value;
                }
            }
            return null;
        }
        public Situation_card getBySkill3_improve(long _Skill3_improve)
        {
            foreach(var k in datos)
            {
                if(k.Value.Skill3_improve == _Skill3_improve)
                {
                    return k.Value;
                }
            }
            return null;
        }
        public Situation_card getBySkill3_value(long _Skill3_value)
        {
            foreach(var k in datos)
            {
                if(k.Value.Skill3_value == _Skill3_value)
                {
                    return k.Value;
                }
            }
            return null;
        }
        public Situation_card getBySkill3_operation(string _Skill3_operation)
        {
            foreach(var k in datos)
            {
                if(k.Value.Skill3_operation == _Skill3_operation)
                {
                    return k.Value;
                }
            }
            return null;
        }
        public List<Situation_card> fillByVideo_type(long _Video_type)
        {
            // Collects every match into a new list, which is empty when nothing matches; its order
            // follows the dictionary's enumeration.
            List<Situation_card> selecteddatos = new List<Situation_card>();
            foreach(var k in datos)
            {
                if(k.Value.Video_type == _Video_type)
                {
                    selecteddatos.Add(k.Value);
                }
            }
            return selecteddatos;
        }
        public List<Situation_card> fillByTitle(string _Title)
        {
            // As in getByTitle, the comparison is exact, so titles that differ only in case are
            // not collected.
            List<Situation_card> selecteddatos = new List<Situation_card>();
            foreach(var k in datos)
            {
                if(k.Value.Title == _Title)
                {
                    selecteddatos.Add(k.Value);
                }
            }
            return selecteddatos;
        }
        public List<Situation_card> fillBySection(long _Section)
        {
            List<Situation_card> selecteddatos = new List<Situation_card>();
            foreach(var k in datos)
            {
                if(k.Value.Section == _Section)
                {
                    selecteddatos.Add(k.Value);
                }
            }
            return selecteddatos;
        }
        public List<Situation_card> fillByChannel(long _Channel)
        {
            List<Situation_card> selecteddatos = new List<Situation_card>();
            foreach(var k in datos)
            {
                if(k.Value.Channel == _Channel)
                {
                    selecteddatos.Add(k.Value);
                }
            }
            return selecteddatos;
        }
        public List<Situation_card> fillByChannel_type_filter(long _Channel_type_filter)
        {
            List<Situation_card> selecteddatos = new List<Situation_card>();
            foreach(var k in datos)
            {
                if(k.Value.Channel_type_filter == _Channel_type_filter)
                {
                    selecteddatos.Add(k.Value);
                }
            }
            return selecteddatos;
        }
        public List<Situation_card> fillByMin_user_level(long _Min_user_level)
        {
            List<Situation_card> selecteddatos = new List<Situation_card>();
            foreach(var k in datos)
            {
                if(k.Value.Min_user_level == _Min_user_level)
                {
                    selecteddatos.Add(k.Value);
                }
            }
            return selecteddatos;
        }
        public List<Situation_card> fillBySkill1_improve(long _Skill1_improve)
        {
            List<Situation_card> selecteddatos = new List<Situation_card>();
            foreach(var k in datos)
            {
                if(k.Value.Skill1_improve == _Skill1_improve)
                {
                    selecteddatos.Add(k.Value);
                }
            }
            return selecteddatos;
        }
        public List<Situation_card> fillBySkill1_value(long _Skill1_value)
        {
            List<Situation_card> selecteddatos = new List<Situation_card>();
            foreach(var k in datos)
            {
                if(k.Value.Skill1_value == _Skill1_value)
                {
                    selecteddatos.Add(k.Value);
                }
            }
            return selecteddatos;
        }
        public List<Situation_card> fillBySkill1_operation(string _Skill1_operation)
        {
            List<Situation_card> selecteddatos = new List<Situation_card>();
            foreach(var k in datos)
            {
                if(k.Value.Skill1_operation == _Skill1_operation)
                {
                    selecteddatos.Add(k.Value);
                }
            }
            return selecteddatos;
        }
        public List<Situation_card> fillBySkill2_improve(long _Skill2_improve)
        {
            List<Situation_card> selecteddatos = new List<Situation_card>();
            foreach(var k in datos)
            {
                if(k.Value.Skill2_improve == _Skill2_improve)
                {
                    selecteddatos.Add(k.Value);
                }
            }
            return selecteddatos;
        }
        public List<Situation_card> fillBySkill2_value(long _Skill2_value)
        {
            List<Situation_card> selecteddatos = new List<Situation_card>();
            foreach(var k in datos)
            {
                if(k.Value.Skill2_value == _Skill2_value)
                {
                    selecteddatos.Add(k.Value);
                }
            }
            return selecteddatos;
        }
        public List<Situation_card> fillBySkill2_operation(string _Skill2_operation)
        {
            List<Situation_card> selecteddatos = new List<Situation_card>();
            foreach(var k in datos)
            {
                if(k.Value.Skill2_operation == _Skill2_operation)
                {
                    selecteddatos.Add(k.Value);
                }
            }
            return selecteddatos;
        }
        public List<Situation_card> fillBySkill3_improve(long _Skill3_improve)
        {
            List<Situation_card> selecteddatos = new List<Situation_card>();
            foreach(var k in datos)
            {
                if(k.Value.Skill3_improve == _Skill3_improve)
                {
                    selecteddatos.Add(k.Value);
                }
            }
            return selecteddatos;
        }
        public List<Situation_card> fillBySkill3_value(long _Skill3_value)
        {
            List<Situation_card> selecteddatos = new List<Situation_card>();
            foreach(var k in datos)
            {
                if(k.Value.Skill3_value == _Skill3_value)
                {
                    selecteddatos.Add(k.Value);
                }
            }
            return selecteddatos;
        }
        public List<Situation_card> fillBySkill3_operation(string _Skill3_operation)
        {
            // Scans every card on each call, so the cost grows with the table size; the result is
            // never cached.
            List<Situation_card> selecteddatos = new List<Situation_card>();
            foreach(var k in datos)
            {
                if(k.Value.Skill3_operation == _Skill3_operation)
                {
                    selecteddatos.Add(k.Value);
                }
            }
            return selecteddatos;
        }
    }
}
