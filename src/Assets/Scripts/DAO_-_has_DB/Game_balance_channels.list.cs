/*
 * A list of Game_balance_channels that refills itself from DAOExcel.Game_balance_channels; each
 * method clears the list first, then copies in all rows or the filtered, ordered and limited
 * result.
 */
namespace DAO {
	
	
	
	public class Game_balance_channelss : System.Collections.Generic.List<Game_balance_channels> {
        public Game_balance_channelss() : base() { }
        public Game_balance_channelss(int initsize) : base(initsize) { }

        public void GetAll() {
            Clear();
            AddRange(DAOExcel.Game_balance_channels.fill());
        }
        public void FillData(System.Predicate<Game_balance_channels> pred, System.Comparison<Game_balance_channels> comp = null, int limit = -1, bool isShuffle = false) {
            Clear();
            AddRange(DAOExcel.Game_balance_channels.FillData(pred, comp, limit, isShuffle));
        }
    }
	
}
