/*
 * Holds Youtuber records in memory, keyed by Id, with a list cache built on demand. load and save
 * both store records through save, which by default first passes the counter au through the
 * record's autoincrement. Each change empties the cache, so fill rebuilds it from the dictionary
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO
{


    public class YoutuberDAO
    {

        /// <summary>
        /// Pk :Id
        /// </summary>
        public Dictionary<long, Youtuber> datos;

        public List<Youtuber> listaDatos;

        public const bool isReadOnly = false;

        /// <summary>
        /// Starts at 1 and is replaced by whatever each record's autoincrement returns.
        /// </summary>
        private long au = 1;

        public YoutuberDAO()
        {
            datos = new Dictionary<long, Youtuber>();
        }

        public void clear()
        {
            datos.Clear();
            listaDatos = null;
        }

        public void load(List<Youtuber> tabla)
        {

            if (tabla == null) return;
            foreach (Youtuber o in tabla)
            {
                save(o);
            }
        }

        private void autoincrement(Youtuber o)
        {
            au = o.autoincrement(au);
        }

        public static bool blocked = false;

        public void save(Youtuber o, bool autoinc = true)
        {

            if (autoinc)
            {
                autoincrement(o);
            }

            // A record with an Id already stored replaces the earlier one.
            datos[o.Id] = o;

            listaDatos = null;
        }

        public bool Delete(Youtuber o)
        {
            if (datos.ContainsKey(o.Id))
            {
                datos.Remove(o.Id);
                listaDatos = null;
                return true;
            }
            return false;
        }

        public Youtuber getByid(long _pk)
        {
            Youtuber o = null;
            datos.TryGetValue(_pk, out o);
            return o;
        }

        public List<Youtuber> fill()
        {
            if (listaDatos == null)
            {
                // The same list instance is returned on every call until the next save, Delete or
                // clear.
                listaDatos = datos.Values.ToList();
            }
            return listaDatos;
        }

    }

}
