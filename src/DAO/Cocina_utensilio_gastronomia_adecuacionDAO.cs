/*
 * Holds every Cocina_utensilio_gastronomia_adecuacion row in memory, keyed by Id, and is built
 * like Cocina_utensilio_dataDAO. load and save feed the dictionary through the row's
 * autoincrement, Delete and clear remove rows, and a lazily rebuilt list snapshot serves the
 * predicate queries. The getBy and fillBy methods scan the dictionary for one column's value.
 * Cocina_utensilio_gastronomia_adecuacions is a List subclass that reloads itself from DAOExcel's
 * table of this type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

using Community.CsharpSqlite;

namespace DAO
{
    public class Cocina_utensilio_gastronomia_adecuacionDAO
    {
        public Dictionary<long, Cocina_utensilio_gastronomia_adecuacion> datos;
        public List<Cocina_utensilio_gastronomia_adecuacion> listaDatos;
		public const bool isReadOnly = true;

        /// <summary>
        /// Rows with Id 0 take this value, and any larger Id pushes it to that Id plus one. clear
        /// leaves it unchanged.
        /// </summary>
        long au = 1;

        public Cocina_utensilio_gastronomia_adecuacionDAO()
        {
            datos = new Dictionary<long, Cocina_utensilio_gastronomia_adecuacion>();
        }

        

        public void clear()
        {
            datos.Clear();
            listaDatos = null;
        }



        /// <summary>
        /// Null tables are ignored. Each row is numbered before it is stored, so a table whose rows
        /// all have Id 0 gets au, au+1 and so on, in list order.
        /// </summary>
        public void load(List<Cocina_utensilio_gastronomia_adecuacion> tabla)
        {
            if (tabla == null)
                return;
            foreach (var o in tabla)
                save(o, true);
        }
        void autoincrement(Cocina_utensilio_gastronomia_adecuacion o)
        {
            au = o.autoincrement(au);
        }
      

        /// <summary>
        /// Stores by Id after any numbering, replaces any row already under that Id, and drops the
        /// snapshot.
        /// </summary>
        public void save(Cocina_utensilio_gastronomia_adecuacion o, bool autoinc = true)
        {
            if (autoinc) autoincrement(o);


            datos[o.Id] = o;
            listaDatos = null;

        }


        /// <summary>
        /// Matches by Id only, and returns false if nothing is stored under it.
        /// </summary>
        public bool Delete(Cocina_utensilio_gastronomia_adecuacion o)
        {

            if (datos.ContainsKey(o.Id))
            {
                datos.Remove(o.Id);
                listaDatos = null;
                return true;
            }
            return false;
        }


        public Cocina_utensilio_gastronomia_adecuacion getByid(long _pk)
        {
            Cocina_utensilio_gastronomia_adecuacion o = null;
            datos.TryGetValue(_pk, out o);
            return o;

        }


        /// <summary>
        /// Rebuilds the snapshot only after a write has cleared it. Every caller shares the
        /// returned list.
        /// </summary>
        public  List<Cocina_utensilio_gastronomia_adecuacion> fill()
        {
            if (listaDatos == null)
                listaDatos = datos.Values.ToList();
            return listaDatos;
        }

        public List<long> GetIdsList(Predicate<Cocina_utensilio_gastronomia_adecuacion> pred)
        {
            List<long> ret = new List<long>();
            fill();
            List<Cocina_utensilio_gastronomia_adecuacion> datosc = null;
            if (pred == null)
                datosc = listaDatos;
            else
                datosc = listaDatos.FindAll(pred);
            foreach (var f in datosc)
            {
                ret.Add(f.Id);
            }
            return ret;
        }
        /// <summary>
        /// Returns a fresh list. It filters first, or for a single unordered result takes just the
        /// first match. Then it shuffles or sorts, with shuffle winning, and trims to limit when
        /// limit is positive. Example: limit 1 with a comparer sorts all matches and keeps the
        /// first in comp's order.
        /// </summary>
        public List<Cocina_utensilio_gastronomia_adecuacion> FillData(Predicate<Cocina_utensilio_gastronomia_adecuacion> pred, Comparison<Cocina_utensilio_gastronomia_adecuacion> comp = null, int limit = -1, bool isShuffle = false)
        {
            List<Cocina_utensilio_gastronomia_adecuacion> ret = new List<Cocina_utensilio_gastronomia_adecuacion>();
            if (pred != null)
            {
                fill();
                if (limit == 1 && isShuffle==false && comp==null)
                {
                    var d = listaDatos.Find(pred);
                    if (d != null)
                        ret.Add(d);
                }
                else
                    ret.AddRange(listaDatos.FindAll(pred));
            }
            else
                ret.AddRange(fill());

            if (isShuffle)
                ret.Shuffle();
            else if (comp != null)
                ret.Sort(comp);
            if (limit > 0 && limit < ret.Count)
                ret.RemoveRange(limit, ret.Count - limit);
            return ret;
        }

        public delegate void UpdateFunction(Cocina_utensilio_gastronomia_adecuacion obj);

        /// <summary>
        /// A null function makes this a no-op after fill, and a null predicate selects all rows.
        /// The function receives the stored rows themselves.
        /// </summary>
        public void UpdateData(UpdateFunction _updateFunc, Predicate<Cocina_utensilio_gastronomia_adecuacion> pred)
        {
            fill();
            List<Cocina_utensilio_gastronomia_adecuacion> vdatos = null;
            if (pred == null)
                vdatos = listaDatos;
            else
                vdatos = listaDatos.FindAll(pred);
            if (_updateFunc != null)
            {
                foreach (var o in vdatos)
                    _updateFunc(o);
            }
        }
        /// <summary>
        /// Each selected row calls its own Delete, which passes it to DAOExcel's table of this
        /// type. The selection sits in a local list, so resetting the snapshot field during the
        /// loop does not affect it.
        /// </summary>
        public void DeleteData(Predicate<Cocina_utensilio_gastronomia_adecuacion> pred)
        {
            fill();
            List<Cocina_utensilio_gastronomia_adecuacion> vdatos = null;
            if (pred == null)
                vdatos = listaDatos;
            else
                vdatos = listaDatos.FindAll(pred);
            foreach (var o in vdatos)
                o.Delete();
        }

        /// <summary>
        /// Returns the first row found with this family Id, in dictionary order, or null. With
        /// several matches, fillById_familia returns them all.
        /// </summary>
        public Cocina_utensilio_gastronomia_adecuacion getById_familia(long _Id_familia)
        {

            foreach (var c in datos)
            {
                if (c.Value.Id_familia == _Id_familia)
                    return c.Value;
            }
            return null;
		}
        public Cocina_utensilio_gastronomia_adecuacion getById_gastronomia(long _Id_gastronomia)
        {

            foreach (var c in datos)
            {
                if (c.Value.Id_gastronomia == _Id_gastronomia)
                    return c.Value;
            }
            return null;
		}
        public Cocina_utensilio_gastronomia_adecuacion getByAdecuacion(long _Adecuacion)
        {

            foreach (var c in datos)
            {
                if (c.Value.Adecuacion == _Adecuacion)
                    return c.Value;
            }
            return null;
		}
        /// <summary>
        /// Scans datos directly and returns every match in a new list, empty when none match.
        /// </summary>
        public List<Cocina_utensilio_gastronomia_adecuacion> fillById_familia(long _Id_familia)
        {

			List<Cocina_utensilio_gastronomia_adecuacion> ret = new List<Cocina_utensilio_gastronomia_adecuacion>();
            foreach (var c in datos)
            {
                if (c.Value.Id_familia == _Id_familia)
                    ret.Add( c.Value);
            }
            return ret;
		}
        public List<Cocina_utensilio_gastronomia_adecuacion> fillById_gastronomia(long _Id_gastronomia)
        {

			List<Cocina_utensilio_gastronomia_adecuacion> ret = new List<Cocina_utensilio_gastronomia_adecuacion>();
            foreach (var c in datos)
            {
                if (c.Value.Id_gastronomia == _Id_gastronomia)
                    ret.Add( c.Value);
            }
            return ret;
		}
        public List<Cocina_utensilio_gastronomia_adecuacion> fillByAdecuacion(long _Adecuacion)
        {

			List<Cocina_utensilio_gastronomia_adecuacion> ret = new List<Cocina_utensilio_gastronomia_adecuacion>();
            foreach (var c in datos)
            {
                if (c.Value.Adecuacion == _Adecuacion)
                    ret.Add( c.Value);
            }
            return ret;
		}
        
		
		public static bool blocked=false;
	}
	/// <summary>
	/// GetAll and FillData clear this list and copy in results from DAOExcel's table of this type,
	/// replacing earlier contents.
	/// </summary>
	public class Cocina_utensilio_gastronomia_adecuacions : List<Cocina_utensilio_gastronomia_adecuacion>
	{
    	 public Cocina_utensilio_gastronomia_adecuacions() : base()
        {


        }
        public Cocina_utensilio_gastronomia_adecuacions(int initsize) : base(initsize)
        {

        }

		 public void GetAll()
        {
           	this.Clear();
            this.AddRange(DAOExcel.Cocina_utensilio_gastronomia_adecuacion.fill());


        }

        public void FillData(Predicate<Cocina_utensilio_gastronomia_adecuacion> pred, Comparison<Cocina_utensilio_gastronomia_adecuacion> comp = null, int limit = -1, bool isShuffle = false)
        {
            this.Clear();
            this.AddRange(DAOExcel.Cocina_utensilio_gastronomia_adecuacion.FillData(pred, comp, limit, isShuffle));

        }



		}



}
