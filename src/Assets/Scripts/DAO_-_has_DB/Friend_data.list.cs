/*
 * A list of Friend_data that refills itself from the store behind DAOExcel.Friend_data; both
 * methods first clear what the list held, then copy in all rows or the filtered result.
 */
namespace DAO {
	
	
	
	public class Friend_datas : System.Collections.Generic.List<Friend_data> {
        public Friend_datas() : base() { }
        public Friend_datas(int initsize) : base(initsize) { }

        public void GetAll() {
            Clear();
            AddRange(DAOExcel.Friend_data.fill());
        }
        public void FillData(System.Predicate<Friend_data> pred, System.Comparison<Friend_data> comp = null, int limit = -1, bool isShuffle = false) {
            Clear();
            AddRange(DAOExcel.Friend_data.FillData(pred, comp, limit, isShuffle));
        }
    }
	
}
