/*
 * Holds a copy of Npc_cross_actions records from the shared DAOExcel.Npc_cross_actions store.
 * GetAll and FillData each clear the list before adding the full set or the filtered, ordered or
 * capped subset.
 */
using System.Collections.Generic;
using System;
using UnityEngine;


namespace DAO{
public class Npc_cross_actionss : List<Npc_cross_actions>
{ 	
	public Npc_cross_actionss(){ }
	public Npc_cross_actionss(int initsize):base(initsize){ }

	public void GetAll(){
		this.Clear();
		this.AddRange(DAOExcel.Npc_cross_actions.fill());
	}
	
	
	public void FillData(Predicate<Npc_cross_actions> pred, Comparison<Npc_cross_actions> comp = null,
    int limit = -1, bool isShuffle = false)
	{
		this.Clear();
		this.AddRange(DAOExcel.Npc_cross_actions.FillData(pred, comp, limit, isShuffle));
	}
}
}
