/*
 * Holds one row of channel statistics and converts it to and from tab-separated text.
 * fillTraductor reads a header line into an array that maps each of the nine fields to its column
 * position. parseData then uses that array to read data rows, so a header may list the columns in
 * any order or leave some out. formatData and getColumnNames write the fields in one fixed order,
 * and Save and Delete pass the record on to DAOExcel.Channel_stats.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;
using DAO;


namespace DAO {
/// <summary>
/// The Id property accepts a value only while Id is still 0, and a later change throws
/// ArgumentException. parseData, autoincrement and the copy constructor write _Id directly and skip
/// that check.
/// </summary>
public class Channel_stats : DAOData{private long _Id;private long _Id_channel;private long _Day;private long _Views;private long _Subs;private long _Likes;private long _Dislikes;private float _Status;private float _Money;public Channel_stats(){}
/// <summary>
/// construye un clon del original
///  o = original
/// </summary>
public Channel_stats(Channel_stats o){_Id=o.Id;_Id_channel=o.Id_channel;_Day=o.Day;_Views=o.Views;_Subs=o.Subs;_Likes=o.Likes;_Dislikes=o.Dislikes;_Status=o.Status;_Money=o.Money;}
/// <summary>
/// clave primaria unica
/// </summary>
public long Id{get{return _Id;}set{if(_Id==0)_Id=(value);else throw new System.ArgumentException("no puedes cambiar el id una vez establecido", "original");}}/// <summary>long Id del canal</summary>
public long Id_channel{get{return _Id_channel;}set{_Id_channel=value;}}/// <summary>Dia del que se hace el registro</summary>
public long Day{get{return _Day;}set{_Day=value;}}
public long Views{get{return _Views;}set{_Views=value;}}
public long Subs{get{return _Subs;}set{_Subs=value;}}
public long Likes{get{return _Likes;}set{_Likes=value;}}
public long Dislikes{get{return _Dislikes;}set{_Dislikes=value;}}
public float Status{get{return _Status;}set{_Status=value;}}
public float Money{get{return _Money;}set{_Money=value;}}
public void Save() {DAOExcel.Channel_stats.save(this, true);}
public void Delete() {DAOExcel.Channel_stats.Delete(this);}
/// <summary>
/// traductor lists fields in the order Id, Id_channel, Day, Views, Subs, Likes, Dislikes, Status,
/// Money. Each entry is the column to read, or -1 to leave that field unchanged. A row with fewer
/// tab-separated parts than numberOfFields is logged and rejected with false.
/// </summary>
public override bool parseData(string tsv, int[] traductor, int numberOfFields){string[] da = tsv.Split('\t');if( da.Length < numberOfFields ){Debug.Log("<color=yellow>Wrong parse data Channel_stats "+da.Length+" "+numberOfFields+"</color>" );return false;}int index=0;if(traductor[index]>=0) _Id = parselong(da[traductor[index]]);index++;if(traductor[index]>=0) _Id_channel = parselong(da[traductor[index]]);index++;if(traductor[index]>=0) _Day = parselong(da[traductor[index]]);index++;if(traductor[index]>=0) _Views = parselong(da[traductor[index]]);index++;if(traductor[index]>=0) _Subs = parselong(da[traductor[index]]);index++;if(traductor[index]>=0) _Likes = parselong(da[traductor[index]]);index++;if(traductor[index]>=0) _Dislikes = parselong(da[traductor[index]]);index++;if(traductor[index]>=0) _Status = parsefloat(da[traductor[index]]);index++;if(traductor[index]>=0) _Money = parsefloat(da[traductor[index]]);index++; return true;}
/// <summary>
/// A zero Id takes the counter value and the counter plus one is returned. A nonzero Id at or above
/// the counter returns Id+1, and a lower Id returns the counter unchanged.
/// </summary>
public long autoincrement(long au){if(_Id == 0) _Id=au++;else if(_Id >= au) au=_Id+1;return au;}
/// <summary>
/// Example: header "Day\tId" sets traductor[0]=1 and traductor[2]=0, leaves the rest at -1 and
/// returns 2. A row "7\t3" then parses to Id 3 and Day 7. traductor needs at least nine entries.
/// </summary>
public override int fillTraductor(string campos, int[] traductor) {string[] cc = campos.Trim().Split('\t');List <string> c = new List<string>(cc);for(int i=0;i<traductor.Length;++i) traductor[i] = -1;int index=0;traductor[index++] = c.IndexOf("Id");traductor[index++] = c.IndexOf("Id_channel");traductor[index++] = c.IndexOf("Day");traductor[index++] = c.IndexOf("Views");traductor[index++] = c.IndexOf("Subs");traductor[index++] = c.IndexOf("Likes");traductor[index++] = c.IndexOf("Dislikes");traductor[index++] = c.IndexOf("Status");traductor[index++] = c.IndexOf("Money");return c.Count;}
/// <summary>
/// Every field, the last one included, is followed by a tab, in the same order getColumnNames uses
/// for the header.
/// </summary>
public override string formatData(){StringBuilder sb = new StringBuilder();sb.Append(_Id);sb.Append('\t');sb.Append(_Id_channel);sb.Append('\t');sb.Append(_Day);sb.Append('\t');sb.Append(_Views);sb.Append('\t');sb.Append(_Subs);sb.Append('\t');sb.Append(_Likes);sb.Append('\t');sb.Append(_Dislikes);sb.Append('\t');sb.Append(_Status);sb.Append('\t');sb.Append(_Money);sb.Append('\t');return sb.ToString();}
public virtual string getColumnNames() {StringBuilder sb = new StringBuilder();sb.Append("Id");sb.Append('\t');sb.Append("Id_channel");sb.Append('\t');sb.Append("Day");sb.Append('\t');sb.Append("Views");sb.Append('\t');sb.Append("Subs");sb.Append('\t');sb.Append("Likes");sb.Append('\t');sb.Append("Dislikes");sb.Append('\t');sb.Append("Status");sb.Append('\t');sb.Append("Money");sb.Append('\t');return sb.ToString();}
}}
