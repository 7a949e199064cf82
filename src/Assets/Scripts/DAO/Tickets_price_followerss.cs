/*
 * A list of Tickets_price_followers rows that refills itself from the shared
 * DAOExcel.Tickets_price_followers store, with either every row or the store's filtered, sorted
 * and limited query result.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace DAO 
{
	public class Tickets_price_followerss : List<Tickets_price_followers>
	{
		public Tickets_price_followerss() : base()
		{
		}

		public Tickets_price_followerss(int initsize) : base(initsize)
		{
		}

        public void GetAll()
        {
            Clear();
            AddRange(DAOExcel.Tickets_price_followers.fill());
        }

        public void FillData(Predicate<Tickets_price_followers> pred, Comparison<Tickets_price_followers> comp = null, int limit = -1, bool isShuffle = false)
        {
			// Clearing first means repeated calls replace earlier results instead of piling them
			// up.
			Clear();
			AddRange( DAOExcel.Tickets_price_followers.FillData(pred, comp, limit, isShuffle) );
		}

	}
}
