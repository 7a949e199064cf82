/*
 * List of Action_card whose GetAll and FillData replace its contents with results from the shared
 * DAOExcel.Action_card table.
 */
using System.Collections.Generic;

namespace DAO {
	public class Action_cards : List<Action_card> {
		public Action_cards() : base() { }
		public Action_cards(int initsize) : base(initsize) { }

		public void GetAll() {
			this.Clear();
			this.AddRange(DAOExcel.Action_card.fill());
		}

		public void FillData(System.Predicate<Action_card> pred, System.Comparison<Action_card> comp = null, int limit = -1, bool isShuffle = false) {
			this.Clear();
			this.AddRange(DAOExcel.Action_card.FillData(pred, comp, limit, isShuffle));
		}
	}
}
