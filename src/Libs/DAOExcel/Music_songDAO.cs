/*
 * Keeps Music_song records in memory, keyed by Id, and answers lookups over them. Records come in
 * through load or save, which can first pass the shared id counter through the record's
 * autoincrement. Delete and clear remove records. fill builds a list snapshot of the dictionary
 * values once and reuses it until save, Delete or clear drops it, so FillData, GetIdsList,
 * UpdateData and DeleteData all scan that snapshot. The getBy and fillBy methods instead walk the
 * dictionary directly for one field's value, returning the first match or every match.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;


namespace DAO
{
	public class Music_songDAO
	{
        /// <summary>
        /// Primary store with one record per Id, so storing a second record under an existing Id
        /// replaces the first.
        /// </summary>
        public Dictionary<long, Music_song> datos;
        /// <summary>
        /// Cached copy of datos.Values built by fill, where null means it must be rebuilt. Only
        /// save, Delete and clear reset it, so the cache follows datos only for changes made
        /// through those methods.
        /// </summary>
        public List<Music_song> listaDatos = null;


		public const bool isReadOnly = false;
		public static bool blocked = false;

		/// <summary>
		/// Next id to hand out, starting at 1. Each autoincrement call replaces it with whatever
		/// the record's autoincrement returns.
		/// </summary>
		private long au = 1;

		/// <summary>
		/// Callback shape for UpdateData, which applies it to each selected record in place.
		/// </summary>
		public delegate void UpdateFunction(Music_song obj);

		public Music_songDAO()
		{
			datos = new Dictionary<long, Music_song>();
		}

		public void clear()
		{
			datos.Clear();
			// Dropping the cache as well as the dictionary makes the next fill return an empty
			// list instead of the old records.
			listaDatos = null;
		}

		/// <summary>
		/// A null table is ignored. Every row goes through save with autoincrement on, so each row
		/// passes through the record's autoincrement before it is keyed, and a later row with a
		/// repeated Id overwrites an earlier one.
		/// </summary>
		public void load(List<Music_song> tabla)
		{
			if (tabla == null) return;
			foreach (Music_song o in tabla) save(o, true);
		}

		private void autoincrement(Music_song o)
		{
			// The counter value is kept here, while the rule for using and advancing it lives in
			// the record's own autoincrement.
			au = o.autoincrement(au);
		}

		public void save(Music_song o, bool autoinc = true)
		{
			// autoincrement must run before the dictionary write, because the key is read from
			// o.Id right after it.
			if (autoinc) autoincrement(o);
			datos[o.Id] = o;
			// The cache is always cleared so that the next fill includes the new or replaced
			// record.
			listaDatos = null;
		}

		/// <summary>
		/// Removal is by key, so any stored record that shares o's Id is removed, even a different
		/// instance. Returns false and leaves the cache alone when the Id is absent.
		/// </summary>
		public bool Delete(Music_song o)
		{
			if (datos.ContainsKey(o.Id))
			{
				datos.Remove(o.Id);
				listaDatos = null;
				return true;
			}
			return false;
        }

        public Music_song getByid(long _pk)
		{
			Music_song resultDAO = null;
			// TryGetValue leaves resultDAO null on a miss, so an unknown id returns null instead
			// of throwing.
			datos.TryGetValue(_pk, out resultDAO);
			return resultDAO;
		}

		/// <summary>
		/// Returns the cached list itself, not a copy. Callers that add to, remove from or sort it
		/// change what later fill, GetIdsList, UpdateData and DeleteData see.
		/// </summary>
		public List<Music_song> fill()
		{
			if (listaDatos == null) listaDatos = datos.Values.ToList();
			return listaDatos;
        }

        /// <summary>
        /// Ids of the records matching pred, or of all records when pred is null, in snapshot
        /// order. The result is a new list, so changing it leaves the cache alone.
        /// </summary>
        public List<long> GetIdsList(System.Predicate<Music_song> pred)
        {
            List<long> lista = new List<long>();
            // Only builds listaDatos. The code below reads the field directly instead of using the
            // return value.
            fill();

            List<Music_song> listaBusqueda = null;
            if (pred == null) listaBusqueda = listaDatos; else listaBusqueda = listaDatos.FindAll(pred);

            foreach (Music_song _o in listaBusqueda) lista.Add(_o.Id);
            return lista;
        }

        /// <summary>
        /// Copies the matching records into a fresh list, then optionally shuffles or sorts it and
        /// trims it. Example: 10 matches, a comp and limit 3 sorts all 10 and keeps the first 3. A
        /// limit of -1 or 0 keeps everything.
        /// </summary>
        public List<Music_song> FillData(System.Predicate<Music_song> pred, System.Comparison<Music_song> comp = null, int limit = -1, bool isShuffle = false)
        {
            List<Music_song> lista = new List<Music_song>();
            if (pred != null)
            {
                fill();
                // Shortcut when a single record is wanted in snapshot order: Find stops at the
                // first match instead of scanning everything. It is skipped when sorting or
                // shuffling, since either could put a different record first.
                if (limit == 1 && isShuffle == false && comp == null)
                {
                    Music_song _d = listaDatos.Find(pred);
                    if (_d != null) lista.Add(_d);
                }
                else
                {
                    lista.AddRange(listaDatos.FindAll(pred));
                }
            }
            else
            {
                // With no predicate the whole snapshot is copied, so the sort below never reorders
                // the cache.
                lista.AddRange(fill());
            }
            // Shuffle takes precedence, so comp is ignored whenever isShuffle is true.
            if (isShuffle) lista.Shuffle();
            else if (comp != null) lista.Sort(comp);
            // Trims only when limit is positive and smaller than the count. For example, 7 items
            // with limit 3 removes 4 items starting at index 3.
            if (limit > 0 && limit < lista.Count) lista.RemoveRange(limit, lista.Count - limit);
            return lista;
        }

        /// <summary>
        /// Runs _updateFunc on each record matching pred, or on every record when pred is null.
        /// Records are changed in place and nothing here re-saves them. A null _updateFunc makes
        /// the call do nothing beyond building the snapshot.
        /// </summary>
        public void UpdateData(Music_songDAO.UpdateFunction _updateFunc, System.Predicate<Music_song> pred)
        {
            fill();
            List<Music_song> listaBusqueda = null;
            if (pred == null) listaBusqueda = listaDatos; else listaBusqueda = listaDatos.FindAll(pred);
            if (_updateFunc != null)
            {
                foreach (Music_song _o in listaBusqueda) _updateFunc(_o);
            }
        }

        /// <summary>
        /// Deletion goes through each record's own Delete instead of removing keys here. When pred
        /// is null the loop walks the cached list itself. If that reaches this class's Delete, the
        /// loop is not disturbed, because Delete only sets listaDatos to null and leaves the old
        /// list object intact.
        /// </summary>
        public void DeleteData(System.Predicate<Music_song> pred)
        {
            fill();
            List<Music_song> listaBusqueda = null;
            if (pred == null) listaBusqueda = listaDatos; else listaBusqueda = listaDatos.FindAll(pred);

            foreach (Music_song _o in listaBusqueda) _o.Delete();
        }

        /// <summary>
        /// Linear scan of datos that returns the first record whose Name equals the argument by
        /// string value, or null. When several records match, the one returned follows dictionary
        /// enumeration order, not Id order.
        /// </summary>
        public Music_song getByName(string Name)
        {
            foreach (KeyValuePair<long, Music_song> entry in datos)
            {
                Music_song o = entry.Value;
                if (o.Name == Name)
                    return o;
            }
            return null;
        }

        /// <summary>
        /// Same first-match scan as getByName, for Id_genre. fillById_genre returns every song that
        /// shares the value.
        /// </summary>
        public Music_song getById_genre(long Id_genre)
        {
            foreach (KeyValuePair<long, Music_song> entry in datos)
            {
                Music_song o = entry.Value;
                if (o.Id_genre == Id_genre)
                    return o;
            }
            return null;
        }

        public Music_song getById_company_discografica(long Id_company_discografica)
        {
            foreach (KeyValuePair<long, Music_song> entry in datos)
            {
                Music_song o = entry.Value;
                if (o.Id_company_discografica == Id_company_discografica)
                    return o;
            }
            return null;
        }

        public Music_song getById_company_artist(long Id_company_artist)
        {
            foreach (KeyValuePair<long, Music_song> entry in datos)
            {
                Music_song o = entry.Value;
                if (o.Id_company_artist == Id_company_artist)
                    return o;
            }
            return null;
        }

        public Music_song getByRating(long Rating)
        {
            foreach (KeyValuePair<long, Music_song> entry in datos)
            {
                Music_song o = entry.Value;
                if (o.Rating == Rating)
                    return o;
            }
            return null;
        }

        /// <summary>
        /// Float fields are compared with exact ==, so a value computed by arithmetic can miss a
        /// stored value that prints the same. NaN never matches anything.
        /// </summary>
        public Music_song getByDuration(float Duration)
        {
            foreach (KeyValuePair<long, Music_song> entry in datos)
            {
                Music_song o = entry.Value;
                if (o.Duration == Duration)
                    return o;
            }
            return null;
        }

        public Music_song getByPrice(float Price)
        {
            foreach (KeyValuePair<long, Music_song> entry in datos)
            {
                Music_song o = entry.Value;
                if (o.Price == Price)
                    return o;
            }
            return null;
        }

        public Music_song getByRoyalties_level(long Royalties_level)
        {
            foreach (KeyValuePair<long, Music_song> entry in datos)
            {
                Music_song o = entry.Value;
                if (o.Royalties_level == Royalties_level)
                    return o;
            }
            return null;
        }

        public Music_song getByComposed(long Composed)
        {
            foreach (KeyValuePair<long, Music_song> entry in datos)
            {
                Music_song o = entry.Value;
                if (o.Composed == Composed)
                    return o;
            }
            return null;
        }

        /// <summary>
        /// The trending lookups below share this exact-float, first-match scan.
        /// </summary>
        public Music_song getByTrending_start(float Trending_start)
        {
            foreach (KeyValuePair<long, Music_song> entry in datos)
            {
                Music_song o = entry.Value;
                if (o.Trending_start == Trending_start)
                    return o;
            }
            return null;
        }

        public Music_song getByTrending_grow(float Trending_grow)
        {
            foreach (KeyValuePair<long, Music_song> entry in datos)
            {
                Music_song o = entry.Value;
                if (o.Trending_grow == Trending_grow)
                    return o;
            }
            return null;
        }

        public Music_song getByTrending_decrease(float Trending_decrease)
        {
            foreach (KeyValuePair<long, Music_song> entry in datos)
            {
                Music_song o = entry.Value;
                if (o.Trending_decrease == Trending_decrease)
                    return o;
            }
            return null;
        }

        public Music_song getByTrending_date_change(float Trending_date_change)
        {
            foreach (KeyValuePair<long, Music_song> entry in datos)
            {
                Music_song o = entry.Value;
                if (o.Trending_date_change == Trending_date_change)
                    return o;
            }
            return null;
        }

        public Music_song getByTrending_current(float Trending_current)
        {
            foreach (KeyValuePair<long, Music_song> entry in datos)
            {
                Music_song o = entry.Value;
                if (o.Trending_current == Trending_current)
                    return o;
            }
            return null;
        }

        public Music_song getByHype(float Hype)
        {
            foreach (KeyValuePair<long, Music_song> entry in datos)
            {
                Music_song o = entry.Value;
                if (o.Hype == Hype)
                    return o;
            }
            return null;
        }

        public Music_song getByLaunch_date(float Launch_date)
        {
            foreach (KeyValuePair<long, Music_song> entry in datos)
            {
                Music_song o = entry.Value;
                if (o.Launch_date == Launch_date)
                    return o;
            }
            return null;
        }

        public Music_song getByRetire_date(float Retire_date)
        {
            foreach (KeyValuePair<long, Music_song> entry in datos)
            {
                Music_song o = entry.Value;
                if (o.Retire_date == Retire_date)
                    return o;
            }
            return null;
        }

        /// <summary>
        /// Core_data is compared with string ==, so a null argument matches only records whose
        /// Core_data is null.
        /// </summary>
        public Music_song getByCore_data(string Core_data)
        {
            foreach (KeyValuePair<long, Music_song> entry in datos)
            {
                Music_song o = entry.Value;
                if (o.Core_data == Core_data)
                    return o;
            }
            return null;
        }


        /// <summary>
        /// Collects every record with this Name into a new list, and no match gives an empty list,
        /// never null. Unlike FillData, this walks datos directly and neither uses nor builds the
        /// cached snapshot.
        /// </summary>
        public List<Music_song> fillByName(string Name)
        {
            List<Music_song> lista = new List<Music_song>();
            foreach (KeyValuePair<long, Music_song> entry in datos)
            {
                Music_song o = entry.Value;
                if (o.Name == Name)
                    lista.Add(o);
            }
            return lista;
        }

        /// <summary>
        /// Every song with this Id_genre, in dictionary order. A new list is built on each call, so
        /// callers may change it freely.
        /// </summary>
        public List<Music_song> fillById_genre(long Id_genre)
        {
            List<Music_song> lista = new List<Music_song>();
            foreach (KeyValuePair<long, Music_song> entry in datos)
            {
                Music_song o = entry.Value;
                if (o.Id_genre == Id_genre)
                    lista.Add(o);
            }
            return lista;
        }

        public List<Music_song> fillById_company_discografica(long Id_company_discografica)
        {
            List<Music_song> lista = new List<Music_song>();
            foreach (KeyValuePair<long, Music_song> entry in datos)
            {
                Music_song o = entry.Value;
                if (o.Id_company_discografica == Id_company_discografica)
                    lista.Add(o);
            }
            return lista;
        }

        public List<Music_song> fillById_company_artist(long Id_company_artist)
        {
            List<Music_song> lista = new List<Music_song>();
            foreach (KeyValuePair<long, Music_song> entry in datos)
            {
                Music_song o = entry.Value;
                if (o.Id_company_artist == Id_company_artist)
                    lista.Add(o);
            }
            return lista;
        }

        public List<Music_song> fillByRating(long Rating)
        {
            List<Music_song> lista = new List<Music_song>();
            foreach (KeyValuePair<long, Music_song> entry in datos)
            {
                Music_song o = entry.Value;
                if (o.Rating == Rating)
                    lista.Add(o);
            }
            return lista;
        }

        /// <summary>
        /// Exact float match, as in getByDuration.
        /// </summary>
        public List<Music_song> fillByDuration(float Duration)
        {
            List<Music_song> lista = new List<Music_song>();
            foreach (KeyValuePair<long, Music_song> entry in datos)
            {
                Music_song o = entry.Value;
                if (o.Duration == Duration)
                    lista.Add(o);
            }
            return lista;
        }

        public List<Music_song> fillByPrice(float Price)
        {
            List<Music_song> lista = new List<Music_song>();
            foreach (KeyValuePair<long, Music_song> entry in datos)
            {
                Music_song o = entry.Value;
                if (o.Price == Price)
                    lista.Add(o);
            }
            return lista;
        }

        public List<Music_song> fillByRoyalties_level(long Royalties_level)
        {
            List<Music_song> lista = new List<Music_song>();
            foreach (KeyValuePair<long, Music_song> entry in datos)
            {
                Music_song o = entry.Value;
                if (o.Royalties_level == Royalties_level)
                    lista.Add(o);
            }
            return lista;
        }

        public List<Music_song> fillByComposed(long Composed)
        {
            List<Music_song> lista = new List<Music_song>();
            foreach (KeyValuePair<long, Music_song> entry in datos)
            {
                Music_song o = entry.Value;
                if (o.Composed == Composed)
                    lista.Add(o);
            }
            return lista;
        }

        /// <summary>
        /// The float filters from here to fillByRetire_date share the same exact == comparison.
        /// </summary>
        public List<Music_song> fillByTrending_start(float Trending_start)
        {
            List<Music_song> lista = new List<Music_song>();
            foreach (KeyValuePair<long, Music_song> entry in datos)
            {
                Music_song o = entry.Value;
                if (o.Trending_start == Trending_start)
                    lista.Add(o);
            }
            return lista;
        }

        public List<Music_song> fillByTrending_grow(float Trending_grow)
        {
            List<Music_song> lista = new List<Music_song>();
            foreach (KeyValuePair<long, Music_song> entry in datos)
            {
                Music_song o = entry.Value;
                if (o.Trending_grow == Trending_grow)
                    lista.Add(o);
            }
            return lista;
        }

        public List<Music_song> fillByTrending_decrease(float Trending_decrease)
        {
            List<Music_song> lista = new List<Music_song>();
            foreach (KeyValuePair<long, Music_song> entry in datos)
            {
                Music_song o = entry.Value;
                if (o.Trending_decrease == Trending_decrease)
                    lista.Add(o);
            }
            return lista;
        }

        public List<Music_song> fillByTrending_date_change(float Trending_date_change)
        {
            List<Music_song> lista = new List<Music_song>();
            foreach (KeyValuePair<long, Music_song> entry in datos)
            {
                Music_song o = entry.Value;
                if (o.Trending_date_change == Trending_date_change)
                    lista.Add(o);
            }
            return lista;
        }

        public List<Music_song> fillByTrending_current(float Trending_current)
        {
            List<Music_song> lista = new List<Music_song>();
            foreach (KeyValuePair<long, Music_song> entry in datos)
            {
                Music_song o = entry.Value;
                if (o.Trending_current == Trending_current)
                    lista.Add(o);
            }
            return lista;
        }

        public List<Music_song> fillByHype(float Hype)
        {
            List<Music_song> lista = new List<Music_song>();
            foreach (KeyValuePair<long, Music_song> entry in datos)
            {
                Music_song o = entry.Value;
                if (o.Hype == Hype)
                    lista.Add(o);
            }
            return lista;
        }

        public List<Music_song> fillByLaunch_date(float Launch_date)
        {
            List<Music_song> lista = new List<Music_song>();
            foreach (KeyValuePair<long, Music_song> entry in datos)
            {
                Music_song o = entry.Value;
                if (o.Launch_date == Launch_date)
                    lista.Add(o);
            }
            return lista;
        }

        public List<Music_song> fillByRetire_date(float Retire_date)
        {
            List<Music_song> lista = new List<Music_song>();
            foreach (KeyValuePair<long, Music_song> entry in datos)
            {
                Music_song o = entry.Value;
                if (o.Retire_date == Retire_date)
                    lista.Add(o);
            }
            return lista;
        }

        /// <summary>
        /// Last per-field filter, with the same full scan and exact string match as getByCore_data.
        /// </summary>
        public List<Music_song> fillByCore_data(string Core_data)
        {
            List<Music_song> lista = new List<Music_song>();
            foreach (KeyValuePair<long, Music_song> entry in datos)
            {
                Music_song o = entry.Value;
                if (o.Core_data == Core_data)
                    lista.Add(o);
            }
            return lista;
        }

    }
}
