/*
 * List of discovery records that refills itself from DAOExcel.Situation_card_discovery and
 * replaces its contents on each call.
 */
using System;
using System.Collections.Generic;

namespace DAO
{
	public class Situation_card_discoverys: List<Situation_card_discovery>
	{
	    public Situation_card_discoverys(): base()
	    {
	    }
	
	    public Situation_card_discoverys(int initsize): base(initsize)
	    {
	    }
	
	    public void GetAll()
	    {
	        Clear();
	        // AddRange copies the items across, so this list stays separate from the store's
	        // cached list.
	        AddRange(DAOExcel.Situation_card_discovery.fill());
	    }
	    public void FillData(Predicate<Situation_card_discovery> pred , Comparison<Situation_card_discovery> comp = null, int limit = -1, bool isShuffle = false )
	    {
	        Clear();
	        AddRange( DAOExcel.Situation_card_discovery.FillData(pred, comp, limit, isShuffle));
	    }
	}
}
