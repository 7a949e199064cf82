/*
 * A List of Delivery_data whose GetAll and FillData replace its contents with rows from
 * DAOExcel.Delivery_data. Each call clears the list first, so repeated calls do not pile up rows.
 */
using System;
using System.Collections.Generic;
using Community.CsharpSqlite;

namespace DAO
{
    public class Delivery_datas : List<Delivery_data>
    {
        public Delivery_datas() : base()
        {
        }

        public Delivery_datas(int initsize) : base(initsize)
        {
        }
        public void GetAll()
        {
            Clear();
            AddRange(DAOExcel.Delivery_data.fill());

        }
        public void FillData(Predicate<Delivery_data> pred, Comparison<Delivery_data> comp = null, int limit = -1, bool isShuffle = false)
        {
            Clear();
            AddRange(DAOExcel.Delivery_data.FillData(pred, comp, limit, isShuffle));
        }

    }
}
