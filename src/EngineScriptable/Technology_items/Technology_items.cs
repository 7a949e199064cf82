using System.Collections.Generic;
using System;

namespace DAO
{
public class Technology_items:List<Technology_item> {
    /// <summary>
    /// Constructor que reserva espacio inicial
    /// </summary>
    /// <param name="initsize">Initsize.</param>
    public Technology_items (int initsize):base(initsize)
    {
    }
    /// <summary>
    /// Constructor vacio
    /// </summary>
    public Technology_items():base()
    {
    }
    
	/// <summary>
    /// Obtiene todos los datos de la tabla
    /// </summary>
    public void GetAll()
    {
        // Clearing first makes GetAll and FillData replace the contents instead of appending to
        // earlier results.
        this.Clear();
        this.AddRange(DAOExcel.Technology_item.fill());
    }


    #region FillData
    /// <summary>
    /// Obtiene los datos que cumplan la condición pred, ordenados por comp limitado por limit 
    /// </summary>
    public void FillData(Predicate<Technology_item> pred, Comparison<Technology_item> comp = null, int limit = -1, bool isShuffle = false)
    {
        this.Clear();
        this.AddRange(DAOExcel.Technology_item.FillData(pred, comp, limit, isShuffle));
    }
    #endregion
}
}
