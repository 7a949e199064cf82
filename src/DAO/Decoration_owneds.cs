/*
 * A list of owned-decoration records that clears itself and then refills from
 * DAOExcel.Decoration_owned, either with every record or with the filtered, ordered and limited
 * result of FillData.
 */
using System;
using System.Collections.Generic;


namespace DAO
{
		public class Decoration_owneds : List<Decoration_owned>
		{	
			public Decoration_owneds():base() { }
			public Decoration_owneds(int initsize):base(initsize) { }

			public void GetAll(){
				this.Clear();
				this.AddRange(DAOExcel.Decoration_owned.fill()); 
			}
			public void FillData(Predicate<Decoration_owned> pred, Comparison<Decoration_owned> comp = null, int limit = -1, bool isShuffle = false){
				this.Clear();
				this.AddRange(DAOExcel.Decoration_owned.FillData(pred, comp, limit, isShuffle)); 
			}
		}


}
