/*
 * Keeps the editable Company table in memory, keyed by Id, with a cached list snapshot that fill
 * rebuilds after any save, Delete or clear has set it to null. load sends rows through save, whose
 * autoincrement keeps au above every Id seen. FillData, GetIdsList, UpdateData and DeleteData work
 * on the snapshot. The getBy and fillBy helpers, one pair per non-Id column, scan the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace DAO
{
	public class CompanyDAO
	{
		/// <summary>
		/// A later save with an existing Id replaces the stored record.
		/// </summary>
		public Dictionary<long, DAO.Company> datos;
		public List<DAO.Company> listaDatos;

		public const bool isReadOnly = false;
		/// <summary>
		/// Next Id to hand out.
		/// </summary>
		private long au = 1;

		public CompanyDAO(){
	 		datos = new Dictionary<long, DAO.Company>();
	}

		public void clear () {
			datos.Clear();
			listaDatos = null;
		}

		/// <summary>
		/// Example with au 1 and rows whose Ids are 0, 7 and 0: the first gets 1, the second raises
		/// au to 8, the third gets 8, leaving au at 9.
		/// </summary>
		public void load (List<DAO.Company> tabla)
		{
			if(tabla == null)
				return;

			foreach(var o in tabla)
			{
				save(o, true);
			}
		}

		void autoincrement(DAO.Company o)
		{
			au = o.autoincrement(au);
		}

		/// <summary>
		/// The indexer adds or overwrites, so saving never throws on a duplicate Id.
		/// </summary>
		public void save(DAO.Company o, bool autoinc=true)
		{
			if(autoinc)
				autoincrement(o);

			datos[o.Id] = o;

			listaDatos = null;
		}

		 /// <summary>
		 /// Looks up by o.Id only, so any object carrying that Id removes the stored one; returns
		 /// false when absent.
		 /// </summary>
		 public bool Delete(DAO.Company o)
		 {

			if(datos.ContainsKey(o.Id))
			{
				datos.Remove(o.Id);
				listaDatos = null;
				return true;
			}
			return false;
		}

public DAO.Company getByid(
long _pk
) {

			DAO.Company ret = null;
			datos.TryGetValue(_pk, out ret);
			return ret;
		}
		/// <summary>
		/// Hands back the cached list itself rather than a copy.
		/// </summary>
		public List<DAO.Company> fill()
		{
			if(listaDatos == null)
				listaDatos = datos.Values.ToList();

			return listaDatos;
		}

		public List<long> GetIdsList(Predicate<DAO.Company> pred)
		{
			List<long> retorno = new List<long>();
			fill();

			List<DAO.Company> datosFiltrados = null;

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
        /// Always returns a new list, so callers may reorder or trim it without touching the
        /// snapshot; limit 1 with no shuffle or comp takes the early-exit Find path.
        /// </summary>
        public List<DAO.Company> FillData(Predicate<DAO.Company> pred, Comparison<DAO.Company> comp = null, int limit = -1, bool isShuffle = false)
        {
            List<DAO.Company> retorno = new List<DAO.Company>();
            if (pred != null)
            {
                fill();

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

            if (isShuffle)
            {
                retorno.Shuffle();
            }
            else if (comp != null)
            {
                retorno.Sort(comp);
            }

            // With 4 results and limit 2, RemoveRange(2, 2) keeps the first two; limit 0 or -1
            // keeps everything.
            if (limit > 0 && limit < retorno.Count)
            {
                retorno.RemoveRange(limit, retorno.Count - limit);
            }

            return retorno;
        }

        /// <summary>
        /// Records are changed in place and nothing is re-saved, so the change shows through datos
        /// and the snapshot alike.
        /// </summary>
        public void UpdateData(UpdateFunction _updateFunc, Predicate<DAO.Company> pred)
		{

			fill();
			
			List<DAO.Company> datosFiltrados = null;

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
		/// Company.Delete forwards to DAOExcel.Company; if that is this instance, its resetting
		/// listaDatos does not disturb the loop, which holds its own reference to the list.
		/// </summary>
		public void DeleteData(Predicate<DAO.Company> pred)
		{

			fill();
			
			List<DAO.Company> datosFiltrados = null;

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
		/// Returns the first match in dictionary enumeration order, or null.
		/// </summary>
		public
Company getById_company
(
long _Id_company) {

            foreach (var item in datos) { 

				if (item.Value.Id_company == _Id_company)
					return item.Value;
			}
			return null;
		}
public
Company getByAffinity
(
long _Affinity) {

            foreach (var item in datos) { 

				if (item.Value.Affinity == _Affinity)
					return item.Value;
			}
			return null;
		}
public
Company getById_youtuber
(
long _Id_youtuber) {

            foreach (var item in datos) { 

				if (item.Value.Id_youtuber == _Id_youtuber)
					return item.Value;
			}
			return null;
		}
public
Company getByPresent_collected
(
long _Present_collected) {

            foreach (var item in datos) { 

				if (item.Value.Present_collected == _Present_collected)
					return item.Value;
			}
			return null;
		}
public
Company getById_npc
(
long _Id_npc) {

            foreach (var item in datos) { 

				if (item.Value.Id_npc == _Id_npc)
					return item.Value;
			}
			return null;
		}
public
Company getByUnlocked
(
long _Unlocked) {

            foreach (var item in datos) { 

				if (item.Value.Unlocked == _Unlocked)
					return item.Value;
			}
			return null;
		}
/// <summary>
/// Collects every match; an empty list, not null, when none.
/// </summary>
public List<Company> fillById_company(
long _Id_company) {

            List< DAO.Company> list = new List<DAO.Company>();

            foreach (var item in datos) {

				if (item.Value.Id_company == _Id_company)
					list.Add(item.Value);
			}

			return list;
		}
public List<Company> fillByAffinity(
long _Affinity) {

            List< DAO.Company> list = new List<DAO.Company>();

            foreach (var item in datos) {

				if (item.Value.Affinity == _Affinity)
					list.Add(item.Value);
			}

			return list;
		}
public List<Company> fillById_youtuber(
long _Id_youtuber) {

            List< DAO.Company> list = new List<DAO.Company>();

            foreach (var item in datos) {

				if (item.Value.Id_youtuber == _Id_youtuber)
					list.Add(item.Value);
			}

			return list;
		}
public List<Company> fillByPresent_collected(
long _Present_collected) {

            List< DAO.Company> list = new List<DAO.Company>();

            foreach (var item in datos) {

				if (item.Value.Present_collected == _Present_collected)
					list.Add(item.Value);
			}

			return list;
		}
public List<Company> fillById_npc(
long _Id_npc) {

            List< DAO.Company> list = new List<DAO.Company>();

            foreach (var item in datos) {

				if (item.Value.Id_npc == _Id_npc)
					list.Add(item.Value);
			}

			return list;
		}
public List<Company> fillByUnlocked(
long _Unlocked) {

            List< DAO.Company> list = new List<DAO.Company>();

            foreach (var item in datos) {

				if (item.Value.Unlocked == _Unlocked)
					list.Add(item.Value);
			}

			return list;
		}
		public static bool blocked = false;
		/// <summary>
		/// Callback type UpdateData applies to each selected record.
		/// </summary>
		public delegate void UpdateFunction(DAO.Company obj);
	}
}
