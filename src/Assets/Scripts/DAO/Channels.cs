/*
 * Keeps a list of Channel records and refills it from DAOExcel.Channel, either whole or filtered.
 */
using System;
using System.Collections.Generic;


namespace DAO
{

public class Channels : List<Channel>
{

		public Channels () : base ()
		{
		}

		public Channels (int initsize) : base (initsize)
		{
		}

		public void GetAll ()
		{
				this.Clear ();
				AddRange (DAOExcel.Channel.fill ());
		}

		/// <summary>
		/// Clears first, so the list ends up holding only what DAOExcel.Channel.FillData returns
		/// for these arguments.
		/// </summary>
		public void FillData (Predicate<Channel> pred, Comparison<Channel> comp = null, int limit = -1, bool isShuffle = false)
		{
				this.Clear ();
				this.AddRange (DAOExcel.Channel.FillData (pred, comp, limit, isShuffle));
		}
}
}
