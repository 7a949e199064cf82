/*
 * A list of Post_tutorial_state filled from the store in DAOExcel. Each call first clears it, then
 * copies in all records or a FillData result, so edits to this list leave the store's cache
 * unchanged.
 */
using System;
using System.Collections.Generic;

namespace DAO {
	public class Post_tutorial_states : List<Post_tutorial_state> {
		public Post_tutorial_states() {
		}

		public Post_tutorial_states(int initsize) : base(initsize) { }

		public void GetAll() {
			Clear();
			AddRange(DAOExcel.Post_tutorial_state.fill());
		}

		public void FillData(Predicate<Post_tutorial_state> pred, Comparison<Post_tutorial_state> comp = null, int limit = -1, bool isShuffle = false) {
			Clear();
			AddRange(DAOExcel.Post_tutorial_state.FillData(pred, comp, limit, isShuffle));
		}
	}
}
