/*
 * Game list that replaces its contents with rows from the shared DAOExcel.Gaming_game store,
 * either all of them or a FillData query result.
 */
using System;
using System.Collections.Generic;


namespace DAO
{
	public class Gaming_games : List<Gaming_game> {
		public Gaming_games() {
		}
		public Gaming_games(int initsize) : base(initsize) {
		}

		public void GetAll(){
			Clear();
			AddRange( DAOExcel.Gaming_game.fill());
		}

		public void FillData(Predicate<Gaming_game> pred, Comparison<Gaming_game> comp=null, int limit=-1, bool isShuffle=false){
			Clear();
			AddRange( DAOExcel.Gaming_game.FillData(pred, comp, limit, isShuffle));
		}

	}
}
