/*
 * Holds a list of Talent_tree records filled from the store at DAOExcel.Talent_tree. GetAll and
 * FillData clear the list first, so its contents are replaced rather than appended.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace DAO
{
  public class Talent_trees : List<Talent_tree>
  {
    public Talent_trees() : base() { }
    public Talent_trees(int initsize) : base(initsize) { }
    public void GetAll()
    {
      Clear();
      AddRange(DAOExcel.Talent_tree.fill());
    }
    public void FillData(Predicate<Talent_tree> pred, Comparison<Talent_tree> comp=null, int limit=-1, bool isShuffle=false)
    {
      Clear();
      AddRange(DAOExcel.Talent_tree.FillData(pred, comp, limit,isShuffle));
    }
  }
}
