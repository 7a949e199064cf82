/*
 * Events is a list that replaces its contents with a snapshot from DAOExcel.Event, either all
 * records or a FillData query result.
 */
using System.Collections.Generic;
using UnityEngine;
using DAO;

namespace DAO{

public class Events: List<Event> {
		public Events(){}
		public Events(int initsize):base(initsize){}

		public void GetAll(){
			this.Clear();
			this.AddRange(DAOExcel.Event.fill());
		}
		
		public void FillData(System.Predicate<Event> pred, System.Comparison<Event> comp = null, int limit = -1, bool isShuffle = false){
			this.Clear();
			this.AddRange(DAOExcel.Event.FillData(pred, comp, limit, isShuffle));
		}

	}

}
