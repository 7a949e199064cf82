/*
 * Holds the Music_song_owned records in memory, keyed by Id, with the same save, cache and query
 * flow as Music_song_defaultDAO. Records enter through load or save, where
 * Music_song_owned.autoincrement gives each a fresh Id or moves the counter past the one it
 * already has. Delete, clear and every save set listaDatos to null, so fill rebuilds it on the
 * next list-based query. DeleteData removes records by calling each one's own Delete. The getBy
 * and fillBy methods scan datos directly for one or all records that match.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

namespace DAO
{
    //this class manages the csv or another file to load Music_song_owned content.
    public class Music_song_ownedDAO
    {
        /// <summary>
        /// One record per Id; a later save with the same Id replaces the stored object.
        /// </summary>
        public Dictionary<long, Music_song_owned> datos;
        /// <summary>
        /// Snapshot of datos.Values; null means fill must rebuild it before the next list-based
        /// query.
        /// </summary>
        public List<Music_song_owned> listaDatos = null;

        public const bool isReadOnly = false;
    
        public Music_song_ownedDAO() {
            datos = new Dictionary<long, Music_song_owned>();
        }

        /// <summary>
        /// au is not reset here. After ids 1 to 5 were handed out, a new record with Id 0 saved
        /// after clear still gets 6.
        /// </summary>
        public void clear()
        {
            datos.Clear();
            listaDatos = null;
        }

        /// <summary>
        /// A null table is ignored. Each row passes through save with autoincrement on, so rows
        /// with Id 0 receive fresh ids in table order.
        /// </summary>
        public void load (List<Music_song_owned> tabla) {
            if(tabla == null) return;

            foreach (Music_song_owned Music_song_owned in tabla)
                save(Music_song_owned,true);
        }

        public delegate void UpdateFunction(Music_song_owned obj);
 
        #region autoincrement
            /// <summary>
            /// Worked example with au at 1, loading records with Ids 0, 7 and 0: the first gets 1
            /// and au becomes 2, the second keeps 7 and au becomes 8, the third gets 8 and au
            /// becomes 9.
            /// </summary>
            long au = 1;
            private void autoincrement(Music_song_owned o) {
                au = o.autoincrement(au);
            }
        #endregion


        /// <summary>
        /// The autoincrement runs before the key is read, so a record with Id 0 is never stored
        /// under key 0 while autoinc is on.
        /// </summary>
        public void save (Music_song_owned o, bool autoinc = true) {
            if (autoinc) autoincrement(o);
            datos[o.Id] = o;
            listaDatos = null;
        }
        /// <summary>
        /// Returns false and leaves the cache as it is when the Id is not stored.
        /// </summary>
        public bool Delete (Music_song_owned o)
        {
            if (datos.ContainsKey(o.Id))
            {
                datos.Remove(o.Id);
                listaDatos = null;
                return true;
            }
            return false; 
        }
    
        public Music_song_owned getByid(long _pk)
        {
            Music_song_owned result = null;
            datos.TryGetValue(_pk, out result);
            return result;
        }
    
        /// <summary>
        /// Hands out the cached list itself, so callers should copy it before changing it.
        /// </summary>
        public  List<Music_song_owned> fill()
        {
            if (listaDatos == null)
            {
                listaDatos = datos.Values.ToList();
            }
            return listaDatos;
        }

        public List<long> GetIdsList(Predicate<Music_song_owned> pred )
        {
            List<long> result = new List<long>();
            fill();
            List<Music_song_owned> lList = null;

            if (pred == null)
                lList = listaDatos;
            else
                lList = listaDatos.FindAll(pred);

            foreach (Music_song_owned obj in lList)
            {
                result.Add(obj.Id);
            }
            return result;
 
        }

        public static bool blocked = false;

        /// <summary>
        /// Returns a new list, filtered by pred, then shuffled or sorted, then cut to limit. A
        /// limit of 1 with no comp and no shuffle uses Find and stops at the first match.
        /// </summary>
        public List<Music_song_owned> FillData( Predicate<Music_song_owned> pred, Comparison<Music_song_owned> comp = null, int limit = -1, bool isShuffle = false)
        {
        List<Music_song_owned> result = new List<Music_song_owned>();
            
        if (pred != null)
            {
                    fill();

                    if (limit == 1 && !isShuffle && comp == null)
                    {
                        Music_song_owned obj = listaDatos.Find(pred);

                        if (obj != null)
                            result.Add(obj);
                    }
                    else
                    {
                        result.AddRange(listaDatos.FindAll(pred));
                    }
            }
            else
            {

                result.AddRange(fill());
            }

            //si no es un limit igual a 1, se aplica el shuffle, y a continuación el limit, si procede.
            if (isShuffle)
            {
                result.Shuffle();
            }
            else if(comp != null)
            {
                result.Sort(comp);
            }

            // Trim only when 0 < limit < Count; for example, limit 2 on 5 results removes the last
            // 3.
            if (limit > 0 && limit < result.Count)
            {

                result.RemoveRange(limit, result.Count - limit);
            }
            
            return result;
        }

        /// <summary>
        /// Applies _updateFunc in place to each selected stored record; a null pred selects all of
        /// them.
        /// </summary>
        public void UpdateData(UpdateFunction _updateFunc, Predicate<Music_song_owned>  pred)
        {

            fill();
            List<Music_song_owned> lList = null;

            if (pred == null)
                lList = listaDatos;
            else
                lList = listaDatos.FindAll(pred);

            
            if (_updateFunc != null)
            {

                foreach (Music_song_owned obj in lList)
                {
                    _updateFunc(obj);
                }
            }
        }

        /// <summary>
        /// Each selected record deletes itself through Music_song_owned.Delete, which calls
        /// DAOExcel.Music_song_owned.Delete.
        /// </summary>
        public void DeleteData(Predicate<Music_song_owned> pred)
        {
            Music_song_owned obj;

            fill();
            List<Music_song_owned> lList = null;

            if (pred == null)
                lList = listaDatos;
            else
                lList = listaDatos.FindAll(pred);


            // Walks the list captured before the loop by index; this class's Delete only resets
            // listaDatos to null and does not edit the captured list.
            for (int i = 0; i < lList.Count; i++)
            {
                obj = lList[i];
                obj.Delete();

            }
        }
        #region find

        #region uniques
                    
                            /// <summary>
                            /// First record for this song id in dictionary enumeration order, or
                            /// null; use fillById_song when several records can share it.
                            /// </summary>
                            public Music_song_owned getById_song(long _Id_song)
                            {
            
                                foreach (KeyValuePair<long, Music_song_owned> kvo in datos)
                                {
                                    if (kvo.Value.Id_song == _Id_song)
                                    {
                                        return kvo.Value;
                                    }
                                }
                                return null;
                            
    }
                            /// <summary>
                            /// First record in this purchase state, or null.
                            /// </summary>
                            public Music_song_owned getByPurchasestate(long _Purchasestate)
                            {
            
                                foreach (KeyValuePair<long, Music_song_owned> kvo in datos)
                                {
                                    if (kvo.Value.Purchasestate == _Purchasestate)
                                    {
                                        return kvo.Value;
                                    }
                                }
                                return null;
                            
    }
                            /// <summary>
                            /// First record with exactly this Remaining_views count.
                            /// </summary>
                            public Music_song_owned getByRemaining_views(long _Remaining_views)
                            {
            
                                foreach (KeyValuePair<long, Music_song_owned> kvo in datos)
                                {
                                    if (kvo.Value.Remaining_views == _Remaining_views)
                                    {
                                        return kvo.Value;
                                    }
                                }
                                return null;
                            
    }
                            /// <summary>
                            /// First record with this royalty id, or null.
                            /// </summary>
                            public Music_song_owned getById_royalty(long _Id_royalty)
                            {
            
                                foreach (KeyValuePair<long, Music_song_owned> kvo in datos)
                                {
                                    if (kvo.Value.Id_royalty == _Id_royalty)
                                    {
                                        return kvo.Value;
                                    }
                                }
                                return null;
                            
    }
                    
    #endregion

        #region multiples
                    
                            /// <summary>
                            /// Every record for this song id, as a new list; empty, never null,
                            /// when none match.
                            /// </summary>
                            public List<Music_song_owned> fillById_song(long _Id_song)
                            {
                                List<Music_song_owned> listaResultados = new List<Music_song_owned>();
                                foreach (KeyValuePair<long, Music_song_owned> kvo in datos)
                                {
                                    if (kvo.Value.Id_song ==  _Id_song)
                                    {
                                        listaResultados.Add(kvo.Value);
                                    }
                                }
                                return listaResultados;
                            
    }
                            /// <summary>
                            /// Every record in this purchase state.
                            /// </summary>
                            public List<Music_song_owned> fillByPurchasestate(long _Purchasestate)
                            {
                                List<Music_song_owned> listaResultados = new List<Music_song_owned>();
                                foreach (KeyValuePair<long, Music_song_owned> kvo in datos)
                                {
                                    if (kvo.Value.Purchasestate ==  _Purchasestate)
                                    {
                                        listaResultados.Add(kvo.Value);
                                    }
                                }
                                return listaResultados;
                            
    }
                            /// <summary>
                            /// Every record with this exact Remaining_views count.
                            /// </summary>
                            public List<Music_song_owned> fillByRemaining_views(long _Remaining_views)
                            {
                                List<Music_song_owned> listaResultados = new List<Music_song_owned>();
                                foreach (KeyValuePair<long, Music_song_owned> kvo in datos)
                                {
                                    if (kvo.Value.Remaining_views ==  _Remaining_views)
                                    {
                                        listaResultados.Add(kvo.Value);
                                    }
                                }
                                return listaResultados;
                            
    }
                            /// <summary>
                            /// Every record with this royalty id.
                            /// </summary>
                            public List<Music_song_owned> fillById_royalty(long _Id_royalty)
                            {
                                List<Music_song_owned> listaResultados = new List<Music_song_owned>();
                                foreach (KeyValuePair<long, Music_song_owned> kvo in datos)
                                {
                                    if (kvo.Value.Id_royalty ==  _Id_royalty)
                                    {
                                        listaResultados.Add(kvo.Value);
                                    }
                                }
                                return listaResultados;
                            
    }
                    
    #endregion
 
        #endregion
    }
}
