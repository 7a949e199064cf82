/*
 * Gaming_name_generations is a List of Gaming_name_generation that refills itself from
 * DAOExcel.Gaming_name_generation, taking all records or the subset chosen by predicate,
 * comparison, limit and shuffle.
 */
using System.Collections.Generic;

namespace DAO
{
    
	/// <summary>
	/// List utility class for class Gaming_name_generation
	/// </summary>
	public class Gaming_name_generations : List<Gaming_name_generation>
	{
		public Gaming_name_generations() : base()
		{
		}

		public Gaming_name_generations(int initsize)
						: base(initsize)
		{
		}
		public void GetAll()
        {
            // Clearing first means GetAll replaces the list's contents rather than appending to
            // them.
            Clear();
            AddRange(DAOExcel.Gaming_name_generation.fill());
        }
		public void FillData(System.Predicate<Gaming_name_generation> pred, System.Comparison<Gaming_name_generation> comp = null, int limit = -1, bool isShuffle = false)
		{
			Clear();
			AddRange(DAOExcel.Gaming_name_generation.FillData(pred,comp,limit, isShuffle));
		}

	}
}
