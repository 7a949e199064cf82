/*
 * Keeps every Cocina_utensilio_data row in memory, keyed by Id, and answers lookups and filtered
 * queries over it. Rows enter through load or save, which can pass each row the shared au counter
 * so the row can take an Id, and leave through Delete or clear. A second list, listaDatos, is a
 * lazily built snapshot of the dictionary values. save, Delete and clear drop it and fill rebuilds
 * it, so every query that reads listaDatos calls fill first. The getBy and fillBy methods skip the
 * snapshot and scan the dictionary directly. Cocina_utensilio_datas is a List subclass that
 * refills itself from DAOExcel.Cocina_utensilio_data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

using Community.CsharpSqlite;

namespace DAO
{
    public class Cocina_utensilio_dataDAO
    {
        /// <summary>
        /// Primary store with one entry per Id, so saving a second object whose Id is already
        /// present replaces the first.
        /// </summary>
        public Dictionary<long, Cocina_utensilio_data> datos;
        /// <summary>
        /// Cached copy of datos.Values in dictionary enumeration order. Null means stale, and only
        /// fill rebuilds it.
        /// </summary>
        public List<Cocina_utensilio_data> listaDatos;
		public const bool isReadOnly = true;

        /// <summary>
        /// Counter handed to each row's autoincrement during save, starting at 1. clear leaves it
        /// unchanged.
        /// </summary>
        long au = 1;

        public Cocina_utensilio_dataDAO()
        {
            datos = new Dictionary<long, Cocina_utensilio_data>();
        }

        

        /// <summary>
        /// Empties the table and drops the snapshot, but keeps au.
        /// </summary>
        public void clear()
        {
            datos.Clear();
            listaDatos = null;
        }



        /// <summary>
        /// A null table is ignored. Each row goes through save with autoincrement on, so rows are
        /// stored in list order and a later row with the same Id replaces an earlier one.
        /// </summary>
        public void load(List<Cocina_utensilio_data> tabla)
        {
            if (tabla == null)
                return;
            foreach (var o in tabla)
                save(o, true);
        }
        void autoincrement(Cocina_utensilio_data o)
        {
            // The row decides what to do with the counter and returns the next value, which is
            // kept for the following save.
            au = o.autoincrement(au);
        }
      

        /// <summary>
        /// With autoinc true the row goes through autoincrement before its Id is used as the key.
        /// With autoinc false the Id it already has is used as is.
        /// </summary>
        public void save(Cocina_utensilio_data o, bool autoinc = true)
        {
            if (autoinc) autoincrement(o);


            datos[o.Id] = o;
            // Any insert or replace invalidates the snapshot so the next fill includes it.
            listaDatos = null;

        }


        /// <summary>
        /// Removes by Id, not by reference, so any object carrying the same Id removes the stored
        /// one. Returns false when no row has that Id.
        /// </summary>
        public bool Delete(Cocina_utensilio_data o)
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
        /// Returns null when the key is absent, since TryGetValue leaves o at its default.
        /// </summary>
        public Cocina_utensilio_data getByid(long _pk)
        {
            Cocina_utensilio_data o = null;
            datos.TryGetValue(_pk, out o);
            return o;

        }


        /// <summary>
        /// Returns the cached list itself, not a copy. Changes a caller makes to it alter the
        /// snapshot every other query reads until the next save, Delete or clear.
        /// </summary>
        public  List<Cocina_utensilio_data> fill()
        {
            if (listaDatos == null)
                listaDatos = datos.Values.ToList();
            return listaDatos;
        }

        /// <summary>
        /// A null predicate yields every Id; otherwise only Ids of matching rows, in snapshot
        /// order.
        /// </summary>
        public List<long> GetIdsList(Predicate<Cocina_utensilio_data> pred)
        {
            List<long> ret = new List<long>();
            fill();
            List<Cocina_utensilio_data> datosc = null;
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
        /// Always returns a new list, so sorting, shuffling and trimming never touch the snapshot.
        /// </summary>
        public List<Cocina_utensilio_data> FillData(Predicate<Cocina_utensilio_data> pred, Comparison<Cocina_utensilio_data> comp = null, int limit = -1, bool isShuffle = false)
        {
            List<Cocina_utensilio_data> ret = new List<Cocina_utensilio_data>();
            if (pred != null)
            {
                fill();
                // When only the first match is wanted and nothing reorders the result, Find stops
                // at the first hit instead of collecting every match.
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

            // Shuffling takes precedence, so comp is ignored when isShuffle is true.
            if (isShuffle)
                ret.Shuffle();
            else if (comp != null)
                ret.Sort(comp);
            // A limit of zero or less means no limit. For example, 10 results with limit 3 gives
            // RemoveRange(3, 7), keeping the first 3 after any sort or shuffle.
            if (limit > 0 && limit < ret.Count)
                ret.RemoveRange(limit, ret.Count - limit);
            return ret;
        }

        public delegate void UpdateFunction(Cocina_utensilio_data obj);

        /// <summary>
        /// Runs _updateFunc on each matching stored row in place, so its changes are seen by later
        /// queries. A null predicate selects all rows, and a null function does nothing beyond the
        /// fill.
        /// </summary>
        public void UpdateData(UpdateFunction _updateFunc, Predicate<Cocina_utensilio_data> pred)
        {
            fill();
            List<Cocina_utensilio_data> vdatos = null;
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
        /// Asks each matching row to remove itself through its own Delete, and a null predicate
        /// selects every row. The selection is held in a local list, so the loop keeps its rows
        /// even if the snapshot field is reset meanwhile.
        /// </summary>
        public void DeleteData(Predicate<Cocina_utensilio_data> pred)
        {
            fill();
            List<Cocina_utensilio_data> vdatos = null;
            if (pred == null)
                vdatos = listaDatos;
            else
                vdatos = listaDatos.FindAll(pred);
            foreach (var o in vdatos)
                o.Delete();
        }

        /// <summary>
        /// Linear scan that returns the first row, in dictionary enumeration order, whose Traction
        /// equals the value exactly by float ==, or null. The getBy methods below follow the same
        /// pattern for their own columns.
        /// </summary>
        public Cocina_utensilio_data getByTraction(float _Traction)
        {

            foreach (var c in datos)
            {
                if (c.Value.Traction == _Traction)
                    return c.Value;
            }
            return null;
		}
        public Cocina_utensilio_data getByPrice(float _Price)
        {

            foreach (var c in datos)
            {
                if (c.Value.Price == _Price)
                    return c.Value;
            }
            return null;
		}
        /// <summary>
        /// String == compares by value, and a null argument matches rows whose Name is null.
        /// </summary>
        public Cocina_utensilio_data getByName(string _Name)
        {

            foreach (var c in datos)
            {
                if (c.Value.Name == _Name)
                    return c.Value;
            }
            return null;
		}
        public Cocina_utensilio_data getByImage(string _Image)
        {

            foreach (var c in datos)
            {
                if (c.Value.Image == _Image)
                    return c.Value;
            }
            return null;
		}
        /// <summary>
        /// When several rows share the value, which one comes back depends only on dictionary
        /// order. Use fillByMin_level to get them all.
        /// </summary>
        public Cocina_utensilio_data getByMin_level(long _Min_level)
        {

            foreach (var c in datos)
            {
                if (c.Value.Min_level == _Min_level)
                    return c.Value;
            }
            return null;
		}
        public Cocina_utensilio_data getByMin_house(long _Min_house)
        {

            foreach (var c in datos)
            {
                if (c.Value.Min_house == _Min_house)
                    return c.Value;
            }
            return null;
		}
        public Cocina_utensilio_data getByMin_cooking_desk(long _Min_cooking_desk)
        {

            foreach (var c in datos)
            {
                if (c.Value.Min_cooking_desk == _Min_cooking_desk)
                    return c.Value;
            }
            return null;
		}
        public Cocina_utensilio_data getByReq_talent(long _Req_talent)
        {

            foreach (var c in datos)
            {
                if (c.Value.Req_talent == _Req_talent)
                    return c.Value;
            }
            return null;
		}
        public Cocina_utensilio_data getById_family(long _Id_family)
        {

            foreach (var c in datos)
            {
                if (c.Value.Id_family == _Id_family)
                    return c.Value;
            }
            return null;
		}
        public Cocina_utensilio_data getByTipo_uso(long _Tipo_uso)
        {

            foreach (var c in datos)
            {
                if (c.Value.Tipo_uso == _Tipo_uso)
                    return c.Value;
            }
            return null;
		}
        public Cocina_utensilio_data getByPrevious_utensilio(long _Previous_utensilio)
        {

            foreach (var c in datos)
            {
                if (c.Value.Previous_utensilio == _Previous_utensilio)
                    return c.Value;
            }
            return null;
		}
        public Cocina_utensilio_data getBySize(long _Size)
        {

            foreach (var c in datos)
            {
                if (c.Value.Size == _Size)
                    return c.Value;
            }
            return null;
		}
        public Cocina_utensilio_data getById_companyia(long _Id_companyia)
        {

            foreach (var c in datos)
            {
                if (c.Value.Id_companyia == _Id_companyia)
                    return c.Value;
            }
            return null;
		}
        /// <summary>
        /// Collects every row with exactly this Traction into a new list, empty when none match. It
        /// reads datos directly, so it neither needs nor rebuilds the snapshot. The fillBy methods
        /// below repeat this for their own columns.
        /// </summary>
        public List<Cocina_utensilio_data> fillByTraction(float _Traction)
        {

			List<Cocina_utensilio_data> ret = new List<Cocina_utensilio_data>();
            foreach (var c in datos)
            {
                if (c.Value.Traction == _Traction)
                    ret.Add( c.Value);
            }
            return ret;
		}
        public List<Cocina_utensilio_data> fillByPrice(float _Price)
        {

			List<Cocina_utensilio_data> ret = new List<Cocina_utensilio_data>();
            foreach (var c in datos)
            {
                if (c.Value.Price == _Price)
                    ret.Add( c.Value);
            }
            return ret;
		}
        public List<Cocina_utensilio_data> fillByName(string _Name)
        {

			List<Cocina_utensilio_data> ret = new List<Cocina_utensilio_data>();
            foreach (var c in datos)
            {
                if (c.Value.Name == _Name)
                    ret.Add( c.Value);
            }
            return ret;
		}
        public List<Cocina_utensilio_data> fillByImage(string _Image)
        {

			List<Cocina_utensilio_data> ret = new List<Cocina_utensilio_data>();
            foreach (var c in datos)
            {
                if (c.Value.Image == _Image)
                    ret.Add( c.Value);
            }
            return ret;
		}
        public List<Cocina_utensilio_data> fillByMin_level(long _Min_level)
        {

			List<Cocina_utensilio_data> ret = new List<Cocina_utensilio_data>();
            foreach (var c in datos)
            {
                if (c.Value.Min_level == _Min_level)
                    ret.Add( c.Value);
            }
            return ret;
		}
        public List<Cocina_utensilio_data> fillByMin_house(long _Min_house)
        {

			List<Cocina_utensilio_data> ret = new List<Cocina_utensilio_data>();
            foreach (var c in datos)
            {
                if (c.Value.Min_house == _Min_house)
                    ret.Add( c.Value);
            }
            return ret;
		}
        public List<Cocina_utensilio_data> fillByMin_cooking_desk(long _Min_cooking_desk)
        {

			List<Cocina_utensilio_data> ret = new List<Cocina_utensilio_data>();
            foreach (var c in datos)
            {
                if (c.Value.Min_cooking_desk == _Min_cooking_desk)
                    ret.Add( c.Value);
            }
            return ret;
		}
        public List<Cocina_utensilio_data> fillByReq_talent(long _Req_talent)
        {

			List<Cocina_utensilio_data> ret = new List<Cocina_utensilio_data>();
            foreach (var c in datos)
            {
                if (c.Value.Req_talent == _Req_talent)
                    ret.Add( c.Value);
            }
            return ret;
		}
        public List<Cocina_utensilio_data> fillById_family(long _Id_family)
        {

			List<Cocina_utensilio_data> ret = new List<Cocina_utensilio_data>();
            foreach (var c in datos)
            {
                if (c.Value.Id_family == _Id_family)
                    ret.Add( c.Value);
            }
            return ret;
		}
        public List<Cocina_utensilio_data> fillByTipo_uso(long _Tipo_uso)
        {

			List<Cocina_utensilio_data> ret = new List<Cocina_utensilio_data>();
            foreach (var c in datos)
            {
                if (c.Value.Tipo_uso == _Tipo_uso)
                    ret.Add( c.Value);
            }
            return ret;
		}
        public List<Cocina_utensilio_data> fillByPrevious_utensilio(long _Previous_utensilio)
        {

			List<Cocina_utensilio_data> ret = new List<Cocina_utensilio_data>();
            foreach (var c in datos)
            {
                if (c.Value.Previous_utensilio == _Previous_utensilio)
                    ret.Add( c.Value);
            }
            return ret;
		}
        public List<Cocina_utensilio_data> fillBySize(long _Size)
        {

			List<Cocina_utensilio_data> ret = new List<Cocina_utensilio_data>();
            foreach (var c in datos)
            {
                if (c.Value.Size == _Size)
                    ret.Add( c.Value);
            }
            return ret;
		}
        public List<Cocina_utensilio_data> fillById_companyia(long _Id_companyia)
        {

			List<Cocina_utensilio_data> ret = new List<Cocina_utensilio_data>();
            foreach (var c in datos)
            {
                if (c.Value.Id_companyia == _Id_companyia)
                    ret.Add( c.Value);
            }
            return ret;
		}
        
		
		public static bool blocked=false;
	}
	/// <summary>
	/// List of rows copied from the shared DAOExcel.Cocina_utensilio_data table. It holds its own
	/// list of references, so adding or removing items here leaves that table alone.
	/// </summary>
	public class Cocina_utensilio_datas : List<Cocina_utensilio_data>
	{
    	 public Cocina_utensilio_datas() : base()
        {


        }
        public Cocina_utensilio_datas(int initsize) : base(initsize)
        {

        }

		 /// <summary>
		 /// Clears first, so repeated calls replace the contents rather than append to them.
		 /// </summary>
		 public void GetAll()
        {
           	this.Clear();
            this.AddRange(DAOExcel.Cocina_utensilio_data.fill());


        }

        /// <summary>
        /// Takes the same arguments and gives the same result as the DAO's FillData, loaded into
        /// this list after clearing it.
        /// </summary>
        public void FillData(Predicate<Cocina_utensilio_data> pred, Comparison<Cocina_utensilio_data> comp = null, int limit = -1, bool isShuffle = false)
        {
            this.Clear();
            this.AddRange(DAOExcel.Cocina_utensilio_data.FillData(pred, comp, limit, isShuffle));

        }



		}



}
