/*
 * List of situation cards that refills itself from DAOExcel.Situation_card; GetAll and FillData
 * both clear it before copying the results in.
 */
using System;
using System.Collections.Generic;

namespace DAO
{
	public class Situation_cards: List<Situation_card>
	{
	    public Situation_cards(): base()
	    {
	    }
	
	    public Situation_cards(int initsize): base(initsize)
	    {
	    }
	
	    public void GetAll()
	    {
	        Clear();
	        AddRange(DAOExcel.Situation_card.fill());
	    }
	    public void FillData(Predicate<Situation_card> pred , Comparison<Situation_card> comp = null, int limit = -1, bool isShuffle = false )
	    {
	        Clear();
	        // The arguments pass straight through, so pred, comp, limit and isShuffle keep the
	        // store's meaning.
	        AddRange( DAOExcel.Situation_card.FillData(pred, comp, limit, isShuffle));
	    }
	}
}
