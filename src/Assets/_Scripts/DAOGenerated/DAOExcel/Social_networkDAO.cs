/*
 * Keeps an in-memory table of Social_network rows keyed by Id and answers queries over it. Rows
 * enter through load or save, which first run the row's own autoincrement so that a row with Id 0
 * gets the next free number. Delete and clear take rows out. The dictionary datos is the store,
 * while listaDatos is a list snapshot that fill builds lazily and that every change sets back to
 * null, so each query that reads listaDatos calls fill first. Social_networks copies results from
 * DAOExcel.Social_network into a list of its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DAO;

namespace DAO
{
    /// <summary>
    /// Clase <see cref="Social_network"/> que modeliza la tabla social_network
    /// </summary>
    public class Social_networkDAO
    {
        /// <summary>
        /// Callback type for UpdateData; it receives each selected cached row itself, so field
        /// changes made in it apply to the stored object with no save needed.
        /// </summary>
        public delegate void UpdateFunction(Social_network obj);

        /// <summary>
        /// Atributo increment que emula el autoincremento de las bases de datos.
        /// </summary>
        private long au = 1;

        public static bool blocked = false;

        /// <summary>
        /// Atributo que implementa el cache.
        /// </summary>
        public Dictionary<long, Social_network> datos;

        /// <summary>
        /// Snapshot of datos.Values in dictionary enumeration order; null means stale, and fill
        /// rebuilds it on next use.
        /// </summary>
        public List<Social_network> listaDatos;

        public const bool isReadOnly = false;

        /// <summary>
        /// Constructor por defecto.
        /// </summary>
        public Social_networkDAO()
        {
            // Starts empty with listaDatos null, so the first fill builds an empty list.
            datos = new Dictionary<long, Social_network>();
        }

        /// <summary>
        /// Vacia la caché del objeto
        /// </summary>
        public void clear()
        {
            // The counter au is not reset here, so rows numbered after clear keep counting on from
            // the highest Id seen before.
            datos.Clear();
            listaDatos = null;
        }

        /// <summary>
        /// Cargas los datos de la tabla <see cref="Social_network"/> en la memoria caché.
        /// </summary>
        public void load(List<Social_network> tabla)
        {
            // A null table is ignored; each row goes through save with autoincrement on, so rows
            // with Id 0 get fresh Ids and rows with larger Ids push the counter past them.
            if (tabla == null) return;
            foreach (Social_network obj in tabla)
            {
                save(obj);
            }
        }

        private void autoincrement(Social_network o)
        {
            // Example: with au at 1, a row with Id 5 moves au to 6; a following row with Id 0 is
            // given 6 and leaves au at 7; a row with Id 3 then leaves au unchanged.
            au = o.autoincrement(au);
        }

        /// <summary>
        /// Guarda en caché un objeto <see cref="Social_network"/>.
        /// </summary>
        /// <param name="o">El objeto que se quier almacenar.</param>
        public void save(Social_network o, bool autoinc = true)
        {
            // With autoinc false the row is stored under whatever Id it has, including 0, and au
            // does not learn that Id, so a later autoincremented row can be given the same number
            // and overwrite it.
            if (autoinc)
                autoincrement(o);
            // The indexer replaces any row already stored under the same Id instead of throwing;
            // nulling the snapshot makes the next fill include this row.
            datos[o.Id] = o;
            listaDatos = null;
        }

        /// <summary>
        /// Borra en caché un objeto <see cref="Social_network"/>
        /// </summary>
        /// <param name="o">El objeto que se quier borar</param>
        /// <returns>Si o no se borrado el objeto.</returns>
        public bool Delete(Social_network o)
        {
            // Lookup is by Id only, so a different instance with a matching Id still removes the
            // stored row; an absent Id returns false and changes nothing.
            if (datos.ContainsKey(o.Id))
            {
                datos.Remove(o.Id);
                listaDatos = null;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Recibe un <see cref="Social_network"/>Id y retorna un objeto del tipo  <see cref="Social_network"/>
        /// </summary>
        /// <returns>El objeto <see cref="Social_network"/></returns>
        /// <param name="_pk"> Social_network del objeto que se quiere recuperar.</param> 
        public Social_network getByid(long _pk)
        {
            Social_network o = null;
            // TryGetValue leaves o null on a miss, so an unknown Id returns null.
            datos.TryGetValue(_pk, out o);
            return o;
        }

        /// <summary>
        /// Retorna todos los objetos almacenados en caché.
        /// </summary>
        /// <returns>Una lista con todos los objetos.</returns>
        public List<Social_network> fill()
        {
            // The same list object is returned on repeated calls until a change nulls it, so a
            // caller that edits the returned list also edits the snapshot that other queries read.
            if (listaDatos == null)
                listaDatos = datos.Values.ToList<Social_network>();
            return listaDatos;
        }

        public List<long> GetIdsList(Predicate<Social_network> pred)
        {
            List<long> IDs = new List<long>();
            // fill makes sure listaDatos is built before it is read below; a null predicate takes
            // every row.
            fill();
            List<Social_network> lista = null;
            if (pred == null) lista = listaDatos;
            else lista = listaDatos.FindAll(pred);
            foreach (var item in lista)
            {
                IDs.Add(item.Id);
            }
            return IDs;
        }

        public List<Social_network> FillData( Predicate<Social_network> pred, Comparison<Social_network> comp = null, int limit = -1, bool isShuffle = false)
        {
            List<Social_network> Lista = new List<Social_network>();
            if (pred!=null)
            {
                fill();
                // Fast path: when only one result is wanted and there is no sorting or shuffling,
                // Find stops at the first match instead of collecting all of them.
                if (limit == 1 && !isShuffle && comp == null)
                {
                    Social_network o = listaDatos.Find(pred);
                    if (o != null) Lista.Add(o);
                }
                else
                {
                    Lista.AddRange(listaDatos.FindAll(pred));
                }
            }
            else Lista.AddRange(fill());
            // Shuffling wins over comp, so the comparison is ignored when isShuffle is set; both
            // act on Lista, a separate list, so the cached snapshot keeps its order.
            if (isShuffle) Lista.Shuffle() ;
            else if (comp != null) Lista.Sort(comp);
            // A limit of 0 or less means no limit. Example: 10 matches with limit 3 remove 7 items
            // starting at index 3, keeping the first three after sorting or shuffling.
            if (limit > 0 && limit < Lista.Count)
                Lista.RemoveRange(limit, Lista.Count - limit);
            return Lista;
        }

        public void UpdateData(UpdateFunction _updateFunc, Predicate<Social_network> pred)
        {
            // With a null predicate the callback runs over the snapshot itself; with a null
            // callback nothing happens beyond building the snapshot.
            fill();
            List<Social_network> lista = null;
            if (pred == null) lista = listaDatos;
            else lista = listaDatos.FindAll(pred);
            if(_updateFunc!=null)
                foreach (var item in lista)
                {
                    _updateFunc(item);
                }
        }


        public void DeleteData(Predicate<Social_network> pred)
        {
            fill();
            List<Social_network> lista = null;
            if (pred == null) lista = listaDatos;
            else lista = listaDatos.FindAll(pred);
                foreach (var item in lista)
                {
                    // Each row is removed through its own Delete, which goes to
                    // DAOExcel.Social_network rather than to this instance.
                    item.Delete();
                }
        }

        /// <summary>
        /// Each getBy method scans datos and returns the first row whose field equals the argument,
        /// or null when none does; with several matches, which row comes back depends on dictionary
        /// enumeration order.
        /// </summary>
        public Social_network getById_savegame(long _Id_savegame)
        {
            foreach (KeyValuePair<long, Social_network> kvp in datos)
            {
                if (kvp.Value.Id_savegame == _Id_savegame)
                    return kvp.Value;
            }
            return null;
        }

        public Social_network getByYoutuber_id(long _Youtuber_id)
        {
            foreach (KeyValuePair<long, Social_network> kvp in datos)
            {
                if (kvp.Value.Youtuber_id == _Youtuber_id)
                    return kvp.Value;
            }
            return null;
        }

        public Social_network getByCompany_id(long _Company_id)
        {
            foreach (KeyValuePair<long, Social_network> kvp in datos)
            {
                if (kvp.Value.Company_id == _Company_id)
                    return kvp.Value;
            }
            return null;
        }

        /// <summary>
        /// The string == compares contents, and a null argument matches rows whose field is null.
        /// </summary>
        public Social_network getByMessage(string _Message)
        {
            foreach (KeyValuePair<long, Social_network> kvp in datos)
            {
                if (kvp.Value.Message == _Message)
                    return kvp.Value;
            }
            return null;
        }

        public Social_network getByPhoto_id(string _Photo_id)
        {
            foreach (KeyValuePair<long, Social_network> kvp in datos)
            {
                if (kvp.Value.Photo_id == _Photo_id)
                    return kvp.Value;
            }
            return null;
        }

        /// <summary>
        /// Float fields use exact equality, so a value that differs only by rounding does not
        /// match.
        /// </summary>
        public Social_network getByDate(float _Date)
        {
            foreach (KeyValuePair<long, Social_network> kvp in datos)
            {
                if (kvp.Value.Date == _Date)
                    return kvp.Value;
            }
            return null;
        }

        public Social_network getByType(long _Type)
        {
            foreach (KeyValuePair<long, Social_network> kvp in datos)
            {
                if (kvp.Value.Type == _Type)
                    return kvp.Value;
            }
            return null;
        }

        public Social_network getByWeight(float _Weight)
        {
            foreach (KeyValuePair<long, Social_network> kvp in datos)
            {
                if (kvp.Value.Weight == _Weight)
                    return kvp.Value;
            }
            return null;
        }

        /// <summary>
        /// Each fillBy method returns a new list of every row whose field equals the argument, in
        /// dictionary enumeration order; it is empty rather than null when nothing matches.
        /// </summary>
        public List<Social_network> fillById_savegame(long _Id_savegame)
        {
            List<Social_network> lista = new List<Social_network>();
            foreach (KeyValuePair<long, Social_network> kvp in datos)
            {
                if (kvp.Value.Id_savegame == _Id_savegame)
                {
                    lista.Add(kvp.Value);
                }
            }
            return lista;
        }
        public List<Social_network> fillByYoutuber_id(long _Youtuber_id)
        {
            List<Social_network> lista = new List<Social_network>();
            foreach (KeyValuePair<long, Social_network> kvp in datos)
            {
                if (kvp.Value.Youtuber_id == _Youtuber_id)
                {
                    lista.Add(kvp.Value);
                }
            }
            return lista;
        }
        public List<Social_network> fillByCompany_id(long _Company_id)
        {
            List<Social_network> lista = new List<Social_network>();
            foreach (KeyValuePair<long, Social_network> kvp in datos)
            {
                if (kvp.Value.Company_id == _Company_id)
                {
                    lista.Add(kvp.Value);
                }
            }
            return lista;
        }
        public List<Social_network> fillByMessage(string _Message)
        {
            List<Social_network> lista = new List<Social_network>();
            foreach (KeyValuePair<long, Social_network> kvp in datos)
            {
                if (kvp.Value.Message == _Message)
                {
                    lista.Add(kvp.Value);
                }
            }
            return lista;
        }
        public List<Social_network> fillByPhoto_id(string _Photo_id)
        {
            List<Social_network> lista = new List<Social_network>();
            foreach (KeyValuePair<long, Social_network> kvp in datos)
            {
                if (kvp.Value.Photo_id == _Photo_id)
                {
                    lista.Add(kvp.Value);
                }
            }
            return lista;
        }
        public List<Social_network> fillByDate(float _Date)
        {
            List<Social_network> lista = new List<Social_network>();
            foreach (KeyValuePair<long, Social_network> kvp in datos)
            {
                if (kvp.Value.Date == _Date)
                {
                    lista.Add(kvp.Value);
                }
            }
            return lista;
        }
        public List<Social_network> fillByType(long _Type)
        {
            List<Social_network> lista = new List<Social_network>();
            foreach (KeyValuePair<long, Social_network> kvp in datos)
            {
                if (kvp.Value.Type == _Type)
                {
                    lista.Add(kvp.Value);
                }
            }
            return lista;
        }
        public List<Social_network> fillByWeight(float _Weight)
        {
            List<Social_network> lista = new List<Social_network>();
            foreach (KeyValuePair<long, Social_network> kvp in datos)
            {
                if (kvp.Value.Weight == _Weight)
                {
                    lista.Add(kvp.Value);
                }
            }
            return lista;
        }

    }

    /// <summary>
    /// List of Social_network holding references to cached rows, so editing an item changes the
    /// cached row, while later adds or removals in the cache do not change this list's membership.
    /// </summary>
    public class Social_networks : List<Social_network>
    {
        public Social_networks()
        {
        }

        public Social_networks(int initsize) : base(initsize)
        {
        }

        public void GetAll()
        {
            // Clearing first makes GetAll replace earlier contents rather than append to them.
            base.Clear();
            base.AddRange(DAOExcel.Social_network.fill());
        }

        public void FillData(Predicate<Social_network> pred, Comparison<Social_network> comp = null, int limit = -1, bool isShuffle = false)
        {
            base.Clear();
            // The options pass through unchanged, so the limit, sorting and shuffle rules of the
            // DAO FillData apply here.
            base.AddRange(DAOExcel.Social_network.FillData(pred, comp, limit, isShuffle));
        }

    }
}
