/*
 * Exams is a list of exam records that refills itself from DAOExcel.Exam, with either every record
 * or a query result.
 */
using System.Collections.Generic;
using UnityEngine;
using DAO;

namespace DAO{

public class Exams: List<Exam> {
		public Exams(){}
		public Exams(int initsize):base(initsize){}

		public void GetAll(){
			this.Clear();
			this.AddRange(DAOExcel.Exam.fill());
		}
		
		public void FillData(System.Predicate<Exam> pred, System.Comparison<Exam> comp = null, int limit = -1, bool isShuffle = false){
			this.Clear();
			this.AddRange(DAOExcel.Exam.FillData(pred, comp, limit, isShuffle));
		}

	}

}
