/*
 * A List of Life_objective_count that refills itself from DAOExcel.Life_objective_count: both
 * methods clear it first, then copy in either every record or the FillData result.
 */
namespace DAO{
	using System.Collections.Generic;
	using System;

	public class Life_objective_counts : List<Life_objective_count> {
		
		
		public Life_objective_counts() : base(){
		}

		public Life_objective_counts(int initsize) : base(initsize){
		}

		public void GetAll(){
			this.Clear();
			this.AddRange(DAOExcel.Life_objective_count.fill());
		}
			
		public void FillData(Predicate<Life_objective_count> pred, Comparison<Life_objective_count> comp = null, int limit = -1, bool isShuffle=false) {
			this.Clear();
			this.AddRange(DAOExcel.Life_objective_count.FillData(pred,comp,limit,isShuffle));
		}

	}
}
