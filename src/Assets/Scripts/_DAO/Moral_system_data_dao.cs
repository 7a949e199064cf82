/*
 * Holds a read-only table of moral-system entries, each with an Id, a type and two float values.
 * Moral_system_data parses one tab-separated row, using a column map that fillTraductor builds
 * from the header, and formatData writes the row back in the same column order.
 * Moral_system_dataDAO keeps the rows in a dictionary keyed by Id with a list cache that every
 * save and delete clears. Moral_system_datas and the entity's Save and Delete all go through the
 * shared DAOExcel.Moral_system_data instance.
 */
namespace DAO{
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;
using System.Text;


/// <summary>
/// The fields are written only by parseData, autoincrement and the copy constructor; the properties
/// are read-only.
/// </summary>
public class Moral_system_data:DAOData{
    private long _Id;
    private string _Type;
    private float _Subs;
    private float _Duration;
    public  Moral_system_data(){
    }
    
/// <summary>
/// Copies all four fields, giving a separate object that has the same Id.
/// </summary>
public  Moral_system_data(Moral_system_data o){
 _Id = o.Id;
 _Type = o.Type;
 _Subs = o.Subs;
 _Duration = o.Duration;
}
    
    public long Id{     
        get{ 
                return _Id;
          
        }
    }
    public string Type{     
        get{ 
                return _Type;
          
        }
    }
    public float Subs{     
        get{ 
                return _Subs;
          
        }
    }
    public float Duration{     
        get{ 
                return _Duration;
          
        }
    }
    public void Save(){
        DAOExcel.Moral_system_data.save(this);
        
    }
    public void Delete(){
        DAOExcel.Moral_system_data.Delete(this);
        
    }
    /// <summary>
    /// The traductor slots are Id, Type, Subs, Duration, in that order.
    /// </summary>
    public override bool parseData(string tsv, int[] traductor, int numberOfFields) {
        string[] fields = tsv.Split('\t');
        // A row shorter than the header's column count is logged with both counts and rejected.
        if (fields.Length < numberOfFields){
            UnityEngine.Debug.Log("<color=yellow>Wrong parse data Moral_system_data "+fields.Length+" "+numberOfFields+"</color>");
            return false; 
        }
        int FieldCount = 0;
        // A slot of -1 leaves the field unchanged, so a column missing from the header keeps the
        // default value 0 or null.
        if( traductor[FieldCount] >=0 )
            _Id = parselong(fields[traductor[FieldCount]]);
        FieldCount++;
        if( traductor[FieldCount] >=0 )
            _Type = parsestring(fields[traductor[FieldCount]]);
        FieldCount++;
        // Subs and Duration go through parsefloat, while Id uses parselong.
        if( traductor[FieldCount] >=0 )
            _Subs = parsefloat(fields[traductor[FieldCount]]);
        FieldCount++;
        if( traductor[FieldCount] >=0 )
            _Duration = parsefloat(fields[traductor[FieldCount]]);
        FieldCount++;
        return true;
    }
    
    /// <summary>
    /// For example, au 3 with Id 0 assigns Id 3 and returns 4, while au 3 with Id 7 keeps 7 and
    /// returns 8.
    /// </summary>
    public long autoincrement(long au){
       
        if (_Id==0)
            _Id = au++;
        else if (_Id>=au  )
            au = _Id+1;
            
        return au;
    }
    
    /// <summary>
    /// For example, the header "Id\tDuration" maps Id to 0 and Duration to 1, leaves Type and Subs
    /// at -1, and returns 2.
    /// </summary>
    public override int fillTraductor(string campos, int[] traductor){
        
        // Trimming the whole header drops a trailing tab, so a getColumnNames header yields
        // exactly four names.
        var camposList = campos.Trim().Split('\t');
        List<string> camposNombre = new List<string>(camposList);
        // The reset means only columns present in this header get an index. The array must hold at
        // least four slots.
        for(int i=0;i<traductor.Length;i++) traductor[i] = -1;
        int FieldCount = 0;
                    traductor[FieldCount] = camposNombre.IndexOf("Id");
        FieldCount++;
                    traductor[FieldCount] = camposNombre.IndexOf("Type");
        FieldCount++;
                    traductor[FieldCount] = camposNombre.IndexOf("Subs");
        FieldCount++;
                    traductor[FieldCount] = camposNombre.IndexOf("Duration");
        FieldCount++;
        return camposNombre.Count;
    }

    /// <summary>
    /// The floats are appended with the current culture's number format, and each field is followed
    /// by a tab, including the last.
    /// </summary>
    public override string formatData(){
        StringBuilder sb = new StringBuilder();
        sb.Append(_Id);sb.Append('\t');
        sb.Append(_Type);sb.Append('\t');
        sb.Append(_Subs);sb.Append('\t');
        sb.Append(_Duration);sb.Append('\t');
        return sb.ToString();
    }
    
    /// <summary>
    /// Column names in the same order that formatData writes values, with the same trailing tab.
    /// </summary>
    public virtual string getColumnNames(){
        StringBuilder sb = new StringBuilder();
        sb.Append("Id");sb.Append('\t');
        sb.Append("Type");sb.Append('\t');
        sb.Append("Subs");sb.Append('\t');
        sb.Append("Duration");sb.Append('\t');
        return sb.ToString();
    }

}



/// <summary>
/// A dictionary keyed by Id is the store, and listaDatos is a snapshot that is rebuilt after any
/// change.
/// </summary>
public class Moral_system_dataDAO{
    public  Dictionary<long,Moral_system_data> datos;
    public List<Moral_system_data> listaDatos; 
    
    public const  bool isReadOnly = true;
    /// <summary>
    /// Counter for Ids handed to rows that arrive with Id 0.
    /// </summary>
    private long au = 1;
    
    public Moral_system_dataDAO ():base(){
        datos = new Dictionary<long,Moral_system_data>();
    }
    
    public void clear(){
        datos.Clear();
        listaDatos = null;
    }
    
    /// <summary>
    /// A null table does nothing; rows are saved one by one with autoincrement.
    /// </summary>
    public void load(List<Moral_system_data> tabla){
        if (tabla==null)
            return;
        foreach(Moral_system_data o in tabla)
            save(o);
    }
    
    void autoincrement(Moral_system_data o){
        au = o.autoincrement(au);
    }
    
    /// <summary>
    /// A repeated Id replaces the stored row. Skipping autoinc keeps the row's Id as given.
    /// </summary>
    public void save(Moral_system_data o, bool autoinc = true){
        if (autoinc)
            autoincrement(o);
        datos[o.Id] = o;
        listaDatos = null;
    }
    
   
    
    
    public delegate void UpdateFunction(Moral_system_data obj);
    /// <summary>
    /// Returns whether an entry with that Id was present and removed.
    /// </summary>
    public bool Delete(Moral_system_data o){
        if (datos.ContainsKey(o.Id))
        {
            datos.Remove(o.Id);
            listaDatos = null;
            return true;
        }
        
        return false;
    }
    
    public static bool blocked = false;
    
   
    public Moral_system_data getByid(long _pk){
        Moral_system_data res = null;
        // A missing key returns null.
        datos.TryGetValue(_pk, out res);
        return res;
    }
    
    /// <summary>
    /// The same list object is returned on every call until a save or delete clears it.
    /// </summary>
    public List<Moral_system_data> fill(){
        if (listaDatos==null)
            listaDatos = datos.Values.ToList();
        return listaDatos;
    }
    
    /// <summary>
    /// Without a predicate, every stored Id is returned.
    /// </summary>
    public List<long> GetIdsList(Predicate<Moral_system_data> pred){
        List<long> tmpList = new List<long>();
        fill();
        List<Moral_system_data> requestedlist = null;
        if(pred==null)
        { requestedlist = listaDatos; }
        else
        { requestedlist = listaDatos.FindAll(pred); }

        foreach(Moral_system_data item in requestedlist ) {
            tmpList.Add(item.Id); 
        }
        return tmpList; 
    }
    
    /// <summary>
    /// Filters first, then either shuffles or sorts (never both), then cuts the list to the limit;
    /// the list returned is always new.
    /// </summary>
    public List<Moral_system_data> FillData(Predicate<Moral_system_data> pred, Comparison<Moral_system_data> comp = null, int limit = -1, bool isShuffle = false)
    {
        List<Moral_system_data> tmpList = new List<Moral_system_data>();
        if (pred!=null){
            fill();
            // A single-result request without ordering uses Find, which stops at the first match.
            if (limit==1&&!isShuffle&&comp==null){
                Moral_system_data tmp0 = listaDatos.Find(pred);
                if (tmp0!=null)
                    tmpList.Add(tmp0); 
            }        
            else
                tmpList.AddRange(listaDatos.FindAll(pred));
        }
        else
            tmpList.AddRange(fill());

        if (isShuffle)
            tmpList.Shuffle();
        else if (comp!=null)
            tmpList.Sort(comp);
        // For example, limit 1 with 4 matches from the sorted path keeps only the first sorted
        // item.
        if (limit>=1 && limit<tmpList.Count)
            tmpList.RemoveRange(limit, tmpList.Count-limit);
        return tmpList;
    }
    
    /// <summary>
    /// The callback edits the stored objects themselves, and a null callback does nothing.
    /// </summary>
    public void UpdateData(UpdateFunction _updateFunc, Predicate<Moral_system_data> pred)
    {
        fill();
        List<Moral_system_data> requestedlist = null;
        if(pred==null)
        { requestedlist = listaDatos; }
        else
        { requestedlist = listaDatos.FindAll(pred); }
        
        if (_updateFunc!=null) {
            foreach(Moral_system_data item in requestedlist ) {
                _updateFunc(item);
            }
        }
    }
    /// <summary>
    /// A null predicate selects and deletes every row through each row's own Delete.
    /// </summary>
    public void DeleteData(Predicate<Moral_system_data> pred)
    {
        fill();
        List<Moral_system_data> requestedlist = null;
        if(pred==null)
        { requestedlist = listaDatos; }
        else
        { requestedlist = listaDatos.FindAll(pred); }
        
        foreach(Moral_system_data item in requestedlist ) {
            item.Delete();
        }
    }
    public Moral_system_data getByType(string _Type)
    {
        foreach (KeyValuePair<long, Moral_system_data> pair in datos)
        {
            if (pair.Value.Type == _Type)
            {
                return pair.Value;
            }
        }
        return null;
    }
    
    
    /// <summary>
    /// Compares floats with exact ==, so only a value equal to the stored one matches. The first
    /// such row is returned, or null if there is none.
    /// </summary>
    public Moral_system_data getBySubs(float _Subs)
    {
        foreach (KeyValuePair<long, Moral_system_data> pair in datos)
        {
            if (pair.Value.Subs == _Subs)
            {
                return pair.Value;
            }
        }
        return null;
    }
    
    
    public Moral_system_data getByDuration(float _Duration)
    {
        foreach (KeyValuePair<long, Moral_system_data> pair in datos)
        {
            if (pair.Value.Duration == _Duration)
            {
                return pair.Value;
            }
        }
        return null;
    }
    
    
    /// <summary>
    /// Gathers every row whose Type equals the argument under string == into a new list.
    /// </summary>
    public List<Moral_system_data>  fillByType(string _Type)
    {
        List<Moral_system_data> filtro = new List<Moral_system_data>();
        foreach (KeyValuePair<long, Moral_system_data> pair in datos)
        {
            if (pair.Value.Type == _Type)
            {
                filtro.Add(pair.Value);
            }
        }
        return filtro;
    }
    
    
    /// <summary>
    /// Exact float comparison, as in getBySubs, but every match is returned.
    /// </summary>
    public List<Moral_system_data>  fillBySubs(float _Subs)
    {
        List<Moral_system_data> filtro = new List<Moral_system_data>();
        foreach (KeyValuePair<long, Moral_system_data> pair in datos)
        {
            if (pair.Value.Subs == _Subs)
            {
                filtro.Add(pair.Value);
            }
        }
        return filtro;
    }
    
    
    public List<Moral_system_data>  fillByDuration(float _Duration)
    {
        List<Moral_system_data> filtro = new List<Moral_system_data>();
        foreach (KeyValuePair<long, Moral_system_data> pair in datos)
        {
            if (pair.Value.Duration == _Duration)
            {
                filtro.Add(pair.Value);
            }
        }
        return filtro;
    }
    
    
}


/// <summary>
/// List wrapper that fills itself from DAOExcel.Moral_system_data.
/// </summary>
public class Moral_system_datas : List<Moral_system_data>{
    public Moral_system_datas():base(){}

    public Moral_system_datas(int initsize):base(initsize){}

     /// <summary>
     /// Clears and then copies the DAO's cached rows into this list.
     /// </summary>
     public void GetAll(){

        Clear();

        AddRange( DAOExcel.Moral_system_data.fill() );

    }

    

    /// <summary>
    /// Clears and then loads the DAO's FillData result; the arguments are passed through unchanged.
    /// </summary>
    public void FillData(Predicate<Moral_system_data> pred, Comparison<Moral_system_data> comp = null, int limit = -1, bool isShuffle = false){
        Clear();
        
        AddRange( DAOExcel.Moral_system_data.FillData(pred, comp, limit, isShuffle) );
    }
    
}
}
