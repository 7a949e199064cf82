/*
 * List of Story rows that refills itself from DAOExcel.Story; GetAll and FillData clear it first,
 * so each call replaces the contents rather than appending.
 */
using System;
using System.Collections.Generic;

namespace DAO
{
    public class Storys : List<Story>
    {
        public Storys() : base() { }
        public Storys(int initsize) : base(initsize) { }

public void GetAll() {
	this.Clear ();
	this.AddRange(DAOExcel.Story.fill());
}
public void FillData(Predicate<Story> pred, Comparison<Story> comp = null, int limit = -1, bool isShuffle = false) {
	this.Clear ();
	this.AddRange(DAOExcel.Story.FillData(pred, comp, limit, isShuffle));
}
    }
}
