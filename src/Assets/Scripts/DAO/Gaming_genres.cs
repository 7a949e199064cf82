/*
 * Gaming_genres is a List of Gaming_genre that refills itself from DAOExcel.Gaming_genre, taking
 * either every record or a filtered, sorted or shuffled subset.
 */
using System.Collections.Generic;

namespace DAO
{
    
	/// <summary>
	/// List utility class for class Gaming_genre
	/// </summary>
	public class Gaming_genres : List<Gaming_genre>
	{
		public Gaming_genres() : base()
		{
		}

		public Gaming_genres(int initsize)
						: base(initsize)
		{
		}
		public void GetAll()
        {
            Clear();
            AddRange(DAOExcel.Gaming_genre.fill());
        }
		public void FillData(System.Predicate<Gaming_genre> pred, System.Comparison<Gaming_genre> comp = null, int limit = -1, bool isShuffle = false)
		{
			// Clearing first makes each call replace the contents, so repeated calls never pile up
			// duplicates.
			Clear();
			AddRange(DAOExcel.Gaming_genre.FillData(pred,comp,limit, isShuffle));
		}

	}
}
