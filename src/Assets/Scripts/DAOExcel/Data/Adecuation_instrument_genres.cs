/*
 * List of Adecuation_instrument_genre rows whose GetAll and FillData clear it and then copy in
 * rows from DAOExcel.Adecuation_instrument_genre, so earlier contents never survive a call.
 */
using System.Collections.Generic;

namespace DAO {
	public class Adecuation_instrument_genres : List<Adecuation_instrument_genre> {
		public Adecuation_instrument_genres() : base() { }
		public Adecuation_instrument_genres(int initsize) : base(initsize) { }

		public void GetAll() {
			this.Clear();
			this.AddRange(DAOExcel.Adecuation_instrument_genre.fill());
		}

		public void FillData(System.Predicate<Adecuation_instrument_genre> pred, System.Comparison<Adecuation_instrument_genre> comp = null, int limit = -1, bool isShuffle = false) {
			this.Clear();
			this.AddRange(DAOExcel.Adecuation_instrument_genre.FillData(pred, comp, limit, isShuffle));
		}
	}
}
