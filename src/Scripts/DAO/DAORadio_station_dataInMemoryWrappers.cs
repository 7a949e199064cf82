/*
 * A list of Radio_station_data that refills itself from the store in DAOExcel. It clears its
 * contents before copying in all records or the result of a FillData query, so the store's cached
 * list is never handed out directly.
 */
using System;
using System.Collections.Generic;

namespace DAO {
	public class Radio_station_datas : List<Radio_station_data> {
		public Radio_station_datas() {
		}

		public Radio_station_datas(int initsize) : base(initsize) { }

		public void GetAll() {
			Clear();
			AddRange(DAOExcel.Radio_station_data.fill());
		}

		public void FillData(Predicate<Radio_station_data> pred, Comparison<Radio_station_data> comp = null, int limit = -1, bool isShuffle = false) {
			Clear();
			AddRange(DAOExcel.Radio_station_data.FillData(pred, comp, limit, isShuffle));
		}
	}
}
