/*
 * Wraps a list of Mini_historia records that refills itself from the shared store
 * DAOExcel.Mini_historia, taking either every record or a filtered, ordered, limited selection.
 * Each refill first clears the current contents.
 */
namespace DAO {
    using System;
    using System.Collections.Generic;

    public class Mini_historias : List<Mini_historia>
    {
        public Mini_historias(): base() {}
        public Mini_historias(int initsize) : base(initsize) { }

        public void GetAll() { this.Clear(); this.AddRange(DAOExcel.Mini_historia.fill()); }
        public void FillData(Predicate<Mini_historia> pred, Comparison<Mini_historia> comp = null, int limit = -1, bool isShuffle = false) { this.Clear(); this.AddRange(DAOExcel.Mini_historia.FillData(pred, comp, limit, isShuffle)); }
    }
}
