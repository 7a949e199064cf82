/*
 * A list of Technology_owned records that refills itself from the shared DAOExcel.Technology_owned
 * store, with either every record or the store's filtered, sorted and limited query result.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace DAO 
{
	public class Technology_owneds : List<Technology_owned>
	{
		public Technology_owneds() : base()
		{
		}

		public Technology_owneds(int initsize) : base(initsize)
		{
		}

        public void GetAll()
        {
            // Clearing first makes each call replace the contents rather than append to them.
            Clear();
            AddRange(DAOExcel.Technology_owned.fill());
        }

        public void FillData(Predicate<Technology_owned> pred, Comparison<Technology_owned> comp = null, int limit = -1, bool isShuffle = false)
        {
			Clear();
			AddRange( DAOExcel.Technology_owned.FillData(pred, comp, limit, isShuffle) );
		}

	}
}
