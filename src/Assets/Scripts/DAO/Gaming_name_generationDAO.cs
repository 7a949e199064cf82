using System.Collections.Generic;
using System.Linq;
using System;
using UnityEngine;
#if UNITY_EDITOR || UNITY_STANDALONE
#endif
namespace DAO
{
    /// <summary>
    /// In-memory table of Gaming_name_generation records.
    /// </summary>
	public class Gaming_name_generationDAO
	{
		public static bool blocked = false;
		public Dictionary<long, Gaming_name_generation> datos;
		public List<Gaming_name_generation> listaDatos;
		public const bool isReadOnly = true;

		private long au = 1;

		public Gaming_name_generationDAO()
		{
			datos = new Dictionary<long, Gaming_name_generation>();
		}

		public void clear()
		{
			datos.Clear();
			listaDatos = null;
		}

        public void load(List<Gaming_name_generation> tabla)
        {
            if (tabla == null) { return; }
            
            foreach (var valor in tabla)
            {
                save(valor, true);
            }
        }
                

        private void autoincrement(Gaming_name_generation o)
        {
            au = o.autoincrement(au);
        }
          
        public void save(Gaming_name_generation o, bool autoinc = true)
        {
            if (autoinc) autoincrement(o);

            
            datos[o.Id] =  o;
            listaDatos = null;
        }

        public bool Delete(Gaming_name_generation o)
        {
            if (datos.ContainsKey(o.Id))
            {
                datos.Remove(o.Id);
                listaDatos = null;
                return true;
            }
            return false;
        }


        public Gaming_name_generation getByid(long _pk)
        {
            Gaming_name_generation dat = null;

            datos.TryGetValue(_pk, out dat);

            return dat;
        }

		public List<Gaming_name_generation> fill()
		{
			if (listaDatos == null) listaDatos = datos.Values.ToList();

			return listaDatos;
		}
		
		public List<long> GetIdsList(Predicate<Gaming_name_generation> pred)
        {
			List<long> ids = new List<long>();
			fill();

			List<Gaming_name_generation> ld = null;

			if (pred == null) ld = listaDatos;
			else ld = listaDatos.FindAll(pred);

			foreach (Gaming_name_generation o in ld)
			{
					ids.Add(o.Id);
			}
			return ids;
        }

		public List<Gaming_name_generation> FillData(Predicate<Gaming_name_generation> pred, Comparison<Gaming_name_generation> comp = null, int limit = -1, bool isShuffle = false)
		{
			List<Gaming_name_generation> retorno = new List<Gaming_name_generation>();
			if(pred != null)
			{
				fill();
				if(limit == 1 && !isShuffle && comp == null)
				{
					Gaming_name_generation d = listaDatos.Find(pred);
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

		public void UpdateData(UpdateFunction _updateFunc, Predicate<Gaming_name_generation> pred)
		{
			fill();

			List<Gaming_name_generation> lista = null;

			if(pred == null) lista = listaDatos;
			else lista = listaDatos.FindAll(pred);

			if(_updateFunc != null)
				foreach(Gaming_name_generation o in lista)
				{
					_updateFunc(o);
				}
		}
		
		public void DeleteData(Predicate<Gaming_name_generation> pred)
		{
			fill();

			List<Gaming_name_generation> lista = null;

			if(pred == null) lista = listaDatos;
			else lista = listaDatos.FindAll(pred);

			foreach(Gaming_name_generation o in lista)
			{
				o.Delete();
			}
		}
		
		public delegate void UpdateFunction(Gaming_name_generation obj);
						

		// getBy functions:
		public Gaming_name_generation getByName(string _Name)
		{
			foreach (KeyValuePair<long, Gaming_name_generation> kv in datos)
			{
				if (kv.Value.Name == _Name) return kv.Value;
			}
			return null;
		}

		public Gaming_name_generation getByPosition(long _Position)
		{
			foreach (KeyValuePair<long, Gaming_name_generation> kv in datos)
			{
				if (kv.Value.Position == _Position) return kv.Value;
			}
			return null;
		}

		public Gaming_name_generation getByGenre(long _Genre)
		{
			foreach (KeyValuePair<long, Gaming_name_generation> kv in datos)
			{
				if (kv.Value.Genre == _Genre) return kv.Value;
			}
			return null;
		}

		public Gaming_name_generation getByChannel_type(long _Channel_type)
		{
			foreach (KeyValuePair<long, Gaming_name_generation> kv in datos)
			{
				if (kv.Value.Channel_type == _Channel_type) return kv.Value;
			}
			return null;
		}

		public Gaming_name_generation getByName_type(long _Name_type)
		{
			foreach (KeyValuePair<long, Gaming_name_generation> kv in datos)
			{
				if (kv.Value.Name_type == _Name_type) return kv.Value;
			}
			return null;
		}

		public Gaming_name_generation getByGroup(long _Group)
		{
			foreach (KeyValuePair<long, Gaming_name_generation> kv in datos)
			{
				if (kv.Value.Group == _Group) return kv.Value;
			}
			return null;
		}

		// fillBy functions:
		public List<Gaming_name_generation> fillByName(string _Name)
		{
			List<Gaming_name_generation> retorno = new List<Gaming_name_generation>();
			foreach (KeyValuePair<long, Gaming_name_generation> kv in datos)
			{
				if (kv.Value.Name == _Name) retorno.Add(kv.Value);
			}
			return retorno;
		}

		public List<Gaming_name_generation> fillByPosition(long _Position)
		{
			List<Gaming_name_generation> retorno = new List<Gaming_name_generation>();
			foreach (KeyValuePair<long, Gaming_name_generation> kv in datos)
			{
				if (kv.Value.Position == _Position) retorno.Add(kv.Value);
			}
			return retorno;
		}

		public List<Gaming_name_generation> fillByGenre(long _Genre)
		{
			List<Gaming_name_generation> retorno = new List<Gaming_name_generation>();
			foreach (KeyValuePair<long, Gaming_name_generation> kv in datos)
			{
				if (kv.Value.Genre == _Genre) retorno.Add(kv.Value);
			}
			return retorno;
		}

		public List<Gaming_name_generation> fillByChannel_type(long _Channel_type)
		{
			List<Gaming_name_generation> retorno = new List<Gaming_name_generation>();
			foreach (KeyValuePair<long, Gaming_name_generation> kv in datos)
			{
				if (kv.Value.Channel_type == _Channel_type) retorno.Add(kv.Value);
			}
			return retorno;
		}

		public List<Gaming_name_generation> fillByName_type(long _Name_type)
		{
			List<Gaming_name_generation> retorno = new List<Gaming_name_generation>();
			foreach (KeyValuePair<long, Gaming_name_generation> kv in datos)
			{
				if (kv.Value.Name_type == _Name_type) retorno.Add(kv.Value);
			}
			return retorno;
		}

		public List<Gaming_name_generation> fillByGroup(long _Group)
		{
			List<Gaming_name_generation> retorno = new List<Gaming_name_generation>();
			foreach (KeyValuePair<long, Gaming_name_generation> kv in datos)
			{
				if (kv.Value.Group == _Group) retorno.Add(kv.Value);
			}
			return retorno;
		}
	}
}
