/*
 * Holds Company_data records in memory, keyed by Id, with a list snapshot that fill rebuilds
 * whenever save, Delete or clear has nulled it. load passes every row through save, letting each
 * record's autoincrement assign missing Ids and keep au above the largest Id seen. The query
 * methods read that snapshot. The getBy and fillBy helpers, one pair per column other than Id,
 * scan the dictionary directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace DAO
{
	public class Company_dataDAO
	{
		/// <summary>
		/// Each key is the record's Id at the time it was saved.
		/// </summary>
		public Dictionary<long, DAO.Company_data> datos;
		/// <summary>
		/// Null marks it stale.
		/// </summary>
		public List<DAO.Company_data> listaDatos;

		public const bool isReadOnly = true;
		/// <summary>
		/// Example: starting at 1, loading Ids 4 and 0 keeps 4, raising au to 5, then assigns 5 to
		/// the second, leaving au at 6.
		/// </summary>
		private long au = 1;		public Company_dataDAO(){	 		datos = new Dictionary<long, DAO.Company_data>();	}

		public void clear () {
			datos.Clear();
			listaDatos = null;
		}

		/// <summary>
		/// A null table is a no-op; a later row sharing an Id with an earlier one replaces it.
		/// </summary>
		public void load (List<DAO.Company_data> tabla)
		{
			if(tabla == null)
				return;

			foreach(var o in tabla)
			{
				save(o, true);
			}
		}

		void autoincrement(DAO.Company_data o)
		{
			au = o.autoincrement(au);
		}

		/// <summary>
		/// autoinc false stores the record under its current Id even if that is 0.
		/// </summary>
		public void save(DAO.Company_data o, bool autoinc=true)
		{
			if(autoinc)
				autoincrement(o);

			datos[o.Id] = o;

			listaDatos = null;
		}

		 /// <summary>
		 /// Returns false without change when no entry has o.Id.
		 /// </summary>
		 public bool Delete(DAO.Company_data o)
		 {

			if(datos.ContainsKey(o.Id))
			{
				datos.Remove(o.Id);
				listaDatos = null;
				return true;
			}
			return false;
		}

public DAO.Company_data getByid(
long _pk
) {

			// Null comes back for an unknown key.
			DAO.Company_data ret = null;
			datos.TryGetValue(_pk, out ret);
			return ret;
		}
		/// <summary>
		/// The same list instance is returned until the next change, and its order is the
		/// dictionary's enumeration order.
		/// </summary>
		public List<DAO.Company_data> fill()
		{
			if(listaDatos == null)
				listaDatos = datos.Values.ToList();

			return listaDatos;
		}

		/// <summary>
		/// A null pred lists every Id.
		/// </summary>
		public List<long> GetIdsList(Predicate<DAO.Company_data> pred)
		{
			List<long> retorno = new List<long>();
			fill();

			List<DAO.Company_data> datosFiltrados = null;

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
        /// Example: pred matching 3 records, isShuffle false, comp by Popularity, limit 2: FindAll
        /// gives 3, Sort orders them, RemoveRange(2, 1) keeps the first two in comp order. With no
        /// pred the whole snapshot is copied in.
        /// </summary>
        public List<DAO.Company_data> FillData(Predicate<DAO.Company_data> pred, Comparison<DAO.Company_data> comp = null, int limit = -1, bool isShuffle = false)
        {
            List<DAO.Company_data> retorno = new List<DAO.Company_data>();
            if (pred != null)
            {
                fill();

                // This shortcut stops at the first match; any other limit collects every match
                // before trimming.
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

            // When isShuffle is true comp is not applied.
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

        /// <summary>
        /// Nothing is re-saved; the callback acts on the shared objects, and with a null pred it
        /// runs over the cached list itself.
        /// </summary>
        public void UpdateData(UpdateFunction _updateFunc, Predicate<DAO.Company_data> pred)
		{

			fill();
			
			List<DAO.Company_data> datosFiltrados = null;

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
		/// Company_data.Delete forwards each selected record to DAOExcel.Company_data; the loop
		/// holds its own list reference, so a nulled snapshot does not stop it.
		/// </summary>
		public void DeleteData(Predicate<DAO.Company_data> pred)
		{

			fill();
			
			List<DAO.Company_data> datosFiltrados = null;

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
		/// Name is compared by string value; returns the first match in enumeration order, or null.
		/// </summary>
		public
Company_data getByName
(
string _Name) {

            foreach (var item in datos) { 

				if (item.Value.Name == _Name)
					return item.Value;
			}
			return null;
		}
public
Company_data getByChannel_type
(
long _Channel_type) {

            foreach (var item in datos) { 

				if (item.Value.Channel_type == _Channel_type)
					return item.Value;
			}
			return null;
		}
public
Company_data getByPopularity
(
long _Popularity) {

            foreach (var item in datos) { 

				if (item.Value.Popularity == _Popularity)
					return item.Value;
			}
			return null;
		}
public
Company_data getById_npc
(
long _Id_npc) {

            foreach (var item in datos) { 

				if (item.Value.Id_npc == _Id_npc)
					return item.Value;
			}
			return null;
		}
public
Company_data getByCompany_type
(
long _Company_type) {

            foreach (var item in datos) { 

				if (item.Value.Company_type == _Company_type)
					return item.Value;
			}
			return null;
		}
public
Company_data getByDelivery_delay
(
long _Delivery_delay) {

            foreach (var item in datos) { 

				if (item.Value.Delivery_delay == _Delivery_delay)
					return item.Value;
			}
			return null;
		}
public
Company_data getById_competency
(
string _Id_competency) {

            foreach (var item in datos) { 

				if (item.Value.Id_competency == _Id_competency)
					return item.Value;
			}
			return null;
		}
/// <summary>
/// Gathers every record whose Name equals _Name; an empty list when none.
/// </summary>
public List<Company_data> fillByName(
string _Name) {

            List< DAO.Company_data> list = new List<DAO.Company_data>();

            foreach (var item in datos) {

				if (item.Value.Name == _Name)
					list.Add(item.Value);
			}

			return list;
		}
public List<Company_data> fillByChannel_type(
long _Channel_type) {

            List< DAO.Company_data> list = new List<DAO.Company_data>();

            foreach (var item in datos) {

				if (item.Value.Channel_type == _Channel_type)
					list.Add(item.Value);
			}

			return list;
		}
public List<Company_data> fillByPopularity(
long _Popularity) {

            List< DAO.Company_data> list = new List<DAO.Company_data>();

            foreach (var item in datos) {

				if (item.Value.Popularity == _Popularity)
					list.Add(item.Value);
			}

			return list;
		}
public List<Company_data> fillById_npc(
long _Id_npc) {

            List< DAO.Company_data> list = new List<DAO.Company_data>();

            foreach (var item in datos) {

				if (item.Value.Id_npc == _Id_npc)
					list.Add(item.Value);
			}

			return list;
		}
public List<Company_data> fillByCompany_type(
long _Company_type) {

            List< DAO.Company_data> list = new List<DAO.Company_data>();

            foreach (var item in datos) {

				if (item.Value.Company_type == _Company_type)
					list.Add(item.Value);
			}

			return list;
		}
public List<Company_data> fillByDelivery_delay(
long _Delivery_delay) {

            List< DAO.Company_data> list = new List<DAO.Company_data>();

            foreach (var item in datos) {

				if (item.Value.Delivery_delay == _Delivery_delay)
					list.Add(item.Value);
			}

			return list;
		}
public List<Company_data> fillById_competency(
string _Id_competency) {

            List< DAO.Company_data> list = new List<DAO.Company_data>();

            foreach (var item in datos) {

				if (item.Value.Id_competency == _Id_competency)
					list.Add(item.Value);
			}

			return list;
		}
		public static bool blocked = false;
		/// <summary>
		/// Signature UpdateData calls once per selected record.
		/// </summary>
		public delegate void UpdateFunction(DAO.Company_data obj);
	}
}
