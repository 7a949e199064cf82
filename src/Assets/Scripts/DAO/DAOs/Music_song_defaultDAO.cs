/*
 * Keeps every Music_song_default record in memory, keyed by Id in datos, and answers queries over
 * it. Records come in through load or save, which run the record's autoincrement unless told not
 * to, and leave through Delete or clear. Each of those calls sets listaDatos to null, and fill
 * rebuilds it from datos on the next read. GetIdsList, FillData, UpdateData and DeleteData all
 * read through that cache. The getBy and fillBy methods skip it and scan datos directly, returning
 * the first match or every match.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

namespace DAO
{
    //this class manages the csv or another file to load Music_song_default content.
    public class Music_song_defaultDAO
    {
        /// <summary>
        /// Primary store with one record per Id, so saving a record whose Id is already present
        /// replaces the earlier one. The list-based queries read it only through listaDatos, while
        /// the getBy and fillBy scans enumerate it directly.
        /// </summary>
        public Dictionary<long, Music_song_default> datos;
        /// <summary>
        /// Cached copy of datos.Values in dictionary enumeration order; null means it is out of
        /// date and fill must rebuild it. Writing into datos directly skips the reset that save,
        /// Delete and clear perform, and leaves this list stale.
        /// </summary>
        public List<Music_song_default> listaDatos = null;

        public const bool isReadOnly = true;
    
        public Music_song_defaultDAO() {
            datos = new Dictionary<long, Music_song_default>();
        }

        /// <summary>
        /// Empties the store and drops the cache, but au keeps its value, so the counter handed to
        /// later autoincrement calls carries on from where it stood before the clear.
        /// </summary>
        public void clear()
        {
            datos.Clear();
            listaDatos = null;
        }

        /// <summary>
        /// Feeds each row through save with autoincrement on. A null table is ignored, and rows
        /// that end up with the same Id overwrite one another, so the last one is kept.
        /// </summary>
        public void load (List<Music_song_default> tabla) {
            if(tabla == null) return;

            foreach (Music_song_default Music_song_default in tabla)
                save(Music_song_default,true);
        }

        /// <summary>
        /// Callback type that UpdateData calls once for each selected record.
        /// </summary>
        public delegate void UpdateFunction(Music_song_default obj);
 
        #region autoincrement
            /// <summary>
            /// Id counter passed through each record's autoincrement, which receives the current
            /// value and returns the next one; it starts at 1.
            /// </summary>
            long au = 1;
            /// <summary>
            /// The record decides both its own Id and the next counter value, and only the returned
            /// value is stored back here.
            /// </summary>
            private void autoincrement(Music_song_default o) {
                au = o.autoincrement(au);
            }
        #endregion


        /// <summary>
        /// With autoinc on, the record's autoincrement runs first so that o.Id is settled before it
        /// becomes the key; with autoinc off the current Id is used unchanged. Storing under an
        /// existing key replaces that entry, and the cache is dropped in either case. A null o
        /// throws NullReferenceException.
        /// </summary>
        public void save (Music_song_default o, bool autoinc = true) {
            if (autoinc) autoincrement(o);
            datos[o.Id] = o;
            listaDatos = null;
        }
        /// <summary>
        /// Matches on Id alone, so any object carrying the same Id removes the stored record. When
        /// the Id is absent it returns false and leaves the cache untouched.
        /// </summary>
        public bool Delete (Music_song_default o)
        {
            if (datos.ContainsKey(o.Id))
            {
                datos.Remove(o.Id);
                listaDatos = null;
                return true;
            }
            return false; 
        }
    
        /// <summary>
        /// Dictionary lookup that returns null instead of throwing when the Id is missing.
        /// </summary>
        public Music_song_default getByid(long _pk)
        {
            Music_song_default result = null;
            datos.TryGetValue(_pk, out result);
            return result;
        }
    
        /// <summary>
        /// Returns the cached list itself, not a copy, so edits a caller makes to it stay in the
        /// cache until the next save, Delete or clear. For an empty store it gives an empty list,
        /// never null.
        /// </summary>
        public  List<Music_song_default> fill()
        {
            if (listaDatos == null)
            {
                listaDatos = datos.Values.ToList();
            }
            return listaDatos;
        }

        /// <summary>
        /// Returns Ids in cache order. A null predicate selects every record, and when nothing
        /// matches the result is an empty list.
        /// </summary>
        public List<long> GetIdsList(Predicate<Music_song_default> pred )
        {
            List<long> result = new List<long>();
            fill();
            List<Music_song_default> lList = null;

            if (pred == null)
                lList = listaDatos;
            else
                lList = listaDatos.FindAll(pred);

            foreach (Music_song_default obj in lList)
            {
                result.Add(obj.Id);
            }
            return result;
 
        }

        public static bool blocked = false;

        /// <summary>
        /// Builds a new list on every call, so the shuffle, sort and trim below never reorder the
        /// cached listaDatos. The steps run in this order: filter, then shuffle or sort, then cut
        /// to limit. A limit therefore keeps the first entries after ordering: with ten matches, a
        /// comp ordering by Rating ascending and limit 3, the three lowest ratings are returned.
        /// </summary>
        public List<Music_song_default> FillData( Predicate<Music_song_default> pred, Comparison<Music_song_default> comp = null, int limit = -1, bool isShuffle = false)
        {
        List<Music_song_default> result = new List<Music_song_default>();
            
        if (pred != null)
            {
                    fill();

                    // Shortcut for one unordered result. Find stops at the first match instead of
                    // collecting them all, and gives the same record the general path would keep
                    // after trimming to one.
                    if (limit == 1 && !isShuffle && comp == null)
                    {
                        Music_song_default obj = listaDatos.Find(pred);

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

                // With no predicate, every cached record is copied into result before ordering and
                // trimming.
                result.AddRange(fill());
            }

            //si no es un limit igual a 1, se aplica el shuffle, y a continuación el limit, si procede.
            if (isShuffle)
            {
                // When isShuffle is set, comp is not applied at all; sorting only happens when no
                // shuffle was requested.
                result.Shuffle();
            }
            else if(comp != null)
            {
                result.Sort(comp);
            }

            // A limit of zero, a negative one such as the default -1, or one at least equal to the
            // count keeps everything. Otherwise entries from index limit onward are dropped: with
            // Count 10 and limit 3, RemoveRange removes 7 entries starting at index 3.
            if (limit > 0 && limit < result.Count)
            {

                result.RemoveRange(limit, result.Count - limit);
            }
            
            return result;
        }

        /// <summary>
        /// Runs _updateFunc on each record pred selects, or on every record when pred is null. The
        /// callback receives the stored objects themselves, so its changes apply in place without a
        /// save. A null _updateFunc does nothing beyond refreshing the cache.
        /// </summary>
        public void UpdateData(UpdateFunction _updateFunc, Predicate<Music_song_default>  pred)
        {

            fill();
            List<Music_song_default> lList = null;

            if (pred == null)
                lList = listaDatos;
            else
                lList = listaDatos.FindAll(pred);

            
            if (_updateFunc != null)
            {

                // With pred null this loop enumerates listaDatos itself. This class's save and
                // Delete replace that field with null and never edit the list object, so a
                // callback that calls them does not disturb the loop.
                foreach (Music_song_default obj in lList)
                {
                    _updateFunc(obj);
                }
            }
        }

        /// <summary>
        /// Each selected record is asked to delete itself through its own Delete rather than being
        /// removed from datos here. A null pred selects every record.
        /// </summary>
        public void DeleteData(Predicate<Music_song_default> pred)
        {
            Music_song_default obj;

            fill();
            List<Music_song_default> lList = null;

            if (pred == null)
                lList = listaDatos;
            else
                lList = listaDatos.FindAll(pred);


            // lList is captured before the loop. If obj.Delete reaches this DAO's Delete, that
            // method only sets listaDatos to null and never edits the captured list, so the index
            // walk stays valid while records leave datos.
            for (int i = 0; i < lList.Count; i++)
            {
                obj = lList[i];
                obj.Delete();

            }
        }
        #region find

        #region uniques
                    
                            /// <summary>
                            /// Linear scan that returns the first record whose Name equals _Name by
                            /// ==, or null. When several records share a name, which one comes back
                            /// depends on dictionary enumeration order.
                            /// </summary>
                            public Music_song_default getByName(string _Name)
                            {
            
                                foreach (KeyValuePair<long, Music_song_default> kvo in datos)
                                {
                                    if (kvo.Value.Name == _Name)
                                    {
                                        return kvo.Value;
                                    }
                                }
                                return null;
                            
    }
                            /// <summary>
                            /// First-match scan on genre id. Use fillById_genre to get every record
                            /// with that id.
                            /// </summary>
                            public Music_song_default getById_genre(long _Id_genre)
                            {
            
                                foreach (KeyValuePair<long, Music_song_default> kvo in datos)
                                {
                                    if (kvo.Value.Id_genre == _Id_genre)
                                    {
                                        return kvo.Value;
                                    }
                                }
                                return null;
                            
    }
                            /// <summary>
                            /// Returns null rather than a default record when no entry has this
                            /// Id_company_discografica.
                            /// </summary>
                            public Music_song_default getById_company_discografica(long _Id_company_discografica)
                            {
            
                                foreach (KeyValuePair<long, Music_song_default> kvo in datos)
                                {
                                    if (kvo.Value.Id_company_discografica == _Id_company_discografica)
                                    {
                                        return kvo.Value;
                                    }
                                }
                                return null;
                            
    }
                            /// <summary>
                            /// Same first-match scan, on Id_company_artist.
                            /// </summary>
                            public Music_song_default getById_company_artist(long _Id_company_artist)
                            {
            
                                foreach (KeyValuePair<long, Music_song_default> kvo in datos)
                                {
                                    if (kvo.Value.Id_company_artist == _Id_company_artist)
                                    {
                                        return kvo.Value;
                                    }
                                }
                                return null;
                            
    }
                            /// <summary>
                            /// Exact long comparison; the cost grows with the number of stored
                            /// records, because no index exists for this field.
                            /// </summary>
                            public Music_song_default getByRating(long _Rating)
                            {
            
                                foreach (KeyValuePair<long, Music_song_default> kvo in datos)
                                {
                                    if (kvo.Value.Rating == _Rating)
                                    {
                                        return kvo.Value;
                                    }
                                }
                                return null;
                            
    }
                            /// <summary>
                            /// Float fields are matched with exact ==, so only an identical stored
                            /// value matches, and a NaN argument never matches anything.
                            /// </summary>
                            public Music_song_default getByDuration(float _Duration)
                            {
            
                                foreach (KeyValuePair<long, Music_song_default> kvo in datos)
                                {
                                    if (kvo.Value.Duration == _Duration)
                                    {
                                        return kvo.Value;
                                    }
                                }
                                return null;
                            
    }
                            /// <summary>
                            /// Exact float match, the same as getByDuration.
                            /// </summary>
                            public Music_song_default getByPrice(float _Price)
                            {
            
                                foreach (KeyValuePair<long, Music_song_default> kvo in datos)
                                {
                                    if (kvo.Value.Price == _Price)
                                    {
                                        return kvo.Value;
                                    }
                                }
                                return null;
                            
    }
                            /// <summary>
                            /// First record at the given royalties level, or null.
                            /// </summary>
                            public Music_song_default getByRoyalties_level(long _Royalties_level)
                            {
            
                                foreach (KeyValuePair<long, Music_song_default> kvo in datos)
                                {
                                    if (kvo.Value.Royalties_level == _Royalties_level)
                                    {
                                        return kvo.Value;
                                    }
                                }
                                return null;
                            
    }
                            /// <summary>
                            /// First record whose Composed equals the argument; the scan stops as
                            /// soon as one is found.
                            /// </summary>
                            public Music_song_default getByComposed(long _Composed)
                            {
            
                                foreach (KeyValuePair<long, Music_song_default> kvo in datos)
                                {
                                    if (kvo.Value.Composed == _Composed)
                                    {
                                        return kvo.Value;
                                    }
                                }
                                return null;
                            
    }
                            /// <summary>
                            /// Exact float comparison on Trending_start.
                            /// </summary>
                            public Music_song_default getByTrending_start(float _Trending_start)
                            {
            
                                foreach (KeyValuePair<long, Music_song_default> kvo in datos)
                                {
                                    if (kvo.Value.Trending_start == _Trending_start)
                                    {
                                        return kvo.Value;
                                    }
                                }
                                return null;
                            
    }
                            /// <summary>
                            /// Exact float comparison on Trending_grow.
                            /// </summary>
                            public Music_song_default getByTrending_grow(float _Trending_grow)
                            {
            
                                foreach (KeyValuePair<long, Music_song_default> kvo in datos)
                                {
                                    if (kvo.Value.Trending_grow == _Trending_grow)
                                    {
                                        return kvo.Value;
                                    }
                                }
                                return null;
                            
    }
                            /// <summary>
                            /// Exact float comparison on Trending_decrease.
                            /// </summary>
                            public Music_song_default getByTrending_decrease(float _Trending_decrease)
                            {
            
                                foreach (KeyValuePair<long, Music_song_default> kvo in datos)
                                {
                                    if (kvo.Value.Trending_decrease == _Trending_decrease)
                                    {
                                        return kvo.Value;
                                    }
                                }
                                return null;
                            
    }
                            /// <summary>
                            /// Exact float comparison on Trending_date_change.
                            /// </summary>
                            public Music_song_default getByTrending_date_change(float _Trending_date_change)
                            {
            
                                foreach (KeyValuePair<long, Music_song_default> kvo in datos)
                                {
                                    if (kvo.Value.Trending_date_change == _Trending_date_change)
                                    {
                                        return kvo.Value;
                                    }
                                }
                                return null;
                            
    }
                            /// <summary>
                            /// Exact float comparison on Trending_current.
                            /// </summary>
                            public Music_song_default getByTrending_current(float _Trending_current)
                            {
            
                                foreach (KeyValuePair<long, Music_song_default> kvo in datos)
                                {
                                    if (kvo.Value.Trending_current == _Trending_current)
                                    {
                                        return kvo.Value;
                                    }
                                }
                                return null;
                            
    }
                            /// <summary>
                            /// Exact float comparison on Hype.
                            /// </summary>
                            public Music_song_default getByHype(float _Hype)
                            {
            
                                foreach (KeyValuePair<long, Music_song_default> kvo in datos)
                                {
                                    if (kvo.Value.Hype == _Hype)
                                    {
                                        return kvo.Value;
                                    }
                                }
                                return null;
                            
    }
                            /// <summary>
                            /// Launch_date is compared as a float with ==, so it must equal the
                            /// stored number exactly.
                            /// </summary>
                            public Music_song_default getByLaunch_date(float _Launch_date)
                            {
            
                                foreach (KeyValuePair<long, Music_song_default> kvo in datos)
                                {
                                    if (kvo.Value.Launch_date == _Launch_date)
                                    {
                                        return kvo.Value;
                                    }
                                }
                                return null;
                            
    }
                            /// <summary>
                            /// Compared with ==. Passing null returns the first record whose
                            /// Core_data is null, if there is one.
                            /// </summary>
                            public Music_song_default getByCore_data(string _Core_data)
                            {
            
                                foreach (KeyValuePair<long, Music_song_default> kvo in datos)
                                {
                                    if (kvo.Value.Core_data == _Core_data)
                                    {
                                        return kvo.Value;
                                    }
                                }
                                return null;
                            
    }
                    
    #endregion

        #region multiples
                    
                            /// <summary>
                            /// Collects every record whose Name equals _Name, in dictionary
                            /// enumeration order. Returns an empty list, never null, when none
                            /// match, and each call builds a new list that callers may change
                            /// freely.
                            /// </summary>
                            public List<Music_song_default> fillByName(string _Name)
                            {
                                List<Music_song_default> listaResultados = new List<Music_song_default>();
                                foreach (KeyValuePair<long, Music_song_default> kvo in datos)
                                {
                                    if (kvo.Value.Name ==  _Name)
                                    {
                                        listaResultados.Add(kvo.Value);
                                    }
                                }
                                return listaResultados;
                            
    }
                            /// <summary>
                            /// Every record of the given genre; each call scans all of datos and
                            /// does not use the listaDatos cache.
                            /// </summary>
                            public List<Music_song_default> fillById_genre(long _Id_genre)
                            {
                                List<Music_song_default> listaResultados = new List<Music_song_default>();
                                foreach (KeyValuePair<long, Music_song_default> kvo in datos)
                                {
                                    if (kvo.Value.Id_genre ==  _Id_genre)
                                    {
                                        listaResultados.Add(kvo.Value);
                                    }
                                }
                                return listaResultados;
                            
    }
                            /// <summary>
                            /// All records with this Id_company_discografica.
                            /// </summary>
                            public List<Music_song_default> fillById_company_discografica(long _Id_company_discografica)
                            {
                                List<Music_song_default> listaResultados = new List<Music_song_default>();
                                foreach (KeyValuePair<long, Music_song_default> kvo in datos)
                                {
                                    if (kvo.Value.Id_company_discografica ==  _Id_company_discografica)
                                    {
                                        listaResultados.Add(kvo.Value);
                                    }
                                }
                                return listaResultados;
                            
    }
                            /// <summary>
                            /// All records with this Id_company_artist.
                            /// </summary>
                            public List<Music_song_default> fillById_company_artist(long _Id_company_artist)
                            {
                                List<Music_song_default> listaResultados = new List<Music_song_default>();
                                foreach (KeyValuePair<long, Music_song_default> kvo in datos)
                                {
                                    if (kvo.Value.Id_company_artist ==  _Id_company_artist)
                                    {
                                        listaResultados.Add(kvo.Value);
                                    }
                                }
                                return listaResultados;
                            
    }
                            /// <summary>
                            /// All records with exactly this Rating.
                            /// </summary>
                            public List<Music_song_default> fillByRating(long _Rating)
                            {
                                List<Music_song_default> listaResultados = new List<Music_song_default>();
                                foreach (KeyValuePair<long, Music_song_default> kvo in datos)
                                {
                                    if (kvo.Value.Rating ==  _Rating)
                                    {
                                        listaResultados.Add(kvo.Value);
                                    }
                                }
                                return listaResultados;
                            
    }
                            /// <summary>
                            /// Exact float equality, as in getByDuration; records whose Duration
                            /// differs only by rounding are not included.
                            /// </summary>
                            public List<Music_song_default> fillByDuration(float _Duration)
                            {
                                List<Music_song_default> listaResultados = new List<Music_song_default>();
                                foreach (KeyValuePair<long, Music_song_default> kvo in datos)
                                {
                                    if (kvo.Value.Duration ==  _Duration)
                                    {
                                        listaResultados.Add(kvo.Value);
                                    }
                                }
                                return listaResultados;
                            
    }
                            /// <summary>
                            /// Exact float equality on Price.
                            /// </summary>
                            public List<Music_song_default> fillByPrice(float _Price)
                            {
                                List<Music_song_default> listaResultados = new List<Music_song_default>();
                                foreach (KeyValuePair<long, Music_song_default> kvo in datos)
                                {
                                    if (kvo.Value.Price ==  _Price)
                                    {
                                        listaResultados.Add(kvo.Value);
                                    }
                                }
                                return listaResultados;
                            
    }
                            /// <summary>
                            /// All records at this royalties level.
                            /// </summary>
                            public List<Music_song_default> fillByRoyalties_level(long _Royalties_level)
                            {
                                List<Music_song_default> listaResultados = new List<Music_song_default>();
                                foreach (KeyValuePair<long, Music_song_default> kvo in datos)
                                {
                                    if (kvo.Value.Royalties_level ==  _Royalties_level)
                                    {
                                        listaResultados.Add(kvo.Value);
                                    }
                                }
                                return listaResultados;
                            
    }
                            /// <summary>
                            /// All records with this Composed value.
                            /// </summary>
                            public List<Music_song_default> fillByComposed(long _Composed)
                            {
                                List<Music_song_default> listaResultados = new List<Music_song_default>();
                                foreach (KeyValuePair<long, Music_song_default> kvo in datos)
                                {
                                    if (kvo.Value.Composed ==  _Composed)
                                    {
                                        listaResultados.Add(kvo.Value);
                                    }
                                }
                                return listaResultados;
                            
    }
                            /// <summary>
                            /// Exact float equality on Trending_start.
                            /// </summary>
                            public List<Music_song_default> fillByTrending_start(float _Trending_start)
                            {
                                List<Music_song_default> listaResultados = new List<Music_song_default>();
                                foreach (KeyValuePair<long, Music_song_default> kvo in datos)
                                {
                                    if (kvo.Value.Trending_start ==  _Trending_start)
                                    {
                                        listaResultados.Add(kvo.Value);
                                    }
                                }
                                return listaResultados;
                            
    }
                            /// <summary>
                            /// Exact float equality on Trending_grow.
                            /// </summary>
                            public List<Music_song_default> fillByTrending_grow(float _Trending_grow)
                            {
                                List<Music_song_default> listaResultados = new List<Music_song_default>();
                                foreach (KeyValuePair<long, Music_song_default> kvo in datos)
                                {
                                    if (kvo.Value.Trending_grow ==  _Trending_grow)
                                    {
                                        listaResultados.Add(kvo.Value);
                                    }
                                }
                                return listaResultados;
                            
    }
                            /// <summary>
                            /// Exact float equality on Trending_decrease.
                            /// </summary>
                            public List<Music_song_default> fillByTrending_decrease(float _Trending_decrease)
                            {
                                List<Music_song_default> listaResultados = new List<Music_song_default>();
                                foreach (KeyValuePair<long, Music_song_default> kvo in datos)
                                {
                                    if (kvo.Value.Trending_decrease ==  _Trending_decrease)
                                    {
                                        listaResultados.Add(kvo.Value);
                                    }
                                }
                                return listaResultados;
                            
    }
                            /// <summary>
                            /// Exact float equality on Trending_date_change.
                            /// </summary>
                            public List<Music_song_default> fillByTrending_date_change(float _Trending_date_change)
                            {
                                List<Music_song_default> listaResultados = new List<Music_song_default>();
                                foreach (KeyValuePair<long, Music_song_default> kvo in datos)
                                {
                                    if (kvo.Value.Trending_date_change ==  _Trending_date_change)
                                    {
                                        listaResultados.Add(kvo.Value);
                                    }
                                }
                                return listaResultados;
                            
    }
                            /// <summary>
                            /// Exact float equality on Trending_current.
                            /// </summary>
                            public List<Music_song_default> fillByTrending_current(float _Trending_current)
                            {
                                List<Music_song_default> listaResultados = new List<Music_song_default>();
                                foreach (KeyValuePair<long, Music_song_default> kvo in datos)
                                {
                                    if (kvo.Value.Trending_current ==  _Trending_current)
                                    {
                                        listaResultados.Add(kvo.Value);
                                    }
                                }
                                return listaResultados;
                            
    }
                            /// <summary>
                            /// Exact float equality on Hype.
                            /// </summary>
                            public List<Music_song_default> fillByHype(float _Hype)
                            {
                                List<Music_song_default> listaResultados = new List<Music_song_default>();
                                foreach (KeyValuePair<long, Music_song_default> kvo in datos)
                                {
                                    if (kvo.Value.Hype ==  _Hype)
                                    {
                                        listaResultados.Add(kvo.Value);
                                    }
                                }
                                return listaResultados;
                            
    }
                            /// <summary>
                            /// Exact float equality on Launch_date.
                            /// </summary>
                            public List<Music_song_default> fillByLaunch_date(float _Launch_date)
                            {
                                List<Music_song_default> listaResultados = new List<Music_song_default>();
                                foreach (KeyValuePair<long, Music_song_default> kvo in datos)
                                {
                                    if (kvo.Value.Launch_date ==  _Launch_date)
                                    {
                                        listaResultados.Add(kvo.Value);
                                    }
                                }
                                return listaResultados;
                            
    }
                            /// <summary>
                            /// A null argument collects every record whose Core_data is null.
                            /// </summary>
                            public List<Music_song_default> fillByCore_data(string _Core_data)
                            {
                                List<Music_song_default> listaResultados = new List<Music_song_default>();
                                foreach (KeyValuePair<long, Music_song_default> kvo in datos)
                                {
                                    if (kvo.Value.Core_data ==  _Core_data)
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
