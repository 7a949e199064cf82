/*
 * Owned-game list that refills itself from the shared DAOExcel.Gaming_game_owned store, either
 * with all rows or with a filtered, ordered and limited query.
 */
using System;
using System.Collections.Generic;


namespace DAO
{
	public class Gaming_game_owneds : List<Gaming_game_owned> {
		public Gaming_game_owneds() {
		}
		public Gaming_game_owneds(int initsize) : base(initsize) {
		}

		public void GetAll(){
			Clear();
			AddRange( DAOExcel.Gaming_game_owned.fill());
		}

		public void FillData(Predicate<Gaming_game_owned> pred, Comparison<Gaming_game_owned> comp=null, int limit=-1, bool isShuffle=false){
			Clear();
			AddRange( DAOExcel.Gaming_game_owned.FillData(pred, comp, limit, isShuffle));
		}

	}
}
