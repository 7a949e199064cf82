/*
 * Keeps Music_song_price_data records in memory, keyed by Id. Writes through save or Delete change
 * the dictionary and drop the cached list, and fill rebuilds that list on its next call. FillData,
 * GetIdsList, UpdateData and DeleteData work on the cached list. The getBy and fillBy methods scan
 * the dictionary for one field's value and return the first match or all matches.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;


namespace DAO
{
    public class Music_song_price_dataDAO
    {
        /// <summary>
        /// One record per Id, where a later save with the same Id replaces the earlier record.
        /// </summary>
        public Dictionary<long, Music_song_price_data> datos;
        /// <summary>
        /// Snapshot of datos.Values built by fill and set to null by save, Delete and clear, so a
        /// null value means it must be rebuilt.
        /// </summary>
        public List<Music_song_price_data> listaDatos = null;

        public const bool isReadOnly = true;
        public static bool blocked = false;

        /// <summary>
        /// Counter passed to each record's autoincrement and replaced by its return value, starting
        /// at 1.
        /// </summary>
        private long au = 1;

        public delegate void UpdateFunction(Music_song_price_data obj);

        public Music_song_price_dataDAO()
        {
            datos = new Dictionary<long, Music_song_price_data>();
        }

        public void clear()
        {
            datos.Clear();
            listaDatos = null;
        }

        public void load(List<Music_song_price_data> tabla)
        {
            if (tabla == null) return;
            // A null table is skipped. Rows are stored one by one in table order, so for a
            // repeated Id the last row wins.
            foreach (Music_song_price_data o in tabla) save(o, true);
        }

        private void autoincrement(Music_song_price_data o)
        {
            au = o.autoincrement(au);
        }

        public void save(Music_song_price_data o, bool autoinc = true)
        {
            // autoincrement runs first because the dictionary key is read from o.Id right after
            // it.
            if (autoinc) autoincrement(o);
            datos[o.Id] = o;
            listaDatos = null;
        }

        public bool Delete(Music_song_price_data o)
        {
            // Matches by Id only, so it removes whatever record holds that key. Returns false
            // without touching the cache when the key is missing.
            if (datos.ContainsKey(o.Id))
            {
                datos.Remove(o.Id);
                listaDatos = null;
                return true;
            }
            return false;
        }

        public Music_song_price_data getByid(long _pk)
        {
            Music_song_price_data resultDAO = null;
            datos.TryGetValue(_pk, out resultDAO);
            return resultDAO;
        }

        public List<Music_song_price_data> fill()
        {
            // Returns the shared cached list and not a copy, so a caller that changes it changes
            // every later snapshot-based query.
            if (listaDatos == null) listaDatos = datos.Values.ToList();
            return listaDatos;
        }

        public List<long> GetIdsList(System.Predicate<Music_song_price_data> pred)
        {
            List<long> lista = new List<long>();
            fill();

            List<Music_song_price_data> listaBusqueda = null;
            if (pred == null) listaBusqueda = listaDatos; else listaBusqueda = listaDatos.FindAll(pred);

            foreach (Music_song_price_data _o in listaBusqueda) lista.Add(_o.Id);
            return lista;
        }

        public List<Music_song_price_data> FillData(System.Predicate<Music_song_price_data> pred, System.Comparison<Music_song_price_data> comp = null, int limit = -1, bool isShuffle = false)
        {
            List<Music_song_price_data> lista = new List<Music_song_price_data>();
            if (pred != null)
            {
                fill();
                // For a single unsorted, unshuffled result, Find returns the first match without
                // scanning the rest.
                if (limit == 1 && isShuffle == false && comp == null)
                {
                    Music_song_price_data _d = listaDatos.Find(pred);
                    if (_d != null) lista.Add(_d);
                }
                else
                {
                    lista.AddRange(listaDatos.FindAll(pred));
                }
            }
            else
            {
                lista.AddRange(fill());
            }
            // isShuffle overrides comp, so the sort is skipped when both are given.
            if (isShuffle) lista.Shuffle();
            else if (comp != null) lista.Sort(comp);
            // Keeps the first limit items. For example, 5 items with limit 2 drops 3. A limit of
            // zero or less keeps all items.
            if (limit > 0 && limit < lista.Count) lista.RemoveRange(limit, lista.Count - limit);
            return lista;
        }

        public void UpdateData(Music_song_price_dataDAO.UpdateFunction _updateFunc, System.Predicate<Music_song_price_data> pred)
        {
            fill();
            List<Music_song_price_data> listaBusqueda = null;
            if (pred == null) listaBusqueda = listaDatos; else listaBusqueda = listaDatos.FindAll(pred);
            if (_updateFunc != null)
            {
                foreach (Music_song_price_data _o in listaBusqueda) _updateFunc(_o);
            }
        }

        public void DeleteData(System.Predicate<Music_song_price_data> pred)
        {
            // With a null pred the loop walks the cached list itself. This class's Delete only
            // swaps listaDatos to null, so the list being walked stays intact.
            fill();
            List<Music_song_price_data> listaBusqueda = null;
            if (pred == null) listaBusqueda = listaDatos; else listaBusqueda = listaDatos.FindAll(pred);

            foreach (Music_song_price_data _o in listaBusqueda) _o.Delete();
        }

        /// <summary>
        /// Returns the first record with this Song_stars in dictionary enumeration order, or null
        /// when none matches.
        /// </summary>
        public Music_song_price_data getBySong_stars(long Song_stars)
        {
            foreach (KeyValuePair<long, Music_song_price_data> entry in datos)
            {
                Music_song_price_data o = entry.Value;
                if (o.Song_stars == Song_stars)
                    return o;
            }
            return null;
        }

        public Music_song_price_data getById_royalty(long Id_royalty)
        {
            foreach (KeyValuePair<long, Music_song_price_data> entry in datos)
            {
                Music_song_price_data o = entry.Value;
                if (o.Id_royalty == Id_royalty)
                    return o;
            }
            return null;
        }

        /// <summary>
        /// Exact long comparison, so a price must equal Min_price precisely, not fall within a
        /// range.
        /// </summary>
        public Music_song_price_data getByMin_price(long Min_price)
        {
            foreach (KeyValuePair<long, Music_song_price_data> entry in datos)
            {
                Music_song_price_data o = entry.Value;
                if (o.Min_price == Min_price)
                    return o;
            }
            return null;
        }

        public Music_song_price_data getByMax_price(long Max_price)
        {
            foreach (KeyValuePair<long, Music_song_price_data> entry in datos)
            {
                Music_song_price_data o = entry.Value;
                if (o.Max_price == Max_price)
                    return o;
            }
            return null;
        }


        /// <summary>
        /// Every record with this Song_stars, in a new list that is empty, never null, when nothing
        /// matches. This scan does not use the cache.
        /// </summary>
        public List<Music_song_price_data> fillBySong_stars(long Song_stars)
        {
            List<Music_song_price_data> lista = new List<Music_song_price_data>();
            foreach (KeyValuePair<long, Music_song_price_data> entry in datos)
            {
                Music_song_price_data o = entry.Value;
                if (o.Song_stars == Song_stars)
                    lista.Add(o);
            }
            return lista;
        }

        public List<Music_song_price_data> fillById_royalty(long Id_royalty)
        {
            List<Music_song_price_data> lista = new List<Music_song_price_data>();
            foreach (KeyValuePair<long, Music_song_price_data> entry in datos)
            {
                Music_song_price_data o = entry.Value;
                if (o.Id_royalty == Id_royalty)
                    lista.Add(o);
            }
            return lista;
        }

        public List<Music_song_price_data> fillByMin_price(long Min_price)
        {
            List<Music_song_price_data> lista = new List<Music_song_price_data>();
            foreach (KeyValuePair<long, Music_song_price_data> entry in datos)
            {
                Music_song_price_data o = entry.Value;
                if (o.Min_price == Min_price)
                    lista.Add(o);
            }
            return lista;
        }

        /// <summary>
        /// Same full scan as the other fillBy methods, for Max_price.
        /// </summary>
        public List<Music_song_price_data> fillByMax_price(long Max_price)
        {
            List<Music_song_price_data> lista = new List<Music_song_price_data>();
            foreach (KeyValuePair<long, Music_song_price_data> entry in datos)
            {
                Music_song_price_data o = entry.Value;
                if (o.Max_price == Max_price)
                    lista.Add(o);
            }
            return lista;
        }

    }
}
