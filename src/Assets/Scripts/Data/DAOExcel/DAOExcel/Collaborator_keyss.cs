/*
 * A list of Collaborator_keys that replaces its contents with a copy of the results of the shared
 * DAOExcel.Collaborator_keys store's fill or FillData.
 */
using Community.CsharpSqlite;
using System;
using System.Collections.Generic;


namespace DAO{
	[Serializable]
	public class Collaborator_keyss:List<Collaborator_keys>{
		public Collaborator_keyss():base(){}
		public Collaborator_keyss(int initsize):base(initsize){}
		public void GetAll(){
			this.Clear ();
			this.AddRange (DAOExcel.Collaborator_keys.fill());
		}
		/// <summary>
		/// Clears first, then keeps only the filtered, sorted or shuffled, and trimmed results.
		/// </summary>
		public void FillData(Predicate<Collaborator_keys> pred, Comparison<Collaborator_keys> comp = null, int limit = -1, bool isShuffle = false){
			this.Clear ();
			this.AddRange (DAOExcel.Collaborator_keys.FillData(pred, comp, limit,isShuffle));
		}
	}
}
