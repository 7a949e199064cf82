/*
 * Holds every Tickets_price_followers row in memory, keyed by Id, and answers lookups and queries
 * over them. save, Delete and clear update the dictionary and drop the cached list that fill
 * rebuilds on the next read, so predicate queries see the current rows. Ids come from a counter
 * passed through each row's autoincrement during save, and the getBy and fillBy helpers scan the
 * dictionary for a single field value.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;



namespace DAO
{
    public class Tickets_price_followersDAO
    {
        
		public Dictionary<long, Tickets_price_followers> datos;
		/// <summary>
		/// Cached copy of datos.Values; null means fill must rebuild it before use.
		/// </summary>
		public List<Tickets_price_followers> listaDatos;

        public const bool isReadOnly = true;
		/// <summary>
		/// Next Id to assign: with au 3, a row with Id 0 gets 3 and au becomes 4, while a row with
		/// Id 9 keeps its Id and moves au to 10.
		/// </summary>
		private long au = 1;

        public delegate void UpdateFunction(Tickets_price_followers obj);

        public static bool blocked = false;


		/// <summary>
		/// Constructor
		/// </summary>
		public Tickets_price_followersDAO()
		{
			datos = new Dictionary<long, Tickets_price_followers>();
		}

		/// <summary>
		/// Elimina todas las referencias a los datos.
		/// </summary>
		public void clear()
		{
			datos.Clear();
			listaDatos = null;
		}

		/// <summary>
		/// Carga los datos en la tabla.
		/// </summary>
		public void load(List<Tickets_price_followers> tabla)
		{
			
			// A null table is ignored; rows are merged into existing data rather than replacing
			// it.
			if (tabla == null){
			    return;
			}
			
			foreach (var each in tabla)
			{
			
				save (each);
				
			}

		}

		private void autoincrement(Tickets_price_followers o){
			au = o.autoincrement (au);
		}

		public void save(Tickets_price_followers o, bool autoinc=true)
		{
			
			if (autoinc) {
				autoincrement (o);
			}
			
			// A duplicate Id overwrites the earlier row.
			datos [o.Id] = o;
			listaDatos = null;
		}

		public bool Delete(Tickets_price_followers o)
		{
			
			// Removes by Id, so any row sharing the Id of o is removed; returns false when the Id
			// is absent.
			if (datos.ContainsKey(o.Id)) {
				datos.Remove (o.Id);
				listaDatos = null;
				return true;
			} 
			
			return false;
		}
		
		public Tickets_price_followers getByid(long _pk){
			Tickets_price_followers item = null;
			datos.TryGetValue (_pk, out item);
			return item;
		}

        public List<Tickets_price_followers> fill()
        {
            // Between mutations callers share this one list, so changes to it carry into later
            // queries until the next save, Delete or clear.
            if (listaDatos == null)
            {
                listaDatos = new List<Tickets_price_followers>(datos.Values);
            }
            return listaDatos;
        }
			
		public List<long> GetIdsList(Predicate<Tickets_price_followers> pred){
             var res = new List<long>();
             this.fill();
             List<Tickets_price_followers> _items = null;
             

            if (pred == null)
            {
                _items = listaDatos;
            }
            else
            {
                _items = listaDatos.FindAll(pred);
            }

            foreach ( Tickets_price_followers _item in _items ){
                    res.Add(_item.Id);
            }
				
			return res;
		}


		public List<Tickets_price_followers> FillData(Predicate<Tickets_price_followers> pred, Comparison<Tickets_price_followers> comp = null, int limit = -1, bool isShuffle = false){
			
			List<Tickets_price_followers> items = new List<Tickets_price_followers>();

            if (pred != null)
            {
                fill();

                // With one result wanted and nothing to sort or shuffle, Find returns the first
                // match without scanning the rest.
                if (limit == 1 && !isShuffle && comp  == null){
                    Tickets_price_followers data = listaDatos.Find(pred);
                    if (data != null){
                        items.Add(data);
                    }
                } else {
                    items.AddRange(listaDatos.FindAll(pred));
                }
            }
			else {
                items.AddRange(this.fill());
			}

			// Shuffle wins over comp when both are supplied.
			if (isShuffle == true){
				items.Shuffle();
			}
            else if (comp != null) {
				items.Sort(comp);
			}
			
			// A limit of 0 or less means no limit; limit 2 on 5 matches removes 3 items starting
			// at index 2.
			if (limit > 0 && limit < items.Count){
				// -- Chopamos el numero de elementos
				items.RemoveRange(limit, items.Count-limit);
			}
			
			return items;
		}
		
		public void UpdateData(UpdateFunction _updateFunc, Predicate<Tickets_price_followers> pred){
            this.fill();
            List<Tickets_price_followers> _items = null;


            if (pred == null)
            {
                // A null predicate hands the shared cached list itself to the loop.
                _items = listaDatos;
            }
            else
            {
                _items = listaDatos.FindAll(pred);
            }

            if (_updateFunc  != null){
				foreach(Tickets_price_followers each in _items){
					_updateFunc( each );
				}
			}			
        }



        public void DeleteData( Predicate<Tickets_price_followers> pred)
        {
            this.fill();
            List<Tickets_price_followers> _items = null;


            if (pred == null)
            {
                _items = listaDatos;
            }
            else
            {
                _items = listaDatos.FindAll(pred);
            }

			// Each row deletes itself through its own Delete; the list iterated is separate from
			// datos, so removals from the dictionary do not break the loop.
			foreach(Tickets_price_followers each in _items){
				each.Delete();
			}			
        }



		public Tickets_price_followers getByMinimum_followers(long _Minimum_followers){
			
			// Linear scan that returns the first match in dictionary order, or null.
			foreach(var each in datos){
				if (each.Value.Minimum_followers  == _Minimum_followers){
					return each.Value;
				}
			}
			
			return null;
		}

		public Tickets_price_followers getByPrice(long _Price){
			
			foreach(var each in datos){
				if (each.Value.Price  == _Price){
					return each.Value;
				}
			}
			
			return null;
		}

		public Tickets_price_followers getByPercentage_sold(long _Percentage_sold){
			
			foreach(var each in datos){
				if (each.Value.Percentage_sold  == _Percentage_sold){
					return each.Value;
				}
			}
			
			return null;
		}
		


		public List<Tickets_price_followers> fillByMinimum_followers(long _Minimum_followers){
			
			// Collects all matches; the result is empty, not null, when nothing matches.
			List<Tickets_price_followers> res = new List<Tickets_price_followers>();
			
			foreach(var each in datos){
				if (each.Value.Minimum_followers  == _Minimum_followers){
					res.Add(each.Value);
				}
			}
			
			return res;
		}

		public List<Tickets_price_followers> fillByPrice(long _Price){
			
			List<Tickets_price_followers> res = new List<Tickets_price_followers>();
			
			foreach(var each in datos){
				if (each.Value.Price  == _Price){
					res.Add(each.Value);
				}
			}
			
			return res;
		}

		public List<Tickets_price_followers> fillByPercentage_sold(long _Percentage_sold){
			
			List<Tickets_price_followers> res = new List<Tickets_price_followers>();
			
			foreach(var each in datos){
				if (each.Value.Percentage_sold  == _Percentage_sold){
					res.Add(each.Value);
				}
			}
			
			return res;
		}
		}
}
