/*
 * A list type that refills itself from the DAOExcel.Instrument_data store, either with every row
 * or with the result of that store's FillData query.
 */
using System;
using System.Collections.Generic;


namespace DAO
{
	public class Instrument_datas: List<Instrument_data>{

		public Instrument_datas(){}
		public Instrument_datas(int initsize) : base(initsize){}

		public void GetAll(){
			this.Clear();
			this.AddRange(DAOExcel.Instrument_data.fill());
		}
			
		public void FillData(Predicate<Instrument_data> pred, Comparison<Instrument_data> comp = null, int limit = -1, bool isShuffle = false){
			this.Clear();
			this.AddRange(DAOExcel.Instrument_data.FillData(pred, comp, limit, isShuffle));
		}
	}

}
