 /*
  * Holds one row of a four-field tab-separated table keyed by a long Id and converts it to and
  * from text. fillTraductor reads a header line and records, for each field in fixed order, the
  * column index that holds it, or -1. parseData then uses that map to fill the fields from a data
  * line. formatData and getColumnNames write values and names in that same order, each followed by
  * a tab. Save and Delete pass the row to DAOExcel.Cocina_ingrediente_tienda.
  */
 using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using UnityEngine;
using DAO;
namespace DAO{
public class Cocina_ingrediente_tienda : DAOData
{
//Attributes
private long _Id;
private long _Id_ingrediente;
private long _Stock;
private long _Id_savegame;
//Constructors
public Cocina_ingrediente_tienda( ){
}
public Cocina_ingrediente_tienda(Cocina_ingrediente_tienda o){
	_Id=o.Id;
	_Id_ingrediente=o.Id_ingrediente;
	_Stock=o.Stock;
	_Id_savegame=o.Id_savegame;
} 
//Getters and Setters
/** Get _Id*/
	/// Gets Id
		public long Id {
			get {	return _Id;}
			// The Id can be set only while it is 0; any later assignment throws ArgumentException,
			// so a row keeps the key it was given.
			set {	if (_Id==0) _Id=value;
					else throw new System.ArgumentException("no puedes cambiar el id una vez establecido", "original");}
        }
/**Sets _Id_ingrediente with _Id_ingrediente*/
		public long Id_ingrediente {
			set { _Id_ingrediente = value;}
			get {	return _Id_ingrediente;}
        }
/**Sets _Stock with _Stock*/
		public long Stock {
			set { _Stock = value;}
			get {	return _Stock;}
        }
/**Sets _Id_savegame with _Id_savegame*/
		public long Id_savegame {
			set { _Id_savegame = value;}
			get {	return _Id_savegame;}
        }
/** Insert or update depending on _Id is 0 or not.*/
public void Save(){ 
	DAOExcel.Cocina_ingrediente_tienda.save(this,true);
}
/** Delete from table*/
public void Delete(){ 
	DAOExcel.Cocina_ingrediente_tienda.Delete(this);
}
public override bool parseData (string tsv, int[] traductor, int numberOfFields)
{
		string[] campos= tsv.Split('\t');
		// A line with fewer fields than expected is logged and rejected before any field is
		// assigned.
		if (campos.Length < numberOfFields ){
			Debug.Log ("<color=yellow>Wrong parse data Cocina_ingrediente_tienda "+campos.Length+" "+numberOfFields+"</color>");
			return false;
		}
		int i=0;
		if (traductor[i]>=0){
			_Id=parselong(campos[traductor[i]]);
		}
		i++;
		if (traductor[i]>=0){
			_Id_ingrediente=parselong(campos[traductor[i]]);
		}
		i++;
		if (traductor[i]>=0){
			_Stock=parselong(campos[traductor[i]]);
		}
		i++;
		if (traductor[i]>=0){
			_Id_savegame=parselong(campos[traductor[i]]);
		}
		i++;
		return true;
}//end parseData

///<summary>Increments au_ with 1 or _Id if _Id >= au_ and assign _Id value to au_</summary>
public long autoincrement(long au){
	// Returns the next free counter. For example, with au=5 an Id of 0 becomes 5 and 6 is
	// returned; an Id of 9 is kept and 10 is returned; an Id of 3 leaves 5.
	if (_Id==0) {
     	_Id=au++;
  	} else if (_Id>=au){
  		au=_Id+1;
  	}
	return au;

}
public override int fillTraductor (string campos, int[] traductor)
{
		string[] l= campos.Trim().Split('\t');
		var names = new List<string>(l);		
		// Every slot is reset to -1 first, so a name missing from the header and any slot past the
		// fourth mean the field is absent.
		for (int j = 0; j < traductor.Length; j++) {
			traductor[j]=-1;
		}
		int i=0;
		traductor[i]= names.IndexOf("Id");
		i++;
		traductor[i]= names.IndexOf("Id_ingrediente");
		i++;
		traductor[i]= names.IndexOf("Stock");
		i++;
		traductor[i]= names.IndexOf("Id_savegame");
		i++;
		return names.Count;
}//end fillTraductor

public override string formatData()
{
		var sb = new StringBuilder();
		// The field order here must match getColumnNames and fillTraductor, so a written header
		// and rows parse back into the same fields.
		sb.Append(_Id);
		sb.Append('\t');
		sb.Append(_Id_ingrediente);
		sb.Append('\t');
		sb.Append(_Stock);
		sb.Append('\t');
		sb.Append(_Id_savegame);
		sb.Append('\t');
		return sb.ToString();
        
}//end formatData
public virtual string getColumnNames() { 
		var sb = new StringBuilder();
		sb.Append("Id");
		sb.Append('\t');
		sb.Append("Id_ingrediente");
		sb.Append('\t');
		sb.Append("Stock");
		sb.Append('\t');
		sb.Append("Id_savegame");
		sb.Append('\t');
		return sb.ToString();
	}
}//end of Cocina_ingrediente_tienda
}/*namespace*/
