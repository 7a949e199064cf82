/*
 * Holds rows of a food table read from tab-separated text and keeps them in memory, keyed by Id. A
 * header line is first turned into a column map by fillTraductor. Each data line is then read into
 * a Food_data by parseData using that map, and formatData and getColumnNames write the same twelve
 * columns back out in one fixed order. Food_dataDAO stores the rows in a dictionary, serves
 * queries from a list it rebuilds lazily, and assigns Ids to rows that arrive with Id 0.
 * Food_datas is a list that copies query results from the DAO reached through DAOExcel.Food_data.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using Community.CsharpSqlite;
using UnityEngine;

namespace DAO{



 /// <summary>
 /// A food row whose properties have getters only, so its fields change only through parseData, the
 /// copy constructor, and autoincrement, which can assign _Id.
 /// </summary>
 public class Food_data : DAOData{
   /***************************************************
   * Campos de la tabla
   ****************************************************/
   private long _Id;
   private long _Type;
   private float _Price;
   private float _Hunger_reward;
   private long _Level;
   private long _House;
   private long _Motivation;
   private string _Name;
   private long _Endless;
   private long _Solid;
   private float _Energy_reward;
   private long _Season;
   /***************************************************
   * Constructores
   ****************************************************/
   public Food_data(){

   }

   /// <summary>
   /// Copies every field from o one by one, so o must not be null.
   /// </summary>
   public Food_data(Food_data o){
      _Id = o.Id;
      _Type = o.Type;
      _Price = o.Price;
      _Hunger_reward = o.Hunger_reward;
      _Level = o.Level;
      _House = o.House;
      _Motivation = o.Motivation;
      _Name = o.Name;
      _Endless = o.Endless;
      _Solid = o.Solid;
      _Energy_reward = o.Energy_reward;
      _Season = o.Season;
   }

   /***************************************************
   * Getters y Setters
   ****************************************************/
  public long Id{
    get{ 
      return _Id; 
    }
  }

  public long Type{
    get{ 
      return _Type; 
    }
  }

  public float Price{
    get{ 
      return _Price; 
    }
  }

  public float Hunger_reward{
    get{ 
      return _Hunger_reward; 
    }
  }

  public long Level{
    get{ 
      return _Level; 
    }
  }

  public long House{
    get{ 
      return _House; 
    }
  }

  public long Motivation{
    get{ 
      return _Motivation; 
    }
  }

  public string Name{
    get{ 
      return _Name; 
    }
  }

  public long Endless{
    get{ 
      return _Endless; 
    }
  }

  public long Solid{
    get{ 
      return _Solid; 
    }
  }

  public float Energy_reward{
    get{ 
      return _Energy_reward; 
    }
  }

  public long Season{
    get{ 
      return _Season; 
    }
  }


    /***************************************************
    * CRUD
    ****************************************************/
    public void Save(){
       // Hands this row to the DAO reached through DAOExcel.Food_data with autoincrement on. A row
       // with Id 0 gets the next free Id, and a row whose Id is already stored replaces the stored
       // one.
       DAOExcel.Food_data.save(this, true);   
    }

    public void Delete(){
       // Removes the row by its Id from the same DAO. Nothing happens if that Id is not stored.
       DAOExcel.Food_data.Delete(this);   
    }

/****************************************************
* TSV IO
*****************************************************/
    
    public override bool  parseData(string tsv,int[]traductor, int numberOfFields){
      
      // Splits on tabs only, so a value that contains a tab would shift every later column.
      string[] arrayCampos=tsv.Split('\t');  
      // Rejects short lines. With numberOfFields 12, a line that splits into 11 parts is logged
      // and returns false, and the object keeps whatever values it had.
      if(arrayCampos.Length< numberOfFields){
         Debug.Log("<color=yellow>Wrong parse data Food_data "+arrayCampos.Length+" "+numberOfFields+"</color>");
         return false; 
      }
      // traductor must hold at least 12 slots, in the field order fillTraductor writes them. Slot
      // n gives the column index for field n, and -1 leaves that field at its current value. For
      // the header Name, Id, Price, slot 0 is 1, so _Id is read from arrayCampos[1]; slot 1 is -1,
      // so _Type is untouched.
      int traductorindex=0;
      if(traductor[traductorindex]>=0)_Id = parselong( arrayCampos[ traductor[traductorindex]] );
      traductorindex++;
      if(traductor[traductorindex]>=0)_Type = parselong( arrayCampos[ traductor[traductorindex]] );
      traductorindex++;
      if(traductor[traductorindex]>=0)_Price = parsefloat( arrayCampos[ traductor[traductorindex]] );
      traductorindex++;
      if(traductor[traductorindex]>=0)_Hunger_reward = parsefloat( arrayCampos[ traductor[traductorindex]] );
      traductorindex++;
      if(traductor[traductorindex]>=0)_Level = parselong( arrayCampos[ traductor[traductorindex]] );
      traductorindex++;
      if(traductor[traductorindex]>=0)_House = parselong( arrayCampos[ traductor[traductorindex]] );
      traductorindex++;
      if(traductor[traductorindex]>=0)_Motivation = parselong( arrayCampos[ traductor[traductorindex]] );
      traductorindex++;
      if(traductor[traductorindex]>=0)_Name = parsestring( arrayCampos[ traductor[traductorindex]] );
      traductorindex++;
      if(traductor[traductorindex]>=0)_Endless = parselong( arrayCampos[ traductor[traductorindex]] );
      traductorindex++;
      if(traductor[traductorindex]>=0)_Solid = parselong( arrayCampos[ traductor[traductorindex]] );
      traductorindex++;
      if(traductor[traductorindex]>=0)_Energy_reward = parsefloat( arrayCampos[ traductor[traductorindex]] );
      traductorindex++;
      if(traductor[traductorindex]>=0)_Season = parselong( arrayCampos[ traductor[traductorindex]] );
      traductorindex++;
      return true;
    }
    
    /// <summary>
    /// Reconciles this row's Id with the running counter au and returns the counter's new value.
    /// With au 5, Id 0 becomes 5 and 6 is returned. Id 9 returns 10, so later rows start above it.
    /// Id 3 returns 5 unchanged. The counter never goes down.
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
      // Trims only the ends of the whole header, so spaces around inner names make IndexOf miss
      // them and leave those slots at -1.
      string[] arrayCampos = campos.Trim().Split('\t');
      List<String> ordenCampos = new List<string>(arrayCampos);
      // Every slot starts at -1, so any slots past the twelfth, if traductor is longer, stay
      // marked as missing.
      for(int i=0; i<traductor.Length; i++){ //default all field are missing
        traductor[i]=-1;
      }
      int traductorindex=0;
      // The order of these lookups fixes the slot order that parseData reads, so both lists must
      // change together. IndexOf returns the first match, so a header name that appears twice maps
      // to its first column.
      traductor[traductorindex]=ordenCampos.IndexOf("Id");traductorindex++;
      traductor[traductorindex]=ordenCampos.IndexOf("Type");traductorindex++;
      traductor[traductorindex]=ordenCampos.IndexOf("Price");traductorindex++;
      traductor[traductorindex]=ordenCampos.IndexOf("Hunger_reward");traductorindex++;
      traductor[traductorindex]=ordenCampos.IndexOf("Level");traductorindex++;
      traductor[traductorindex]=ordenCampos.IndexOf("House");traductorindex++;
      traductor[traductorindex]=ordenCampos.IndexOf("Motivation");traductorindex++;
      traductor[traductorindex]=ordenCampos.IndexOf("Name");traductorindex++;
      traductor[traductorindex]=ordenCampos.IndexOf("Endless");traductorindex++;
      traductor[traductorindex]=ordenCampos.IndexOf("Solid");traductorindex++;
      traductor[traductorindex]=ordenCampos.IndexOf("Energy_reward");traductorindex++;
      traductor[traductorindex]=ordenCampos.IndexOf("Season");traductorindex++;
      // Returns the number of header columns, which parseData expects as numberOfFields, the
      // minimum part count a data line must have.
      return ordenCampos.Count;
    }

    /// <summary>
    /// Writes the fields in the same order as getColumnNames, each followed by a tab, so the line
    /// ends with a trailing tab. Numbers are written with StringBuilder's default culture
    /// formatting.
    /// </summary>
    public override string formatData(){//ESCRIBE TODOS LOS CAMPOS EN FORMATO TSV
      StringBuilder sb = new StringBuilder();
      sb.Append(_Id);sb.Append('\t');
      sb.Append(_Type);sb.Append('\t');
      sb.Append(_Price);sb.Append('\t');
      sb.Append(_Hunger_reward);sb.Append('\t');
      sb.Append(_Level);sb.Append('\t');
      sb.Append(_House);sb.Append('\t');
      sb.Append(_Motivation);sb.Append('\t');
      sb.Append(_Name);sb.Append('\t');
      sb.Append(_Endless);sb.Append('\t');
      sb.Append(_Solid);sb.Append('\t');
      sb.Append(_Energy_reward);sb.Append('\t');
      sb.Append(_Season);sb.Append('\t');
      return sb.ToString();
    }
    
    /// <summary>
    /// Trim in fillTraductor removes the trailing tab this header ends with, so it yields exactly
    /// 12 names and numberOfFields 12. A line from formatData splits into 13 parts and passes the
    /// length check.
    /// </summary>
    public virtual string getColumnNames(){//DEVUELVE UNA SERIE DE NOMBRES CAMPOS EN FORMATO TSV
      StringBuilder sb = new StringBuilder();
      sb.Append("Id");sb.Append('\t');
      sb.Append("Type");sb.Append('\t');
      sb.Append("Price");sb.Append('\t');
      sb.Append("Hunger_reward");sb.Append('\t');
      sb.Append("Level");sb.Append('\t');
      sb.Append("House");sb.Append('\t');
      sb.Append("Motivation");sb.Append('\t');
      sb.Append("Name");sb.Append('\t');
      sb.Append("Endless");sb.Append('\t');
      sb.Append("Solid");sb.Append('\t');
      sb.Append("Energy_reward");sb.Append('\t');
      sb.Append("Season");sb.Append('\t');
      return sb.ToString();
    }
  }

  /// <summary>
  /// In-memory table of Food_data rows keyed by Id. It offers a cached list for predicate queries
  /// and linear scans for lookups by any other field.
  /// </summary>
  public class Food_dataDAO{
    
    /// <summary>
    /// Primary store. Because Id is the key, saving two rows with the same Id keeps only the later
    /// one.
    /// </summary>
    public Dictionary<long, Food_data > datos;
    /// <summary>
    /// Cached copy of datos.Values that fill rebuilds when it is null. Every change to datos sets
    /// it back to null.
    /// </summary>
    public List<Food_data> listaDatos;
    public delegate void UpdateFunction(Food_data obj);

    public const bool isReadOnly = true;
    public static bool blocked = false;
    
    /// <summary>
    /// Next Id handed to a row that arrives with Id 0. It moves only through
    /// Food_data.autoincrement.
    /// </summary>
    private long au = 1;//para autonumericos
    public Food_dataDAO(){
      datos = new Dictionary<long, Food_data>();
    }

    /// <summary>
    /// Empties the table and drops the cached list. au keeps its value, so Ids assigned afterwards
    /// continue from the old count.
    /// </summary>
    public void clear(){
      datos.Clear();
      listaDatos=null;
    }

    /// <summary>
    /// Saves each row with autoincrement on, so afterwards au is above every stored Id, and rows
    /// with Id 0 get fresh Ids in list order. A null list is ignored.
    /// </summary>
    public void load(List <Food_data> tabla){
      if(tabla==null)return;
      foreach (Food_data t in tabla){
         save(t,true);
      }
    }

    private void autoincrement(Food_data o){//Comprueba si el autonumerico es mayor y lo incrementa
      au = o.autoincrement(au);
    }

    /// <summary>
    /// With autoinc false, the row is stored under its current Id as it is, so a row with Id 0 goes
    /// under key 0 and au is not moved.
    /// </summary>
    public void save(Food_data o, bool autoinc=true){
      if(autoinc)autoincrement(o);
      datos[o.Id]=o;
      listaDatos=null;
    }
    
    /// <summary>
    /// Looks up by o.Id only, so any object carrying that Id removes the stored row, even a
    /// different instance. Returns false when the Id is absent.
    /// </summary>
    public bool Delete(Food_data o){
      if( datos.ContainsKey(o.Id) ){
        datos.Remove(o.Id);
        listaDatos=null;
        return true;
      }
      return false;
    }

    /*********************** Get data  ****************************/
    public Food_data getByid(long _pk){
      // Returns null when no row has that Id.
      Food_data   salida = null;
      datos.TryGetValue(_pk, out salida);
      return salida;
    }
    
    public List<Food_data> fill(){
       // Returns the cached list itself, not a copy. Changes a caller makes to it show up in later
       // queries until the next save, Delete or clear forces a rebuild.
       if(listaDatos ==null )listaDatos=datos.Values.ToList();
       return listaDatos;
    }

    /// <summary>
    /// A null predicate returns every Id, in the cached list's order.
    /// </summary>
    public List<long> GetIdsList( System.Predicate<Food_data> pred ){
      List<long> salida = new List<long>();
      fill();
      List<Food_data> filtered=null;
      if(pred==null){
         filtered=listaDatos;
      }else{
         filtered= listaDatos.FindAll(pred);
      }
      foreach (Food_data p in filtered){
        salida.Add(p.Id);
      }
      return salida;
    }

    /// <summary>
    /// Always returns a new list, so callers may change it. A null predicate takes every row, and a
    /// limit of 0 or less means no limit.
    /// </summary>
    public List<Food_data> FillData(System.Predicate<Food_data> pred, System.Comparison<Food_data> comp=null,int limit=-1, bool isShuffle=false ){
       List<Food_data> salida = new List<Food_data>();
       if(pred!=null){
        fill();
        // Fast path for when only the first match is wanted and no order is asked for. Find stops
        // at the first match in the cached list instead of collecting every match.
        if(limit==1 && isShuffle==false && comp==null){
          Food_data result = listaDatos.Find(pred);
          if(result!=null){
            salida.Add(result);
          }
        }else{
          salida.AddRange( listaDatos.FindAll(pred));
        }
       }else{
         salida.AddRange(fill());
       }
       // Shuffle takes precedence over comp: when isShuffle is true, the comparison is never
       // applied.
       if(isShuffle){
          salida.Shuffle();
       }
       else if(comp!=null){
        salida.Sort(comp);
       }
       // Keeps the first limit entries after ordering. With 10 matches and limit 3, RemoveRange(3,
       // 7) keeps entries 0 to 2.
       if(limit>0 && limit<salida.Count){
          salida.RemoveRange(limit,salida.Count-limit);
       }
       return salida;
    }

    /// <summary>
    /// Runs the callback on each selected row in place, since the list holds the stored objects
    /// themselves. A null callback does nothing, and a null predicate selects every row.
    /// </summary>
    public void UpdateData (UpdateFunction _updateFunc, System.Predicate<Food_data> pred){
      fill();
      List<Food_data> filtered=null;
      if(pred==null){
         filtered=listaDatos;
      }else{
        filtered = listaDatos.FindAll(pred);
      }
      if(_updateFunc!=null){
        foreach (Food_data p in filtered){
          _updateFunc(p);
        }
      }
    }

    /// <summary>
    /// Each row deletes itself through DAOExcel.Food_data. The loop walks a list taken before any
    /// delete, and Delete only edits datos and resets the listaDatos field, so the list being
    /// walked does not change.
    /// </summary>
    public void DeleteData (System.Predicate<Food_data> pred){
      fill();
      List<Food_data> filtered=null;
      if(pred==null){
         filtered=listaDatos;
      }else{
        filtered = listaDatos.FindAll(pred);
      }
      foreach (Food_data p in filtered){
        p.Delete();
      }
    }

    /************ GET BY INDEXES **********************/
    
    public Food_data getByType(long _Type){
      // Each getBy method scans every row and returns the first match in dictionary enumeration
      // order, or null. When several rows match, which one comes first is not defined.
      foreach (KeyValuePair<long, Food_data> leido in datos ){
        if(leido.Value.Type==_Type){
          return leido.Value;
        }
      }
      return null;
    }
    
    public Food_data getByPrice(float _Price){
      // Float fields are compared with exact ==, so a value that only prints the same does not
      // match.
      foreach (KeyValuePair<long, Food_data> leido in datos ){
        if(leido.Value.Price==_Price){
          return leido.Value;
        }
      }
      return null;
    }
    
    public Food_data getByHunger_reward(float _Hunger_reward){
      foreach (KeyValuePair<long, Food_data> leido in datos ){
        if(leido.Value.Hunger_reward==_Hunger_reward){
          return leido.Value;
        }
      }
      return null;
    }
    
    public Food_data getByLevel(long _Level){
      foreach (KeyValuePair<long, Food_data> leido in datos ){
        if(leido.Value.Level==_Level){
          return leido.Value;
        }
      }
      return null;
    }
    
    public Food_data getByHouse(long _House){
      foreach (KeyValuePair<long, Food_data> leido in datos ){
        if(leido.Value.House==_House){
          return leido.Value;
        }
      }
      return null;
    }
    
    public Food_data getByMotivation(long _Motivation){
      foreach (KeyValuePair<long, Food_data> leido in datos ){
        if(leido.Value.Motivation==_Motivation){
          return leido.Value;
        }
      }
      return null;
    }
    
    public Food_data getByName(string _Name){
      foreach (KeyValuePair<long, Food_data> leido in datos ){
        if(leido.Value.Name==_Name){
          return leido.Value;
        }
      }
      return null;
    }
    
    public Food_data getByEndless(long _Endless){
      foreach (KeyValuePair<long, Food_data> leido in datos ){
        if(leido.Value.Endless==_Endless){
          return leido.Value;
        }
      }
      return null;
    }
    
    public Food_data getBySolid(long _Solid){
      foreach (KeyValuePair<long, Food_data> leido in datos ){
        if(leido.Value.Solid==_Solid){
          return leido.Value;
        }
      }
      return null;
    }
    
    public Food_data getByEnergy_reward(float _Energy_reward){
      foreach (KeyValuePair<long, Food_data> leido in datos ){
        if(leido.Value.Energy_reward==_Energy_reward){
          return leido.Value;
        }
      }
      return null;
    }

    public Food_data getBySeason(long _Season){
      foreach (KeyValuePair<long, Food_data> leido in datos ){
        if(leido.Value.Season==_Season){
          return leido.Value;
        }
      }
      return null;
    }


    /********Relacion estructura padre-hijo  ***************/
    /**********  GET LIST************************************/
      
          
    public List<Food_data> fillByType(long _Type){
      // Each fillBy method scans all rows and returns a new list of every match, which is empty
      // when nothing matches.
      List<Food_data> salida = new List<Food_data>();
      foreach (KeyValuePair<long, Food_data> leido in datos ){
        if(leido.Value.Type==_Type){
          salida.Add(leido.Value);
        }
      }
      return salida;
    }
    
    public List<Food_data> fillByPrice(float _Price){
      List<Food_data> salida = new List<Food_data>();
      foreach (KeyValuePair<long, Food_data> leido in datos ){
        if(leido.Value.Price==_Price){
          salida.Add(leido.Value);
        }
      }
      return salida;
    }
    
    public List<Food_data> fillByHunger_reward(float _Hunger_reward){
      List<Food_data> salida = new List<Food_data>();
      foreach (KeyValuePair<long, Food_data> leido in datos ){
        if(leido.Value.Hunger_reward==_Hunger_reward){
          salida.Add(leido.Value);
        }
      }
      return salida;
    }
    
    public List<Food_data> fillByLevel(long _Level){
      List<Food_data> salida = new List<Food_data>();
      foreach (KeyValuePair<long, Food_data> leido in datos ){
        if(leido.Value.Level==_Level){
          salida.Add(leido.Value);
        }
      }
      return salida;
    }
    
    public List<Food_data> fillByHouse(long _House){
      List<Food_data> salida = new List<Food_data>();
      foreach (KeyValuePair<long, Food_data> leido in datos ){
        if(leido.Value.House==_House){
          salida.Add(leido.Value);
        }
      }
      return salida;
    }
    
    public List<Food_data> fillByMotivation(long _Motivation){
      List<Food_data> salida = new List<Food_data>();
      foreach (KeyValuePair<long, Food_data> leido in datos ){
        if(leido.Value.Motivation==_Motivation){
          salida.Add(leido.Value);
        }
      }
      return salida;
    }
    
    public List<Food_data> fillByName(string _Name){
      List<Food_data> salida = new List<Food_data>();
      foreach (KeyValuePair<long, Food_data> leido in datos ){
        if(leido.Value.Name==_Name){
          salida.Add(leido.Value);
        }
      }
      return salida;
    }
    
    public List<Food_data> fillByEndless(long _Endless){
      List<Food_data> salida = new List<Food_data>();
      foreach (KeyValuePair<long, Food_data> leido in datos ){
        if(leido.Value.Endless==_Endless){
          salida.Add(leido.Value);
        }
      }
      return salida;
    }
    
    public List<Food_data> fillBySolid(long _Solid){
      List<Food_data> salida = new List<Food_data>();
      foreach (KeyValuePair<long, Food_data> leido in datos ){
        if(leido.Value.Solid==_Solid){
          salida.Add(leido.Value);
        }
      }
      return salida;
    }
    
    public List<Food_data> fillByEnergy_reward(float _Energy_reward){
      List<Food_data> salida = new List<Food_data>();
      foreach (KeyValuePair<long, Food_data> leido in datos ){
        if(leido.Value.Energy_reward==_Energy_reward){
          salida.Add(leido.Value);
        }
      }
      return salida;
    }

    public List<Food_data> fillBySeason(long _Season){
      List<Food_data> salida = new List<Food_data>();
      foreach (KeyValuePair<long, Food_data> leido in datos ){
        if(leido.Value.Season==_Season){
          salida.Add(leido.Value);
        }
      }
      return salida;
    }


  }

  /// <summary>
  /// List of rows filled from the shared DAO. Both methods clear it first, so it holds only the
  /// latest result.
  /// </summary>
  public class Food_datas : List<Food_data>{
    
    public Food_datas():base(){
    }

    public Food_datas(int initsize):base(initsize){
    }

    public void GetAll(){
       Clear();
       // AddRange copies the row references into this list, so later rebuilds of the DAO's cache
       // do not change which rows it holds.
       AddRange(DAOExcel.Food_data.fill());
    }
    public void FillData( System.Predicate<Food_data> pred, System.Comparison<Food_data> comp=null ,int limit=-1, bool isShuffle=false){
      Clear();
         AddRange(DAOExcel.Food_data.FillData(pred, comp, limit, isShuffle));
     }
    
  }
}
