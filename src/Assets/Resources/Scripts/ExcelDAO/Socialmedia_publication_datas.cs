/*
 * Wraps a list of Socialmedia_publication_data records that reloads itself from the store reached
 * through DAOExcel. GetAll copies every record, while FillData copies a filtered, ordered and
 * trimmed selection.
 */
using UnityEngine; 
using System;
using DAO;
using System.Collections.Generic;

namespace DAO {

public class Socialmedia_publication_datas : List<Socialmedia_publication_data> {
    public Socialmedia_publication_datas() : base() {}
    
    // Allows the list to be reserved size at the start. 
    public Socialmedia_publication_datas(int initsize) : base(initsize) { }

    public void GetAll() {
        // Clearing first means the list holds only the latest query's results, never a mix with
        // earlier ones.
        this.Clear();
        this.AddRange(DAOExcel.Socialmedia_publication_data.fill());
    } 
    
    public void FillData(Predicate<Socialmedia_publication_data> pred, Comparison<Socialmedia_publication_data> comp = null, int limit = -1, bool isShuffle = false) {
        this.Clear();
        this.AddRange(DAOExcel.Socialmedia_publication_data.FillData(pred, comp, limit, isShuffle));
    }
}

} //namespace
