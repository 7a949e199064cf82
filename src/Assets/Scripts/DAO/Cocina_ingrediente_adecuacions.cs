/*
 * A list of Cocina_ingrediente_adecuacion rows that refills itself from the store reached through
 * DAOExcel. GetAll copies every row, and FillData copies a filtered, ordered or limited selection;
 * both clear the old contents first.
 */
using System.Collections.Generic;
using System;
using System.Xml.Serialization;

namespace DAO {
public class Cocina_ingrediente_adecuacions : List<Cocina_ingrediente_adecuacion> {
						
	public Cocina_ingrediente_adecuacions() : base() {}
	public Cocina_ingrediente_adecuacions(int initsize) : base(initsize) {}

	public void GetAll() {
		this.Clear();
		this.AddRange(DAOExcel.Cocina_ingrediente_adecuacion.fill());
	}

	public void FillData(Predicate<Cocina_ingrediente_adecuacion> pred,Comparison<Cocina_ingrediente_adecuacion> comp = null, int limit = -1, bool isShuffle = false) {
		this.Clear();
		this.AddRange(DAOExcel.Cocina_ingrediente_adecuacion.FillData(pred,comp,limit, isShuffle));
	}

}
}
