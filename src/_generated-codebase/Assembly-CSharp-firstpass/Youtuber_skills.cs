/*
 * A list of Youtuber_skill objects that GetAll and FillData clear and refill from
 * DAOExcel.Youtuber_skill. Because the rows are copied in, later edits to this list leave the
 * store's list alone.
 */
using System;
using System.Collections.Generic;

namespace DAO
{

    public class Youtuber_skills : List<Youtuber_skill>
    {

        public Youtuber_skills() : base() { }

        public Youtuber_skills(int initsize) : base(initsize) { }

        public void GetAll()
        {
            Clear();
            AddRange(DAOExcel.Youtuber_skill.fill());
        }

        public void FillData(Predicate<Youtuber_skill> pred, Comparison<Youtuber_skill> comp = null, int limit = -1, bool isShuffle = false)
        {
            Clear();
            AddRange(DAOExcel.Youtuber_skill.FillData(pred, comp, limit, isShuffle));
        }

    }

}
