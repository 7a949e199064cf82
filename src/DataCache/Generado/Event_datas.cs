/*
 * Provides a List of Event_data that refills itself from DAOExcel.Event_data, clearing its old
 * contents first on each call.
 */
using System.Collections.Generic;

namespace DAO {
    public class Event_datas : List<Event_data> {
        public Event_datas() : base() {
        }
        public Event_datas(int initsize) : base(initsize) {
        }
        public void GetAll() {
            Clear();
            AddRange(DAOExcel.Event_data.fill());
        }
        /// <summary>
        /// Any ordering, shuffling and limit are done by the store's FillData before the copy.
        /// </summary>
        public void FillData(System.Predicate<Event_data> pred, System.Comparison<Event_data> comp = null
                , int limit = -1, bool isShuffle = false) {
            Clear();
            AddRange(DAOExcel.Event_data.FillData(pred, comp, limit, isShuffle));
        }
    }
}
