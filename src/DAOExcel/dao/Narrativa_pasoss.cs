/*
 * A reusable list that refills itself from the DAOExcel.Narrativa_pasos store: GetAll and FillData
 * each clear it and then copy in the store's result, so earlier contents are discarded.
 */
using System;
using System.Collections.Generic;

namespace DAO {
public class Narrativa_pasoss : List<Narrativa_pasos>
{

    public Narrativa_pasoss() : base() { }
    public Narrativa_pasoss(int initsize) : base(initsize) { }

    public void GetAll()
    {
        Clear();
        AddRange(DAOExcel.Narrativa_pasos.fill());
    }

    public void FillData(Predicate<Narrativa_pasos> pred, Comparison<Narrativa_pasos> comp = null, int limit = -1, bool isShuffle = false)
    {
        Clear();
        AddRange(DAOExcel.Narrativa_pasos.FillData(pred,comp,limit,isShuffle));
    }

    
}
}
