/*
 * Holds the Music_song_price_data records in memory, keyed by Id, filled through load or save and
 * read by Id, by predicate or by field value. The records expose only getters, so after loading,
 * the data changes only by replacing or deleting whole records. Every save, Delete and clear sets
 * listaDatos to null, and fill rebuilds it from datos when GetIdsList next needs it. The getBy and
 * fillBy methods scan datos directly, returning the first match or all matches.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

namespace DAO
{
    //this class manages the csv or another file to load Music_song_price_data content.
    public class Music_song_price_dataDAO
    {
        /// <summary>
        /// One record per Id; a second record saved with the same Id replaces the first.
        /// </summary>
        public Dictionary<long, Music_song_price_data> datos;
        /// <summary>
        /// Cached datos.Values; null means stale, and fill rebuilds it.
        /// </summary>
        public List<Music_song_price_data> listaDatos = null;

        public const bool isReadOnly = true;
    
        public Music_song_price_dataDAO() {
            datos = new Dictionary<long, Music_song_price_data>();
        }

        /// <summary>
        /// Leaves au untouched, so ids handed out after a clear continue past the highest one seen
        /// before.
        /// </summary>
        public void clear()
        {
            datos.Clear();
            listaDatos = null;
        }

        /// <summary>
        /// Rows with Id 0 get consecutive ids starting from au. Rows with a set Id keep it, and au
        /// then moves past it: with au at 1, Ids 0, 4 and 0 become 1, 4 and 5.
        /// </summary>
        public void load (List<Music_song_price_data> tabla) {
            if(tabla == null) return;

            foreach (Music_song_price_data Music_song_price_data in tabla)
                save(Music_song_price_data,true);
        }

        public delegate void UpdateFunction(Music_song_price_data obj);
 
        #region autoincrement
            /// <summary>
            /// Counter passed to Music_song_price_data.autoincrement; it starts at 1.
            /// </summary>
            long au = 1;
            private void autoincrement(Music_song_price_data o) {
                au = o.autoincrement(au);
            }
        #endregion


        /// <summary>
        /// With autoinc off, a record still carrying Id 0 is stored under key 0.
        /// </summary>
        public void save (Music_song_price_data o, bool autoinc = true) {
            if (autoinc) autoincrement(o);
            datos[o.Id] = o;
            listaDatos = null;
        }
        /// <summary>
        /// Matches on Id only; returns false when the Id is absent.
        /// </summary>
        public bool Delete (Music_song_price_data o)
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
        /// Returns null for an unknown Id.
        /// </summary>
        public Music_song_price_data getByid(long _pk)
        {
            Music_song_price_data result = null;
            datos.TryGetValue(_pk, out result);
            return result;
        }
    
        /// <summary>
        /// Returns the cached list itself rather than a copy.
        /// </summary>
        public  List<Music_song_price_data> fill()
        {
            if (listaDatos == null)
            {
                listaDatos = datos.Values.ToList();
            }
            return listaDatos;
        }

        /// <summary>
        /// Ids in cache order; a null pred selects every record.
        /// </summary>
        public List<long> GetIdsList(Predicate<Music_song_price_data> pred )
        {
            List<long> result = new List<long>();
            fill();
            List<Music_song_price_data> lList = null;

            if (pred == null)
                lList = listaDatos;
            else
                lList = listaDatos.FindAll(pred);

            foreach (Music_song_price_data obj in lList)
            {
                result.Add(obj.Id);
            }
            return result;
 
        }

        public static bool blocked = false;

        #region find

        #region uniques
                    
                            /// <summary>
                            /// First record with this star count in dictionary enumeration order,
                            /// or null. If several rows share a star count, fillBySong_stars
                            /// returns all of them.
                            /// </summary>
                            public Music_song_price_data getBySong_stars(long _Song_stars)
                            {
            
                                foreach (KeyValuePair<long, Music_song_price_data> kvo in datos)
                                {
                                    if (kvo.Value.Song_stars == _Song_stars)
                                    {
                                        return kvo.Value;
                                    }
                                }
                                return null;
                            
    }
                            /// <summary>
                            /// First record with this royalty id, or null.
                            /// </summary>
                            public Music_song_price_data getById_royalty(long _Id_royalty)
                            {
            
                                foreach (KeyValuePair<long, Music_song_price_data> kvo in datos)
                                {
                                    if (kvo.Value.Id_royalty == _Id_royalty)
                                    {
                                        return kvo.Value;
                                    }
                                }
                                return null;
                            
    }
                            /// <summary>
                            /// First record whose Min_price equals the argument exactly.
                            /// </summary>
                            public Music_song_price_data getByMin_price(long _Min_price)
                            {
            
                                foreach (KeyValuePair<long, Music_song_price_data> kvo in datos)
                                {
                                    if (kvo.Value.Min_price == _Min_price)
                                    {
                                        return kvo.Value;
                                    }
                                }
                                return null;
                            
    }
                            /// <summary>
                            /// First record whose Max_price equals the argument exactly.
                            /// </summary>
                            public Music_song_price_data getByMax_price(long _Max_price)
                            {
            
                                foreach (KeyValuePair<long, Music_song_price_data> kvo in datos)
                                {
                                    if (kvo.Value.Max_price == _Max_price)
                                    {
                                        return kvo.Value;
                                    }
                                }
                                return null;
                            
    }
                    
    #endregion

        #region multiples
                    
                            /// <summary>
                            /// All records with this star count, in a new list; empty when none
                            /// match.
                            /// </summary>
                            public List<Music_song_price_data> fillBySong_stars(long _Song_stars)
                            {
                                List<Music_song_price_data> listaResultados = new List<Music_song_price_data>();
                                foreach (KeyValuePair<long, Music_song_price_data> kvo in datos)
                                {
                                    if (kvo.Value.Song_stars ==  _Song_stars)
                                    {
                                        listaResultados.Add(kvo.Value);
                                    }
                                }
                                return listaResultados;
                            
    }
                            /// <summary>
                            /// All records with this royalty id.
                            /// </summary>
                            public List<Music_song_price_data> fillById_royalty(long _Id_royalty)
                            {
                                List<Music_song_price_data> listaResultados = new List<Music_song_price_data>();
                                foreach (KeyValuePair<long, Music_song_price_data> kvo in datos)
                                {
                                    if (kvo.Value.Id_royalty ==  _Id_royalty)
                                    {
                                        listaResultados.Add(kvo.Value);
                                    }
                                }
                                return listaResultados;
                            
    }
                            /// <summary>
                            /// All records with exactly this Min_price.
                            /// </summary>
                            public List<Music_song_price_data> fillByMin_price(long _Min_price)
                            {
                                List<Music_song_price_data> listaResultados = new List<Music_song_price_data>();
                                foreach (KeyValuePair<long, Music_song_price_data> kvo in datos)
                                {
                                    if (kvo.Value.Min_price ==  _Min_price)
                                    {
                                        listaResultados.Add(kvo.Value);
                                    }
                                }
                                return listaResultados;
                            
    }
                            /// <summary>
                            /// All records with exactly this Max_price.
                            /// </summary>
                            public List<Music_song_price_data> fillByMax_price(long _Max_price)
                            {
                                List<Music_song_price_data> listaResultados = new List<Music_song_price_data>();
                                foreach (KeyValuePair<long, Music_song_price_data> kvo in datos)
                                {
                                    if (kvo.Value.Max_price ==  _Max_price)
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
