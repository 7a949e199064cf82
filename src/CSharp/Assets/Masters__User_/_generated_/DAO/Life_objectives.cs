/*
 * A self-refilling list of Life_objective: GetAll and FillData each empty it, then add references
 * from DAOExcel.Life_objective, so the items are shared but the list is separate.
 */
namespace DAO{
	using System.Collections.Generic;
	using System;

	public class Life_objectives : List<Life_objective> {
		
		
		public Life_objectives() : base(){
		}

		public Life_objectives(int initsize) : base(initsize){
		}

		public void GetAll(){
			this.Clear();
			this.AddRange(DAOExcel.Life_objective.fill());
		}
			
		public void FillData(Predicate<Life_objective> pred, Comparison<Life_objective> comp = null, int limit = -1, bool isShuffle=false) {
			this.Clear();
			this.AddRange(DAOExcel.Life_objective.FillData(pred,comp,limit,isShuffle));
		}

	}
}
