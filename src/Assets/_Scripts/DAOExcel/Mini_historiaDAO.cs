/*
 * Keeps Mini_historia records in memory, keyed by Id, and answers lookups, filtered lists and bulk
 * updates over them. load feeds each row through save, which can pass the record through a running
 * counter before storing it under its Id. The dictionary datos holds the data, while listaDatos is
 * a list of its values that fill builds on demand and that save, Delete and clear discard by
 * setting it to null. FillData, GetIdsList, UpdateData and DeleteData all work from that cached
 * list, while the field-specific getBy and fillBy lookups scan datos directly.
 */
namespace DAO {
    using System;
    using System.Collections.Generic;
    using System.Linq;

    //PK: id
    public class Mini_historiaDAO
    {
        /// <summary>
        /// Callback type for UpdateData; it receives each selected record and can change it in
        /// place, because the records it gets are the same objects held in datos.
        /// </summary>
        public delegate void UpdateFunction(Mini_historia obj);

        /// <summary>
        /// Primary store, keyed by each record's Id; saving a record with an existing Id replaces
        /// the earlier one, so each Id appears at most once.
        /// </summary>
        public Dictionary<long, Mini_historia> datos;
        /// <summary>
        /// Cached copy of datos.Values built by fill, with null meaning stale. Any code that
        /// changes datos must reset it to null, or fill will keep returning the old contents.
        /// </summary>
        public List<Mini_historia> listaDatos;

        public static bool blocked = false;


        /// <summary>
        /// Empties the store and drops the cache; the counter au is left as it is.
        /// </summary>
        public void clear() { datos.Clear(); listaDatos = null; }

        public const bool isReadOnly = true;
        
        /// <summary>
        /// Only datos is created here; listaDatos stays null until the first fill.
        /// </summary>
        public Mini_historiaDAO()
        {
            datos = new Dictionary<long, Mini_historia>();
        }

        /// <summary>
        /// Adds every row of tabla in order, each passed through save with the counter applied. A
        /// null table leaves the store unchanged, and a later row whose Id matches an earlier one
        /// replaces it.
        /// </summary>
        public void load(List<Mini_historia> tabla)
        {
            if (tabla == null) return;
            foreach(var registro in tabla) {
                save(registro, true);
            }
        }
            
        /// <summary>
        /// Running counter handed to each record's autoincrement. It starts at 1 and is replaced by
        /// whatever that call returns, so the value carries from one saved record to the next.
        /// </summary>
        private long au = 1;
        void autoincrement(Mini_historia o)
        {
            au = o.autoincrement(au);
        }

        /// <summary>
        /// The counter step runs before the Id is read, so the key used is the Id as it stands
        /// after autoincrement. Example: with autoinc false, a record with Id 7 is stored under 7
        /// and replaces any record already there.
        /// </summary>
        public void save(Mini_historia o, bool autoinc = true)
        {
            if (autoinc) autoincrement(o);
            // Indexer assignment adds or overwrites, so a duplicate Id never throws here; clearing
            // the cache then makes the next fill rebuild from datos.
            datos[o.Id] = o;
            listaDatos = null;
        }

        /// <summary>
        /// Removes by Id alone, so a different object that shares the Id also removes the stored
        /// one. Returns true when an entry was removed and false when the Id was absent, and a null
        /// argument throws on reading o.Id. The cache is only dropped when something changed.
        /// </summary>
        public bool Delete(Mini_historia o)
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
        /// Direct dictionary lookup. TryGetValue sets resultado to null on a miss, so an unknown
        /// key returns null rather than throwing.
        /// </summary>
        public Mini_historia getByid(long _pk)
        {
            Mini_historia resultado = null;
            datos.TryGetValue(_pk, out resultado);
            return resultado;
        }

        /// <summary>
        /// Builds the cached list only when it is null and otherwise hands back the same instance.
        /// Callers that add to or remove from the returned list therefore change the cache itself
        /// until the next save, Delete or clear. Its order is the dictionary's enumeration order.
        /// </summary>
        public List<Mini_historia> fill()
        {
            if (listaDatos == null)
                listaDatos = datos.Values.ToList();
            return listaDatos;
        }

        /// <summary>
        /// Returns the Ids of records matching pred, or of every record when pred is null, in the
        /// cached list's order; a fresh list is built on each call.
        /// </summary>
        public List<long> GetIdsList(Predicate<Mini_historia> pred)
        {
            List<long> resultado = new List<long>();
            // fill must run first because listaDatos may be null after a save, Delete or clear,
            // and reading it directly would then throw.
            this.fill();
            List<Mini_historia> temp = null;
            if (pred == null) temp = listaDatos;
            else temp = listaDatos.FindAll(pred);

            foreach (var item in temp)
            {
                resultado.Add(item.Id);
            }
            return resultado;
        }

        /// <summary>
        /// Always returns a new list, so callers may change it without touching the cache.
        /// </summary>
        public List<Mini_historia> FillData(Predicate<Mini_historia> pred, Comparison<Mini_historia> comp = null, int limit = -1, bool isShuffle = false)
        {
            List<Mini_historia> resultado = new List<Mini_historia>();
            if (pred != null)
            {
                this.fill();

                // Shortcut when a single unsorted, unshuffled match is wanted: Find stops at the
                // first hit instead of scanning the whole list. It only applies when pred is set,
                // because a null predicate takes the else branch below.
                if (limit == 1 && isShuffle == false && comp == null)
                {
                    var temp = listaDatos.Find(pred);
                    // Find yields null when nothing matches, leaving the result empty.
                    if (temp != null) resultado.Add(temp);
                }
                else
                {
                    resultado.AddRange(listaDatos.FindAll(pred));
                }
            }
            else
            {
                // With no predicate, every cached record is copied into the result.
                resultado.AddRange(this.fill());
            }

            // Shuffling takes precedence, so when isShuffle is true, comp is ignored.
            if (isShuffle) resultado.Shuffle();
            else if (comp != null) resultado.Sort(comp);
            // Trimming happens after ordering, so the limit keeps the first entries of the sorted
            // or shuffled result. Example: 10 matches with limit 3 gives RemoveRange(3, 7),
            // leaving 3. A limit of 0 or -1 keeps everything.
            if (limit > 0 && limit < resultado.Count)
                resultado.RemoveRange(limit, resultado.Count - limit);

            return resultado;
        }

        /// <summary>
        /// Applies _updateFunc to each record matching pred, or to all records when pred is null.
        /// With a null callback nothing is changed, although fill still runs.
        /// </summary>
        public void UpdateData(UpdateFunction _updateFunc, Predicate<Mini_historia> pred)
        {
            this.fill();
            List<Mini_historia> lista = null;
            // Without a predicate, the loop walks the cached list itself rather than a copy.
            if (pred == null) lista = listaDatos;
            else lista = listaDatos.FindAll(pred);

            if (_updateFunc != null)
            {
                foreach (var item in lista)
                {
                    _updateFunc(item);
                }
            }
        }

        /// <summary>
        /// Removal goes through each selected record's own Delete rather than through
        /// Delete(Mini_historia) in this class. A null predicate selects every record.
        /// </summary>
        public void DeleteData(Predicate<Mini_historia> pred)
        {
            this.fill();
            List<Mini_historia> lista = null;
            if (pred == null) lista = listaDatos;
            else lista = listaDatos.FindAll(pred);

            foreach (var item in lista)
            {

                item.Delete();
            }
        }
        
		/// <summary>
		/// Linear scan of datos returning the first record whose Description equals the argument,
		/// or null when none does. String == compares contents, and a null argument matches a
		/// record whose Description is null. When several records match, which one comes first
		/// follows dictionary enumeration order.
		/// </summary>
		public Mini_historia getByDescription(string _Description)
		{
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Description == _Description)
					return item.Value;
			}
			return null;
		}
		public Mini_historia getByKey_title(string _Key_title)
		{
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Key_title == _Key_title)
					return item.Value;
			}
			return null;
		}
		public Mini_historia getByKey_positive_button(string _Key_positive_button)
		{
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Key_positive_button == _Key_positive_button)
					return item.Value;
			}
			return null;
		}
		public Mini_historia getByKey_negative_button(string _Key_negative_button)
		{
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Key_negative_button == _Key_negative_button)
					return item.Value;
			}
			return null;
		}
		public Mini_historia getByKey_positive_response(string _Key_positive_response)
		{
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Key_positive_response == _Key_positive_response)
					return item.Value;
			}
			return null;
		}
		public Mini_historia getByKey_negative_response(string _Key_negative_response)
		{
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Key_negative_response == _Key_negative_response)
					return item.Value;
			}
			return null;
		}
		public Mini_historia getByEscenario(string _Escenario)
		{
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Escenario == _Escenario)
					return item.Value;
			}
			return null;
		}
		public Mini_historia getByKeypoint(string _Keypoint)
		{
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Keypoint == _Keypoint)
					return item.Value;
			}
			return null;
		}
		public Mini_historia getByVar_name(string _Var_name)
		{
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Var_name == _Var_name)
					return item.Value;
			}
			return null;
		}
		/// <summary>
		/// Numeric lookups compare with exact equality and return only the first match, so
		/// fillByVar_min is the one to use when several records share a value.
		/// </summary>
		public Mini_historia getByVar_min(long _Var_min)
		{
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Var_min == _Var_min)
					return item.Value;
			}
			return null;
		}
		public Mini_historia getByVar_max(long _Var_max)
		{
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Var_max == _Var_max)
					return item.Value;
			}
			return null;
		}
		/// <summary>
		/// Float fields are compared with exact equality, so a value produced by arithmetic may
		/// fail to match a stored value that looks the same when printed.
		/// </summary>
		public Mini_historia getByProbabilidad(float _Probabilidad)
		{
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Probabilidad == _Probabilidad)
					return item.Value;
			}
			return null;
		}
		public Mini_historia getByRepetible(long _Repetible)
		{
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Repetible == _Repetible)
					return item.Value;
			}
			return null;
		}
		/// <summary>
		/// Returns only the first record whose Parent equals the argument; fillByParent returns all
		/// of them.
		/// </summary>
		public Mini_historia getByParent(long _Parent)
		{
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Parent == _Parent)
					return item.Value;
			}
			return null;
		}
		public Mini_historia getByParent_answer(long _Parent_answer)
		{
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Parent_answer == _Parent_answer)
					return item.Value;
			}
			return null;
		}
		public Mini_historia getByRender_imagen(string _Render_imagen)
		{
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Render_imagen == _Render_imagen)
					return item.Value;
			}
			return null;
		}
		/// <summary>
		/// Item is compared as a string here, while Item_positivo and Item_negativo are compared as
		/// long values.
		/// </summary>
		public Mini_historia getByItem(string _Item)
		{
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Item == _Item)
					return item.Value;
			}
			return null;
		}
		public Mini_historia getByMoney_positivo(long _Money_positivo)
		{
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Money_positivo == _Money_positivo)
					return item.Value;
			}
			return null;
		}
		public Mini_historia getByFama_positivo(long _Fama_positivo)
		{
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Fama_positivo == _Fama_positivo)
					return item.Value;
			}
			return null;
		}
		public Mini_historia getByCansancio_positivo(long _Cansancio_positivo)
		{
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Cansancio_positivo == _Cansancio_positivo)
					return item.Value;
			}
			return null;
		}
		public Mini_historia getByHambre_positivo(long _Hambre_positivo)
		{
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Hambre_positivo == _Hambre_positivo)
					return item.Value;
			}
			return null;
		}
		public Mini_historia getBySubscriptores_positivo(long _Subscriptores_positivo)
		{
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Subscriptores_positivo == _Subscriptores_positivo)
					return item.Value;
			}
			return null;
		}
		public Mini_historia getByStatus_subscriptores_positivo(long _Status_subscriptores_positivo)
		{
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Status_subscriptores_positivo == _Status_subscriptores_positivo)
					return item.Value;
			}
			return null;
		}
		public Mini_historia getByNivel_amigo_positivo(long _Nivel_amigo_positivo)
		{
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Nivel_amigo_positivo == _Nivel_amigo_positivo)
					return item.Value;
			}
			return null;
		}
		public Mini_historia getByItem_positivo(long _Item_positivo)
		{
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Item_positivo == _Item_positivo)
					return item.Value;
			}
			return null;
		}
		public Mini_historia getByMoney_negativo(long _Money_negativo)
		{
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Money_negativo == _Money_negativo)
					return item.Value;
			}
			return null;
		}
		public Mini_historia getByFama_negativo(long _Fama_negativo)
		{
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Fama_negativo == _Fama_negativo)
					return item.Value;
			}
			return null;
		}
		public Mini_historia getByCansancio_negativo(long _Cansancio_negativo)
		{
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Cansancio_negativo == _Cansancio_negativo)
					return item.Value;
			}
			return null;
		}
		public Mini_historia getByHambre_negativo(long _Hambre_negativo)
		{
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Hambre_negativo == _Hambre_negativo)
					return item.Value;
			}
			return null;
		}
		public Mini_historia getBySubscriptores_negativo(long _Subscriptores_negativo)
		{
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Subscriptores_negativo == _Subscriptores_negativo)
					return item.Value;
			}
			return null;
		}
		public Mini_historia getByStatus_subscriptores_negativo(long _Status_subscriptores_negativo)
		{
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Status_subscriptores_negativo == _Status_subscriptores_negativo)
					return item.Value;
			}
			return null;
		}
		public Mini_historia getByNivel_amigo_negativo(long _Nivel_amigo_negativo)
		{
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Nivel_amigo_negativo == _Nivel_amigo_negativo)
					return item.Value;
			}
			return null;
		}
		public Mini_historia getByItem_negativo(long _Item_negativo)
		{
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Item_negativo == _Item_negativo)
					return item.Value;
			}
			return null;
		}
		/// <summary>
		/// Like each single-result lookup, this one may scan every entry before returning null, so
		/// its cost grows with the number of stored records.
		/// </summary>
		public Mini_historia getByChannel_type(long _Channel_type)
		{
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Channel_type == _Channel_type)
					return item.Value;
			}
			return null;
		}
        
        
		/// <summary>
		/// Collects every record whose Description equals the argument into a new list. The result
		/// is empty, never null, when nothing matches, and its order follows dictionary
		/// enumeration. Unlike FillData, it reads datos directly and neither builds nor uses
		/// listaDatos.
		/// </summary>
		public List<Mini_historia> fillByDescription(string _Description)
		{
			List<Mini_historia> resultado = new List<Mini_historia>();
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Description == _Description)
					resultado.Add(item.Value);
			}
			return resultado;
		}
		public List<Mini_historia> fillByKey_title(string _Key_title)
		{
			List<Mini_historia> resultado = new List<Mini_historia>();
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Key_title == _Key_title)
					resultado.Add(item.Value);
			}
			return resultado;
		}
		public List<Mini_historia> fillByKey_positive_button(string _Key_positive_button)
		{
			List<Mini_historia> resultado = new List<Mini_historia>();
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Key_positive_button == _Key_positive_button)
					resultado.Add(item.Value);
			}
			return resultado;
		}
		public List<Mini_historia> fillByKey_negative_button(string _Key_negative_button)
		{
			List<Mini_historia> resultado = new List<Mini_historia>();
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Key_negative_button == _Key_negative_button)
					resultado.Add(item.Value);
			}
			return resultado;
		}
		public List<Mini_historia> fillByKey_positive_response(string _Key_positive_response)
		{
			List<Mini_historia> resultado = new List<Mini_historia>();
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Key_positive_response == _Key_positive_response)
					resultado.Add(item.Value);
			}
			return resultado;
		}
		public List<Mini_historia> fillByKey_negative_response(string _Key_negative_response)
		{
			List<Mini_historia> resultado = new List<Mini_historia>();
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Key_negative_response == _Key_negative_response)
					resultado.Add(item.Value);
			}
			return resultado;
		}
		public List<Mini_historia> fillByEscenario(string _Escenario)
		{
			List<Mini_historia> resultado = new List<Mini_historia>();
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Escenario == _Escenario)
					resultado.Add(item.Value);
			}
			return resultado;
		}
		public List<Mini_historia> fillByKeypoint(string _Keypoint)
		{
			List<Mini_historia> resultado = new List<Mini_historia>();
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Keypoint == _Keypoint)
					resultado.Add(item.Value);
			}
			return resultado;
		}
		public List<Mini_historia> fillByVar_name(string _Var_name)
		{
			List<Mini_historia> resultado = new List<Mini_historia>();
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Var_name == _Var_name)
					resultado.Add(item.Value);
			}
			return resultado;
		}
		public List<Mini_historia> fillByVar_min(long _Var_min)
		{
			List<Mini_historia> resultado = new List<Mini_historia>();
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Var_min == _Var_min)
					resultado.Add(item.Value);
			}
			return resultado;
		}
		public List<Mini_historia> fillByVar_max(long _Var_max)
		{
			List<Mini_historia> resultado = new List<Mini_historia>();
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Var_max == _Var_max)
					resultado.Add(item.Value);
			}
			return resultado;
		}
		/// <summary>
		/// As with getByProbabilidad, matching is by exact float equality.
		/// </summary>
		public List<Mini_historia> fillByProbabilidad(float _Probabilidad)
		{
			List<Mini_historia> resultado = new List<Mini_historia>();
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Probabilidad == _Probabilidad)
					resultado.Add(item.Value);
			}
			return resultado;
		}
		public List<Mini_historia> fillByRepetible(long _Repetible)
		{
			List<Mini_historia> resultado = new List<Mini_historia>();
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Repetible == _Repetible)
					resultado.Add(item.Value);
			}
			return resultado;
		}
		/// <summary>
		/// Each call allocates a fresh list, so callers may modify it freely without changing the
		/// store or its cache.
		/// </summary>
		public List<Mini_historia> fillByParent(long _Parent)
		{
			List<Mini_historia> resultado = new List<Mini_historia>();
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Parent == _Parent)
					resultado.Add(item.Value);
			}
			return resultado;
		}
		public List<Mini_historia> fillByParent_answer(long _Parent_answer)
		{
			List<Mini_historia> resultado = new List<Mini_historia>();
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Parent_answer == _Parent_answer)
					resultado.Add(item.Value);
			}
			return resultado;
		}
		public List<Mini_historia> fillByRender_imagen(string _Render_imagen)
		{
			List<Mini_historia> resultado = new List<Mini_historia>();
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Render_imagen == _Render_imagen)
					resultado.Add(item.Value);
			}
			return resultado;
		}
		public List<Mini_historia> fillByItem(string _Item)
		{
			List<Mini_historia> resultado = new List<Mini_historia>();
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Item == _Item)
					resultado.Add(item.Value);
			}
			return resultado;
		}
		public List<Mini_historia> fillByMoney_positivo(long _Money_positivo)
		{
			List<Mini_historia> resultado = new List<Mini_historia>();
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Money_positivo == _Money_positivo)
					resultado.Add(item.Value);
			}
			return resultado;
		}
		public List<Mini_historia> fillByFama_positivo(long _Fama_positivo)
		{
			List<Mini_historia> resultado = new List<Mini_historia>();
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Fama_positivo == _Fama_positivo)
					resultado.Add(item.Value);
			}
			return resultado;
		}
		public List<Mini_historia> fillByCansancio_positivo(long _Cansancio_positivo)
		{
			List<Mini_historia> resultado = new List<Mini_historia>();
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Cansancio_positivo == _Cansancio_positivo)
					resultado.Add(item.Value);
			}
			return resultado;
		}
		public List<Mini_historia> fillByHambre_positivo(long _Hambre_positivo)
		{
			List<Mini_historia> resultado = new List<Mini_historia>();
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Hambre_positivo == _Hambre_positivo)
					resultado.Add(item.Value);
			}
			return resultado;
		}
		public List<Mini_historia> fillBySubscriptores_positivo(long _Subscriptores_positivo)
		{
			List<Mini_historia> resultado = new List<Mini_historia>();
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Subscriptores_positivo == _Subscriptores_positivo)
					resultado.Add(item.Value);
			}
			return resultado;
		}
		public List<Mini_historia> fillByStatus_subscriptores_positivo(long _Status_subscriptores_positivo)
		{
			List<Mini_historia> resultado = new List<Mini_historia>();
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Status_subscriptores_positivo == _Status_subscriptores_positivo)
					resultado.Add(item.Value);
			}
			return resultado;
		}
		public List<Mini_historia> fillByNivel_amigo_positivo(long _Nivel_amigo_positivo)
		{
			List<Mini_historia> resultado = new List<Mini_historia>();
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Nivel_amigo_positivo == _Nivel_amigo_positivo)
					resultado.Add(item.Value);
			}
			return resultado;
		}
		public List<Mini_historia> fillByItem_positivo(long _Item_positivo)
		{
			List<Mini_historia> resultado = new List<Mini_historia>();
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Item_positivo == _Item_positivo)
					resultado.Add(item.Value);
			}
			return resultado;
		}
		public List<Mini_historia> fillByMoney_negativo(long _Money_negativo)
		{
			List<Mini_historia> resultado = new List<Mini_historia>();
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Money_negativo == _Money_negativo)
					resultado.Add(item.Value);
			}
			return resultado;
		}
		public List<Mini_historia> fillByFama_negativo(long _Fama_negativo)
		{
			List<Mini_historia> resultado = new List<Mini_historia>();
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Fama_negativo == _Fama_negativo)
					resultado.Add(item.Value);
			}
			return resultado;
		}
		public List<Mini_historia> fillByCansancio_negativo(long _Cansancio_negativo)
		{
			List<Mini_historia> resultado = new List<Mini_historia>();
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Cansancio_negativo == _Cansancio_negativo)
					resultado.Add(item.Value);
			}
			return resultado;
		}
		public List<Mini_historia> fillByHambre_negativo(long _Hambre_negativo)
		{
			List<Mini_historia> resultado = new List<Mini_historia>();
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Hambre_negativo == _Hambre_negativo)
					resultado.Add(item.Value);
			}
			return resultado;
		}
		public List<Mini_historia> fillBySubscriptores_negativo(long _Subscriptores_negativo)
		{
			List<Mini_historia> resultado = new List<Mini_historia>();
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Subscriptores_negativo == _Subscriptores_negativo)
					resultado.Add(item.Value);
			}
			return resultado;
		}
		public List<Mini_historia> fillByStatus_subscriptores_negativo(long _Status_subscriptores_negativo)
		{
			List<Mini_historia> resultado = new List<Mini_historia>();
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Status_subscriptores_negativo == _Status_subscriptores_negativo)
					resultado.Add(item.Value);
			}
			return resultado;
		}
		public List<Mini_historia> fillByNivel_amigo_negativo(long _Nivel_amigo_negativo)
		{
			List<Mini_historia> resultado = new List<Mini_historia>();
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Nivel_amigo_negativo == _Nivel_amigo_negativo)
					resultado.Add(item.Value);
			}
			return resultado;
		}
		public List<Mini_historia> fillByItem_negativo(long _Item_negativo)
		{
			List<Mini_historia> resultado = new List<Mini_historia>();
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Item_negativo == _Item_negativo)
					resultado.Add(item.Value);
			}
			return resultado;
		}
		/// <summary>
		/// Returns an empty list when no record has the given Channel_type.
		/// </summary>
		public List<Mini_historia> fillByChannel_type(long _Channel_type)
		{
			List<Mini_historia> resultado = new List<Mini_historia>();
			foreach(KeyValuePair<long, Mini_historia> item in datos){
				if(item.Value.Channel_type == _Channel_type)
					resultado.Add(item.Value);
			}
			return resultado;
		}
                
    }
}
