/*
 * Caches Social_network_friend rows in a dictionary keyed by Id and serves lookups and filtered
 * lists from it. save, called directly or from load, runs the row's autoincrement against the
 * counter au before storing it. Rows with Id 0 get fresh numbers, and explicit Ids push the
 * counter forward. listaDatos is a lazily built list of the values; save, Delete and clear null
 * it, and fill rebuilds it. Social_network_friends copies query results from
 * DAOExcel.Social_network_friend into a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DAO;

namespace DAO
{
    /// <summary>
    /// Clase <see cref="Social_network_friend"/> que modeliza la tabla social_network_friend
    /// </summary>
    public class Social_network_friendDAO
    {
        /// <summary>
        /// Callback for UpdateData; it is given each selected row by reference, so changes land in
        /// the cache directly.
        /// </summary>
        public delegate void UpdateFunction(Social_network_friend obj);

        /// <summary>
        /// Atributo increment que emula el autoincremento de las bases de datos.
        /// </summary>
        private long au = 1;

        public static bool blocked = false;

        /// <summary>
        /// Atributo que implementa el cache.
        /// </summary>
        public Dictionary<long, Social_network_friend> datos;

        /// <summary>
        /// Null whenever datos has changed since the last fill.
        /// </summary>
        public List<Social_network_friend> listaDatos;

        public const bool isReadOnly = false;

        /// <summary>
        /// Constructor por defecto.
        /// </summary>
        public Social_network_friendDAO()
        {
            datos = new Dictionary<long, Social_network_friend>();
        }

        /// <summary>
        /// Vacia la caché del objeto
        /// </summary>
        public void clear()
        {
            datos.Clear();
            // au survives clear, so autoincremented rows keep numbering after the Ids given
            // before.
            listaDatos = null;
        }

        /// <summary>
        /// Cargas los datos de la tabla <see cref="Social_network_friend"/> en la memoria caché.
        /// </summary>
        public void load(List<Social_network_friend> tabla)
        {
            // Rows are saved in list order, so an explicit Id later in the list can replace an
            // earlier row that was given the same number.
            if (tabla == null) return;
            foreach (Social_network_friend obj in tabla)
            {
                save(obj);
            }
        }

        private void autoincrement(Social_network_friend o)
        {
            // Example: starting at 1, rows with Id 0 then Id 1 give the first row Id 1 and au 2;
            // the second keeps Id 1, au stays 2, and it replaces the first row in datos.
            au = o.autoincrement(au);
        }

        /// <summary>
        /// Guarda en caché un objeto <see cref="Social_network_friend"/>.
        /// </summary>
        /// <param name="o">El objeto que se quier almacenar.</param>
        public void save(Social_network_friend o, bool autoinc = true)
        {
            // Passing false skips numbering, so a row with Id 0 is stored under key 0.
            if (autoinc)
                autoincrement(o);
            datos[o.Id] = o;
            listaDatos = null;
        }

        /// <summary>
        /// Borra en caché un objeto <see cref="Social_network_friend"/>
        /// </summary>
        /// <param name="o">El objeto que se quier borar</param>
        /// <returns>Si o no se borrado el objeto.</returns>
        public bool Delete(Social_network_friend o)
        {
            // Matches on Id alone and returns false without any change when the Id is absent.
            if (datos.ContainsKey(o.Id))
            {
                datos.Remove(o.Id);
                listaDatos = null;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Recibe un <see cref="Social_network_friend"/>Id y retorna un objeto del tipo  <see cref="Social_network_friend"/>
        /// </summary>
        /// <returns>El objeto <see cref="Social_network_friend"/></returns>
        /// <param name="_pk"> Social_network_friend del objeto que se quiere recuperar.</param> 
        public Social_network_friend getByid(long _pk)
        {
            Social_network_friend o = null;
            // An unknown Id yields null.
            datos.TryGetValue(_pk, out o);
            return o;
        }

        /// <summary>
        /// Retorna todos los objetos almacenados en caché.
        /// </summary>
        /// <returns>Una lista con todos los objetos.</returns>
        public List<Social_network_friend> fill()
        {
            // The list is rebuilt only when a change has nulled it; otherwise the same object is
            // returned.
            if (listaDatos == null)
                listaDatos = datos.Values.ToList<Social_network_friend>();
            return listaDatos;
        }

        public List<long> GetIdsList(Predicate<Social_network_friend> pred)
        {
            List<long> IDs = new List<long>();
            fill();
            List<Social_network_friend> lista = null;
            if (pred == null) lista = listaDatos;
            else lista = listaDatos.FindAll(pred);
            foreach (var item in lista)
            {
                IDs.Add(item.Id);
            }
            return IDs;
        }

        public List<Social_network_friend> FillData( Predicate<Social_network_friend> pred, Comparison<Social_network_friend> comp = null, int limit = -1, bool isShuffle = false)
        {
            List<Social_network_friend> Lista = new List<Social_network_friend>();
            if (pred!=null)
            {
                fill();
                // A limit of 1 with no comp or shuffle uses Find and returns at most the first
                // match.
                if (limit == 1 && !isShuffle && comp == null)
                {
                    Social_network_friend o = listaDatos.Find(pred);
                    if (o != null) Lista.Add(o);
                }
                else
                {
                    Lista.AddRange(listaDatos.FindAll(pred));
                }
            }
            else Lista.AddRange(fill());
            // Shuffling takes precedence and comp is then ignored; the cached snapshot is not
            // reordered because Lista is a separate list.
            if (isShuffle) Lista.Shuffle() ;
            else if (comp != null) Lista.Sort(comp);
            // Keeps only the first limit items; a limit of 0 or less, or one at least the count,
            // keeps all.
            if (limit > 0 && limit < Lista.Count)
                Lista.RemoveRange(limit, Lista.Count - limit);
            return Lista;
        }

        public void UpdateData(UpdateFunction _updateFunc, Predicate<Social_network_friend> pred)
        {
            fill();
            List<Social_network_friend> lista = null;
            if (pred == null) lista = listaDatos;
            else lista = listaDatos.FindAll(pred);
            // A null callback makes the call a no-op apart from rebuilding the snapshot.
            if(_updateFunc!=null)
                foreach (var item in lista)
                {
                    _updateFunc(item);
                }
        }


        public void DeleteData(Predicate<Social_network_friend> pred)
        {
            fill();
            List<Social_network_friend> lista = null;
            if (pred == null) lista = listaDatos;
            else lista = listaDatos.FindAll(pred);
                foreach (var item in lista)
                {
                    // Removal goes through DAOExcel.Social_network_friend, not necessarily this
                    // instance.
                    item.Delete();
                }
        }

        /// <summary>
        /// Returns the first row in dictionary order with this Youtuber_id, or null.
        /// </summary>
        public Social_network_friend getByYoutuber_id(long _Youtuber_id)
        {
            foreach (KeyValuePair<long, Social_network_friend> kvp in datos)
            {
                if (kvp.Value.Youtuber_id == _Youtuber_id)
                    return kvp.Value;
            }
            return null;
        }

        /// <summary>
        /// Returns the first row in dictionary order with this Id_savegame, or null.
        /// </summary>
        public Social_network_friend getById_savegame(long _Id_savegame)
        {
            foreach (KeyValuePair<long, Social_network_friend> kvp in datos)
            {
                if (kvp.Value.Id_savegame == _Id_savegame)
                    return kvp.Value;
            }
            return null;
        }

        /// <summary>
        /// Returns all rows with this Youtuber_id in a new list, empty when there are none.
        /// </summary>
        public List<Social_network_friend> fillByYoutuber_id(long _Youtuber_id)
        {
            List<Social_network_friend> lista = new List<Social_network_friend>();
            foreach (KeyValuePair<long, Social_network_friend> kvp in datos)
            {
                if (kvp.Value.Youtuber_id == _Youtuber_id)
                {
                    lista.Add(kvp.Value);
                }
            }
            return lista;
        }
        /// <summary>
        /// Returns all rows with this Id_savegame in a new list, empty when there are none.
        /// </summary>
        public List<Social_network_friend> fillById_savegame(long _Id_savegame)
        {
            List<Social_network_friend> lista = new List<Social_network_friend>();
            foreach (KeyValuePair<long, Social_network_friend> kvp in datos)
            {
                if (kvp.Value.Id_savegame == _Id_savegame)
                {
                    lista.Add(kvp.Value);
                }
            }
            return lista;
        }

    }

    /// <summary>
    /// Holds references to cached rows; GetAll and FillData clear it first, then copy rows from
    /// DAOExcel.Social_network_friend.
    /// </summary>
    public class Social_network_friends : List<Social_network_friend>
    {
        public Social_network_friends()
        {
        }

        public Social_network_friends(int initsize) : base(initsize)
        {
        }

        public void GetAll()
        {
            base.Clear();
            base.AddRange(DAOExcel.Social_network_friend.fill());
        }

        public void FillData(Predicate<Social_network_friend> pred, Comparison<Social_network_friend> comp = null, int limit = -1, bool isShuffle = false)
        {
            base.Clear();
            base.AddRange(DAOExcel.Social_network_friend.FillData(pred, comp, limit, isShuffle));
        }

    }
}
