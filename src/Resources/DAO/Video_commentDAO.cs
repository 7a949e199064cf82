using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace DAO
    {
    /// <summary>
    /// <para> EN: Contains Video_comment data managed as objects Video_comment. </para>
    /// <para> ES: Contiene los datos Video_comment gestionados como objetos Video_comment. </para>
    /// </summary>
    public class Video_commentDAO
        {
        /// <summary>
        /// <para> EN: Data type map with index Id and our data. </para>
        /// <para> ES: Mapa de tipo de datos con el indice Id y nuestros datos. </para>
        /// </summary>
        public Dictionary<long, Video_comment> datos  ;

        /// <summary>
        /// <para> EN: Information obtained from the map in the form of a list. </para>
        /// <para> ES: Informaci贸n obtenida del mapa en forma de lista. </para>
        /// </summary>
        public    List<Video_comment>      listaDatos  ;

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
			public delegate void UpdateFunction(Video_comment obj);

        /// <summary>
        /// <para> EN: Constructor to initialize the index(Id)-data(Video_comment) map. </para>
        /// <para> ES: Constructor para inicializar el mapa indice(Id)-datos(Video_comment). </para>
        /// </summary>
        public Video_commentDAO()
            {
            // listaDatos starts null. Null marks the list view as stale until fill rebuilds it.
            datos = new Dictionary<long, Video_comment>  ();
            }

        /// <summary>
        /// <para> EN: Clears the index-data map and list of Video_comment. </para>
        /// <para> ES: Elimina el mapa indice-datos y la lista de Video_comment. </para>
        /// </summary>
        public void clear()
            {
            // au keeps its value, so keys generated after clear continue from the old counter.
            datos.Clear();
            listaDatos = null;
            }

        /// <summary>
        /// <para> EN: Load data from a table to the index map. </para>
        /// <para> ES: Carga datos desde una tabla hacia el mapa indice. </para>
        /// </summary>
        public void load(List<Video_comment> tabla)
            {
            // A null table is ignored, but a null item throws when its autoincrement is called.
            // Items are saved with autoinc on. When items share an Id, only the last one stays in
            // datos.
            if(tabla == null) return;
            foreach(Video_comment item in tabla) save(item, true);
            }

        /// <summary>
        /// <para> EN: Autoincrement function internal use </para>
        /// <para> ES: Funcion autoincrementable de uso intero </para>
        /// </summary>
        private void autoincrement(Video_comment o)
            {
            // The counter lives in this instance and is replaced by whatever the object's
            // autoincrement returns.
            au = o.autoincrement(au);
            }

        /// <summary>
        /// <para> EN: Add Video_comment type objects to the index map. </para>
        /// <para> ES: Agrega objetos tipo Video_comment al mapa indice. </para>
        /// </summary>
        public void save(Video_comment o, bool autoinc = true)
            {
            // With autoinc false, the object is stored under its current Id, and the counter is
            // not updated from it.
            if(autoinc)
                {
                autoincrement(o);
                }
            // Indexer assignment replaces any comment already stored under the same Id.
            datos[o.Id] = o;
            // Drops the cached list so the next fill rebuilds it from datos.
            listaDatos = null;
            }

        /// <summary>
        /// <para> EN: Delete the Video_comment type object with the same id (PK) from the index map. </para>
        /// <para> ES: Elimina el objeto Video_comment del mapa indice que tenga la misma id (PK). </para>
        /// </summary>
        public bool Delete(Video_comment o)
            {
            // Removal is by key, so whichever object is stored under o.Id is removed, even if it
            // is a different instance. Returns false when the key is absent.
            if(datos.ContainsKey(o.Id))
                {
                datos.Remove(o.Id);
                listaDatos = null;
                return true;
                }
            return false;
            }

        /// <summary>
        /// <para> EN: Filter the data to get an object type Video_comment with the unique key (primary key). </para>
        /// <para> ES: filtra los datos para obtener un objeto tipo Video_comment con la clave unica (primary key). </para>
        /// </summary>
        public Video_comment getByid(long _pk)
            {
            Video_comment ret = null;
            // On a miss TryGetValue leaves ret null, so an unknown key returns null.
            datos.TryGetValue(_pk, out ret);
            return ret;
            }

        /// <summary>
        /// <para> EN: Get a list of objects type Video_comment. </para>
        /// <para> ES: Obtiene una lista de objetos tipo Video_comment. </para>
        /// </summary>
        public List<Video_comment> fill()
            {
            // The cached list itself is returned, not a copy. Edits a caller makes to it persist
            // until the next save, Delete or clear. Its order is dictionary enumeration order.
            if (listaDatos == null)
                    {
                    listaDatos = (from x in datos.Values
                                select x).ToList();
                    }
            return listaDatos;
            }

        /// <summary>
        /// <para> EN: Get a list of id's (primary key) of the objects Video_comment. </para>
        /// <para> ES: Obtiene una lista de id's (primary key) de los objetos Video_comment. </para>
        /// </summary>
        public List<long> GetIdsList(Predicate<Video_comment> pred)
            {
            List<long> rows = new List<long>();
            // Needed because listaDatos may still be null when this is called.
            fill();
            List<Video_comment> colection = null;
            if(pred == null)
                {
                colection = listaDatos;
                }
            else
                {
                colection = listaDatos.FindAll(pred);
                }
            foreach(Video_comment row in colection) rows.Add(row.Id);
            return rows;
            }

        /// <summary>
        /// <para> EN: Get a list of objects Video_comment with a predicate. (func) </para>
        /// <para> ES: Obtiene una lista de objetos Video_comment con un predicado. (func) </para>
        /// </summary>
        public List<Video_comment> FillData(Predicate<Video_comment> pred, System.Comparison<Video_comment> comp = null, int limit = -1, bool isShuffle = false)
            {
            List<Video_comment> rows = new List<Video_comment>();
            if(pred != null)
                {
                fill();
                // With one result and no reordering, Find stops at the first match. It gives the
                // same row that FindAll followed by truncation would.
                if(limit == 1 && ! isShuffle && comp == null)
                    {
                    // It is an optimization in one line
                    Video_comment r = listaDatos.Find(pred);
                    if(r != null) rows.Add(r);
                    }
                else
                    {
                    rows.AddRange(listaDatos.FindAll(pred));
                    }
                }
            else
                {
                // Copies the cached list, so shuffling, sorting and truncation never touch the
                // cache.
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
            // A limit of 0 or less keeps every row. Example: limit 2 over 5 rows removes 3 rows
            // starting at index 2.
            if(limit > 0 && limit < rows.Count) rows.RemoveRange(limit, rows.Count - limit);
            return rows;
            }

        /// <summary>
        /// <para> EN: Get a list of Video_comment objects and execute the _updateFunc function on those objects. </para>
        /// <para> ES: Obtiene una lista de objetos Video_comment y ejecuta la funcion _updateFunc sobre esos objetos. </para>
        /// </summary>
        public void UpdateData(UpdateFunction _updateFunc, Predicate<Video_comment> pred)
            {
            fill();
            List<Video_comment> colection = null;
            if(pred == null)
                {
                // Without a predicate the cached list itself is walked. If _updateFunc calls save
                // or Delete, listaDatos is replaced rather than changed, so the walk continues
                // over the old list.
                colection = listaDatos;
                }
            else
                {
                colection = listaDatos.FindAll(pred);
                }

            // A null _updateFunc leaves every row unchanged.
            if(_updateFunc != null)
                {
                foreach(Video_comment obj in colection)
                    {
                    _updateFunc(obj);
                    }
                }
            }

        /// <summary>
        /// <para> EN: Removes from the index map the Video_comment objects obtained with the criteria defined in the predicate (pred). </para>
        /// <para> ES: Elimina del mapa indice los objetos Video_comment obtenidos con el criterio definido en el predicado (pred). </para>
        /// </summary>
        public void DeleteData(Predicate<Video_comment> pred)
            {
            fill();
            List<Video_comment> colection = null;
            if(pred == null)
                {
                // Removal goes through each object's own Delete. This DAO's Delete nulls
                // listaDatos instead of changing it, so the walk continues over the list taken
                // here.
                colection = listaDatos;
                }
            else
                {
                colection = listaDatos.FindAll(pred);
                }
            foreach(Video_comment obj in colection)
                {
                    obj.Delete();
                }

            }


        /// <summary>
        /// <para> EN: Get the Video_comment object from the map index with the Comment = _Comment. </para>
        /// <para> ES: Obtiene el objeto Video_comment del mapa indice con el Comment = _Comment. </para>
        /// </summary>
		public Video_comment getByComment(string _Comment)
			{
			Video_comment rowRet = null;
			// Linear scan over datos. String == compares by value and is case-sensitive. A null
			// argument matches the first comment whose Comment is null. Returns the first match in
			// dictionary order, or null.
			foreach(var element in datos)
				{
				// Traverses the object list
				rowRet = element.Value;
				if(rowRet.Comment == _Comment)
					{
					return rowRet;
					}
				}
			return null;
			}
        /// <summary>
        /// <para> EN: Get the Video_comment object from the map index with the Param1 = _Param1. </para>
        /// <para> ES: Obtiene el objeto Video_comment del mapa indice con el Param1 = _Param1. </para>
        /// </summary>
		public Video_comment getByParam1(string _Param1)
			{
			Video_comment rowRet = null;
			// Same scan for Param1: value equality, first match in enumeration order, null when
			// none match.
			foreach(var element in datos)
				{
				// Traverses the object list
				rowRet = element.Value;
				if(rowRet.Param1 == _Param1)
					{
					return rowRet;
					}
				}
			return null;
			}
        /// <summary>
        /// <para> EN: Get the Video_comment object from the map index with the Param2 = _Param2. </para>
        /// <para> ES: Obtiene el objeto Video_comment del mapa indice con el Param2 = _Param2. </para>
        /// </summary>
		public Video_comment getByParam2(string _Param2)
			{
			Video_comment rowRet = null;
			// Same scan for Param2: case-sensitive value equality, and null matches null.
			foreach(var element in datos)
				{
				// Traverses the object list
				rowRet = element.Value;
				if(rowRet.Param2 == _Param2)
					{
					return rowRet;
					}
				}
			return null;
			}
        /// <summary>
        /// <para> EN: Get the Video_comment object from the map index with the Param3 = _Param3. </para>
        /// <para> ES: Obtiene el objeto Video_comment del mapa indice con el Param3 = _Param3. </para>
        /// </summary>
		public Video_comment getByParam3(string _Param3)
			{
			Video_comment rowRet = null;
			// Same scan for Param3: case-sensitive value equality, and null matches null.
			foreach(var element in datos)
				{
				// Traverses the object list
				rowRet = element.Value;
				if(rowRet.Param3 == _Param3)
					{
					return rowRet;
					}
				}
			return null;
			}
        /// <summary>
        /// <para> EN: Get the Video_comment object from the map index with the Id_user = _Id_user. </para>
        /// <para> ES: Obtiene el objeto Video_comment del mapa indice con el Id_user = _Id_user. </para>
        /// </summary>
		public Video_comment getById_user(long _Id_user)
			{
			Video_comment rowRet = null;
			// Linear scan on a long field. Several comments may share a user, and the first in
			// dictionary order is returned.
			foreach(var element in datos)
				{
				// Traverses the object list
				rowRet = element.Value;
				if(rowRet.Id_user == _Id_user)
					{
					return rowRet;
					}
				}
			return null;
			}
        /// <summary>
        /// <para> EN: Get the Video_comment object from the map index with the Id_savegame = _Id_savegame. </para>
        /// <para> ES: Obtiene el objeto Video_comment del mapa indice con el Id_savegame = _Id_savegame. </para>
        /// </summary>
		public Video_comment getById_savegame(long _Id_savegame)
			{
			Video_comment rowRet = null;
			// Same scan: first comment in enumeration order with that savegame, or null.
			foreach(var element in datos)
				{
				// Traverses the object list
				rowRet = element.Value;
				if(rowRet.Id_savegame == _Id_savegame)
					{
					return rowRet;
					}
				}
			return null;
			}
        /// <summary>
        /// <para> EN: Get the Video_comment object from the map index with the Id_video = _Id_video. </para>
        /// <para> ES: Obtiene el objeto Video_comment del mapa indice con el Id_video = _Id_video. </para>
        /// </summary>
		public Video_comment getById_video(long _Id_video)
			{
			Video_comment rowRet = null;
			// Same scan: first comment in enumeration order for that video, or null.
			foreach(var element in datos)
				{
				// Traverses the object list
				rowRet = element.Value;
				if(rowRet.Id_video == _Id_video)
					{
					return rowRet;
					}
				}
			return null;
			}
        /// <summary>
        /// <para> EN: Get the Video_comment object from the map index with the Karma = _Karma. </para>
        /// <para> ES: Obtiene el objeto Video_comment del mapa indice con el Karma = _Karma. </para>
        /// </summary>
		public Video_comment getByKarma(long _Karma)
			{
			Video_comment rowRet = null;
			// Same scan. Karma values are rarely unique, so the row returned depends on
			// enumeration order.
			foreach(var element in datos)
				{
				// Traverses the object list
				rowRet = element.Value;
				if(rowRet.Karma == _Karma)
					{
					return rowRet;
					}
				}
			return null;
			}
        /// <summary>
        /// <para> EN: Get the Video_comment object from the map index with the Is_interest = _Is_interest. </para>
        /// <para> ES: Obtiene el objeto Video_comment del mapa indice con el Is_interest = _Is_interest. </para>
        /// </summary>
		public Video_comment getByIs_interest(long _Is_interest)
			{
			Video_comment rowRet = null;
			// Same scan: first match in enumeration order, or null.
			foreach(var element in datos)
				{
				// Traverses the object list
				rowRet = element.Value;
				if(rowRet.Is_interest == _Is_interest)
					{
					return rowRet;
					}
				}
			return null;
			}
        /// <summary>
        /// <para> EN: Get the Video_comment object from the map index with the Extra_info = _Extra_info. </para>
        /// <para> ES: Obtiene el objeto Video_comment del mapa indice con el Extra_info = _Extra_info. </para>
        /// </summary>
		public Video_comment getByExtra_info(string _Extra_info)
			{
			Video_comment rowRet = null;
			// Extra_info is compared with string ==, so null matches null and the casing must
			// agree.
			foreach(var element in datos)
				{
				// Traverses the object list
				rowRet = element.Value;
				if(rowRet.Extra_info == _Extra_info)
					{
					return rowRet;
					}
				}
			return null;
			}

        /// <summary>
        /// <para> EN: Returns a list of ojects from the map index with the property Comment equal to _Comment. </para>
        /// <para> ES: Devuelve una lista de ojetos del mapa indice con la propiedad Comment igual a _Comment. </para>
        /// </summary>
		public List<Video_comment> fillByComment(string _Comment)
			{
			List<Video_comment> retList = new  List<Video_comment>();
			Video_comment rowRet = null;
			// Always a new list, empty rather than null when nothing matches. It holds the stored
			// instances. String comparison works as in getByComment.
			foreach(var element in datos)
				{
				// Traverses the object list
				rowRet = element.Value;
				if(rowRet.Comment == _Comment)
					{
					retList.Add(rowRet);
					}
				}
			return retList;
			}
        /// <summary>
        /// <para> EN: Returns a list of ojects from the map index with the property Param1 equal to _Param1. </para>
        /// <para> ES: Devuelve una lista de ojetos del mapa indice con la propiedad Param1 igual a _Param1. </para>
        /// </summary>
		public List<Video_comment> fillByParam1(string _Param1)
			{
			List<Video_comment> retList = new  List<Video_comment>();
			Video_comment rowRet = null;
			// Same as fillByComment for Param1: value equality, and null matches null.
			foreach(var element in datos)
				{
				// Traverses the object list
				rowRet = element.Value;
				if(rowRet.Param1 == _Param1)
					{
					retList.Add(rowRet);
					}
				}
			return retList;
			}
        /// <summary>
        /// <para> EN: Returns a list of ojects from the map index with the property Param2 equal to _Param2. </para>
        /// <para> ES: Devuelve una lista de ojetos del mapa indice con la propiedad Param2 igual a _Param2. </para>
        /// </summary>
		public List<Video_comment> fillByParam2(string _Param2)
			{
			List<Video_comment> retList = new  List<Video_comment>();
			Video_comment rowRet = null;
			// Same as fillByComment for Param2.
			foreach(var element in datos)
				{
				// Traverses the object list
				rowRet = element.Value;
				if(rowRet.Param2 == _Param2)
					{
					retList.Add(rowRet);
					}
				}
			return retList;
			}
        /// <summary>
        /// <para> EN: Returns a list of ojects from the map index with the property Param3 equal to _Param3. </para>
        /// <para> ES: Devuelve una lista de ojetos del mapa indice con la propiedad Param3 igual a _Param3. </para>
        /// </summary>
		public List<Video_comment> fillByParam3(string _Param3)
			{
			List<Video_comment> retList = new  List<Video_comment>();
			Video_comment rowRet = null;
			// Same as fillByComment for Param3.
			foreach(var element in datos)
				{
				// Traverses the object list
				rowRet = element.Value;
				if(rowRet.Param3 == _Param3)
					{
					retList.Add(rowRet);
					}
				}
			return retList;
			}
        /// <summary>
        /// <para> EN: Returns a list of ojects from the map index with the property Id_user equal to _Id_user. </para>
        /// <para> ES: Devuelve una lista de ojetos del mapa indice con la propiedad Id_user igual a _Id_user. </para>
        /// </summary>
		public List<Video_comment> fillById_user(long _Id_user)
			{
			List<Video_comment> retList = new  List<Video_comment>();
			Video_comment rowRet = null;
			// Collects every comment of that user. The list is new, possibly empty, never null.
			foreach(var element in datos)
				{
				// Traverses the object list
				rowRet = element.Value;
				if(rowRet.Id_user == _Id_user)
					{
					retList.Add(rowRet);
					}
				}
			return retList;
			}
        /// <summary>
        /// <para> EN: Returns a list of ojects from the map index with the property Id_savegame equal to _Id_savegame. </para>
        /// <para> ES: Devuelve una lista de ojetos del mapa indice con la propiedad Id_savegame igual a _Id_savegame. </para>
        /// </summary>
		public List<Video_comment> fillById_savegame(long _Id_savegame)
			{
			List<Video_comment> retList = new  List<Video_comment>();
			Video_comment rowRet = null;
			// Same collection over Id_savegame. The result is new and possibly empty.
			foreach(var element in datos)
				{
				// Traverses the object list
				rowRet = element.Value;
				if(rowRet.Id_savegame == _Id_savegame)
					{
					retList.Add(rowRet);
					}
				}
			return retList;
			}
        /// <summary>
        /// <para> EN: Returns a list of ojects from the map index with the property Id_video equal to _Id_video. </para>
        /// <para> ES: Devuelve una lista de ojetos del mapa indice con la propiedad Id_video igual a _Id_video. </para>
        /// </summary>
		public List<Video_comment> fillById_video(long _Id_video)
			{
			List<Video_comment> retList = new  List<Video_comment>();
			Video_comment rowRet = null;
			// Same collection over Id_video. The result is new and possibly empty.
			foreach(var element in datos)
				{
				// Traverses the object list
				rowRet = element.Value;
				if(rowRet.Id_video == _Id_video)
					{
					retList.Add(rowRet);
					}
				}
			return retList;
			}
        /// <summary>
        /// <para> EN: Returns a list of ojects from the map index with the property Karma equal to _Karma. </para>
        /// <para> ES: Devuelve una lista de ojetos del mapa indice con la propiedad Karma igual a _Karma. </para>
        /// </summary>
		public List<Video_comment> fillByKarma(long _Karma)
			{
			List<Video_comment> retList = new  List<Video_comment>();
			Video_comment rowRet = null;
			// Same collection over Karma. The result is new and possibly empty.
			foreach(var element in datos)
				{
				// Traverses the object list
				rowRet = element.Value;
				if(rowRet.Karma == _Karma)
					{
					retList.Add(rowRet);
					}
				}
			return retList;
			}
        /// <summary>
        /// <para> EN: Returns a list of ojects from the map index with the property Is_interest equal to _Is_interest. </para>
        /// <para> ES: Devuelve una lista de ojetos del mapa indice con la propiedad Is_interest igual a _Is_interest. </para>
        /// </summary>
		public List<Video_comment> fillByIs_interest(long _Is_interest)
			{
			List<Video_comment> retList = new  List<Video_comment>();
			Video_comment rowRet = null;
			// Same collection over Is_interest. The result is new and possibly empty.
			foreach(var element in datos)
				{
				// Traverses the object list
				rowRet = element.Value;
				if(rowRet.Is_interest == _Is_interest)
					{
					retList.Add(rowRet);
					}
				}
			return retList;
			}
        /// <summary>
        /// <para> EN: Returns a list of ojects from the map index with the property Extra_info equal to _Extra_info. </para>
        /// <para> ES: Devuelve una lista de ojetos del mapa indice con la propiedad Extra_info igual a _Extra_info. </para>
        /// </summary>
		public List<Video_comment> fillByExtra_info(string _Extra_info)
			{
			List<Video_comment> retList = new  List<Video_comment>();
			Video_comment rowRet = null;
			// Same as fillByComment for Extra_info: null matches null, and the comparison is
			// case-sensitive.
			foreach(var element in datos)
				{
				// Traverses the object list
				rowRet = element.Value;
				if(rowRet.Extra_info == _Extra_info)
					{
					retList.Add(rowRet);
					}
				}
			return retList;
			}
        public static bool blocked = false;
        }
    }
