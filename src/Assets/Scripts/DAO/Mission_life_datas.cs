/*
 * Holds a list copy of Mission_life_data rows from DAOExcel.Mission_life_data. Each method first
 * clears the list, then refills it from fill or from FillData, passing on the same filter, sort,
 * limit and shuffle arguments.
 */
using System;
using System.Collections.Generic;

namespace DAO{
	public class Mission_life_datas : List<Mission_life_data> {
		
		public Mission_life_datas() : base() {
		}
		public Mission_life_datas(int initsize) : base(initsize) {
		}
		public void GetAll(){
			this.Clear ();
			this.AddRange (DAOExcel.Mission_life_data.fill ());
		}
		public void FillData(Predicate<Mission_life_data> pred, Comparison<Mission_life_data> comp=null, int limit=-1, bool isShuffle=false){
			this.Clear ();
			this.AddRange (DAOExcel.Mission_life_data.FillData (pred, comp, limit, isShuffle));
		}
	}
}
