/*
 * Holds a list copy of Mission_life_reward rows from DAOExcel.Mission_life_reward. GetAll and
 * FillData each clear the list, then refill it from fill or from FillData.
 */
using System;
using System.Collections.Generic;

namespace DAO{
	public class Mission_life_rewards : List<Mission_life_reward> {
		
		public Mission_life_rewards() : base() {
		}
		public Mission_life_rewards(int initsize) : base(initsize) {
		}
		public void GetAll(){
			this.Clear ();
			this.AddRange (DAOExcel.Mission_life_reward.fill ());
		}
		public void FillData(Predicate<Mission_life_reward> pred, Comparison<Mission_life_reward> comp=null, int limit=-1, bool isShuffle=false){
			this.Clear ();
			this.AddRange (DAOExcel.Mission_life_reward.FillData (pred, comp, limit, isShuffle));
		}
	}
}
