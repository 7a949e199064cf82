/*
 * A list of Mini_historia_response that refills itself from the shared
 * DAOExcel.Mini_historia_response store; GetAll and FillData each clear the list first, so it
 * holds only the latest result.
 */
using System;
using System.Collections.Generic;
namespace DAO
{
	/// <summary>
	/// Clase Mini_historia_response
	/// </summary>
	public class Mini_historia_responses : List<Mini_historia_response>
	{
		public Mini_historia_responses(): base()
		{
		}
		public Mini_historia_responses(int initsize): base(initsize)
		{
		}
		public void GetAll()
		{
			this.Clear();
			this.AddRange (DAOExcel.Mini_historia_response.fill ());
		}		
		public void FillData(Predicate<Mini_historia_response> pred, Comparison<Mini_historia_response> comp = null, int limit = -1, bool isShuffle = false)
		{
			this.Clear();
			this.AddRange(DAOExcel.Mini_historia_response.FillData(pred, comp, limit, isShuffle));
		}
	}
}
