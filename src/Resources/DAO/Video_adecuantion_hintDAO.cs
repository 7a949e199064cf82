using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace DAO
    {
    /// <summary>
    /// <para> EN: Contains Video_adecuantion_hint data managed as objects Video_adecuantion_hint. </para>
    /// <para> ES: Contiene los datos Video_adecuantion_hint gestionados como objetos Video_adecuantion_hint. </para>
    /// </summary>
    public class Video_adecuantion_hintDAO
        {
        /// <summary>
        /// <para> EN: Data type map with index Id and our data. </para>
        /// <para> ES: Mapa de tipo de datos con el indice Id y nuestros datos. </para>
        /// </summary>
        public Dictionary<long, Video_adecuantion_hint> datos  ;

        /// <summary>
        /// <para> EN: Information obtained from the map in the form of a list. </para>
        /// <para> ES: Informaci贸n obtenida del mapa en forma de lista. </para>
        /// </summary>
        public    List<Video_adecuantion_hint>      listaDatos  ;

        /// <summary>
        /// <para> EN: CONSTANT to control if this DAO is allowed to overwrite. </para>
        /// <para> ES: CONSTANTE para controlar si este DAO permite sobreescritura. </para>
        /// </summary>
        public const bool isReadOnly = false;

        /// <summary>
        /// <para> EN: Autoincrementing index for automatic index generation. </para>
        /// <para> ES: Indice autoincrementable para la generacion automatica de indices. </para>
        /// </summary>
        private long au = 1;

			/// <summary>
			/// <para> EN: Delegate to update the data after obtaining them. </para>
			/// <para> ES: Delegado para actualizar los datos despues de obtenerlos. </para>
			/// </summary>
			public delegate void UpdateFunction(Video_adecuantion_hint obj);

        /// <summary>
        /// <para> EN: Constructor to initialize the index(Id)-data(Video_adecuantion_hint) map. </para>
        /// <para> ES: Constructor para inicializar el mapa indice(Id)-datos(Video_adecuantion_hint). </para>
        /// </summary>
        public Video_adecuantion_hintDAO()
            {
            // listaDatos starts null. Null means the list view has to be rebuilt from datos by
            // fill.
            datos = new Dictionary<long, Video_adecuantion_hint>  ();
            }

        /// <summary>
        /// <para> EN: Clears the index-data map and list of Video_adecuantion_hint. </para>
        /// <para> ES: Elimina el mapa indice-datos y la lista de Video_adecuantion_hint. </para>
        /// </summary>
        public void clear()
            {
            // au is not reset, so keys generated after clear continue from the old counter.
            datos.Clear();
            listaDatos = null;
            }

        /// <summary>
        /// <para> EN: Load data from a table to the index map. </para>
        /// <para> ES: Carga datos desde una tabla hacia el mapa indice. </para>
        /// </summary>
        public void load(List<Video_adecuantion_hint> tabla)
            {
            if(tabla == null) return;
            // A null table is ignored, but a null item throws when autoincrement dereferences it.
            // Items with Id 0 get fresh keys. When items share an Id, only the last one stays in
            // datos.
            foreach(Video_adecuantion_hint item in tabla) save(item, true);
            }

        /// <summary>
        /// <para> EN: Autoincrement function internal use </para>
        /// <para> ES: Funcion autoincrementable de uso intero </para>
        /// </summary>
        private void autoincrement(Video_adecuantion_hint o)
            {
            // The counter belongs to this DAO instance. The object assigns its own Id and returns
            // the updated counter.
            au = o.autoincrement(au);
            }

        /// <summary>
        /// <para> EN: Add Video_adecuantion_hint type objects to the index map. </para>
        /// <para> ES: Agrega objetos tipo Video_adecuantion_hint al mapa indice. </para>
        /// </summary>
        public void save(Video_adecuantion_hint o, bool autoinc = true)
            {
            // With autoinc false, an object with Id 0 is stored under key 0, and the counter is
            // not moved past its Id.
            if(autoinc)
                {
                autoincrement(o);
                }
            // Indexer assignment replaces any object already stored under the same Id.
            datos[o.Id] = o;
            // Any change to datos drops the cached list, so the next fill rebuilds it.
            listaDatos = null;
            }

        /// <summary>
        /// <para> EN: Delete the Video_adecuantion_hint type object with the same id (PK) from the index map. </para>
        /// <para> ES: Elimina el objeto Video_adecuantion_hint del mapa indice que tenga la misma id (PK). </para>
        /// </summary>
        public bool Delete(Video_adecuantion_hint o)
            {
            // Removal is by key, so whatever object is stored under o.Id is removed, even if it is
            // a different instance. When the key is absent, it returns false and leaves the cache
            // alone.
            if(datos.ContainsKey(o.Id))
                {
                datos.Remove(o.Id);
                listaDatos = null;
                return true;
                }
            return false;
            }

        /// <summary>
        /// <para> EN: Filter the data to get an object type Video_adecuantion_hint with the unique key (primary key). </para>
        /// <para> ES: filtra los datos para obtener un objeto tipo Video_adecuantion_hint con la clave unica (primary key). </para>
        /// </summary>
        public Video_adecuantion_hint getByid(long _pk)
            {
            Video_adecuantion_hint ret = null;
            // On a miss TryGetValue leaves ret null, so an unknown key returns null instead of
            // throwing.
            datos.TryGetValue(_pk, out ret);
            return ret;
            }

        /// <summary>
        /// <para> EN: Get a list of objects type Video_adecuantion_hint. </para>
        /// <para> ES: Obtiene una lista de objetos tipo Video_adecuantion_hint. </para>
        /// </summary>
        public List<Video_adecuantion_hint> fill()
            {
            // The cached list itself is returned, not a copy. Changes a caller makes to it persist
            // until the next save, Delete or clear. Its order follows dictionary enumeration, not
            // Id.
            if (listaDatos == null)
                    {
                    listaDatos = (from x in datos.Values
                                select x).ToList();
                    }
            return listaDatos;
            }

        /// <summary>
        /// <para> EN: Get a list of id's (primary key) of the objects Video_adecuantion_hint. </para>
        /// <para> ES: Obtiene una lista de id's (primary key) de los objetos Video_adecuantion_hint. </para>
        /// </summary>
        public List<long> GetIdsList(Predicate<Video_adecuantion_hint> pred)
            {
            List<long> rows = new List<long>();
            // This builds listaDatos when it is null, because the code below reads the field
            // directly.
            fill();
            List<Video_adecuantion_hint> colection = null;
            if(pred == null)
                {
                colection = listaDatos;
                }
            else
                {
                colection = listaDatos.FindAll(pred);
                }
            foreach(Video_adecuantion_hint row in colection) rows.Add(row.Id);
            return rows;
            }

        /// <summary>
        /// <para> EN: Get a list of objects Video_adecuantion_hint with a predicate. (func) </para>
        /// <para> ES: Obtiene una lista de objetos Video_adecuantion_hint con un predicado. (func) </para>
        /// </summary>
        public List<Video_adecuantion_hint> FillData(Predicate<Video_adecuantion_hint> pred, System.Comparison<Video_adecuantion_hint> comp = null, int limit = -1, bool isShuffle = false)
            {
            List<Video_adecuantion_hint> rows = new List<Video_adecuantion_hint>();
            if(pred != null)
                {
                fill();
                // With one result wanted and no reordering, Find stops at the first match. It
                // returns the same row that FindAll followed by truncation would.
                if(limit == 1 && ! isShuffle && comp == null)
                    {
                    // It is an optimization in one line
                    Video_adecuantion_hint r = listaDatos.Find(pred);
                    if(r != null) rows.Add(r);
                    }
                else
                    {
                    rows.AddRange(listaDatos.FindAll(pred));
                    }
                }
            else
                {
                // Copies the cached list, so the shuffle, sort and truncation below never reorder
                // the cache.
                rows.AddRange(fill());
                }

            // Sorting and truncation
            if(isShuffle)
                {
                // comp is ignored when isShuffle is true.
                rows.Shuffle();
                }
            else if(comp != null)
                {
                rows.Sort(comp);
                }
            // A limit of 0 or less means no limit. Example: limit 3 over 10 rows removes 7 rows
            // starting at index 3.
            if(limit > 0 && limit < rows.Count) rows.RemoveRange(limit, rows.Count - limit);
            return rows;
            }

        /// <summary>
        /// <para> EN: Get a list of Video_adecuantion_hint objects and execute the _updateFunc function on those objects. </para>
        /// <para> ES: Obtiene una lista de objetos Video_adecuantion_hint y ejecuta la funcion _updateFunc sobre esos objetos. </para>
        /// </summary>
        public void UpdateData(UpdateFunction _updateFunc, Predicate<Video_adecuantion_hint> pred)
            {
            fill();
            List<Video_adecuantion_hint> colection = null;
            if(pred == null)
                {
                // With no predicate, the cached list itself is walked. If _updateFunc calls save
                // or Delete, listaDatos is replaced rather than changed, so this loop keeps going
                // over the old list.
                colection = listaDatos;
                }
            else
                {
                colection = listaDatos.FindAll(pred);
                }

            // A null _updateFunc makes the call do nothing beyond building the list.
            if(_updateFunc != null)
                {
                foreach(Video_adecuantion_hint obj in colection)
                    {
                    _updateFunc(obj);
                    }
                }
            }

        /// <summary>
        /// <para> EN: Removes from the index map the Video_adecuantion_hint objects obtained with the criteria defined in the predicate (pred). </para>
        /// <para> ES: Elimina del mapa indice los objetos Video_adecuantion_hint obtenidos con el criterio definido en el predicado (pred). </para>
        /// </summary>
        public void DeleteData(Predicate<Video_adecuantion_hint> pred)
            {
            fill();
            List<Video_adecuantion_hint> colection = null;
            if(pred == null)
                {
                // Each obj.Delete goes through DAOExcel.Video_adecuantion_hint, not through this
                // instance. That Delete nulls listaDatos instead of changing it, so the loop keeps
                // walking the list taken here.
                colection = listaDatos;
                }
            else
                {
                colection = listaDatos.FindAll(pred);
                }
            foreach(Video_adecuantion_hint obj in colection)
                {
                    obj.Delete();
                }

            }


        /// <summary>
        /// <para> EN: Get the Video_adecuantion_hint object from the map index with the Info = _Info. </para>
        /// <para> ES: Obtiene el objeto Video_adecuantion_hint del mapa indice con el Info = _Info. </para>
        /// </summary>
		public Video_adecuantion_hint getByInfo(long _Info)
			{
			Video_adecuantion_hint rowRet = null;
			// Linear scan over datos. Several rows can share an Info, so the match returned is the
			// first in dictionary order, not the lowest Id. Returns null when none match.
			foreach(var element in datos)
				{
				// Traverses the object list
				rowRet = element.Value;
				if(rowRet.Info == _Info)
					{
					return rowRet;
					}
				}
			return null;
			}
        /// <summary>
        /// <para> EN: Get the Video_adecuantion_hint object from the map index with the Item_type = _Item_type. </para>
        /// <para> ES: Obtiene el objeto Video_adecuantion_hint del mapa indice con el Item_type = _Item_type. </para>
        /// </summary>
		public Video_adecuantion_hint getByItem_type(long _Item_type)
			{
			Video_adecuantion_hint rowRet = null;
			// Same scan as getByInfo: first match in enumeration order, or null.
			foreach(var element in datos)
				{
				// Traverses the object list
				rowRet = element.Value;
				if(rowRet.Item_type == _Item_type)
					{
					return rowRet;
					}
				}
			return null;
			}
        /// <summary>
        /// <para> EN: Get the Video_adecuantion_hint object from the map index with the Id_channel = _Id_channel. </para>
        /// <para> ES: Obtiene el objeto Video_adecuantion_hint del mapa indice con el Id_channel = _Id_channel. </para>
        /// </summary>
		public Video_adecuantion_hint getById_channel(long _Id_channel)
			{
			Video_adecuantion_hint rowRet = null;
			// Same scan: first match in enumeration order, or null when no row has that channel.
			foreach(var element in datos)
				{
				// Traverses the object list
				rowRet = element.Value;
				if(rowRet.Id_channel == _Id_channel)
					{
					return rowRet;
					}
				}
			return null;
			}
        /// <summary>
        /// <para> EN: Get the Video_adecuantion_hint object from the map index with the Hint_type = _Hint_type. </para>
        /// <para> ES: Obtiene el objeto Video_adecuantion_hint del mapa indice con el Hint_type = _Hint_type. </para>
        /// </summary>
		public Video_adecuantion_hint getByHint_type(long _Hint_type)
			{
			Video_adecuantion_hint rowRet = null;
			// Same scan: first match in enumeration order, or null.
			foreach(var element in datos)
				{
				// Traverses the object list
				rowRet = element.Value;
				if(rowRet.Hint_type == _Hint_type)
					{
					return rowRet;
					}
				}
			return null;
			}

        /// <summary>
        /// <para> EN: Returns a list of ojects from the map index with the property Info equal to _Info. </para>
        /// <para> ES: Devuelve una lista de ojetos del mapa indice con la propiedad Info igual a _Info. </para>
        /// </summary>
		public List<Video_adecuantion_hint> fillByInfo(long _Info)
			{
			List<Video_adecuantion_hint> retList = new  List<Video_adecuantion_hint>();
			Video_adecuantion_hint rowRet = null;
			// Always returns a new list, empty when nothing matches and never null. It holds the
			// stored instances, not copies.
			foreach(var element in datos)
				{
				// Traverses the object list
				rowRet = element.Value;
				if(rowRet.Info == _Info)
					{
					retList.Add(rowRet);
					}
				}
			return retList;
			}
        /// <summary>
        /// <para> EN: Returns a list of ojects from the map index with the property Item_type equal to _Item_type. </para>
        /// <para> ES: Devuelve una lista de ojetos del mapa indice con la propiedad Item_type igual a _Item_type. </para>
        /// </summary>
		public List<Video_adecuantion_hint> fillByItem_type(long _Item_type)
			{
			List<Video_adecuantion_hint> retList = new  List<Video_adecuantion_hint>();
			Video_adecuantion_hint rowRet = null;
			// Same as fillByInfo: a new list, empty rather than null on no match.
			foreach(var element in datos)
				{
				// Traverses the object list
				rowRet = element.Value;
				if(rowRet.Item_type == _Item_type)
					{
					retList.Add(rowRet);
					}
				}
			return retList;
			}
        /// <summary>
        /// <para> EN: Returns a list of ojects from the map index with the property Id_channel equal to _Id_channel. </para>
        /// <para> ES: Devuelve una lista de ojetos del mapa indice con la propiedad Id_channel igual a _Id_channel. </para>
        /// </summary>
		public List<Video_adecuantion_hint> fillById_channel(long _Id_channel)
			{
			List<Video_adecuantion_hint> retList = new  List<Video_adecuantion_hint>();
			Video_adecuantion_hint rowRet = null;
			// Same as fillByInfo: a new list of the stored instances, possibly empty.
			foreach(var element in datos)
				{
				// Traverses the object list
				rowRet = element.Value;
				if(rowRet.Id_channel == _Id_channel)
					{
					retList.Add(rowRet);
					}
				}
			return retList;
			}
        /// <summary>
        /// <para> EN: Returns a list of ojects from the map index with the property Hint_type equal to _Hint_type. </para>
        /// <para> ES: Devuelve una lista de ojetos del mapa indice con la propiedad Hint_type igual a _Hint_type. </para>
        /// </summary>
		public List<Video_adecuantion_hint> fillByHint_type(long _Hint_type)
			{
			List<Video_adecuantion_hint> retList = new  List<Video_adecuantion_hint>();
			Video_adecuantion_hint rowRet = null;
			// Same as fillByInfo: a new list, empty rather than null on no match.
			foreach(var element in datos)
				{
				// Traverses the object list
				rowRet = element.Value;
				if(rowRet.Hint_type == _Hint_type)
					{
					retList.Add(rowRet);
					}
				}
			return retList;
			}
        public static bool blocked = false;
        }
    }
