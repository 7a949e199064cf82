using System.Collections.Generic;
using System.Linq;
using System;
using UnityEngine;
#if UNITY_EDITOR || UNITY_STANDALONE
#endif
namespace DAO
{
    /// <summary>
    /// In-memory table of Gaming_genre records.
    /// </summary>
	public class Gaming_genreDAO
	{
		public static bool blocked = false;
		public Dictionary<long, Gaming_genre> datos;
		public List<Gaming_genre> listaDatos;
		public const bool isReadOnly = true;

		private long au = 1;

		public Gaming_genreDAO()
		{
			datos = new Dictionary<long, Gaming_genre>();
		}

		public void clear()
		{
			datos.Clear();
			listaDatos = null;
		}

        public void load(List<Gaming_genre> tabla)
        {
            if (tabla == null) { return; }
            
            foreach (var valor in tabla)
            {
                save(valor, true);
            }
        }
                

        private void autoincrement(Gaming_genre o)
        {
            au = o.autoincrement(au);
        }
          
        public void save(Gaming_genre o, bool autoinc = true)
        {
            if (autoinc) autoincrement(o);

            
            datos[o.Id] =  o;
            listaDatos = null;
        }

        public bool Delete(Gaming_genre o)
        {
            if (datos.ContainsKey(o.Id))
            {
                datos.Remove(o.Id);
                listaDatos = null;
                return true;
            }
            return false;
        }


        public Gaming_genre getByid(long _pk)
        {
            Gaming_genre dat = null;

            datos.TryGetValue(_pk, out dat);

            return dat;
        }

		public List<Gaming_genre> fill()
		{
			if (listaDatos == null) listaDatos = datos.Values.ToList();

			return listaDatos;
		}
		
		public List<long> GetIdsList(Predicate<Gaming_genre> pred)
        {
			List<long> ids = new List<long>();
			fill();

			List<Gaming_genre> ld = null;

			if (pred == null) ld = listaDatos;
			else ld = listaDatos.FindAll(pred);

			foreach (Gaming_genre o in ld)
			{
					ids.Add(o.Id);
			}
			return ids;
        }

		public List<Gaming_genre> FillData(Predicate<Gaming_genre> pred, Comparison<Gaming_genre> comp = null, int limit = -1, bool isShuffle = false)
		{
			List<Gaming_genre> retorno = new List<Gaming_genre>();
			if(pred != null)
			{
				fill();
				if(limit == 1 && !isShuffle && comp == null)
				{
					Gaming_genre d = listaDatos.Find(pred);
					if(d != null) retorno.Add(d);
				}
				else retorno.AddRange(listaDatos.FindAll(pred));
			} 
			else retorno.AddRange(fill());	

			if(isShuffle)
			{
				retorno.Shuffle();
			}
			else if(comp != null) retorno.Sort(comp);
			
			if(limit > 0 && limit < retorno.Count)
			{
				retorno.RemoveRange(limit, retorno.Count - limit);
			}

			return retorno;
		}

		public void UpdateData(UpdateFunction _updateFunc, Predicate<Gaming_genre> pred)
		{
			fill();

			List<Gaming_genre> lista = null;

			if(pred == null) lista = listaDatos;
			else lista = listaDatos.FindAll(pred);

			if(_updateFunc != null)
				foreach(Gaming_genre o in lista)
				{
					_updateFunc(o);
				}
		}
		
		public void DeleteData(Predicate<Gaming_genre> pred)
		{
			fill();

			List<Gaming_genre> lista = null;

			if(pred == null) lista = listaDatos;
			else lista = listaDatos.FindAll(pred);

			foreach(Gaming_genre o in lista)
			{
				o.Delete();
			}
		}
		
		public delegate void UpdateFunction(Gaming_genre obj);
						

		// getBy functions:
		public Gaming_genre getByName(string _Name)
		{
			foreach (KeyValuePair<long, Gaming_genre> kv in datos)
			{
				if (kv.Value.Name == _Name) return kv.Value;
			}
			return null;
		}

		public Gaming_genre getByTarget_serious_humor(float _Target_serious_humor)
		{
			foreach (KeyValuePair<long, Gaming_genre> kv in datos)
			{
				if (kv.Value.Target_serious_humor == _Target_serious_humor) return kv.Value;
			}
			return null;
		}

		public Gaming_genre getByTarget_know_entertain(float _Target_know_entertain)
		{
			foreach (KeyValuePair<long, Gaming_genre> kv in datos)
			{
				if (kv.Value.Target_know_entertain == _Target_know_entertain) return kv.Value;
			}
			return null;
		}

		public Gaming_genre getByTarget_age(float _Target_age)
		{
			foreach (KeyValuePair<long, Gaming_genre> kv in datos)
			{
				if (kv.Value.Target_age == _Target_age) return kv.Value;
			}
			return null;
		}

		public Gaming_genre getByTarget_sex(float _Target_sex)
		{
			foreach (KeyValuePair<long, Gaming_genre> kv in datos)
			{
				if (kv.Value.Target_sex == _Target_sex) return kv.Value;
			}
			return null;
		}

		public Gaming_genre getByChannel_type(long _Channel_type)
		{
			foreach (KeyValuePair<long, Gaming_genre> kv in datos)
			{
				if (kv.Value.Channel_type == _Channel_type) return kv.Value;
			}
			return null;
		}

		// fillBy functions:
		public List<Gaming_genre> fillByName(string _Name)
		{
			List<Gaming_genre> retorno = new List<Gaming_genre>();
			foreach (KeyValuePair<long, Gaming_genre> kv in datos)
			{
				if (kv.Value.Name == _Name) retorno.Add(kv.Value);
			}
			return retorno;
		}

		public List<Gaming_genre> fillByTarget_serious_humor(float _Target_serious_humor)
		{
			List<Gaming_genre> retorno = new List<Gaming_genre>();
			foreach (KeyValuePair<long, Gaming_genre> kv in datos)
			{
				if (kv.Value.Target_serious_humor == _Target_serious_humor) retorno.Add(kv.Value);
			}
			return retorno;
		}

		public List<Gaming_genre> fillByTarget_know_entertain(float _Target_know_entertain)
		{
			List<Gaming_genre> retorno = new List<Gaming_genre>();
			foreach (KeyValuePair<long, Gaming_genre> kv in datos)
			{
				if (kv.Value.Target_know_entertain == _Target_know_entertain) retorno.Add(kv.Value);
			}
			return retorno;
		}

		public List<Gaming_genre> fillByTarget_age(float _Target_age)
		{
			List<Gaming_genre> retorno = new List<Gaming_genre>();
			foreach (KeyValuePair<long, Gaming_genre> kv in datos)
			{
				if (kv.Value.Target_age == _Target_age) retorno.Add(kv.Value);
			}
			return retorno;
		}

		public List<Gaming_genre> fillByTarget_sex(float _Target_sex)
		{
			List<Gaming_genre> retorno = new List<Gaming_genre>();
			foreach (KeyValuePair<long, Gaming_genre> kv in datos)
			{
				if (kv.Value.Target_sex == _Target_sex) retorno.Add(kv.Value);
			}
			return retorno;
		}

		public List<Gaming_genre> fillByChannel_type(long _Channel_type)
		{
			List<Gaming_genre> retorno = new List<Gaming_genre>();
			foreach (KeyValuePair<long, Gaming_genre> kv in datos)
			{
				if (kv.Value.Channel_type == _Channel_type) retorno.Add(kv.Value);
			}
			return retorno;
		}
	}
}
