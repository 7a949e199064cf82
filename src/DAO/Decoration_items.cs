/*
 * A list of decoration items that clears itself and then refills from DAOExcel.Decoration_item,
 * either with the whole set or with the filtered, ordered and limited result of FillData.
 */
using System;
using System.Collections.Generic;


namespace DAO
{
		public class Decoration_items : List<Decoration_item>
		{	
			public Decoration_items():base() { }
			public Decoration_items(int initsize):base(initsize) { }

			public void GetAll(){
				this.Clear();
				this.AddRange(DAOExcel.Decoration_item.fill()); 
			}
			public void FillData(Predicate<Decoration_item> pred, Comparison<Decoration_item> comp = null, int limit = -1, bool isShuffle = false){
				this.Clear();
				this.AddRange(DAOExcel.Decoration_item.FillData(pred, comp, limit, isShuffle)); 
			}
		}


}
