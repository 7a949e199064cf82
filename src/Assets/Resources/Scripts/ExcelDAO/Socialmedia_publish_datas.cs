/*
 * Wraps a list of Socialmedia_publish_data records that reloads itself from the store reached
 * through DAOExcel. GetAll takes every record, and FillData takes a filtered, ordered, trimmed
 * selection.
 */
using UnityEngine; 
using System;
using DAO;
using System.Collections.Generic;

namespace DAO {

public class Socialmedia_publish_datas : List<Socialmedia_publish_data> {
    public Socialmedia_publish_datas() : base() {}
    
    // Allows the list to be reserved size at the start. 
    public Socialmedia_publish_datas(int initsize) : base(initsize) { }

    public void GetAll() {
        this.Clear();
        this.AddRange(DAOExcel.Socialmedia_publish_data.fill());
    } 
    
    public void FillData(Predicate<Socialmedia_publish_data> pred, Comparison<Socialmedia_publish_data> comp = null, int limit = -1, bool isShuffle = false) {
        // Clearing first keeps only the new selection; the store's FillData returns a fresh list,
        // so later edits here leave the store's cache alone.
        this.Clear();
        this.AddRange(DAOExcel.Socialmedia_publish_data.FillData(pred, comp, limit, isShuffle));
    }
}

} //namespace
