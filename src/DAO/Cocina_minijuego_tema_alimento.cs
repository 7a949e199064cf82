/*
 * Represents one row with Id, Tema, Alimento, Booster and Detractor that is read from and written
 * to tab-separated text. fillTraductor maps header names to column positions, and parseData uses
 * that map to pick each field out of a data line, so the map must be built before parsing. Save
 * and Delete hand the row to the shared store at DAOExcel.Cocina_minijuego_tema_alimento. The
 * store's save calls autoincrement to give the row an Id.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using DAO;
using UnityEngine;


namespace DAO{

public class Cocina_minijuego_tema_alimento : DAOData{

	// private attributes
	private long _Id;
	private long _Tema;
	private long _Alimento;
	private long _Booster;
	private long _Detractor;



	// constructor
	public Cocina_minijuego_tema_alimento(){}


	public Cocina_minijuego_tema_alimento( Cocina_minijuego_tema_alimento o){
		this._Id = o.Id;
		this._Tema = o.Tema;
		this._Alimento = o.Alimento;
		this._Booster = o.Booster;
		this._Detractor = o.Detractor;
	}

	// public getters
	public long Id { get {return _Id;} }
	public long Tema { get {return _Tema;} }
	public long Alimento { get {return _Alimento;} }
	public long Booster { get {return _Booster;} }
	public long Detractor { get {return _Detractor;} }


	// save the object in the list
	public  void Save(){
		DAO.DAOExcel.Cocina_minijuego_tema_alimento.save(this);
	}

	// delete the object from the list
	public void Delete(){
		DAO.DAOExcel.Cocina_minijuego_tema_alimento.Delete(this);
	}
	

	/// <summary>
	/// Fields whose traductor slot is below 0 keep their current values, which are 0 on a new row.
	/// traductor needs at least five slots, and a line with fewer than numberOfFields columns is
	/// logged and rejected with false.
	/// </summary>
	public override bool parseData(string tsv, int[] traductor, int numberOfFields){
		string[] campos = tsv.Split('\t');
		if (campos.Length < numberOfFields) {
			Debug.Log("<color=yellow>Wrong parse data Cocina_minijuego_tema_alimento " +campos.Length+ " "+ numberOfFields + "</color>");
			return false;
		}
		int indice = 0;
		if(traductor[indice] >= 0){
			this._Id=parselong(campos[traductor[indice]]); 
		}
		indice ++;
	    if(traductor[indice] >= 0){
			this._Tema=parselong(campos[traductor[indice]]); 
		}
		indice ++;
	    if(traductor[indice] >= 0){
			this._Alimento=parselong(campos[traductor[indice]]); 
		}
		indice ++;
	    if(traductor[indice] >= 0){
			this._Booster=parselong(campos[traductor[indice]]); 
		}
		indice ++;
	    if(traductor[indice] >= 0){
			this._Detractor=parselong(campos[traductor[indice]]); 
		}
		indice ++;
		return true;
	}


	// autoincrement for next ones
	public long autoincrement(long au){
		// Example: with au 4, a row with Id 0 takes Id 4 and 5 is returned, while a row with Id 2
		// leaves au at 4.
		if(this._Id == 0){
			this._Id = au;
			au++;
		}else if(this._Id >= au){
			au = this._Id + 1;
		}
		return au;
	}


	// get the indexes of the fields
	public override int fillTraductor( string campos , int[] traductor){
		// Trim drops whitespace at the line's ends, such as a trailing newline, before the split.
		string[] header = campos.Trim().Split ('\t');
		
		List<string> _indices = new List<string>(header);
		for(int i = 0; i< traductor.Length; i ++){
			// Every slot is reset to -1 first, so any slot not set below, including those past the
			// fifth, reads as absent.
			traductor[i] = -1;
		}
		
		int _index=0;
		// Example: the header "Tema\tId\tAlimento" gives slots 1, 0, 2, -1, -1, and the method
		// returns the header's column count, 3.
		traductor[_index] = _indices.IndexOf("Id"); _index++;		
		traductor[_index] = _indices.IndexOf("Tema"); _index++;		
		traductor[_index] = _indices.IndexOf("Alimento"); _index++;		
		traductor[_index] = _indices.IndexOf("Booster"); _index++;		
		traductor[_index] = _indices.IndexOf("Detractor"); _index++;		
		
		return _indices.Count;		
	}

	// create a string from the object to save it
	public override string formatData(){
		StringBuilder sb = new StringBuilder();
		// Field order matches getColumnNames, and every field, the last one included, is followed
		// by a tab.
		sb.Append(_Id);sb.Append('\t');
		sb.Append(_Tema);sb.Append('\t');
		sb.Append(_Alimento);sb.Append('\t');
		sb.Append(_Booster);sb.Append('\t');
		sb.Append(_Detractor);sb.Append('\t');
		
		return sb.ToString();
	}

	// get the names of the columns
	public virtual string getColumnNames(){
		StringBuilder sb = new StringBuilder();
		sb.Append("Id");sb.Append('\t');
		sb.Append("Tema");sb.Append('\t');
		sb.Append("Alimento");sb.Append('\t');
		sb.Append("Booster");sb.Append('\t');
		sb.Append("Detractor");sb.Append('\t');
		
		return sb.ToString();
	}

}
}
