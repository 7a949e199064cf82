/*
 * A list of Collaborator_contract that fills itself from the shared DAOExcel.Collaborator_contract
 * store, so the results become its own copy and the store's cached snapshot is never exposed.
 */
using Community.CsharpSqlite;
using System;
using System.Collections.Generic;


namespace DAO{
	[Serializable]
	public class Collaborator_contracts:List<Collaborator_contract>{
		public Collaborator_contracts():base(){}
		public Collaborator_contracts(int initsize):base(initsize){}
		/// <summary>
		/// Replaces the current contents with every stored record.
		/// </summary>
		public void GetAll(){
			this.Clear ();
			this.AddRange (DAOExcel.Collaborator_contract.fill());
		}
		public void FillData(Predicate<Collaborator_contract> pred, Comparison<Collaborator_contract> comp = null, int limit = -1, bool isShuffle = false){
			this.Clear ();
			this.AddRange (DAOExcel.Collaborator_contract.FillData(pred, comp, limit,isShuffle));
		}
	}
}
