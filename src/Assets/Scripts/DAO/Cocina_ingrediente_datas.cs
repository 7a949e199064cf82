/*
 * A list of Cocina_ingrediente_data rows that replaces its contents from the store reached through
 * DAOExcel. GetAll copies all rows, and FillData copies a filtered, ordered or limited selection.
 */
using System.Collections.Generic;
using System;
using System.Xml.Serialization;

namespace DAO {
public class Cocina_ingrediente_datas : List<Cocina_ingrediente_data> {
						
	public Cocina_ingrediente_datas() : base() {}
	public Cocina_ingrediente_datas(int initsize) : base(initsize) {}

	public void GetAll() {
		this.Clear();
		this.AddRange(DAOExcel.Cocina_ingrediente_data.fill());
	}

	public void FillData(Predicate<Cocina_ingrediente_data> pred,Comparison<Cocina_ingrediente_data> comp = null, int limit = -1, bool isShuffle = false) {
		this.Clear();
		this.AddRange(DAOExcel.Cocina_ingrediente_data.FillData(pred,comp,limit, isShuffle));
	}

}
}
