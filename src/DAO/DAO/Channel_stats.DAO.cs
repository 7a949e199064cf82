/*
 * Keeps Channel_stats records in memory, keyed by Id, and answers lookups and filtered searches
 * over them. Records arrive through load or save. Both give a record with Id 0 the next free
 * number and keep the au counter above every Id seen. Searches run over listaDatos, a list of the
 * dictionary values that fill builds only when needed. Every change to datos sets it back to null,
 * so the next search rebuilds it.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;

using System.Runtime.CompilerServices;
namespace DAO {
/// <summary>
/// datos holds one record per Id and is the real store. listaDatos is only a cache of its values
/// and is null whenever it may be out of date, so read it through fill rather than directly.
/// </summary>
public class Channel_statsDAO{public Dictionary<long,Channel_stats> datos;public List<Channel_stats> listaDatos;
/// <summary>
/// algunos DAO no permiten manipulaciones, hay que validar esto primero
/// </summary>
public const bool isReadOnly = false;private long au=1;
public Channel_statsDAO(){datos=new Dictionary<long,Channel_stats>();}
/// <summary>
/// Drops every record and the cache but does not reset au, so Ids given out after a clear continue
/// from the last value.
/// </summary>
public void clear(){datos.Clear();listaDatos=null;}

/// <summary>
/// A null list is ignored. Each row is saved with autoincrement, so rows with Id 0 get fresh Ids. A
/// later row whose Id is already present replaces the earlier one.
/// </summary>
public void load(List<Channel_stats>  tabla){if(tabla==null)return;foreach(Channel_stats d in tabla)save(d,true);}
//incrementa el auto incremental
private void autoincrement(Channel_stats o){au=o.autoincrement(au);}
/// <summary>
/// Example: with au at 1, saving a record with Id 5 moves au to 6, and then saving one with Id 0
/// gives it Id 6 and moves au to 7. With autoinc false, a record with Id 0 is stored under key 0.
/// </summary>
public void save(Channel_stats o, bool autoinc=true){if(autoinc)autoincrement(o);datos[o.Id]=o;listaDatos=null;}
/// <summary>
/// Elimina el dato de la lista,
/// pero todavia podrian quedar efectos colaterales de este objeto
/// </summary>
/// <param name="o">objeto a borrar</param>
/// <returns>true si es que elimina el original</returns>
public bool Delete(Channel_stats o){if(datos.ContainsKey(o.Id)) {datos.Remove(o.Id);listaDatos=null;return true;}return false;}
/// <summary>
/// Returns null when no record has that Id.
/// </summary>
public Channel_stats getByid(long _pk){Channel_stats t=null;datos.TryGetValue(_pk,out t);return t;}
/// <summary>
/// llena la cache de datos sirve cuando se va a hacer
/// busquedas usando FillData o GetIdsList
/// </summary>
public List<Channel_stats> fill(){         if(listaDatos==null) listaDatos=datos.Values.ToList();return listaDatos;}
/// <summary>
/// retorna los indices de los datos filtrados
/// </summary>
public List<long> GetIdsList(Predicate<Channel_stats> pred){ List<long> ld=new List<long>();fill(); List<Channel_stats> listFiltered=null;if(pred!=null) listFiltered= listaDatos.FindAll(pred);else   listFiltered= listaDatos;foreach(Channel_stats dao in listFiltered) ld.Add(dao.Id); return ld;}
/// <summary>
/// same as fill but employ lambda pred to filter
/// </summary>
/// <param name="pred"> lambda predicate filter</param>
/// <param name="comp"> lambda comparer,  nullable</param>
/// <param name="limit"> limit of result,  -1 means no limit</param>
/// <param name="isShuffle"> order randomly the result</param>
public List<Channel_stats> FillData(Predicate<Channel_stats> pred, Comparison<Channel_stats> comp =null, int limit=-1, bool isShuffle=false){List<Channel_stats> data=new List<Channel_stats>();     if(pred!=null) { fill();if(limit==1 && isShuffle==false && comp==null){Channel_stats t=listaDatos.Find(pred);  if(t!=null)                                  data.Add(t);}else data.AddRange( listaDatos.FindAll(pred));   }else data.AddRange(fill());if(isShuffle)Extensions.Shuffle(data);else if(comp!=null) data.Sort(comp);if(limit>0 && limit<data.Count)data.RemoveRange(limit,data.Count-limit);return data;}
/// <summary>
/// Callback type for UpdateData, called once with each matching record.
/// </summary>
public delegate void UpdateFunction(Channel_stats obj);
/// <summary>
/// Matches come from the cached list, or the whole list when pred is null. With a null callback
/// nothing runs, but the cache is still built.
/// </summary>
public void UpdateData(UpdateFunction _updateFunc, Predicate<Channel_stats> pred){fill();  List<Channel_stats> listFiltered=null;if(pred!=null) listFiltered= listaDatos.FindAll(pred);else   listFiltered= listaDatos;       if( _updateFunc!=null) foreach(Channel_stats dao in listFiltered)_updateFunc(dao);}
/// <summary>
/// Each match is removed by calling its own Delete method rather than by removing it from datos
/// here.
/// </summary>
public void DeleteData(Predicate<Channel_stats> pred){fill(); List<Channel_stats> listFiltered=null;if(pred!=null) listFiltered= listaDatos.FindAll(pred);else   listFiltered= listaDatos;foreach(Channel_stats dao in listFiltered)dao.Delete();}
/// <summary>
/// Each getBy method scans datos in enumeration order and returns the first record whose field
/// equals the argument, or null if none does. With several matches, which one comes back depends on
/// dictionary order.
/// </summary>
public Channel_stats getById_channel(long _Id_channel){foreach(KeyValuePair<long, Channel_stats> kvp in datos) { if(kvp.Value.Id_channel==_Id_channel) return kvp.Value; }      return null;}
public Channel_stats getByDay(long _Day){foreach(KeyValuePair<long, Channel_stats> kvp in datos) { if(kvp.Value.Day==_Day) return kvp.Value; }      return null;}
public Channel_stats getByViews(long _Views){foreach(KeyValuePair<long, Channel_stats> kvp in datos) { if(kvp.Value.Views==_Views) return kvp.Value; }      return null;}
public Channel_stats getBySubs(long _Subs){foreach(KeyValuePair<long, Channel_stats> kvp in datos) { if(kvp.Value.Subs==_Subs) return kvp.Value; }      return null;}
public Channel_stats getByLikes(long _Likes){foreach(KeyValuePair<long, Channel_stats> kvp in datos) { if(kvp.Value.Likes==_Likes) return kvp.Value; }      return null;}
public Channel_stats getByDislikes(long _Dislikes){foreach(KeyValuePair<long, Channel_stats> kvp in datos) { if(kvp.Value.Dislikes==_Dislikes) return kvp.Value; }      return null;}
/// <summary>
/// Status and Money are compared with exact float equality, so a value that differs only by
/// rounding matches nothing.
/// </summary>
public Channel_stats getByStatus(float _Status){foreach(KeyValuePair<long, Channel_stats> kvp in datos) { if(kvp.Value.Status==_Status) return kvp.Value; }      return null;}
public Channel_stats getByMoney(float _Money){foreach(KeyValuePair<long, Channel_stats> kvp in datos) { if(kvp.Value.Money==_Money) return kvp.Value; }      return null;}
/// <summary>
/// Each fillBy method scans datos and returns a new list of every record whose field equals the
/// argument, or an empty list when none match.
/// </summary>
public List<Channel_stats> fillById_channel(long _Id_channel){List<Channel_stats> ld=new List<Channel_stats>();foreach(KeyValuePair<long, Channel_stats> kvp in datos) { if(kvp.Value.Id_channel==_Id_channel) ld.Add(kvp.Value); }      return ld;}
public List<Channel_stats> fillByDay(long _Day){List<Channel_stats> ld=new List<Channel_stats>();foreach(KeyValuePair<long, Channel_stats> kvp in datos) { if(kvp.Value.Day==_Day) ld.Add(kvp.Value); }      return ld;}
public List<Channel_stats> fillByViews(long _Views){List<Channel_stats> ld=new List<Channel_stats>();foreach(KeyValuePair<long, Channel_stats> kvp in datos) { if(kvp.Value.Views==_Views) ld.Add(kvp.Value); }      return ld;}
public List<Channel_stats> fillBySubs(long _Subs){List<Channel_stats> ld=new List<Channel_stats>();foreach(KeyValuePair<long, Channel_stats> kvp in datos) { if(kvp.Value.Subs==_Subs) ld.Add(kvp.Value); }      return ld;}
public List<Channel_stats> fillByLikes(long _Likes){List<Channel_stats> ld=new List<Channel_stats>();foreach(KeyValuePair<long, Channel_stats> kvp in datos) { if(kvp.Value.Likes==_Likes) ld.Add(kvp.Value); }      return ld;}
public List<Channel_stats> fillByDislikes(long _Dislikes){List<Channel_stats> ld=new List<Channel_stats>();foreach(KeyValuePair<long, Channel_stats> kvp in datos) { if(kvp.Value.Dislikes==_Dislikes) ld.Add(kvp.Value); }      return ld;}
public List<Channel_stats> fillByStatus(float _Status){List<Channel_stats> ld=new List<Channel_stats>();foreach(KeyValuePair<long, Channel_stats> kvp in datos) { if(kvp.Value.Status==_Status) ld.Add(kvp.Value); }      return ld;}
public List<Channel_stats> fillByMoney(float _Money){List<Channel_stats> ld=new List<Channel_stats>();foreach(KeyValuePair<long, Channel_stats> kvp in datos) { if(kvp.Value.Money==_Money) ld.Add(kvp.Value); }      return ld;}

/// <summary>
///  Bloquea la escritura de datos. Por ejemplo cuando se sirven datos en produccion
/// </summary>
public static bool blocked=false;         }}
