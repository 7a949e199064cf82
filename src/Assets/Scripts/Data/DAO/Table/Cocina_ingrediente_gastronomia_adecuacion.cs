 using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using UnityEngine;
using DAO;
namespace DAO{
/// <summary>
/// One row of a tab-separated table. The field order in parseData, fillTraductor, formatData and
/// getColumnNames must stay the same.
/// </summary>
public class Cocina_ingrediente_gastronomia_adecuacion : DAOData
{
//Attributes
private long _Id;
private long _Id_familia;
private long _Id_gastronomia;
private long _Adecuacion;
//Constructors
public Cocina_ingrediente_gastronomia_adecuacion( ){
}
/// <summary>
/// Copies Id as well, so saving the copy replaces the original's entry under the same key.
/// </summary>
public Cocina_ingrediente_gastronomia_adecuacion(Cocina_ingrediente_gastronomia_adecuacion o){
	_Id=o.Id;
	_Id_familia=o.Id_familia;
	_Id_gastronomia=o.Id_gastronomia;
	_Adecuacion=o.Adecuacion;
} 
//Getters and Setters
/** Get Id*/
		public long Id {
			get {	return _Id;}
        }
/** Get Id_familia*/
		public long Id_familia {
			get {	return _Id_familia;}
        }
/** Get Id_gastronomia*/
		public long Id_gastronomia {
			get {	return _Id_gastronomia;}
        }
/** Get Adecuacion*/
		public long Adecuacion {
			get {	return _Adecuacion;}
        }
/** Insert or update depending on _Id is 0 or not.*/
public void Save(){ 
	DAOExcel.Cocina_ingrediente_gastronomia_adecuacion.save(this,true);
}
/** Delete from table*/
public void Delete(){ 
	DAOExcel.Cocina_ingrediente_gastronomia_adecuacion.Delete(this);
}
/// <summary>
/// traductor[k] holds the column index for field k, or -1 when the header lacked that column. Such
/// fields keep their current value, which is 0 on a new object. traductor needs at least four
/// slots.
/// </summary>
public override bool parseData (string tsv, int[] traductor, int numberOfFields)
{
		string[] campos= tsv.Split('\t');
		// numberOfFields is the header column count returned by fillTraductor. A shorter row is
		// rejected before any field is changed.
		if (campos.Length < numberOfFields ){
			Debug.Log ("<color=yellow>Wrong parse data Cocina_ingrediente_gastronomia_adecuacion "+campos.Length+" "+numberOfFields+"</color>");
			return false;
		}
		int i=0;
		if (traductor[i]>=0){
			_Id=parselong(campos[traductor[i]]);
		}
		i++;
		if (traductor[i]>=0){
			_Id_familia=parselong(campos[traductor[i]]);
		}
		i++;
		if (traductor[i]>=0){
			_Id_gastronomia=parselong(campos[traductor[i]]);
		}
		i++;
		if (traductor[i]>=0){
			_Adecuacion=parselong(campos[traductor[i]]);
		}
		i++;
		return true;
}//end parseData

///<summary>Increments au_ with 1 or _Id if _Id >= au_ and assign _Id value to au_</summary>
public long autoincrement(long au){
	if (_Id==0) {
     	_Id=au++;
  	} else if (_Id>=au){
  		au=_Id+1;
  	}
	return au;

}
public override int fillTraductor (string campos, int[] traductor)
{
		// Trim drops the header's trailing tab, so the header counts four names. A row written by
		// formatData splits into five parts, the last one empty.
		string[] l= campos.Trim().Split('\t');
		var names = new List<string>(l);		
		// Reset first, so columns not found and any extra slots read as -1.
		for (int j = 0; j < traductor.Length; j++) {
			traductor[j]=-1;
		}
		int i=0;
		traductor[i]= names.IndexOf("Id");
		i++;
		traductor[i]= names.IndexOf("Id_familia");
		i++;
		traductor[i]= names.IndexOf("Id_gastronomia");
		i++;
		traductor[i]= names.IndexOf("Adecuacion");
		i++;
		return names.Count;
}//end fillTraductor

/// <summary>
/// Every value is followed by a tab, the last included, the same as in getColumnNames.
/// </summary>
public override string formatData()
{
		var sb = new StringBuilder();
		sb.Append(_Id);
		sb.Append('\t');
		sb.Append(_Id_familia);
		sb.Append('\t');
		sb.Append(_Id_gastronomia);
		sb.Append('\t');
		sb.Append(_Adecuacion);
		sb.Append('\t');
		return sb.ToString();
        
}//end formatData
public virtual string getColumnNames() { 
		var sb = new StringBuilder();
		sb.Append("Id");
		sb.Append('\t');
		sb.Append("Id_familia");
		sb.Append('\t');
		sb.Append("Id_gastronomia");
		sb.Append('\t');
		sb.Append("Adecuacion");
		sb.Append('\t');
		return sb.ToString();
	}
}//end of Cocina_ingrediente_gastronomia_adecuacion

/// <summary>
/// In-memory table keyed by Id. listaDatos is a list of the values, built lazily by fill.
/// </summary>
public class Cocina_ingrediente_gastronomia_adecuacionDAO{
public Dictionary<long,Cocina_ingrediente_gastronomia_adecuacion> datos;
public List<Cocina_ingrediente_gastronomia_adecuacion> listaDatos;
		public Cocina_ingrediente_gastronomia_adecuacionDAO(){ 
		datos=new Dictionary<long,Cocina_ingrediente_gastronomia_adecuacion>();
	}
///<summary>Clear cached data in data dictionary and sorted list</summary>	
public void clear(){ 
	datos.Clear();
	// Nulling the list makes the next fill rebuild it.
	listaDatos=null;
}//end clear

public static bool blocked=false;

public const bool isReadOnly =true;

public void load(List<Cocina_ingrediente_gastronomia_adecuacion> tabla){
 	if (tabla==null) return;
	foreach(Cocina_ingrediente_gastronomia_adecuacion o in tabla){
		// With autoinc, rows whose Id is 0 get new ids, and au moves past every loaded id.
		save(o,true);
	}
}//end load

private long au=1;
private void autoincrement(Cocina_ingrediente_gastronomia_adecuacion o){
	au=o.autoincrement(au);
}
public void save(Cocina_ingrediente_gastronomia_adecuacion o, bool autoinc=true) {
	if (autoinc) autoincrement(o);
	// A row with an existing Id overwrites that entry instead of adding a second one.
	datos [o.Id] = o;
	// Any write invalidates the cached list.
	listaDatos=null;
}
public bool Delete(Cocina_ingrediente_gastronomia_adecuacion o) {
	if (datos.ContainsKey(o.Id)==true){
		datos.Remove(o.Id);
		listaDatos=null;
		return true;
	}
	return false;
}

public Cocina_ingrediente_gastronomia_adecuacion getByid( long _pk){
Cocina_ingrediente_gastronomia_adecuacion o=null;
datos.TryGetValue(_pk, out o);  
return o;
}
public List<Cocina_ingrediente_gastronomia_adecuacion> fill(){
// Returns the cached list itself, not a copy. Its order follows the dictionary's enumeration.
if (listaDatos==null) listaDatos=Enumerable.ToList(datos.Values);
return listaDatos;
}
public List<long> GetIdsList(Predicate<Cocina_ingrediente_gastronomia_adecuacion> pred){
List<long> loid=new List<long>();
fill();
List<Cocina_ingrediente_gastronomia_adecuacion>  tmp=null;
if (pred==null) {
	 tmp=listaDatos;
} else {
	tmp=listaDatos.FindAll(pred);
}
foreach(var o in tmp){
	loid.Add(o.Id);
}
return loid;
}

/// <summary>
/// A null pred takes every row. Shuffling wins over comp, which is then ignored. The limit is
/// applied after ordering, so with comp the first limit rows of the sorted result are kept. A limit
/// of zero or less keeps everything.
/// </summary>
public List<Cocina_ingrediente_gastronomia_adecuacion> FillData(Predicate<Cocina_ingrediente_gastronomia_adecuacion> pred, Comparison<Cocina_ingrediente_gastronomia_adecuacion> comp=null, int limit=-1, bool isShuffle=false){
	List<Cocina_ingrediente_gastronomia_adecuacion> mylist= new List<Cocina_ingrediente_gastronomia_adecuacion>();
	if (pred!=null) {
		fill();
		// With one row wanted and no ordering, Find stops at the first match.
		if (limit==1 && isShuffle==false && comp==null) { //Fastest way
			Cocina_ingrediente_gastronomia_adecuacion o=listaDatos.Find(pred);
			if (o!=null) mylist.Add(o);
		} else { //Secondfastest way
			mylist.AddRange(listaDatos.FindAll(pred));
		}
	} else {
		mylist.AddRange(fill());
	}
	//Sorts
	if(isShuffle) mylist.Shuffle();
	else if (comp!=null) 	mylist.Sort(comp);

	//Fast limit
	if (limit>0 && limit<mylist.Count){
		mylist.RemoveRange(limit, mylist.Count-limit);
	}

	return mylist;
}

//Metodo que actualiza un registro
public delegate void UpdateFunction(Cocina_ingrediente_gastronomia_adecuacion obj);
/// <summary>
/// Actualiza los datos filtrados. Recibe un metodo y lo ejecuta 
/// sobre los datos recibidos. Se pueden actualizar cualquier parametro sobre el registro 
/// que no sea la PK
/// </summary>
/// <param name="_updateFunc">Metodo que recibe un cocina_ingrediente_gastronomia_adecuacion y realiza la actualizacion</param>
/// <param name="pred">Filtra los datos donde actualizar</param>
public void UpdateData(UpdateFunction _updateFunc, Predicate<Cocina_ingrediente_gastronomia_adecuacion> pred){
	// A null pred updates every row, and a null _updateFunc does nothing.
	fill();
	List<Cocina_ingrediente_gastronomia_adecuacion> toUpdate=null;
	if (pred==null) {
		toUpdate=listaDatos;
	} else {
		toUpdate=listaDatos.FindAll(pred);
	}
	if (_updateFunc!=null) {
		foreach(var o in toUpdate){
			_updateFunc(o);
		}
	}	
}
/// <summary>
/// Borra un rango de datos definidos en un predicado
/// </summary>
/// <param name="pred">Predicado que recoge los datos que se eliminan</param>
public void DeleteData(Predicate<Cocina_ingrediente_gastronomia_adecuacion> pred){
	fill();
	List<Cocina_ingrediente_gastronomia_adecuacion> toDelete=null;
	if (pred==null) {
		toDelete=listaDatos;
	} else {
		toDelete=listaDatos.FindAll(pred);
	}
	// toDelete still refers to the list taken before the loop. Delete in this class only nulls
	// listaDatos and does not edit that list.
	foreach(var o in toDelete){
		o.Delete();
	}	
}

///<summary>Gets first Cocina_ingrediente_gastronomia_adecuacion object with required id_familia </summary>
	public Cocina_ingrediente_gastronomia_adecuacion getById_familia(long _Id_familia){
		// Linear scan that returns the first match in dictionary order, or null when nothing
		// matches.
		foreach(KeyValuePair<long,Cocina_ingrediente_gastronomia_adecuacion> pair in datos){
			if (pair.Value.Id_familia==_Id_familia)
				return pair.Value;
		}
		return null;
	}

///<summary>Gets first Cocina_ingrediente_gastronomia_adecuacion object with required id_gastronomia </summary>
	public Cocina_ingrediente_gastronomia_adecuacion getById_gastronomia(long _Id_gastronomia){
		foreach(KeyValuePair<long,Cocina_ingrediente_gastronomia_adecuacion> pair in datos){
			if (pair.Value.Id_gastronomia==_Id_gastronomia)
				return pair.Value;
		}
		return null;
	}

///<summary>Gets first Cocina_ingrediente_gastronomia_adecuacion object with required adecuacion </summary>
	public Cocina_ingrediente_gastronomia_adecuacion getByAdecuacion(long _Adecuacion){
		foreach(KeyValuePair<long,Cocina_ingrediente_gastronomia_adecuacion> pair in datos){
			if (pair.Value.Adecuacion==_Adecuacion)
				return pair.Value;
		}
		return null;
	}

///<summary>Gets List Cocina_ingrediente_gastronomia_adecuacion with required id_familia </summary>
	public List<Cocina_ingrediente_gastronomia_adecuacion> fillById_familia(long _Id_familia){
		List<Cocina_ingrediente_gastronomia_adecuacion> ll=new List<Cocina_ingrediente_gastronomia_adecuacion>();
		foreach(KeyValuePair<long,Cocina_ingrediente_gastronomia_adecuacion> pair in datos){
			if (pair.Value.Id_familia==_Id_familia)
				ll.Add(pair.Value);
		}
		return ll;
	}

///<summary>Gets List Cocina_ingrediente_gastronomia_adecuacion with required id_gastronomia </summary>
	public List<Cocina_ingrediente_gastronomia_adecuacion> fillById_gastronomia(long _Id_gastronomia){
		List<Cocina_ingrediente_gastronomia_adecuacion> ll=new List<Cocina_ingrediente_gastronomia_adecuacion>();
		foreach(KeyValuePair<long,Cocina_ingrediente_gastronomia_adecuacion> pair in datos){
			if (pair.Value.Id_gastronomia==_Id_gastronomia)
				ll.Add(pair.Value);
		}
		return ll;
	}

///<summary>Gets List Cocina_ingrediente_gastronomia_adecuacion with required adecuacion </summary>
	public List<Cocina_ingrediente_gastronomia_adecuacion> fillByAdecuacion(long _Adecuacion){
		List<Cocina_ingrediente_gastronomia_adecuacion> ll=new List<Cocina_ingrediente_gastronomia_adecuacion>();
		foreach(KeyValuePair<long,Cocina_ingrediente_gastronomia_adecuacion> pair in datos){
			if (pair.Value.Adecuacion==_Adecuacion)
				ll.Add(pair.Value);
		}
		return ll;
	}

}//end of Cocina_ingrediente_gastronomia_adecuacionDAO
public class Cocina_ingrediente_gastronomia_adecuacions : List<Cocina_ingrediente_gastronomia_adecuacion> {
	/// <summary>
	/// Initializes a new instance of the <see cref="Cocina_ingrediente_gastronomia_adecuacions"/> class.
	/// </summary>
	public Cocina_ingrediente_gastronomia_adecuacions():base() {

	}

	/// <summary>
	/// Initializes a new instance of the <see cref="Cocina_ingrediente_gastronomia_adecuacions"/> class.
	/// </summary>
	/// <param name="initsize">Initsize.</param>
	public Cocina_ingrediente_gastronomia_adecuacions(int initsize):base(initsize) {

	}

/// <summary>
/// Replaces the contents with the DAO's current rows. This list has its own storage, so later
/// changes to the DAO's cache do not reach it.
/// </summary>
public void GetAll(){
	this.Clear();
	this.AddRange(DAOExcel.Cocina_ingrediente_gastronomia_adecuacion.fill());
}

public void FillData(Predicate<Cocina_ingrediente_gastronomia_adecuacion> pred, Comparison<Cocina_ingrediente_gastronomia_adecuacion> comp=null, int limit=-1, bool isShuffle=false){
	this.Clear();
	this.AddRange(DAOExcel.Cocina_ingrediente_gastronomia_adecuacion.FillData(pred,comp,limit,isShuffle));
}
}//End of Cocina_ingrediente_gastronomia_adecuacions
}/*namespace*/
