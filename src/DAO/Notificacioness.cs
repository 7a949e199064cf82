/*
 * Holds a copy of Notificaciones records taken from the shared DAOExcel.Notificaciones store.
 * GetAll reloads every record, and FillData reloads a filtered, ordered or capped subset; both
 * clear the previous contents first.
 */
using System.Collections.Generic;
using System;
using UnityEngine;


namespace DAO{
public class Notificacioness : List<Notificaciones>
{ 	
	public Notificacioness(){ }
	public Notificacioness(int initsize):base(initsize){ }

	public void GetAll(){
		this.Clear();
		this.AddRange(DAOExcel.Notificaciones.fill());
	}
	
	
	public void FillData(Predicate<Notificaciones> pred, Comparison<Notificaciones> comp = null,
    int limit = -1, bool isShuffle = false)
	{
		this.Clear();
		this.AddRange(DAOExcel.Notificaciones.FillData(pred, comp, limit, isShuffle));
	}
}
}
