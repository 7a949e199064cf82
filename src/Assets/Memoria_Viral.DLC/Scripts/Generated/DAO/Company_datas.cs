/*
 * Lists Company_data records copied from the shared DAOExcel.Company_data table: GetAll takes the
 * whole snapshot and FillData a filtered query, clearing previous contents each time.
 */
using System;
using System.Collections.Generic;
using DAO;
namespace DAO
{
	public class Company_datas : List<Company_data>
	{
		public Company_datas()
		{
		}

		public Company_datas(int initsize): base(initsize)
		{
		}

		public void GetAll()
		{
			base.Clear();
			base.AddRange(DAOExcel.Company_data.fill());
		}

        public void FillData(Predicate<DAO.Company_data> pred, Comparison<DAO.Company_data> comp = null, int limit = -1, bool isShuffle = false)
        {
            base.Clear();
            base.AddRange(DAOExcel.Company_data.FillData(pred, comp, limit, isShuffle));
        }
	}
}
