/*
 * List of owned-talent rows that refills itself from DAOExcel.Talent_tree_owned: GetAll and
 * FillData clear it first, then copy in the store's fill or FillData result, passing the arguments
 * through unchanged.
 */
using System;
using System.Collections.Generic;

namespace DAO
{
    public class Talent_tree_owneds : List<Talent_tree_owned>
    {
        public Talent_tree_owneds() : base() { }
        public Talent_tree_owneds(int initsize) : base(initsize) { }

public void GetAll() {
	this.Clear ();
	this.AddRange(DAOExcel.Talent_tree_owned.fill());
}
public void FillData(Predicate<Talent_tree_owned> pred, Comparison<Talent_tree_owned> comp = null, int limit = -1, bool isShuffle = false) {
	this.Clear ();
	this.AddRange(DAOExcel.Talent_tree_owned.FillData(pred, comp, limit, isShuffle));
}
    }
}
