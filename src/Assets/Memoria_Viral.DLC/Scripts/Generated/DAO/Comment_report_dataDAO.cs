/*
 * Holds Comment_report_data records in memory, keyed by Id, with a cached list snapshot that fill
 * rebuilds lazily. Each change to the dictionary (save, Delete, clear) sets that snapshot to null,
 * so the next read sees current contents. load routes each row through save, where the record's
 * own autoincrement returns the updated counter au. FillData, GetIdsList, UpdateData and
 * DeleteData read the snapshot, while the getBy and fillBy helpers scan the dictionary directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace DAO
{
	public class Comment_report_dataDAO
	{
		/// <summary>
		/// Authoritative store; saving a record whose Id is already present replaces the earlier
		/// one.
		/// </summary>
		public Dictionary<long, DAO.Comment_report_data> datos;
		public List<DAO.Comment_report_data> listaDatos;

		public const bool isReadOnly = true;
		/// <summary>
		/// Counter passed to each record's autoincrement and replaced by its return value.
		/// </summary>
		private long au = 1;		public Comment_report_dataDAO(){	 		datos = new Dictionary<long, DAO.Comment_report_data>();	}

		public void clear () {
			datos.Clear();
			listaDatos = null;
		}

		/// <summary>
		/// A null table is ignored; rows are added one by one through save with autoincrement on.
		/// </summary>
		public void load (List<DAO.Comment_report_data> tabla)
		{
			if(tabla == null)
				return;

			foreach(var o in tabla)
			{
				save(o, true);
			}
		}

		void autoincrement(DAO.Comment_report_data o)
		{
			au = o.autoincrement(au);
		}

		public void save(DAO.Comment_report_data o, bool autoinc=true)
		{
			if(autoinc)
				autoincrement(o);

			datos[o.Id] = o;

			listaDatos = null;
		}

		 public bool Delete(DAO.Comment_report_data o)
		 {

			if(datos.ContainsKey(o.Id))
			{
				datos.Remove(o.Id);
				listaDatos = null;
				return true;
			}
			return false;
		}

public DAO.Comment_report_data getByid(
long _pk
) {

			DAO.Comment_report_data ret = null;
			datos.TryGetValue(_pk, out ret);
			return ret;
		}
		/// <summary>
		/// Returns the cached list itself, not a copy, so a caller's changes to it persist until
		/// the next save, Delete or clear.
		/// </summary>
		public List<DAO.Comment_report_data> fill()
		{
			if(listaDatos == null)
				listaDatos = datos.Values.ToList();

			return listaDatos;
		}

		public List<long> GetIdsList(Predicate<DAO.Comment_report_data> pred)
		{
			List<long> retorno = new List<long>();
			fill();

			List<DAO.Comment_report_data> datosFiltrados = null;

			if(pred == null)
				datosFiltrados = listaDatos;
			else
				datosFiltrados = listaDatos.FindAll(pred);

			foreach(var o in datosFiltrados)
			{
				retorno.Add(o.Id);
			}

			return retorno;
		}

        /// <summary>
        /// Example: five matches with limit 3 and comp set gives FindAll, Sort, then RemoveRange(3,
        /// 2), keeping the first three in sorted order; limit -1 or 0 keeps all.
        /// </summary>
        public List<DAO.Comment_report_data> FillData(Predicate<DAO.Comment_report_data> pred, Comparison<DAO.Comment_report_data> comp = null, int limit = -1, bool isShuffle = false)
        {
            List<DAO.Comment_report_data> retorno = new List<DAO.Comment_report_data>();
            if (pred != null)
            {
                fill();

                // With a single result wanted and no reordering, Find stops at the first match
                // instead of collecting them all.
                if (limit == 1 && !isShuffle && comp == null)
                {
                    var aux = listaDatos.Find(pred);
                    if (aux != null)
                        retorno.Add(aux);
                }
                else
                {
                    retorno.AddRange(listaDatos.FindAll(pred));
                }


            }
            else
            {
                retorno.AddRange(fill());
            }

            // Shuffle takes precedence, so comp is ignored when isShuffle is true.
            if (isShuffle)
            {
                retorno.Shuffle();
            }
            else if (comp != null)
            {
                retorno.Sort(comp);
            }

            if (limit > 0 && limit < retorno.Count)
            {
                retorno.RemoveRange(limit, retorno.Count - limit);
            }

            return retorno;
        }

        public void UpdateData(UpdateFunction _updateFunc, Predicate<DAO.Comment_report_data> pred)
		{

			fill();
			
			List<DAO.Comment_report_data> datosFiltrados = null;

			if(pred == null)
				datosFiltrados = listaDatos;
			else
				datosFiltrados = listaDatos.FindAll(pred);
			if(_updateFunc != null)
			{
			    foreach(var o in datosFiltrados)
			    {
				   _updateFunc(o);
			    }
            }
		}

		/// <summary>
		/// Each selected record's own Delete is called; for a non-null pred the loop runs over a
		/// FindAll copy.
		/// </summary>
		public void DeleteData(Predicate<DAO.Comment_report_data> pred)
		{

			fill();
			
			List<DAO.Comment_report_data> datosFiltrados = null;

			if(pred == null)
				datosFiltrados = listaDatos;
			else
				datosFiltrados = listaDatos.FindAll(pred);

			foreach(var o in datosFiltrados)
			{
				o.Delete();
			}
		}
		/// <summary>
		/// Returns whichever matching record the dictionary enumerates first, or null when none
		/// matches.
		/// </summary>
		public
Comment_report_data getByValue
(
long _Value) {

            foreach (var item in datos) { 

				if (item.Value.Value == _Value)
					return item.Value;
			}
			return null;
		}
public
Comment_report_data getByKey
(
string _Key) {

            foreach (var item in datos) { 

				// String == compares by value, so a null _Key matches records whose Key is null.
				if (item.Value.Key == _Key)
					return item.Value;
			}
			return null;
		}
/// <summary>
/// Returns an empty list, never null, when nothing matches.
/// </summary>
public List<Comment_report_data> fillByValue(
long _Value) {

            List< DAO.Comment_report_data> list = new List<DAO.Comment_report_data>();

            foreach (var item in datos) {

				if (item.Value.Value == _Value)
					list.Add(item.Value);
			}

			return list;
		}
public List<Comment_report_data> fillByKey(
string _Key) {

            List< DAO.Comment_report_data> list = new List<DAO.Comment_report_data>();

            foreach (var item in datos) {

				if (item.Value.Key == _Key)
					list.Add(item.Value);
			}

			return list;
		}
		public static bool blocked = false;
		public delegate void UpdateFunction(DAO.Comment_report_data obj);
	}
}
