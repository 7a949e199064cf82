using DAO; using System.Collections; using System.Collections.Generic; using System;

//Classe que no hace persistent, nomes se utilitza com colecció de la classe DAO Game_balance
namespace DAO{
	/// <summary>
	/// Each fill clears this list first, then copies rows from the DAO, so adding to or removing
	/// from it leaves the DAO unchanged.
	/// </summary>
	public class Game_balances : List<Game_balance>
	{
		public Game_balances():base(){
		}

		public Game_balances(int initsize):base(initsize){
		}

		public void GetAll(){
			this.Clear();
			this.AddRange(DAOExcel.Game_balance.fill());
		}

		public void FillData(System.Predicate<Game_balance> pred, System.Comparison<Game_balance> comp=null, int limit = -1, bool isShuffle = false){
			this.Clear();
			this.AddRange(DAOExcel.Game_balance.FillData(pred, comp, limit, isShuffle));
		}

	}
}
