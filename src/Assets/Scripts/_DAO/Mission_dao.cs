/*
 * Keeps mission records in memory for lookup, filtering and bulk edits. MissionDAO stores every
 * Mission in a dictionary keyed by Id and lazily builds a list snapshot that every save or delete
 * discards. Identifiers come from a running counter that each Mission advances through its own
 * autoincrement. The Missions list type fills itself from the shared instance at DAOExcel.Mission,
 * so reads go through that one DAO's dictionary and cached list.
 */
namespace DAO{
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;


public class MissionDAO{
    /// <summary>
    /// The dictionary is the source of truth; Id is the key, so two missions with the same Id
    /// cannot coexist.
    /// </summary>
    public  Dictionary<long,Mission> datos;
    /// <summary>
    /// Lazily built snapshot of the dictionary's values; null means stale, and it is rebuilt on the
    /// next fill call.
    /// </summary>
    public List<Mission> listaDatos; 
    
    public const  bool isReadOnly = false;
    /// <summary>
    /// Next Id to hand out; whatever Mission.autoincrement returns replaces it on every
    /// auto-incremented save.
    /// </summary>
    private long au = 1;
    
    public MissionDAO ():base(){
        datos = new Dictionary<long,Mission>();
    }
    
    public void clear(){
        datos.Clear();
        listaDatos = null;
    }
    
    /// <summary>
    /// A null table is ignored; each row goes through save with autoincrement on, so rows with Id 0
    /// get Ids in table order.
    /// </summary>
    public void load(List<Mission> tabla){
        if (tabla==null)
            return;
        foreach(Mission o in tabla)
            save(o);
    }
    
    void autoincrement(Mission o){
        au = o.autoincrement(au);
    }
    
    /// <summary>
    /// An existing entry with the same Id is overwritten, not duplicated. Passing autoinc false
    /// stores the mission under its current Id and leaves the counter alone.
    /// </summary>
    public void save(Mission o, bool autoinc = true){
        if (autoinc)
            autoincrement(o);
        datos[o.Id] = o;
        listaDatos = null;
    }
    
   
    
    
    public delegate void UpdateFunction(Mission obj);
    /// <summary>
    /// Returns false without changing anything when no entry has that Id; a successful removal also
    /// drops the cached list.
    /// </summary>
    public bool Delete(Mission o){
        if (datos.ContainsKey(o.Id))
        {
            datos.Remove(o.Id);
            listaDatos = null;
            return true;
        }
        
        return false;
    }
    
    public static bool blocked = false;
    
   
    public Mission getByid(long _pk){
        Mission res = null;
        // TryGetValue leaves res null on a miss, so an unknown key returns null instead of
        // throwing.
        datos.TryGetValue(_pk, out res);
        return res;
    }
    
    /// <summary>
    /// Returns the cached list itself, not a copy, so changes a caller makes to it show up in later
    /// fill results until the next save or delete.
    /// </summary>
    public List<Mission> fill(){
        if (listaDatos==null)
            listaDatos = datos.Values.ToList();
        return listaDatos;
    }
    
    /// <summary>
    /// A null predicate means every mission; the result is a fresh list of Ids in snapshot order.
    /// </summary>
    public List<long> GetIdsList(Predicate<Mission> pred){
        List<long> tmpList = new List<long>();
        fill();
        List<Mission> requestedlist = null;
        if(pred==null)
        { requestedlist = listaDatos; }
        else
        { requestedlist = listaDatos.FindAll(pred); }

        foreach(Mission item in requestedlist ) {
            tmpList.Add(item.Id); 
        }
        return tmpList; 
    }
    
    /// <summary>
    /// Always returns a new list, so the caller may change it without touching the cache.
    /// </summary>
    public List<Mission> FillData(Predicate<Mission> pred, Comparison<Mission> comp = null, int limit = -1, bool isShuffle = false)
    {
        List<Mission> tmpList = new List<Mission>();
        if (pred!=null){
            fill();
            // With limit 1 and no sorting or shuffling, Find stops at the first match instead of
            // collecting every match.
            if (limit==1&&!isShuffle&&comp==null){
                Mission tmp0 = listaDatos.Find(pred);
                if (tmp0!=null)
                    tmpList.Add(tmp0); 
            }        
            else
                tmpList.AddRange(listaDatos.FindAll(pred));
        }
        else
            tmpList.AddRange(fill());

        // Shuffling takes precedence: when isShuffle is true, comp is ignored.
        if (isShuffle)
            tmpList.Shuffle();
        else if (comp!=null)
            tmpList.Sort(comp);
        // Trims after ordering. For example, limit 3 with 10 matches removes 7 items from index 3.
        // A limit of 0 or -1 keeps everything.
        if (limit>0 && limit<tmpList.Count)
            tmpList.RemoveRange(limit, tmpList.Count-limit);
        return tmpList;
    }
    
    /// <summary>
    /// A null predicate applies the callback to every cached mission; a null callback makes the
    /// call do nothing beyond building the cache.
    /// </summary>
    public void UpdateData(UpdateFunction _updateFunc, Predicate<Mission> pred)
    {
        fill();
        List<Mission> requestedlist = null;
        if(pred==null)
        { requestedlist = listaDatos; }
        else
        { requestedlist = listaDatos.FindAll(pred); }
        
        if (_updateFunc!=null) {
            foreach(Mission item in requestedlist ) {
                _updateFunc(item);
            }
        }
    }
    /// <summary>
    /// Each match is removed through its own Delete. The loop walks a list object that this class's
    /// Delete does not alter, because Delete only drops the dictionary entry and the cache
    /// reference.
    /// </summary>
    public void DeleteData(Predicate<Mission> pred)
    {
        fill();
        List<Mission> requestedlist = null;
        if(pred==null)
        { requestedlist = listaDatos; }
        else
        { requestedlist = listaDatos.FindAll(pred); }
        
        foreach(Mission item in requestedlist ) {
            item.Delete();
        }
    }
    /// <summary>
    /// Linear scan that returns the first match in the dictionary's enumeration order, or null; the
    /// scalar getBy methods below work the same way.
    /// </summary>
    public Mission getById_mission(long _Id_mission)
    {
        foreach (KeyValuePair<long, Mission> pair in datos)
        {
            if (pair.Value.Id_mission == _Id_mission)
            {
                return pair.Value;
            }
        }
        return null;
    }
    
    
    public Mission getById_savegame(long _Id_savegame)
    {
        foreach (KeyValuePair<long, Mission> pair in datos)
        {
            if (pair.Value.Id_savegame == _Id_savegame)
            {
                return pair.Value;
            }
        }
        return null;
    }
    
    
    public Mission getByProgress(long _Progress)
    {
        foreach (KeyValuePair<long, Mission> pair in datos)
        {
            if (pair.Value.Progress == _Progress)
            {
                return pair.Value;
            }
        }
        return null;
    }
    
    
    public Mission getByProgress_extra(long _Progress_extra)
    {
        foreach (KeyValuePair<long, Mission> pair in datos)
        {
            if (pair.Value.Progress_extra == _Progress_extra)
            {
                return pair.Value;
            }
        }
        return null;
    }
    
    
    public Mission getByCompleted(long _Completed)
    {
        foreach (KeyValuePair<long, Mission> pair in datos)
        {
            if (pair.Value.Completed == _Completed)
            {
                return pair.Value;
            }
        }
        return null;
    }
    
    
    public Mission getByMilestone(long _Milestone)
    {
        foreach (KeyValuePair<long, Mission> pair in datos)
        {
            if (pair.Value.Milestone == _Milestone)
            {
                return pair.Value;
            }
        }
        return null;
    }
    
    
    public Mission getByClaimed(long _Claimed)
    {
        foreach (KeyValuePair<long, Mission> pair in datos)
        {
            if (pair.Value.Claimed == _Claimed)
            {
                return pair.Value;
            }
        }
        return null;
    }
    
    
    /// <summary>
    /// Collects every match into a new list, which is empty when nothing matches; the other fillBy
    /// methods follow the same pattern.
    /// </summary>
    public List<Mission>  fillById_mission(long _Id_mission)
    {
        List<Mission> filtro = new List<Mission>();
        foreach (KeyValuePair<long, Mission> pair in datos)
        {
            if (pair.Value.Id_mission == _Id_mission)
            {
                filtro.Add(pair.Value);
            }
        }
        return filtro;
    }
    
    
    public List<Mission>  fillById_savegame(long _Id_savegame)
    {
        List<Mission> filtro = new List<Mission>();
        foreach (KeyValuePair<long, Mission> pair in datos)
        {
            if (pair.Value.Id_savegame == _Id_savegame)
            {
                filtro.Add(pair.Value);
            }
        }
        return filtro;
    }
    
    
    public List<Mission>  fillByProgress(long _Progress)
    {
        List<Mission> filtro = new List<Mission>();
        foreach (KeyValuePair<long, Mission> pair in datos)
        {
            if (pair.Value.Progress == _Progress)
            {
                filtro.Add(pair.Value);
            }
        }
        return filtro;
    }
    
    
    public List<Mission>  fillByProgress_extra(long _Progress_extra)
    {
        List<Mission> filtro = new List<Mission>();
        foreach (KeyValuePair<long, Mission> pair in datos)
        {
            if (pair.Value.Progress_extra == _Progress_extra)
            {
                filtro.Add(pair.Value);
            }
        }
        return filtro;
    }
    
    
    public List<Mission>  fillByCompleted(long _Completed)
    {
        List<Mission> filtro = new List<Mission>();
        foreach (KeyValuePair<long, Mission> pair in datos)
        {
            if (pair.Value.Completed == _Completed)
            {
                filtro.Add(pair.Value);
            }
        }
        return filtro;
    }
    
    
    public List<Mission>  fillByMilestone(long _Milestone)
    {
        List<Mission> filtro = new List<Mission>();
        foreach (KeyValuePair<long, Mission> pair in datos)
        {
            if (pair.Value.Milestone == _Milestone)
            {
                filtro.Add(pair.Value);
            }
        }
        return filtro;
    }
    
    
    public List<Mission>  fillByClaimed(long _Claimed)
    {
        List<Mission> filtro = new List<Mission>();
        foreach (KeyValuePair<long, Mission> pair in datos)
        {
            if (pair.Value.Claimed == _Claimed)
            {
                filtro.Add(pair.Value);
            }
        }
        return filtro;
    }
    
    
}


/// <summary>
/// List wrapper that loads its contents from the shared DAOExcel.Mission store.
/// </summary>
public class Missions : List<Mission>{
    public Missions():base(){}

    public Missions(int initsize):base(initsize){}

     /// <summary>
     /// Clears first and then copies the DAO's cached list, so this list holds the same objects but
     /// can be changed without affecting the cache.
     /// </summary>
     public void GetAll(){

        Clear();

        AddRange( DAOExcel.Mission.fill() );

    }

    

    /// <summary>
    /// Replaces the current contents with the result of the DAO's FillData; the arguments have the
    /// same meaning there.
    /// </summary>
    public void FillData(Predicate<Mission> pred, Comparison<Mission> comp = null, int limit = -1, bool isShuffle = false){
        Clear();
        
        AddRange( DAOExcel.Mission.FillData(pred, comp, limit, isShuffle) );
    }
    
}
}
