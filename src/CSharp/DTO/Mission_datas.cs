/*
 * List of Mission_data that reloads itself from the store reached as DAOExcel.Mission_data. Each
 * call clears its contents, then copies in either every record or the filtered, sorted and limited
 * result.
 */
using System;
using System.Collections.Generic;

namespace DAO
{
public class Mission_datas : List<Mission_data>
	{
		public Mission_datas() : base() { }

		public Mission_datas(int initsize) : base(initsize) { }

		#region Public members
        public void GetAll()
		{
			this.Clear();
            this.AddRange(DAOExcel.Mission_data.fill());
		}

		public void FillData(Predicate<Mission_data> pred, Comparison<Mission_data> comp = null, int limit = -1, bool isShuffle = false)
		{
			this.Clear();
			this.AddRange(DAOExcel.Mission_data.FillData(pred, comp, limit, isShuffle));
		}
        #endregion
    }
}
