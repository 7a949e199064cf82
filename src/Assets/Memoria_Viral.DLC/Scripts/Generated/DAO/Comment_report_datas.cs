/*
 * Lists Comment_report_data records by copying from the shared DAOExcel.Comment_report_data table:
 * GetAll takes the full cached snapshot and FillData a filtered query, each clearing previous
 * contents first.
 */
using System;
using System.Collections.Generic;
using DAO;
namespace DAO
{
	public class Comment_report_datas : List<Comment_report_data>
	{
		public Comment_report_datas()
		{
		}

		public Comment_report_datas(int initsize): base(initsize)
		{
		}

		public void GetAll()
		{
			base.Clear();
			base.AddRange(DAOExcel.Comment_report_data.fill());
		}

        public void FillData(Predicate<DAO.Comment_report_data> pred, Comparison<DAO.Comment_report_data> comp = null, int limit = -1, bool isShuffle = false)
        {
            base.Clear();
            base.AddRange(DAOExcel.Comment_report_data.FillData(pred, comp, limit, isShuffle));
        }
	}
}
