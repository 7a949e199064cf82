/*
 * Gives a List of Cocina_receta_default that refills itself in place from the shared
 * DAOExcel.Cocina_receta_default store, clearing first, with every record or with FillData's
 * filtered, ordered and limited result.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

namespace DAO {
public class Cocina_receta_defaults: List<Cocina_receta_default> {
  public Cocina_receta_defaults() {}
  public Cocina_receta_defaults(int initsize): base(initsize) {}
  public void GetAll(){
    this.Clear ();
    this.AddRange (DAOExcel.Cocina_receta_default.fill ());
  }
  public void FillData(Predicate<Cocina_receta_default> pred, Comparison<Cocina_receta_default> comp = null, int limit = -1, bool isShuffle = false) {
    this.Clear ();
    this.AddRange (DAOExcel.Cocina_receta_default.FillData (pred, comp, limit, isShuffle));
  }
}
}	/* namespace DAO */
