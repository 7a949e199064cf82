/*
 * A list of Video objects that GetAll or FillData clears and then refills from DAOExcel.Video,
 * with either every row or a filtered, ordered, limited selection.
 */
using System;
using System.Collections.Generic;

namespace DAO
{

    public class Videos : List<Video>
    {

        public Videos() : base() { }

        public Videos(int initsize) : base(initsize) { }

        public void GetAll()
        {
            Clear();
            AddRange(DAOExcel.Video.fill());
        }

        public void FillData(Predicate<Video> pred, Comparison<Video> comp = null, int limit = -1, bool isShuffle = false)
        {
            Clear();
            AddRange(DAOExcel.Video.FillData(pred, comp, limit, isShuffle));
        }

    }

}
