/*
 * Turns a list of Cocina_receta_resultado_adecuacion into a view over the shared
 * DAOExcel.Cocina_receta_resultado_adecuacion store. GetAll and FillData each clear the list, then
 * refill it from that store, and FillData passes its arguments through unchanged.
 */
using System;
using System.Collections.Generic;
using Community.CsharpSqlite;
using DAO;

namespace DAO
{
    public class Cocina_receta_resultado_adecuacions : List<Cocina_receta_resultado_adecuacion>
    {
        public Cocina_receta_resultado_adecuacions() : base() { }
        public Cocina_receta_resultado_adecuacions(int initsize) : base(initsize) { }

        public void GetAll()
        {
            Clear();
            // AddRange copies references into this list, so reordering or removing entries here
            // leaves the store's cache unchanged.
            AddRange(DAOExcel.Cocina_receta_resultado_adecuacion.fill());
        }

        public void FillData(Predicate<Cocina_receta_resultado_adecuacion> pred, Comparison<Cocina_receta_resultado_adecuacion> comp = null, int limit = -1, bool isShuffle = false)
        {
            Clear();
            AddRange(DAOExcel.Cocina_receta_resultado_adecuacion.FillData(pred, comp, limit, isShuffle));
        }
    }
}
