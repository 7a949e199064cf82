/*
 * A list type whose GetAll and FillData clear it and copy in records from the
 * DAOExcel.Instrument_owned store, either all of them or the result of a FillData query.
 */
using System;
using System.Collections.Generic;


namespace DAO
{
	public class Instrument_owneds: List<Instrument_owned>{

		public Instrument_owneds(){}
		public Instrument_owneds(int initsize) : base(initsize){}

		public void GetAll(){
			this.Clear();
			this.AddRange(DAOExcel.Instrument_owned.fill());
		}
			
		public void FillData(Predicate<Instrument_owned> pred, Comparison<Instrument_owned> comp = null, int limit = -1, bool isShuffle = false){
			this.Clear();
			this.AddRange(DAOExcel.Instrument_owned.FillData(pred, comp, limit, isShuffle));
		}
	}

}
