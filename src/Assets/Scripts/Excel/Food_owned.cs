/*
 * Keeps rows that each link an Id_savegame value and an Id_food value to a Quantity, held in
 * memory keyed by their own Id. Rows move to and from tab-separated text the same way Food_data
 * does: fillTraductor maps the header columns, parseData fills a row, and formatData writes the
 * four columns back in a fixed order. Food_ownedDAO stores rows by Id, assigns Ids to new rows on
 * save, and serves queries from a lazily rebuilt list. Food_owneds copies query results from the
 * DAO reached through DAOExcel.Food_owned.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using Community.CsharpSqlite;
using UnityEngine;

namespace DAO{



 /// <summary>
 /// Unlike Food_data, its fields have setters, so rows can be built in code and stored with Save.
 /// </summary>
 public class Food_owned : DAOData{
   /***************************************************
   * Campos de la tabla
   ****************************************************/
   private long _Id;
   private long _Id_savegame;
   private long _Id_food;
   private long _Quantity;
   /***************************************************
   * Constructores
   ****************************************************/
   public Food_owned(){

   }

   /// <summary>
   /// Copies all four backing fields directly, so the copy gets o's Id without going through the Id
   /// setter.
   /// </summary>
   public Food_owned(Food_owned o){
      _Id = o.Id;
      _Id_savegame = o.Id_savegame;
      _Id_food = o.Id_food;
      _Quantity = o.Quantity;
   }

   /***************************************************
   * Getters y Setters
   ****************************************************/
  public long Id{
    get{ 
      return _Id; 
    }
    // Id can be set only while it is 0. The first non-zero value sticks, and any later set throws
    // ArgumentException, even with the same value. Setting 0 while it is 0 leaves it unset, so
    // autoincrement can still assign an Id.
    set{
      if(_Id==0){
          _Id=value;
      }else{
        throw new System.ArgumentException("no puedes cambiar el id una vez establecido", "original");
      }
    }
  }

  public long Id_savegame{
    get{ 
      return _Id_savegame; 
    }
    set{
      _Id_savegame=value;
    }
  }

  public long Id_food{
    get{ 
      return _Id_food; 
    }
    set{
      _Id_food=value;
    }
  }

  public long Quantity{
    get{ 
      return _Quantity; 
    }
    set{
      _Quantity=value;
    }
  }


    /***************************************************
    * CRUD
    ****************************************************/
    public void Save(){
       // Saves with autoincrement on, so a row with Id 0 gets the next Id from the DAO's counter.
       // autoincrement writes _Id directly rather than through the setter.
       DAOExcel.Food_owned.save(this, true);   
    }

    public void Delete(){
       // Removes by Id only. It returns nothing, so a missing row is not reported.
       DAOExcel.Food_owned.Delete(this);   
    }

/****************************************************
* TSV IO
*****************************************************/
    
    public override bool  parseData(string tsv,int[]traductor, int numberOfFields){
      
      string[] arrayCampos=tsv.Split('\t');  
      // A line with fewer tab-separated parts than numberOfFields is logged and rejected, and the
      // fields keep their old values.
      if(arrayCampos.Length< numberOfFields){
         Debug.Log("<color=yellow>Wrong parse data Food_owned "+arrayCampos.Length+" "+numberOfFields+"</color>");
         return false; 
      }
      // traductor needs at least 4 slots, in the order Id, Id_savegame, Id_food, Quantity set by
      // fillTraductor, and a slot of -1 skips that field. _Id is written directly here, so parsing
      // can replace an Id that the setter would refuse to change.
      int traductorindex=0;
      if(traductor[traductorindex]>=0)_Id = parselong( arrayCampos[ traductor[traductorindex]] );
      traductorindex++;
      if(traductor[traductorindex]>=0)_Id_savegame = parselong( arrayCampos[ traductor[traductorindex]] );
      traductorindex++;
      if(traductor[traductorindex]>=0)_Id_food = parselong( arrayCampos[ traductor[traductorindex]] );
      traductorindex++;
      if(traductor[traductorindex]>=0)_Quantity = parselong( arrayCampos[ traductor[traductorindex]] );
      traductorindex++;
      return true;
    }
    
    /// <summary>
    /// Same counter rule as Food_data.autoincrement. With au 7, Id 0 becomes 7 and 8 is returned,
    /// Id 12 returns 13, and Id 2 leaves 7.
    /// </summary>
    public long autoincrement(long au){//devuelve el key de autonumerico autoincrementado
       if(_Id==0){
          _Id=au++;
       } else if(_Id>=au){
          au=_Id+1;
       }    
       return au;
    }

    public override int fillTraductor(string campos, int[] traductor){
      string[] arrayCampos = campos.Trim().Split('\t');
      List<String> ordenCampos = new List<string>(arrayCampos);
      for(int i=0; i<traductor.Length; i++){ //default all field are missing
        traductor[i]=-1;
      }
      int traductorindex=0;
      traductor[traductorindex]=ordenCampos.IndexOf("Id");traductorindex++;
      traductor[traductorindex]=ordenCampos.IndexOf("Id_savegame");traductorindex++;
      traductor[traductorindex]=ordenCampos.IndexOf("Id_food");traductorindex++;
      traductor[traductorindex]=ordenCampos.IndexOf("Quantity");traductorindex++;
      // Returns the header column count, used as numberOfFields. The header from getColumnNames
      // trims to exactly four names.
      return ordenCampos.Count;
    }

    /// <summary>
    /// The output order must match getColumnNames and the slot order in fillTraductor. Each value
    /// is followed by a tab, including the last one.
    /// </summary>
    public override string formatData(){//ESCRIBE TODOS LOS CAMPOS EN FORMATO TSV
      StringBuilder sb = new StringBuilder();
      sb.Append(_Id);sb.Append('\t');
      sb.Append(_Id_savegame);sb.Append('\t');
      sb.Append(_Id_food);sb.Append('\t');
      sb.Append(_Quantity);sb.Append('\t');
      return sb.ToString();
    }
    
    public virtual string getColumnNames(){//DEVUELVE UNA SERIE DE NOMBRES CAMPOS EN FORMATO TSV
      StringBuilder sb = new StringBuilder();
      sb.Append("Id");sb.Append('\t');
      sb.Append("Id_savegame");sb.Append('\t');
      sb.Append("Id_food");sb.Append('\t');
      sb.Append("Quantity");sb.Append('\t');
      return sb.ToString();
    }
  }

  public class Food_ownedDAO{
    
    public Dictionary<long, Food_owned > datos;
    public List<Food_owned> listaDatos;
    public delegate void UpdateFunction(Food_owned obj);

    public const bool isReadOnly = false;
    public static bool blocked = false;
    
    /// <summary>
    /// Next Id for rows saved with Id 0. clear does not reset it, so Ids keep climbing across
    /// clears.
    /// </summary>
    private long au = 1;//para autonumericos
    public Food_ownedDAO(){
      datos = new Dictionary<long, Food_owned>();
    }

    public void clear(){
      datos.Clear();
      listaDatos=null;
    }

    public void load(List <Food_owned> tabla){
      if(tabla==null)return;
      foreach (Food_owned t in tabla){
         save(t,true);
      }
    }

    private void autoincrement(Food_owned o){//Comprueba si el autonumerico es mayor y lo incrementa
      au = o.autoincrement(au);
    }

    /// <summary>
    /// Replaces any stored row with the same Id, then drops the cached list so the next query sees
    /// the change.
    /// </summary>
    public void save(Food_owned o, bool autoinc=true){
      if(autoinc)autoincrement(o);
      datos[o.Id]=o;
      listaDatos=null;
    }
    
    public bool Delete(Food_owned o){
      // Matches by Id only, so a different object with the same Id removes the stored row. Returns
      // false when that Id is absent.
      if( datos.ContainsKey(o.Id) ){
        datos.Remove(o.Id);
        listaDatos=null;
        return true;
      }
      return false;
    }

    /*********************** Get data  ****************************/
    public Food_owned getByid(long _pk){
      Food_owned   salida = null;
      datos.TryGetValue(_pk, out salida);
      return salida;
    }
    
    public List<Food_owned> fill(){
       // Returns the cached list itself, not a copy.
       if(listaDatos ==null )listaDatos=datos.Values.ToList();
       return listaDatos;
    }

    /// <summary>
    /// A null predicate returns every stored Id.
    /// </summary>
    public List<long> GetIdsList( System.Predicate<Food_owned> pred ){
      List<long> salida = new List<long>();
      fill();
      List<Food_owned> filtered=null;
      if(pred==null){
         filtered=listaDatos;
      }else{
         filtered= listaDatos.FindAll(pred);
      }
      foreach (Food_owned p in filtered){
        salida.Add(p.Id);
      }
      return salida;
    }

    /// <summary>
    /// Follows the same rules as Food_dataDAO.FillData: a first-match fast path when limit is 1
    /// with no ordering, shuffle taking precedence over comp, and a limit of 0 or less meaning no
    /// limit.
    /// </summary>
    public List<Food_owned> FillData(System.Predicate<Food_owned> pred, System.Comparison<Food_owned> comp=null,int limit=-1, bool isShuffle=false ){
       List<Food_owned> salida = new List<Food_owned>();
       if(pred!=null){
        fill();
        if(limit==1 && isShuffle==false && comp==null){
          Food_owned result = listaDatos.Find(pred);
          if(result!=null){
            salida.Add(result);
          }
        }else{
          salida.AddRange( listaDatos.FindAll(pred));
        }
       }else{
         salida.AddRange(fill());
       }
       if(isShuffle){
          salida.Shuffle();
       }
       else if(comp!=null){
        salida.Sort(comp);
       }
       if(limit>0 && limit<salida.Count){
          salida.RemoveRange(limit,salida.Count-limit);
       }
       return salida;
    }

    /// <summary>
    /// Callbacks can use the setters to change the fields in place. Changing Id_savegame, Id_food
    /// or Quantity needs no save, because the dictionary is keyed only by Id. A null predicate
    /// selects every row.
    /// </summary>
    public void UpdateData (UpdateFunction _updateFunc, System.Predicate<Food_owned> pred){
      fill();
      List<Food_owned> filtered=null;
      if(pred==null){
         filtered=listaDatos;
      }else{
        filtered = listaDatos.FindAll(pred);
      }
      if(_updateFunc!=null){
        foreach (Food_owned p in filtered){
          _updateFunc(p);
        }
      }
    }

    /// <summary>
    /// Deletes go through DAOExcel.Food_owned for each selected row, and a null predicate deletes
    /// every row.
    /// </summary>
    public void DeleteData (System.Predicate<Food_owned> pred){
      fill();
      List<Food_owned> filtered=null;
      if(pred==null){
         filtered=listaDatos;
      }else{
        filtered = listaDatos.FindAll(pred);
      }
      foreach (Food_owned p in filtered){
        p.Delete();
      }
    }

    /************ GET BY INDEXES **********************/
    
    public Food_owned getById_savegame(long _Id_savegame){
      // Returns the first row with that Id_savegame in dictionary order, or null. Use
      // fillById_savegame when several rows can share the value.
      foreach (KeyValuePair<long, Food_owned> leido in datos ){
        if(leido.Value.Id_savegame==_Id_savegame){
          return leido.Value;
        }
      }
      return null;
    }
    
    public Food_owned getById_food(long _Id_food){
      foreach (KeyValuePair<long, Food_owned> leido in datos ){
        if(leido.Value.Id_food==_Id_food){
          return leido.Value;
        }
      }
      return null;
    }
    
    public Food_owned getByQuantity(long _Quantity){
      foreach (KeyValuePair<long, Food_owned> leido in datos ){
        if(leido.Value.Quantity==_Quantity){
          return leido.Value;
        }
      }
      return null;
    }


    /********Relacion estructura padre-hijo  ***************/
    /**********  GET LIST************************************/
      
          
    public List<Food_owned> fillById_savegame(long _Id_savegame){
      // Returns every row with the given Id_savegame in a new list, empty if none. Each call scans
      // the whole table.
      List<Food_owned> salida = new List<Food_owned>();
      foreach (KeyValuePair<long, Food_owned> leido in datos ){
        if(leido.Value.Id_savegame==_Id_savegame){
          salida.Add(leido.Value);
        }
      }
      return salida;
    }
    
    public List<Food_owned> fillById_food(long _Id_food){
      List<Food_owned> salida = new List<Food_owned>();
      foreach (KeyValuePair<long, Food_owned> leido in datos ){
        if(leido.Value.Id_food==_Id_food){
          salida.Add(leido.Value);
        }
      }
      return salida;
    }
    
    public List<Food_owned> fillByQuantity(long _Quantity){
      List<Food_owned> salida = new List<Food_owned>();
      foreach (KeyValuePair<long, Food_owned> leido in datos ){
        if(leido.Value.Quantity==_Quantity){
          salida.Add(leido.Value);
        }
      }
      return salida;
    }


  }

  /// <summary>
  /// Both methods clear the list before copying in rows from the DAO reached through
  /// DAOExcel.Food_owned.
  /// </summary>
  public class Food_owneds : List<Food_owned>{
    
    public Food_owneds():base(){
    }

    public Food_owneds(int initsize):base(initsize){
    }

    public void GetAll(){
       Clear();
       AddRange(DAOExcel.Food_owned.fill());
    }
    public void FillData( System.Predicate<Food_owned> pred, System.Comparison<Food_owned> comp=null ,int limit=-1, bool isShuffle=false){
      Clear();
         AddRange(DAOExcel.Food_owned.FillData(pred, comp, limit, isShuffle));
     }
    
  }
}
