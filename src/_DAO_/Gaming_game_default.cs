/*
 * Holds one game-catalogue row with read-only properties, an in-memory table of those rows keyed
 * by Id, and a list type that copies query results out of that table. Rows come in as
 * tab-separated text. fillTraductor reads a header line once into a slot-to-column array, and
 * parseData then reads each data line through that same array, so fillTraductor must run first.
 * The table keeps a dictionary plus a list cache that is rebuilt on demand and dropped on every
 * save, delete or clear. It hands out Ids through a counter shared with each row's autoincrement,
 * while formatData and getColumnNames write rows back in the same column order that parseData
 * reads.
 */
using DAO;
using UnityEngine;
using System.Linq;

namespace DAO
{
    /// <summary>
    /// A game row whose private fields are written only by parseData, the copy constructor and
    /// autoincrement, since none of its properties has a setter.
    /// </summary>
    public class Gaming_game_default : DAOData
    {

        private long _Id;

        private string _Name;

        private long _Id_genre;

        private long _Id_platform;

        private float _Anounce_date;

        private float _Launch_date;

        private float _Retire_date;

        private long _Hype;

        private long _Rating;

        private float _Trending_start;

        private float _Trending_grow;

        private float _Trending_decrease;

        private float _Trending_date_change;

        private float _Price;

        private long _Id_company;



        public Gaming_game_default()
        {
        }

        /// <summary>
        /// Copies every field from o through its properties; o must not be null, because the first
        /// property read dereferences it.
        /// </summary>
        public Gaming_game_default(Gaming_game_default o)
        {
            _Id = o.Id;
            _Name = o.Name;
            _Id_genre = o.Id_genre;
            _Id_platform = o.Id_platform;
            _Anounce_date = o.Anounce_date;
            _Launch_date = o.Launch_date;
            _Retire_date = o.Retire_date;
            _Hype = o.Hype;
            _Rating = o.Rating;
            _Trending_start = o.Trending_start;
            _Trending_grow = o.Trending_grow;
            _Trending_decrease = o.Trending_decrease;
            _Trending_date_change = o.Trending_date_change;
            _Price = o.Price;
            _Id_company = o.Id_company;
        }

        public long Id
        {
            get
            {
                return _Id;
            }
        }

        public string Name
        {
            get
            {
                return _Name;
            }
        }

        public long Id_genre
        {
            get
            {
                return _Id_genre;
            }
        }

        public long Id_platform
        {
            get
            {
                return _Id_platform;
            }
        }

        public float Anounce_date
        {
            get
            {
                return _Anounce_date;
            }
        }

        public float Launch_date
        {
            get
            {
                return _Launch_date;
            }
        }

        public float Retire_date
        {
            get
            {
                return _Retire_date;
            }
        }

        public long Hype
        {
            get
            {
                return _Hype;
            }
        }

        public long Rating
        {
            get
            {
                return _Rating;
            }
        }

        public float Trending_start
        {
            get
            {
                return _Trending_start;
            }
        }

        public float Trending_grow
        {
            get
            {
                return _Trending_grow;
            }
        }

        public float Trending_decrease
        {
            get
            {
                return _Trending_decrease;
            }
        }

        public float Trending_date_change
        {
            get
            {
                return _Trending_date_change;
            }
        }

        public float Price
        {
            get
            {
                return _Price;
            }
        }

        public long Id_company
        {
            get
            {
                return _Id_company;
            }
        }


        /// <summary>
        /// Hands this row to the store at DAOExcel.Gaming_game_default, the same store that
        /// Gaming_game_defaults reads from.
        /// </summary>
        public void Save()
        {
            DAOExcel.Gaming_game_default.save(this);
        }

        /// <summary>
        /// Asks that same store to remove this row; none of the row's own fields change here.
        /// </summary>
        public void Delete()
        {
            DAOExcel.Gaming_game_default.Delete(this);
        }

        /// <summary>
        /// Fills fields from one tab-separated line, using traductor[k] as the column of the k-th
        /// field in the order Id, Name, Id_genre, Id_platform, the three dates, Hype, Rating, the
        /// four trending values, Price and Id_company. A slot holding -1 leaves that field at its
        /// current value. Returns false and changes nothing when the line has fewer columns than
        /// numberOfFields.
        /// </summary>
        public override bool parseData(string tsv, int[] traductor, int numberOfFields)
        {
            string[] fields = tsv.Split('\t');
            // When numberOfFields is the count fillTraductor returned for the same header, every
            // stored index is below it, so the reads below stay inside fields.
            if (fields.Length < numberOfFields)
            {
                Debug.Log("<color=yellow>Wrong parse data Gaming_game_default " + fields.Length + " " + numberOfFields + "</color>");
                return false;
            }
            // i walks the slots in the same order fillTraductor filled them; reordering either
            // list moves values into the wrong fields. traductor needs at least fifteen entries.
            int i = 0;
            if (traductor[i] >= 0) _Id = parselong(fields[traductor[i]]); i++;
            if (traductor[i] >= 0) _Name = parsestring(fields[traductor[i]]); i++;
            if (traductor[i] >= 0) _Id_genre = parselong(fields[traductor[i]]); i++;
            if (traductor[i] >= 0) _Id_platform = parselong(fields[traductor[i]]); i++;
            if (traductor[i] >= 0) _Anounce_date = parsefloat(fields[traductor[i]]); i++;
            if (traductor[i] >= 0) _Launch_date = parsefloat(fields[traductor[i]]); i++;
            if (traductor[i] >= 0) _Retire_date = parsefloat(fields[traductor[i]]); i++;
            if (traductor[i] >= 0) _Hype = parselong(fields[traductor[i]]); i++;
            if (traductor[i] >= 0) _Rating = parselong(fields[traductor[i]]); i++;
            if (traductor[i] >= 0) _Trending_start = parsefloat(fields[traductor[i]]); i++;
            if (traductor[i] >= 0) _Trending_grow = parsefloat(fields[traductor[i]]); i++;
            if (traductor[i] >= 0) _Trending_decrease = parsefloat(fields[traductor[i]]); i++;
            if (traductor[i] >= 0) _Trending_date_change = parsefloat(fields[traductor[i]]); i++;
            if (traductor[i] >= 0) _Price = parsefloat(fields[traductor[i]]); i++;
            if (traductor[i] >= 0) _Id_company = parselong(fields[traductor[i]]); i++;
            return true;
        }

        /// <summary>
        /// Takes the table's next free Id and returns the updated counter. Example with au = 5: an
        /// Id of 0 becomes 5 and 6 is returned; an Id of 9 stays and 10 is returned; an Id of 3
        /// stays and 5 is returned unchanged, so the counter never moves backwards.
        /// </summary>
        public long autoincrement(long au)
        {
            // Post-increment: the row takes the current au and only the returned counter moves one
            // past it.
            if (_Id == 0) _Id = au++;
            else if (_Id >= au) au = _Id + 1;
            return au;
        }
        /// <summary>
        /// Turns a header line into the slot-to-column array that parseData reads, one slot per
        /// field in parseData's order.
        /// </summary>
        public override int fillTraductor(string campos, int[] traductor)
        {
            // Trim strips whitespace around the whole line, including the trailing tab that
            // getColumnNames writes, so no empty last column is counted.
            string[] _campos = campos.Trim().Split('\t');
            var nombres = new System.Collections.Generic.List<string>(_campos);
            for (var i = 0; i < traductor.Length; i++)
            {
                // Every slot starts at -1, so slots beyond the fifteen named ones, and names
                // absent from the header, read as missing.
                traductor[i] = -1;
            }
            int n = 0;
            // IndexOf gives the first column with exactly that name, case included, or -1.
            // Example: the header Name, Id (tab-separated) sets slot 0 (Id) to 1 and slot 1 (Name)
            // to 0, and leaves the other slots at -1.
            traductor[n] = nombres.IndexOf("Id"); n++;
            traductor[n] = nombres.IndexOf("Name"); n++;
            traductor[n] = nombres.IndexOf("Id_genre"); n++;
            traductor[n] = nombres.IndexOf("Id_platform"); n++;
            traductor[n] = nombres.IndexOf("Anounce_date"); n++;
            traductor[n] = nombres.IndexOf("Launch_date"); n++;
            traductor[n] = nombres.IndexOf("Retire_date"); n++;
            traductor[n] = nombres.IndexOf("Hype"); n++;
            traductor[n] = nombres.IndexOf("Rating"); n++;
            traductor[n] = nombres.IndexOf("Trending_start"); n++;
            traductor[n] = nombres.IndexOf("Trending_grow"); n++;
            traductor[n] = nombres.IndexOf("Trending_decrease"); n++;
            traductor[n] = nombres.IndexOf("Trending_date_change"); n++;
            traductor[n] = nombres.IndexOf("Price"); n++;
            traductor[n] = nombres.IndexOf("Id_company"); n++;
            // Returns the number of header columns, the value that suits parseData's
            // numberOfFields for lines under this header.
            return nombres.Count;
        }
        /// <summary>
        /// Writes the fields in getColumnNames order, each followed by a tab, so the line ends with
        /// a tab. Splitting such a line gives sixteen parts, the last one empty, which still passes
        /// parseData's length check. Numbers use their default text form.
        /// </summary>
        public override string formatData()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append(_Id); builder.Append('\t');
            builder.Append(_Name); builder.Append('\t');
            builder.Append(_Id_genre); builder.Append('\t');
            builder.Append(_Id_platform); builder.Append('\t');
            builder.Append(_Anounce_date); builder.Append('\t');
            builder.Append(_Launch_date); builder.Append('\t');
            builder.Append(_Retire_date); builder.Append('\t');
            builder.Append(_Hype); builder.Append('\t');
            builder.Append(_Rating); builder.Append('\t');
            builder.Append(_Trending_start); builder.Append('\t');
            builder.Append(_Trending_grow); builder.Append('\t');
            builder.Append(_Trending_decrease); builder.Append('\t');
            builder.Append(_Trending_date_change); builder.Append('\t');
            builder.Append(_Price); builder.Append('\t');
            builder.Append(_Id_company); builder.Append('\t');
            return builder.ToString();
        }

        /// <summary>
        /// Header that matches formatData column for column. Passed back to fillTraductor, it maps
        /// slot k to column k, because the names equal the ones looked up there and Trim drops the
        /// final tab.
        /// </summary>
        public virtual string getColumnNames()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append("Id"); builder.Append('\t');
            builder.Append("Name"); builder.Append('\t');
            builder.Append("Id_genre"); builder.Append('\t');
            builder.Append("Id_platform"); builder.Append('\t');
            builder.Append("Anounce_date"); builder.Append('\t');
            builder.Append("Launch_date"); builder.Append('\t');
            builder.Append("Retire_date"); builder.Append('\t');
            builder.Append("Hype"); builder.Append('\t');
            builder.Append("Rating"); builder.Append('\t');
            builder.Append("Trending_start"); builder.Append('\t');
            builder.Append("Trending_grow"); builder.Append('\t');
            builder.Append("Trending_decrease"); builder.Append('\t');
            builder.Append("Trending_date_change"); builder.Append('\t');
            builder.Append("Price"); builder.Append('\t');
            builder.Append("Id_company"); builder.Append('\t');
            return builder.ToString();
        }
    }//end Gaming_game_default

    /// <summary>
    /// In-memory table of Gaming_game_default rows keyed by Id, with a lazily built list view for
    /// queries.
    /// </summary>
    public class Gaming_game_defaultDAO
    {
        public delegate void UpdateFunction(Gaming_game_default obj);
        public static bool blocked = false;

        /// <summary>
        /// Primary store holding one row per Id; a later save with the same Id replaces the earlier
        /// row.
        /// </summary>
        public System.Collections.Generic.Dictionary<long, Gaming_game_default> datos;
        /// <summary>
        /// Cache of datos.Values built by fill; null means stale. save, Delete and clear set it
        /// back to null so the next query rebuilds it.
        /// </summary>
        public System.Collections.Generic.List<Gaming_game_default> listaDatos = null;
        public const bool isReadOnly = true;
        /// <summary>
        /// Next Id to hand out. Row autoincrement also lifts it past any larger Id it sees, so
        /// after loading rows with Ids 1 to 7 a row with Id 0 gets 8.
        /// </summary>
        private long au = 1;

        public Gaming_game_defaultDAO()
        {
            datos = new System.Collections.Generic.Dictionary<long, Gaming_game_default>() ;
        }

        /// <summary>
        /// Empties the rows but keeps au, so Ids handed out afterwards continue from the old
        /// counter instead of starting again at 1.
        /// </summary>
        public void clear()
        {
            datos.Clear();
            listaDatos = null;
        }

        /// <summary>
        /// Saves each row with autoincrement on and ignores a null list. Rows with Id 0 receive
        /// fresh Ids in list order, and rows with explicit Ids raise the counter.
        /// </summary>
        public void load(System.Collections.Generic.List<Gaming_game_default> tabla)
        {
            if (tabla == null) return;
            foreach(var o in tabla)
            {
                save(o);
            }
        }

        private void autoincrement(Gaming_game_default o)
        {
            au = o.autoincrement(au);
        }

        /// <summary>
        /// With autoinc false the row is stored under its Id as it is, including 0, and au is not
        /// raised for it, so a later autoincremented row can take that same Id.
        /// </summary>
        public void save(Gaming_game_default o, bool autoinc = true)
        {
            if (autoinc)
            {
                autoincrement(o);
            }
            // Indexer assignment rather than Add, so a duplicate Id overwrites the earlier row
            // instead of throwing.
            datos[o.Id] = o;
            listaDatos = null;
        }

        /// <summary>
        /// Removes whatever row is stored under o.Id, which may be a different object with the same
        /// Id. Returns false and leaves the cache alone when nothing is stored there.
        /// </summary>
        public bool Delete(Gaming_game_default o)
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
        /// Returns null when no row has that Id.
        /// </summary>
        public Gaming_game_default getByid(long _pk)
        {
            Gaming_game_default o = null;
            datos.TryGetValue(_pk, out o);
            return o;
        }

        /// <summary>
        /// Rebuilds the list only when the cache is null, then returns the cached instance itself,
        /// so every caller gets the same list. Its order follows the dictionary's enumeration.
        /// </summary>
        public System.Collections.Generic.List<Gaming_game_default> fill()
        {
            if (listaDatos == null)
                listaDatos = System.Linq.Enumerable.ToList<Gaming_game_default>(datos.Values);
            return listaDatos;
        }

        /// <summary>
        /// Ids of the rows matching pred, or of every row when pred is null, in cache order,
        /// returned in a new list.
        /// </summary>
        public System.Collections.Generic.List<long> GetIdsList(System.Predicate<Gaming_game_default> pred)
        {
            System.Collections.Generic.List<long> ids = new System.Collections.Generic.List<long>();
            fill();
            System.Collections.Generic.List<Gaming_game_default> filtered = null;
            if (pred == null)
            {
                filtered = listaDatos;
            }
            else
            {
                filtered = listaDatos.FindAll(pred);
            }
            foreach (Gaming_game_default o in filtered)
            {
                ids.Add(o.Id);
            }
            return ids;
        }

        /// <summary>
        /// Always returns a new list, so callers can sort or trim it without touching the cache. A
        /// shuffle, when asked for, takes precedence and comp is then ignored. limit trims the
        /// result after ordering, and any limit of 0 or below means no trim.
        /// </summary>
        public System.Collections.Generic.List<Gaming_game_default> FillData( System.Predicate<Gaming_game_default> pred, System.Comparison<Gaming_game_default> comp = null, int limit = -1, bool isShuffle = false)
        {
            System.Collections.Generic.List<Gaming_game_default> lista = new System.Collections.Generic.List<Gaming_game_default>();
            if (pred != null)
            {
                fill();
                // With limit 1 and no ordering only the first match matters, so Find stops at it
                // instead of collecting every match.
                if (limit == 1 && isShuffle == false && comp == null)
                {
                    Gaming_game_default temp = listaDatos.Find(pred);
                    if (temp != null) lista.Add(temp);
                }
                else
                {
                    lista.AddRange(listaDatos.FindAll(pred));
                }
            }
            else lista.AddRange(fill());
            if (isShuffle == true) Extensions.Shuffle(lista);
            else if (comp != null) lista.Sort(comp);

            // Example: 10 rows with limit 3 keep indexes 0 to 2 by removing 7 rows from index 3; a
            // limit at or above the count removes nothing.
            if (limit > 0 && limit < lista.Count) lista.RemoveRange(limit, lista.Count - limit);
            return lista;
        }
        /// <summary>
        /// Calls _updateFunc on each matching row in place. Rows are not re-saved and the cache is
        /// not reset. With pred null it walks the cache list itself. A null _updateFunc leaves
        /// everything unchanged apart from building the cache.
        /// </summary>
        public void UpdateData(UpdateFunction _updateFunc, System.Predicate<Gaming_game_default> pred)
        {
            fill();
            System.Collections.Generic.List<Gaming_game_default> filtered = null;
            if (pred == null)
            {
                filtered = listaDatos;
            }
            else
            {
                filtered = listaDatos.FindAll(pred);
            }
            if (_updateFunc != null)
            {
                foreach (Gaming_game_default o in filtered)
                {
                    _updateFunc(o);
                }
            }
        }


        /// <summary>
        /// Deletes each matching row through the row's own Delete, so the removal goes to the store
        /// at DAOExcel.Gaming_game_default rather than straight to this instance's dictionary.
        /// </summary>
        public void DeleteData( System.Predicate<Gaming_game_default> pred)
        {
            fill();
            System.Collections.Generic.List<Gaming_game_default> filtered = null;
            if (pred == null)
            {
                filtered = listaDatos;
            }
            else
            {
                filtered = listaDatos.FindAll(pred);
            }
            // Delete only sets listaDatos to null and never modifies the list, so this loop keeps
            // walking the old list even when pred is null and filtered is that cache.
            foreach (Gaming_game_default o in filtered)
            {
                o.Delete();
            }
        }

        /////////////Extra code generator

        public Gaming_game_default getByName(string _Name)
        {
            // Linear scan in dictionary order that returns the first row whose Name equals _Name,
            // or null. The getBy methods that follow work the same way, each on its own field.
            foreach (System.Collections.Generic.KeyValuePair<long, Gaming_game_default> pair in datos)
            {
                if (pair.Value.Name == _Name)
                {
                    return pair.Value;
                }
            }
            return null;
        }

        public Gaming_game_default getById_genre(long _Id_genre)
        {
            foreach (System.Collections.Generic.KeyValuePair<long, Gaming_game_default> pair in datos)
            {
                if (pair.Value.Id_genre == _Id_genre)
                {
                    return pair.Value;
                }
            }
            return null;
        }

        public Gaming_game_default getById_platform(long _Id_platform)
        {
            foreach (System.Collections.Generic.KeyValuePair<long, Gaming_game_default> pair in datos)
            {
                if (pair.Value.Id_platform == _Id_platform)
                {
                    return pair.Value;
                }
            }
            return null;
        }

        /// <summary>
        /// Float fields are compared with exact ==, so only an identical stored value matches, and
        /// NaN never matches; the other float lookups below behave the same.
        /// </summary>
        public Gaming_game_default getByAnounce_date(float _Anounce_date)
        {
            foreach (System.Collections.Generic.KeyValuePair<long, Gaming_game_default> pair in datos)
            {
                if (pair.Value.Anounce_date == _Anounce_date)
                {
                    return pair.Value;
                }
            }
            return null;
        }

        public Gaming_game_default getByLaunch_date(float _Launch_date)
        {
            foreach (System.Collections.Generic.KeyValuePair<long, Gaming_game_default> pair in datos)
            {
                if (pair.Value.Launch_date == _Launch_date)
                {
                    return pair.Value;
                }
            }
            return null;
        }

        public Gaming_game_default getByRetire_date(float _Retire_date)
        {
            foreach (System.Collections.Generic.KeyValuePair<long, Gaming_game_default> pair in datos)
            {
                if (pair.Value.Retire_date == _Retire_date)
                {
                    return pair.Value;
                }
            }
            return null;
        }

        public Gaming_game_default getByHype(long _Hype)
        {
            foreach (System.Collections.Generic.KeyValuePair<long, Gaming_game_default> pair in datos)
            {
                if (pair.Value.Hype == _Hype)
                {
                    return pair.Value;
                }
            }
            return null;
        }

        public Gaming_game_default getByRating(long _Rating)
        {
            foreach (System.Collections.Generic.KeyValuePair<long, Gaming_game_default> pair in datos)
            {
                if (pair.Value.Rating == _Rating)
                {
                    return pair.Value;
                }
            }
            return null;
        }

        public Gaming_game_default getByTrending_start(float _Trending_start)
        {
            foreach (System.Collections.Generic.KeyValuePair<long, Gaming_game_default> pair in datos)
            {
                if (pair.Value.Trending_start == _Trending_start)
                {
                    return pair.Value;
                }
            }
            return null;
        }

        public Gaming_game_default getByTrending_grow(float _Trending_grow)
        {
            foreach (System.Collections.Generic.KeyValuePair<long, Gaming_game_default> pair in datos)
            {
                if (pair.Value.Trending_grow == _Trending_grow)
                {
                    return pair.Value;
                }
            }
            return null;
        }

        public Gaming_game_default getByTrending_decrease(float _Trending_decrease)
        {
            foreach (System.Collections.Generic.KeyValuePair<long, Gaming_game_default> pair in datos)
            {
                if (pair.Value.Trending_decrease == _Trending_decrease)
                {
                    return pair.Value;
                }
            }
            return null;
        }

        public Gaming_game_default getByTrending_date_change(float _Trending_date_change)
        {
            foreach (System.Collections.Generic.KeyValuePair<long, Gaming_game_default> pair in datos)
            {
                if (pair.Value.Trending_date_change == _Trending_date_change)
                {
                    return pair.Value;
                }
            }
            return null;
        }

        public Gaming_game_default getByPrice(float _Price)
        {
            foreach (System.Collections.Generic.KeyValuePair<long, Gaming_game_default> pair in datos)
            {
                if (pair.Value.Price == _Price)
                {
                    return pair.Value;
                }
            }
            return null;
        }

        public Gaming_game_default getById_company(long _Id_company)
        {
            foreach (System.Collections.Generic.KeyValuePair<long, Gaming_game_default> pair in datos)
            {
                if (pair.Value.Id_company == _Id_company)
                {
                    return pair.Value;
                }
            }
            return null;
        }

        /// <summary>
        /// Collects every row whose Name equals _Name into a new list, which is empty when none
        /// match. The fillBy methods that follow do the same for their own fields, also in
        /// dictionary order.
        /// </summary>
        public System.Collections.Generic.List<Gaming_game_default> fillByName(string _Name)
        {
            System.Collections.Generic.List<Gaming_game_default> lista = new System.Collections.Generic.List<Gaming_game_default>();
            foreach (System.Collections.Generic.KeyValuePair<long, Gaming_game_default> pair in datos)
            {
                if (pair.Value.Name == _Name)
                {
                    lista.Add(pair.Value);
                }
            }
            return lista;
        }

        public System.Collections.Generic.List<Gaming_game_default> fillById_genre(long _Id_genre)
        {
            System.Collections.Generic.List<Gaming_game_default> lista = new System.Collections.Generic.List<Gaming_game_default>();
            foreach (System.Collections.Generic.KeyValuePair<long, Gaming_game_default> pair in datos)
            {
                if (pair.Value.Id_genre == _Id_genre)
                {
                    lista.Add(pair.Value);
                }
            }
            return lista;
        }

        public System.Collections.Generic.List<Gaming_game_default> fillById_platform(long _Id_platform)
        {
            System.Collections.Generic.List<Gaming_game_default> lista = new System.Collections.Generic.List<Gaming_game_default>();
            foreach (System.Collections.Generic.KeyValuePair<long, Gaming_game_default> pair in datos)
            {
                if (pair.Value.Id_platform == _Id_platform)
                {
                    lista.Add(pair.Value);
                }
            }
            return lista;
        }

        public System.Collections.Generic.List<Gaming_game_default> fillByAnounce_date(float _Anounce_date)
        {
            System.Collections.Generic.List<Gaming_game_default> lista = new System.Collections.Generic.List<Gaming_game_default>();
            foreach (System.Collections.Generic.KeyValuePair<long, Gaming_game_default> pair in datos)
            {
                if (pair.Value.Anounce_date == _Anounce_date)
                {
                    lista.Add(pair.Value);
                }
            }
            return lista;
        }

        public System.Collections.Generic.List<Gaming_game_default> fillByLaunch_date(float _Launch_date)
        {
            System.Collections.Generic.List<Gaming_game_default> lista = new System.Collections.Generic.List<Gaming_game_default>();
            foreach (System.Collections.Generic.KeyValuePair<long, Gaming_game_default> pair in datos)
            {
                if (pair.Value.Launch_date == _Launch_date)
                {
                    lista.Add(pair.Value);
                }
            }
            return lista;
        }

        public System.Collections.Generic.List<Gaming_game_default> fillByRetire_date(float _Retire_date)
        {
            System.Collections.Generic.List<Gaming_game_default> lista = new System.Collections.Generic.List<Gaming_game_default>();
            foreach (System.Collections.Generic.KeyValuePair<long, Gaming_game_default> pair in datos)
            {
                if (pair.Value.Retire_date == _Retire_date)
                {
                    lista.Add(pair.Value);
                }
            }
            return lista;
        }

        public System.Collections.Generic.List<Gaming_game_default> fillByHype(long _Hype)
        {
            System.Collections.Generic.List<Gaming_game_default> lista = new System.Collections.Generic.List<Gaming_game_default>();
            foreach (System.Collections.Generic.KeyValuePair<long, Gaming_game_default> pair in datos)
            {
                if (pair.Value.Hype == _Hype)
                {
                    lista.Add(pair.Value);
                }
            }
            return lista;
        }

        public System.Collections.Generic.List<Gaming_game_default> fillByRating(long _Rating)
        {
            System.Collections.Generic.List<Gaming_game_default> lista = new System.Collections.Generic.List<Gaming_game_default>();
            foreach (System.Collections.Generic.KeyValuePair<long, Gaming_game_default> pair in datos)
            {
                if (pair.Value.Rating == _Rating)
                {
                    lista.Add(pair.Value);
                }
            }
            return lista;
        }

        public System.Collections.Generic.List<Gaming_game_default> fillByTrending_start(float _Trending_start)
        {
            System.Collections.Generic.List<Gaming_game_default> lista = new System.Collections.Generic.List<Gaming_game_default>();
            foreach (System.Collections.Generic.KeyValuePair<long, Gaming_game_default> pair in datos)
            {
                if (pair.Value.Trending_start == _Trending_start)
                {
                    lista.Add(pair.Value);
                }
            }
            return lista;
        }

        public System.Collections.Generic.List<Gaming_game_default> fillByTrending_grow(float _Trending_grow)
        {
            System.Collections.Generic.List<Gaming_game_default> lista = new System.Collections.Generic.List<Gaming_game_default>();
            foreach (System.Collections.Generic.KeyValuePair<long, Gaming_game_default> pair in datos)
            {
                if (pair.Value.Trending_grow == _Trending_grow)
                {
                    lista.Add(pair.Value);
                }
            }
            return lista;
        }

        public System.Collections.Generic.List<Gaming_game_default> fillByTrending_decrease(float _Trending_decrease)
        {
            System.Collections.Generic.List<Gaming_game_default> lista = new System.Collections.Generic.List<Gaming_game_default>();
            foreach (System.Collections.Generic.KeyValuePair<long, Gaming_game_default> pair in datos)
            {
                if (pair.Value.Trending_decrease == _Trending_decrease)
                {
                    lista.Add(pair.Value);
                }
            }
            return lista;
        }

        public System.Collections.Generic.List<Gaming_game_default> fillByTrending_date_change(float _Trending_date_change)
        {
            System.Collections.Generic.List<Gaming_game_default> lista = new System.Collections.Generic.List<Gaming_game_default>();
            foreach (System.Collections.Generic.KeyValuePair<long, Gaming_game_default> pair in datos)
            {
                if (pair.Value.Trending_date_change == _Trending_date_change)
                {
                    lista.Add(pair.Value);
                }
            }
            return lista;
        }

        public System.Collections.Generic.List<Gaming_game_default> fillByPrice(float _Price)
        {
            System.Collections.Generic.List<Gaming_game_default> lista = new System.Collections.Generic.List<Gaming_game_default>();
            foreach (System.Collections.Generic.KeyValuePair<long, Gaming_game_default> pair in datos)
            {
                if (pair.Value.Price == _Price)
                {
                    lista.Add(pair.Value);
                }
            }
            return lista;
        }

        public System.Collections.Generic.List<Gaming_game_default> fillById_company(long _Id_company)
        {
            System.Collections.Generic.List<Gaming_game_default> lista = new System.Collections.Generic.List<Gaming_game_default>();
            foreach (System.Collections.Generic.KeyValuePair<long, Gaming_game_default> pair in datos)
            {
                if (pair.Value.Id_company == _Id_company)
                {
                    lista.Add(pair.Value);
                }
            }
            return lista;
        }


    }//end Gaming_game_defaultDAO

    /// <summary>
    /// List of game rows whose methods replace its whole contents with rows read from the store at
    /// DAOExcel.Gaming_game_default.
    /// </summary>
    public class Gaming_game_defaults : System.Collections.Generic.List<Gaming_game_default>
    {
        public Gaming_game_defaults() : base() { }
        public Gaming_game_defaults(int initsize) : base(initsize) { }

        public void GetAll()
        {
            this.Clear();
            // Copies the row references, so the rows are shared with the store, but adding to or
            // removing from this list leaves the store's cache untouched.
            this.AddRange(DAOExcel.Gaming_game_default.fill());
        }
        public void FillData(System.Predicate<Gaming_game_default> pred, System.Comparison<Gaming_game_default> comp = null, int limit = -1, bool isShuffle = false)
    {
            this.Clear();
            // Same arguments and rules as the store's FillData; after Clear, the new list it
            // returns is copied in.
            this.AddRange(DAOExcel.Gaming_game_default.FillData( pred, comp, limit, isShuffle));
        }
    }
}//end namespace
