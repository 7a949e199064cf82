using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using System.Runtime.CompilerServices;
namespace DAO {
/// <summary>
/// list of Channel_stats loaded from the data store for answering searches
/// </summary>
public class Channel_statss:List<Channel_stats>{
public Channel_statss(){}
public Channel_statss(int initsize):base(initsize) {}
public void GetAll(){ this.Clear();this.AddRange(DAOExcel.Channel_stats.fill()); }
/// <summary>
/// Clears first, so only the latest result remains; DAOExcel.Channel_stats.FillData does the
/// filtering, sorting, shuffling and limit.
/// </summary>
public void FillData(Predicate<Channel_stats> pred, Comparison<Channel_stats> comp=null, int limit=-1, bool isShuffle=false){this.Clear();this.AddRange(DAOExcel.Channel_stats.FillData(pred,comp, limit, isShuffle));}
}}
