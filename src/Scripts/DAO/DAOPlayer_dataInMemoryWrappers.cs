/*
 * A list of Player_data that refills itself from the store in DAOExcel. It clears its own contents
 * first, then copies in either all records or the result of a FillData query.
 */
using System;
using System.Collections.Generic;

namespace DAO {
	public class Player_datas : List<Player_data> {
		public Player_datas() {
		}

		public Player_datas(int initsize) : base(initsize) { }

		public void GetAll() {
			Clear();
			AddRange(DAOExcel.Player_data.fill());
		}

		public void FillData(Predicate<Player_data> pred, Comparison<Player_data> comp = null, int limit = -1, bool isShuffle = false) {
			Clear();
			AddRange(DAOExcel.Player_data.FillData(pred, comp, limit, isShuffle));
		}
	}
}
