/*
 * Holds one row of technology item data behind read-only properties and converts it to and from
 * tab-separated text. fillTraductor reads a header row and records the column index of each field,
 * and parseData then uses that map to fill the fields from one data row, so the map must be built
 * first. formatData and getColumnNames write the fields back out in the same fixed order.
 * autoincrement assigns or tracks primary keys, and Save and Delete hand the object to the store
 * at DAOExcel.Technology_item.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using System.Collections.Generic;
namespace DAO
{   
  /// <summary>
  /// Fields are set only by parseData, the copy constructor and autoincrement, and the properties
  /// expose them read-only.
  /// </summary>
  public class Technology_item : DAOData {
		/// <summary>
		/// Primary key, where 0 means not yet assigned (see autoincrement).
		/// </summary>
		private long _Id;
		private float _Price;
		private long _Level;
		private long _Reward_script;
		private long _Reward_interpret;
		private long _Reward_audio;
		private long _Reward_edition;
		private long _Reward_effects;
		private long _Reward_rendering;
		private long _Model;
		private long _Num_house;
		private long _Model_level;
		private String _Familia;
		private String _Nombre;
		private String _Image_path;
		private long _Life_time;
		private long _Life_time_cost;
		private long _Special_feature_1;
		private long _Special_feature_2;
		private long _Channel_type;
			
  	public Technology_item() {
		}
    // Copy constructor
    public Technology_item(Technology_item o) { 
			// Every field is copied from o through its properties. The string fields end up
			// sharing o's string instances, and strings are immutable.
			this._Id = o.Id;
			this._Price = o.Price;
			this._Level = o.Level;
			this._Reward_script = o.Reward_script;
			this._Reward_interpret = o.Reward_interpret;
			this._Reward_audio = o.Reward_audio;
			this._Reward_edition = o.Reward_edition;
			this._Reward_effects = o.Reward_effects;
			this._Reward_rendering = o.Reward_rendering;
			this._Model = o.Model;
			this._Num_house = o.Num_house;
			this._Model_level = o.Model_level;
			this._Familia = o.Familia;
			this._Nombre = o.Nombre;
			this._Image_path = o.Image_path;
			this._Life_time = o.Life_time;
			this._Life_time_cost = o.Life_time_cost;
			this._Special_feature_1 = o.Special_feature_1;
			this._Special_feature_2 = o.Special_feature_2;
			this._Channel_type = o.Channel_type;
    }

		public long Id{
			get{ return _Id; }
		}
		public float Price{
			get{ return _Price; }
		}
		public long Level{
			get{ return _Level; }
		}
		public long Reward_script{
			get{ return _Reward_script; }
		}
		public long Reward_interpret{
			get{ return _Reward_interpret; }
		}
		public long Reward_audio{
			get{ return _Reward_audio; }
		}
		public long Reward_edition{
			get{ return _Reward_edition; }
		}
		public long Reward_effects{
			get{ return _Reward_effects; }
		}
		public long Reward_rendering{
			get{ return _Reward_rendering; }
		}
		public long Model{
			get{ return _Model; }
		}
		public long Num_house{
			get{ return _Num_house; }
		}
		public long Model_level{
			get{ return _Model_level; }
		}
		public String Familia{
			get{ return _Familia; }
		}
		public String Nombre{
			get{ return _Nombre; }
		}
		public String Image_path{
			get{ return _Image_path; }
		}
		public long Life_time{
			get{ return _Life_time; }
		}
		public long Life_time_cost{
			get{ return _Life_time_cost; }
		}
		public long Special_feature_1{
			get{ return _Special_feature_1; }
		}
		public long Special_feature_2{
			get{ return _Special_feature_2; }
		}
		public long Channel_type{
			get{ return _Channel_type; }
		}
  	public void Save() {
    	DAOExcel.Technology_item.save(this);
 		}

  	public void Delete() {
    	DAOExcel.Technology_item.Delete(this);
  	}

//Helper function, parses one row from a TSV file
    public override bool parseData(string tsv, int[] traductor, int numberOfFields)
    {
      // A row with fewer tab-separated values than numberOfFields is logged and rejected before
      // any field changes. Extra values are accepted.
      var valores = tsv.Split('\t');
      if(valores.Length < numberOfFields){
        UnityEngine.Debug.Log("<color=yellow>Wrong parse data Technology_item "+valores.Length+" "+numberOfFields+"</color>");
        return false;
      }
      // traductor[i] holds the column for the i-th field in fillTraductor's order, so i advances
      // even for skipped fields. A negative entry means the header lacked that column, and the
      // field keeps its current value. Example: traductor[1] == 4 reads Price from valores[4].
      int i = 0;
      if(traductor[i] >= 0){this._Id = parselong(valores[traductor[i]]);}
      i++;
      if(traductor[i] >= 0){this._Price = parsefloat(valores[traductor[i]]);}
      i++;
      if(traductor[i] >= 0){this._Level = parselong(valores[traductor[i]]);}
      i++;
      if(traductor[i] >= 0){this._Reward_script = parselong(valores[traductor[i]]);}
      i++;
      if(traductor[i] >= 0){this._Reward_interpret = parselong(valores[traductor[i]]);}
      i++;
      if(traductor[i] >= 0){this._Reward_audio = parselong(valores[traductor[i]]);}
      i++;
      if(traductor[i] >= 0){this._Reward_edition = parselong(valores[traductor[i]]);}
      i++;
      if(traductor[i] >= 0){this._Reward_effects = parselong(valores[traductor[i]]);}
      i++;
      if(traductor[i] >= 0){this._Reward_rendering = parselong(valores[traductor[i]]);}
      i++;
      if(traductor[i] >= 0){this._Model = parselong(valores[traductor[i]]);}
      i++;
      if(traductor[i] >= 0){this._Num_house = parselong(valores[traductor[i]]);}
      i++;
      if(traductor[i] >= 0){this._Model_level = parselong(valores[traductor[i]]);}
      i++;
      if(traductor[i] >= 0){this._Familia = parsestring(valores[traductor[i]]);}
      i++;
      if(traductor[i] >= 0){this._Nombre = parsestring(valores[traductor[i]]);}
      i++;
      if(traductor[i] >= 0){this._Image_path = parsestring(valores[traductor[i]]);}
      i++;
      if(traductor[i] >= 0){this._Life_time = parselong(valores[traductor[i]]);}
      i++;
      if(traductor[i] >= 0){this._Life_time_cost = parselong(valores[traductor[i]]);}
      i++;
      if(traductor[i] >= 0){this._Special_feature_1 = parselong(valores[traductor[i]]);}
      i++;
      if(traductor[i] >= 0){this._Special_feature_2 = parselong(valores[traductor[i]]);}
      i++;
      // Channel_type is the twentieth field, so traductor needs at least 20 entries.
      if(traductor[i] >= 0){this._Channel_type = parselong(valores[traductor[i]]);}
      i++;
      return true;
    }
    
    /// <summary>
    /// Takes the next free key and returns the updated one. An unset Id (0) takes au and the
    /// counter moves past it. An Id at or above au pushes the counter to Id + 1, and a smaller Id
    /// leaves it unchanged. Example with au = 1: Id 0 becomes 1 and 2 is returned, then Id 5
    /// returns 6, then Id 3 still returns 6.
    /// </summary>
    public long autoincrement(long au){
       //autoincrement pk support
      if(this._Id == 0){
        this._Id = au++;
      }else if( this._Id >= au ){
        au = this._Id+1;
      }
      return au;
    }

//Helper function for DAO, makes the correct NDC based on column names TSV file
    public override int fillTraductor(string campos, int[] traductor)
    {
      // Trim strips surrounding whitespace from the header line, including the trailing tab that
      // getColumnNames writes.
      var columnas = campos.Trim().Split('\t');
      var parametros = new List<string> (columnas);
      for(int i = 0; i < traductor.Length; i++){
        // Every slot is reset first, so slots beyond the twenty set below also read as missing
        // columns.
        traductor[i] = -1;
      }
      // Each slot gets the position of its exact, case-sensitive column name, or -1 when that name
      // is absent, and with duplicate names the first one wins. Example: a header of Nombre then
      // Id puts 1 in slot 0 and 0 in slot 13, with every other slot at -1.
      int t = 0;  
    //Palabra: Id
      traductor[t] = parametros.IndexOf("Id"); t++;
    //Palabra: Price
      traductor[t] = parametros.IndexOf("Price"); t++;
    //Palabra: Level
      traductor[t] = parametros.IndexOf("Level"); t++;
    //Palabra: Reward_script
      traductor[t] = parametros.IndexOf("Reward_script"); t++;
    //Palabra: Reward_interpret
      traductor[t] = parametros.IndexOf("Reward_interpret"); t++;
    //Palabra: Reward_audio
      traductor[t] = parametros.IndexOf("Reward_audio"); t++;
    //Palabra: Reward_edition
      traductor[t] = parametros.IndexOf("Reward_edition"); t++;
    //Palabra: Reward_effects
      traductor[t] = parametros.IndexOf("Reward_effects"); t++;
    //Palabra: Reward_rendering
      traductor[t] = parametros.IndexOf("Reward_rendering"); t++;
    //Palabra: Model
      traductor[t] = parametros.IndexOf("Model"); t++;
    //Palabra: Num_house
      traductor[t] = parametros.IndexOf("Num_house"); t++;
    //Palabra: Model_level
      traductor[t] = parametros.IndexOf("Model_level"); t++;
    //Palabra: Familia
      traductor[t] = parametros.IndexOf("Familia"); t++;
    //Palabra: Nombre
      traductor[t] = parametros.IndexOf("Nombre"); t++;
    //Palabra: Image_path
      traductor[t] = parametros.IndexOf("Image_path"); t++;
    //Palabra: Life_time
      traductor[t] = parametros.IndexOf("Life_time"); t++;
    //Palabra: Life_time_cost
      traductor[t] = parametros.IndexOf("Life_time_cost"); t++;
    //Palabra: Special_feature_1
      traductor[t] = parametros.IndexOf("Special_feature_1"); t++;
    //Palabra: Special_feature_2
      traductor[t] = parametros.IndexOf("Special_feature_2"); t++;
    //Palabra: Channel_type
      traductor[t] = parametros.IndexOf("Channel_type"); t++;
      // This is the number of header columns, not the number of fields found.
      return parametros.Count;
    }
    public override string formatData()
    {
    	var sb = new StringBuilder();
      // Fields go out in the same order as getColumnNames and the traductor slots, each followed
      // by a tab, so the line ends with a tab.
      sb.Append(this._Id);
      sb.Append('\t');
      // Append(float) formats with the current culture, so Price's decimal separator follows the
      // running thread's culture.
      sb.Append(this._Price);
      sb.Append('\t');
      sb.Append(this._Level);
      sb.Append('\t');
      sb.Append(this._Reward_script);
      sb.Append('\t');
      sb.Append(this._Reward_interpret);
      sb.Append('\t');
      sb.Append(this._Reward_audio);
      sb.Append('\t');
      sb.Append(this._Reward_edition);
      sb.Append('\t');
      sb.Append(this._Reward_effects);
      sb.Append('\t');
      sb.Append(this._Reward_rendering);
      sb.Append('\t');
      sb.Append(this._Model);
      sb.Append('\t');
      sb.Append(this._Num_house);
      sb.Append('\t');
      sb.Append(this._Model_level);
      sb.Append('\t');
      // A null string appends nothing, which leaves an empty cell between the tabs.
      sb.Append(this._Familia);
      sb.Append('\t');
      sb.Append(this._Nombre);
      sb.Append('\t');
      sb.Append(this._Image_path);
      sb.Append('\t');
      sb.Append(this._Life_time);
      sb.Append('\t');
      sb.Append(this._Life_time_cost);
      sb.Append('\t');
      sb.Append(this._Special_feature_1);
      sb.Append('\t');
      sb.Append(this._Special_feature_2);
      sb.Append('\t');
      sb.Append(this._Channel_type);
      sb.Append('\t');
      return sb.ToString();
    }
    public virtual string getColumnNames(){
    	var sb = new StringBuilder();
      // These are the same names fillTraductor looks up, so feeding this header back to it maps
      // slot i to column i.
      sb.Append("Id");
      sb.Append('\t');
      sb.Append("Price");
      sb.Append('\t');
      sb.Append("Level");
      sb.Append('\t');
      sb.Append("Reward_script");
      sb.Append('\t');
      sb.Append("Reward_interpret");
      sb.Append('\t');
      sb.Append("Reward_audio");
      sb.Append('\t');
      sb.Append("Reward_edition");
      sb.Append('\t');
      sb.Append("Reward_effects");
      sb.Append('\t');
      sb.Append("Reward_rendering");
      sb.Append('\t');
      sb.Append("Model");
      sb.Append('\t');
      sb.Append("Num_house");
      sb.Append('\t');
      sb.Append("Model_level");
      sb.Append('\t');
      sb.Append("Familia");
      sb.Append('\t');
      sb.Append("Nombre");
      sb.Append('\t');
      sb.Append("Image_path");
      sb.Append('\t');
      sb.Append("Life_time");
      sb.Append('\t');
      sb.Append("Life_time_cost");
      sb.Append('\t');
      sb.Append("Special_feature_1");
      sb.Append('\t');
      sb.Append("Special_feature_2");
      sb.Append('\t');
      sb.Append("Channel_type");
      sb.Append('\t');
      return sb.ToString();    	
    }
  }
}
