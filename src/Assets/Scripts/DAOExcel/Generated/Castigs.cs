/*
 * List of Castig whose GetAll and FillData replace its contents with results from the static
 * DAOExcel.Castig store.
 */
using System;
using System.Collections.Generic;

namespace DAO
{
    public class Castigs : List<Castig> 
    {

		public Castigs()
		{
		}
		public Castigs(int initsize):base(initsize)
        {
		}
        public void GetAll()
        {
            Clear();
            AddRange(DAOExcel.Castig.fill());
        }

        public void FillData(Predicate<Castig> pred, Comparison<Castig> comp = null, int limit = -1, bool isShuffle = false)
        {
            Clear();
            AddRange(DAOExcel.Castig.FillData(pred, comp, limit, isShuffle));
        }
    }
}
