/*
 * Keeps Cocina_receta objects in memory in a dictionary keyed by Id, with a flat list cache built
 * on demand from the dictionary values. Rows enter through load or save, which can pass a running
 * counter to each object's autoincrement before storing it under its Id. Every change made through
 * save, Delete or clear drops the list cache, so the next fill rebuilds it. Predicate queries
 * (GetIdsList, FillData, UpdateData, DeleteData) work from that cached list. The typed getBy and
 * fillBy lookups scan the dictionary directly, and since nothing besides Id is indexed, each of
 * those is a linear scan.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DAO;
namespace DAO
{
    public class Cocina_recetaDAO
    {
        /// <summary>
        /// Callback type used by UpdateData; it receives each selected object and may change it in
        /// place.
        /// </summary>
        public delegate void UpdateFunction(Cocina_receta obj);
        public static bool blocked = false;
        /// <summary>
        /// Running id counter handed to each object's autoincrement in save; it starts at 1 and is
        /// replaced by whatever value the object returns, and clear does not reset it.
        /// </summary>
        private long au = 1;

        public const bool isReadOnly = false;

        /// <summary>
        /// Metodo clear
        /// Limpia el diccionario y la lista en cache
        /// </summary>
        public void clear()
        {
            // Dropping listaDatos along with the dictionary keeps fill from returning objects that
            // are no longer stored; the counter au is left as it is.
            datos.Clear();
            listaDatos = null;
        }


       /// <summary>
       /// Primary store: one object per Id; saving another object with the same Id replaces the
       /// earlier one.
       /// </summary>
       public  Dictionary<long, Cocina_receta> datos;
       /// <summary>
       /// Snapshot of datos.Values in dictionary order, or null when it must be rebuilt; every
       /// write path sets it to null and fill refills it.
       /// </summary>
       public List<Cocina_receta> listaDatos;
       public Cocina_recetaDAO()
        {
            datos = new Dictionary<long, Cocina_receta>();
        }

        /// <summary>
        /// Funcion de carga, guarda cada elemento de la tabla
        /// </summary>
        public void load(List<Cocina_receta> tabla)
        {
            // A null table leaves the store unchanged instead of throwing.
            if (tabla == null)
                return;

            // Each row goes through save with autoincrement on, so the counter is updated by every
            // loaded row in the order the list gives them.
            foreach (var o in tabla)
                save(o, true);
        }
        private void autoincrement(Cocina_receta o)
        {
            // The object decides whether to take the counter as its Id and returns the next
            // counter value; storing that return value is the only way au advances.
            au = o.autoincrement(au);
        }

        public void save(Cocina_receta o, bool autoinc = true)
        {
            // With autoinc false the object is stored under whatever Id it already has and au
            // stays unchanged.
            if (autoinc)
                autoincrement(o);
            // Autoincrement runs first because the key is read from o.Id after it may have been
            // assigned; an object saved with an Id already present overwrites the stored one.
            datos[o.Id] = o;
            // Invalidate the cache so the next fill includes this object.
            listaDatos = null;
        }

        public bool Delete(Cocina_receta o)
        {
            // Removal is by Id only: any object carrying the stored object's Id removes it, even a
            // different instance; when the Id is absent the cache is left alone and false is
            // returned.
            if (datos.ContainsKey(o.Id))
            {
                datos.Remove(o.Id);
                listaDatos = null;
                return true;
            }
            else
                return false;

        }


        public Cocina_receta getByid(long _pk)
        {
            Cocina_receta obj = null;
            // TryGetValue leaves obj null when the key is missing, so an unknown id returns null
            // rather than throwing.
            datos.TryGetValue(_pk, out obj);
            return obj;
        }

		public List<Cocina_receta> fill()
		{
			// The list is built once per change and then reused; callers get this same List
			// instance, so adding to or sorting the returned list alters the cache until the next
			// save, Delete or clear.
			if (listaDatos == null)
				listaDatos = datos.Values.ToList();
			return listaDatos;
		}
        /// <summary>
        /// Returns the Ids of objects matching pred, or of all objects when pred is null, in the
        /// cached list's order; an empty store gives an empty list.
        /// </summary>
        public List<long> GetIdsList(Predicate<Cocina_receta> pred)
        {
            List<long> ids = new List<long>();
            // fill must run first because listaDatos may be null after a change.
            fill();
            List<Cocina_receta> temp = null;
            if (pred == null)
            {
                temp = listaDatos;
            }
            else
            {
                temp = listaDatos.FindAll(pred);
            }
            foreach (var x in temp)
            {
                ids.Add(x.Id);
            }
            return ids;
        }


        /// <summary>
        /// Funcion para rellenar datos evaluando un predicado y cortando cuando acabe (limite mayor que 0)
		/// Si shuffle = true se mezcla la lista antes de limitar, si comp != null, se ordena antes de limitar
        /// </summary>
		/// <param name="pred"></param> Predicado
		/// <param name="comp"></param> Comparador
		/// <param name="limit"></param> Limite
		/// <param name="isShuffle"></param> Shuffle
		public List<Cocina_receta> FillData(Predicate<Cocina_receta> pred, Comparison<Cocina_receta> comp = null,int limit = -1, bool isShuffle = false)
        {

            var l = new List<Cocina_receta>();
            if (pred != null)
            {
                fill();
                // A single-result request with no shuffle or sort only needs the first match, so
                // Find stops there; with a sort or shuffle the first match in cache order would
                // not be the right one, so those cases use FindAll.
                if (limit == 1 && !isShuffle && comp == null)
                {
                    var obj = listaDatos.Find(pred);
                    if (obj != null)
                        l.Add(obj);
                }
                else
                    l.AddRange(listaDatos.FindAll(pred));
            }
            else
            {
                // With no predicate the whole cached list is copied into l, so the shuffle, sort
                // and trim below never touch the cache.
                l.AddRange(fill());
            }

            // Shuffle takes priority: when isShuffle is true comp is ignored, so shuffling and
            // sorting never combine.
            if (isShuffle)
                l.Shuffle();
            else if (comp != null)
                l.Sort(comp);

            // Trims after ordering, keeping the first limit items: 10 matches with limit 3 gives
            // RemoveRange(3, 7) and leaves 3; a limit of 0, a negative limit or one at least the
            // count keeps everything.
            if (limit > 0 && limit < l.Count)
            {
                l.RemoveRange(limit, l.Count - limit);
            }

            return l;
        }



        /// <summary>
        /// Funcion para cambiar datos evaluando un predicado
        /// </summary>
        public void UpdateData(UpdateFunction _updateFunc, Predicate<Cocina_receta> pred)
        {

            // Rebuild the cache if needed; with a null predicate the callback then walks the
            // cached list itself, otherwise a FindAll copy.
            fill();
            List<Cocina_receta> temp = null;
            if (pred == null)
            {
                temp = listaDatos;
            }
            else
            {
                temp = listaDatos.FindAll(pred);
            }
            // A null callback makes the call do nothing beyond the fill above. Objects are changed
            // in place and not re-saved here, so an update that changes an Id leaves the
            // dictionary key at the old value.
            if (_updateFunc != null)
            {
                foreach (var x in temp)
                {
                    _updateFunc(x);
                }
            }

        }
        /// <summary>
        /// Funcion para borrar datos evaluando un predicado
        /// </summary>
        public void DeleteData(Predicate<Cocina_receta> pred)
        {
            // Matching objects are collected first, then each removes itself through its own
            // Delete method rather than through this store's Delete; a null predicate selects
            // everything.
            fill();
            List<Cocina_receta> temp = null;
            if (pred == null)
            {
                temp = listaDatos;
            }
            else
            {
                temp = listaDatos.FindAll(pred);
            }
            foreach (var x in temp)
            {
                x.Delete();
            }

        }




        /// <summary>
        /// Each getBy method walks datos in enumeration order and returns the first object whose
        /// field equals the argument, or null when none does; with several matches, which one comes
        /// back depends on that order.
        /// </summary>
        public Cocina_receta getByName(string _Name)
        {
            foreach (var x in datos)
            {
                // String == compares by value, and a null argument matches objects whose Name is
                // null.
                if (x.Value.Name == _Name)
                {
                    return x.Value;
                }
            }
            return null;
        }
        public Cocina_receta getById_gastronomia(long _Id_gastronomia)
        {
            foreach (var x in datos)
            {
                if (x.Value.Id_gastronomia == _Id_gastronomia)
                {
                    return x.Value;
                }
            }
            return null;
        }
        public Cocina_receta getById_ingrediente1(long _Id_ingrediente1)
        {
            foreach (var x in datos)
            {
                if (x.Value.Id_ingrediente1 == _Id_ingrediente1)
                {
                    return x.Value;
                }
            }
            return null;
        }
        public Cocina_receta getById_ingrediente2(long _Id_ingrediente2)
        {
            foreach (var x in datos)
            {
                if (x.Value.Id_ingrediente2 == _Id_ingrediente2)
                {
                    return x.Value;
                }
            }
            return null;
        }
        public Cocina_receta getById_ingrediente3(long _Id_ingrediente3)
        {
            foreach (var x in datos)
            {
                if (x.Value.Id_ingrediente3 == _Id_ingrediente3)
                {
                    return x.Value;
                }
            }
            return null;
        }
        public Cocina_receta getById_ingrediente4(long _Id_ingrediente4)
        {
            foreach (var x in datos)
            {
                if (x.Value.Id_ingrediente4 == _Id_ingrediente4)
                {
                    return x.Value;
                }
            }
            return null;
        }
        public Cocina_receta getByPeso(long _Peso)
        {
            foreach (var x in datos)
            {
                if (x.Value.Peso == _Peso)
                {
                    return x.Value;
                }
            }
            return null;
        }
        /// <summary>
        /// Float fields are compared with exact ==, so a value that went through arithmetic or
        /// rounding may not match the stored one.
        /// </summary>
        public Cocina_receta getByAdecuacion(float _Adecuacion)
        {
            foreach (var x in datos)
            {
                if (x.Value.Adecuacion == _Adecuacion)
                {
                    return x.Value;
                }
            }
            return null;
        }
        public Cocina_receta getByValoracion(float _Valoracion)
        {
            foreach (var x in datos)
            {
                if (x.Value.Valoracion == _Valoracion)
                {
                    return x.Value;
                }
            }
            return null;
        }
        public Cocina_receta getByTrending_start(float _Trending_start)
        {
            foreach (var x in datos)
            {
                if (x.Value.Trending_start == _Trending_start)
                {
                    return x.Value;
                }
            }
            return null;
        }
        public Cocina_receta getByTrending_grow(float _Trending_grow)
        {
            foreach (var x in datos)
            {
                if (x.Value.Trending_grow == _Trending_grow)
                {
                    return x.Value;
                }
            }
            return null;
        }
        public Cocina_receta getByTrending_decrease(float _Trending_decrease)
        {
            foreach (var x in datos)
            {
                if (x.Value.Trending_decrease == _Trending_decrease)
                {
                    return x.Value;
                }
            }
            return null;
        }
        public Cocina_receta getByTrending_date_change(float _Trending_date_change)
        {
            foreach (var x in datos)
            {
                if (x.Value.Trending_date_change == _Trending_date_change)
                {
                    return x.Value;
                }
            }
            return null;
        }
        public Cocina_receta getByTrending_current(float _Trending_current)
        {
            foreach (var x in datos)
            {
                if (x.Value.Trending_current == _Trending_current)
                {
                    return x.Value;
                }
            }
            return null;
        }
        public Cocina_receta getByHype(float _Hype)
        {
            foreach (var x in datos)
            {
                if (x.Value.Hype == _Hype)
                {
                    return x.Value;
                }
            }
            return null;
        }
        public Cocina_receta getByLaunch_date(float _Launch_date)
        {
            foreach (var x in datos)
            {
                if (x.Value.Launch_date == _Launch_date)
                {
                    return x.Value;
                }
            }
            return null;
        }
        public Cocina_receta getByRetire_date(float _Retire_date)
        {
            foreach (var x in datos)
            {
                if (x.Value.Retire_date == _Retire_date)
                {
                    return x.Value;
                }
            }
            return null;
        }
        public Cocina_receta getByUser_created(long _User_created)
        {
            foreach (var x in datos)
            {
                if (x.Value.User_created == _User_created)
                {
                    return x.Value;
                }
            }
            return null;
        }
        /// <summary>
        /// Same first-match scan as the lookups above, for Special_image_id.
        /// </summary>
        public Cocina_receta getBySpecial_image_id(long _Special_image_id)
        {
            foreach (var x in datos)
            {
                if (x.Value.Special_image_id == _Special_image_id)
                {
                    return x.Value;
                }
            }
            return null;
        }



        /// <summary>
        /// Each fillBy method builds a new list of every object whose field equals the argument, in
        /// dictionary enumeration order; no match gives an empty list, never null.
        /// </summary>
        public List<Cocina_receta> fillByName(string _Name)
        {
            List<Cocina_receta> list = new List<Cocina_receta>();
            foreach (var x in datos)
            {
                if (x.Value.Name == _Name)
                {
                    list.Add(x.Value);
                }
            }
            return list;
        }
        public List<Cocina_receta> fillById_gastronomia(long _Id_gastronomia)
        {
            List<Cocina_receta> list = new List<Cocina_receta>();
            foreach (var x in datos)
            {
                if (x.Value.Id_gastronomia == _Id_gastronomia)
                {
                    list.Add(x.Value);
                }
            }
            return list;
        }
        public List<Cocina_receta> fillById_ingrediente1(long _Id_ingrediente1)
        {
            List<Cocina_receta> list = new List<Cocina_receta>();
            foreach (var x in datos)
            {
                if (x.Value.Id_ingrediente1 == _Id_ingrediente1)
                {
                    list.Add(x.Value);
                }
            }
            return list;
        }
        public List<Cocina_receta> fillById_ingrediente2(long _Id_ingrediente2)
        {
            List<Cocina_receta> list = new List<Cocina_receta>();
            foreach (var x in datos)
            {
                if (x.Value.Id_ingrediente2 == _Id_ingrediente2)
                {
                    list.Add(x.Value);
                }
            }
            return list;
        }
        public List<Cocina_receta> fillById_ingrediente3(long _Id_ingrediente3)
        {
            List<Cocina_receta> list = new List<Cocina_receta>();
            foreach (var x in datos)
            {
                if (x.Value.Id_ingrediente3 == _Id_ingrediente3)
                {
                    list.Add(x.Value);
                }
            }
            return list;
        }
        public List<Cocina_receta> fillById_ingrediente4(long _Id_ingrediente4)
        {
            List<Cocina_receta> list = new List<Cocina_receta>();
            foreach (var x in datos)
            {
                if (x.Value.Id_ingrediente4 == _Id_ingrediente4)
                {
                    list.Add(x.Value);
                }
            }
            return list;
        }
        public List<Cocina_receta> fillByPeso(long _Peso)
        {
            List<Cocina_receta> list = new List<Cocina_receta>();
            foreach (var x in datos)
            {
                if (x.Value.Peso == _Peso)
                {
                    list.Add(x.Value);
                }
            }
            return list;
        }
        /// <summary>
        /// As with getByAdecuacion, the float filters use exact equality.
        /// </summary>
        public List<Cocina_receta> fillByAdecuacion(float _Adecuacion)
        {
            List<Cocina_receta> list = new List<Cocina_receta>();
            foreach (var x in datos)
            {
                if (x.Value.Adecuacion == _Adecuacion)
                {
                    list.Add(x.Value);
                }
            }
            return list;
        }
        public List<Cocina_receta> fillByValoracion(float _Valoracion)
        {
            List<Cocina_receta> list = new List<Cocina_receta>();
            foreach (var x in datos)
            {
                if (x.Value.Valoracion == _Valoracion)
                {
                    list.Add(x.Value);
                }
            }
            return list;
        }
        public List<Cocina_receta> fillByTrending_start(float _Trending_start)
        {
            List<Cocina_receta> list = new List<Cocina_receta>();
            foreach (var x in datos)
            {
                if (x.Value.Trending_start == _Trending_start)
                {
                    list.Add(x.Value);
                }
            }
            return list;
        }
        public List<Cocina_receta> fillByTrending_grow(float _Trending_grow)
        {
            List<Cocina_receta> list = new List<Cocina_receta>();
            foreach (var x in datos)
            {
                if (x.Value.Trending_grow == _Trending_grow)
                {
                    list.Add(x.Value);
                }
            }
            return list;
        }
        public List<Cocina_receta> fillByTrending_decrease(float _Trending_decrease)
        {
            List<Cocina_receta> list = new List<Cocina_receta>();
            foreach (var x in datos)
            {
                if (x.Value.Trending_decrease == _Trending_decrease)
                {
                    list.Add(x.Value);
                }
            }
            return list;
        }
        public List<Cocina_receta> fillByTrending_date_change(float _Trending_date_change)
        {
            List<Cocina_receta> list = new List<Cocina_receta>();
            foreach (var x in datos)
            {
                if (x.Value.Trending_date_change == _Trending_date_change)
                {
                    list.Add(x.Value);
                }
            }
            return list;
        }
        public List<Cocina_receta> fillByTrending_current(float _Trending_current)
        {
            List<Cocina_receta> list = new List<Cocina_receta>();
            foreach (var x in datos)
            {
                if (x.Value.Trending_current == _Trending_current)
                {
                    list.Add(x.Value);
                }
            }
            return list;
        }
        public List<Cocina_receta> fillByHype(float _Hype)
        {
            List<Cocina_receta> list = new List<Cocina_receta>();
            foreach (var x in datos)
            {
                if (x.Value.Hype == _Hype)
                {
                    list.Add(x.Value);
                }
            }
            return list;
        }
        public List<Cocina_receta> fillByLaunch_date(float _Launch_date)
        {
            List<Cocina_receta> list = new List<Cocina_receta>();
            foreach (var x in datos)
            {
                if (x.Value.Launch_date == _Launch_date)
                {
                    list.Add(x.Value);
                }
            }
            return list;
        }
        public List<Cocina_receta> fillByRetire_date(float _Retire_date)
        {
            List<Cocina_receta> list = new List<Cocina_receta>();
            foreach (var x in datos)
            {
                if (x.Value.Retire_date == _Retire_date)
                {
                    list.Add(x.Value);
                }
            }
            return list;
        }
        public List<Cocina_receta> fillByUser_created(long _User_created)
        {
            List<Cocina_receta> list = new List<Cocina_receta>();
            foreach (var x in datos)
            {
                if (x.Value.User_created == _User_created)
                {
                    list.Add(x.Value);
                }
            }
            return list;
        }
        /// <summary>
        /// The returned list is separate from the cache, so changing it does not affect what fill
        /// returns.
        /// </summary>
        public List<Cocina_receta> fillBySpecial_image_id(long _Special_image_id)
        {
            List<Cocina_receta> list = new List<Cocina_receta>();
            foreach (var x in datos)
            {
                if (x.Value.Special_image_id == _Special_image_id)
                {
                    list.Add(x.Value);
                }
            }
            return list;
        }

    }
}
