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
public class Cocina_ingrediente_owned : DAOData
{
//Attributes
private long _Id;
private long _Id_ingrediente;
private long _Cantidad;
private long _Id_savegame;
private float _Date;
//Constructors
public Cocina_ingrediente_owned( ){
}
/// <summary>
/// Copies Id as well, so saving the copy replaces the original's entry under the same key.
/// </summary>
public Cocina_ingrediente_owned(Cocina_ingrediente_owned o){
	_Id=o.Id;
	_Id_ingrediente=o.Id_ingrediente;
	_Cantidad=o.Cantidad;
	_Id_savegame=o.Id_savegame;
	_Date=o.Date;
} 
//Getters and Setters
/** Get _Id*/
	/// Gets Id
		public long Id {
			get {	return _Id;}
			// Id can be set only while it is 0, and any later set throws. autoincrement and
			// parseData write the field directly and skip this check.
			set {	if (_Id==0) _Id=value;
					else throw new System.ArgumentException("no puedes cambiar el id una vez establecido", "original");}
        }
/**Sets _Id_ingrediente with _Id_ingrediente*/
		public long Id_ingrediente {
			set { _Id_ingrediente = value;}
			get {	return _Id_ingrediente;}
        }
/**Sets _Cantidad with _Cantidad*/
		public long Cantidad {
			set { _Cantidad = value;}
			get {	return _Cantidad;}
        }
/**Sets _Id_savegame with _Id_savegame*/
		public long Id_savegame {
			set { _Id_savegame = value;}
			get {	return _Id_savegame;}
        }
/**Sets _Date with _Date*/
		public float Date {
			set { _Date = value;}
			get {	return _Date;}
        }
/** Insert or update depending on _Id is 0 or not.*/
public void Save(){ 
	DAOExcel.Cocina_ingrediente_owned.save(this,true);
}
/** Delete from table*/
public void Delete(){ 
	DAOExcel.Cocina_ingrediente_owned.Delete(this);
}
/// <summary>
/// traductor[k] holds the column index for field k, or -1 when the header lacked that column. Such
/// fields keep their current value. traductor needs at least five slots.
/// </summary>
public override bool parseData (string tsv, int[] traductor, int numberOfFields)
{
		string[] campos= tsv.Split('\t');
		// numberOfFields is the header column count returned by fillTraductor. A shorter row is
		// rejected before any field is changed.
		if (campos.Length < numberOfFields ){
			Debug.Log ("<color=yellow>Wrong parse data Cocina_ingrediente_owned "+campos.Length+" "+numberOfFields+"</color>");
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
			_Cantidad=parselong(campos[traductor[i]]);
		}
		i++;
		if (traductor[i]>=0){
			_Id_savegame=parselong(campos[traductor[i]]);
		}
		i++;
		if (traductor[i]>=0){
			_Date=parsefloat(campos[traductor[i]]);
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
		// Trim drops the header's trailing tab, so only real column names are counted.
		string[] l= campos.Trim().Split('\t');
		var names = new List<string>(l);		
		for (int j = 0; j < traductor.Length; j++) {
			traductor[j]=-1;
		}
		int i=0;
		traductor[i]= names.IndexOf("Id");
		i++;
		traductor[i]= names.IndexOf("Id_ingrediente");
		i++;
		traductor[i]= names.IndexOf("Cantidad");
		i++;
		traductor[i]= names.IndexOf("Id_savegame");
		i++;
		traductor[i]= names.IndexOf("Date");
		i++;
		return names.Count;
}//end fillTraductor

public override string formatData()
{
		var sb = new StringBuilder();
		sb.Append(_Id);
		sb.Append('\t');
		sb.Append(_Id_ingrediente);
		sb.Append('\t');
		sb.Append(_Cantidad);
		sb.Append('\t');
		sb.Append(_Id_savegame);
		sb.Append('\t');
		// Append(float) formats with the current culture, so the decimal separator follows that
		// culture.
		sb.Append(_Date);
		sb.Append('\t');
		return sb.ToString();
        
}//end formatData
public virtual string getColumnNames() { 
		var sb = new StringBuilder();
		sb.Append("Id");
		sb.Append('\t');
		sb.Append("Id_ingrediente");
		sb.Append('\t');
		sb.Append("Cantidad");
		sb.Append('\t');
		sb.Append("Id_savegame");
		sb.Append('\t');
		sb.Append("Date");
		sb.Append('\t');
		return sb.ToString();
	}
}//end of Cocina_ingrediente_owned

/// <summary>
/// In-memory table keyed by Id. listaDatos is a list of the values, built lazily by fill.
/// </summary>
public class Cocina_ingrediente_ownedDAO{
public Dictionary<long,Cocina_ingrediente_owned> datos;
public List<Cocina_ingrediente_owned> listaDatos;
		public Cocina_ingrediente_ownedDAO(){ 
		datos=new Dictionary<long,Cocina_ingrediente_owned>();
	}
///<summary>Clear cached data in data dictionary and sorted list</summary>	
public void clear(){ 
	datos.Clear();
	listaDatos=null;
}//end clear

public static bool blocked=false;

public const bool isReadOnly =false;

public void load(List<Cocina_ingrediente_owned> tabla){
 	if (tabla==null) return;
	foreach(Cocina_ingrediente_owned o in tabla){
		// With autoinc, rows whose Id is 0 get new ids, and au moves past every loaded id.
		save(o,true);
	}
}//end load

private long au=1;
private void autoincrement(Cocina_ingrediente_owned o){
	au=o.autoincrement(au);
}
public void save(Cocina_ingrediente_owned o, bool autoinc=true) {
	if (autoinc) autoincrement(o);
	// A row with an existing Id overwrites that entry instead of adding a second one.
	datos [o.Id] = o;
	// Any write invalidates the cached list.
	listaDatos=null;
}
public bool Delete(Cocina_ingrediente_owned o) {
	if (datos.ContainsKey(o.Id)==true){
		datos.Remove(o.Id);
		listaDatos=null;
		return true;
	}
	return false;
}

public Cocina_ingrediente_owned getByid( long _pk){
Cocina_ingrediente_owned o=null;
datos.TryGetValue(_pk, out o);  
return o;
}
public List<Cocina_ingrediente_owned> fill(){
// Returns the cached list itself, not a copy. Its order follows the dictionary's enumeration.
if (listaDatos==null) listaDatos=Enumerable.ToList(datos.Values);
return listaDatos;
}
public List<long> GetIdsList(Predicate<Cocina_ingrediente_owned> pred){
List<long> loid=new List<long>();
fill();
List<Cocina_ingrediente_owned>  tmp=null;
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
/// applied after ordering. A limit of zero or less keeps everything.
/// </summary>
public List<Cocina_ingrediente_owned> FillData(Predicate<Cocina_ingrediente_owned> pred, Comparison<Cocina_ingrediente_owned> comp=null, int limit=-1, bool isShuffle=false){
	List<Cocina_ingrediente_owned> mylist= new List<Cocina_ingrediente_owned>();
	if (pred!=null) {
		fill();
		// With one row wanted and no ordering, Find stops at the first match.
		if (limit==1 && isShuffle==false && comp==null) { //Fastest way
			Cocina_ingrediente_owned o=listaDatos.Find(pred);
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
public delegate void UpdateFunction(Cocina_ingrediente_owned obj);
/// <summary>
/// Actualiza los datos filtrados. Recibe un metodo y lo ejecuta 
/// sobre los datos recibidos. Se pueden actualizar cualquier parametro sobre el registro 
/// que no sea la PK
/// </summary>
/// <param name="_updateFunc">Metodo que recibe un cocina_ingrediente_owned y realiza la actualizacion</param>
/// <param name="pred">Filtra los datos donde actualizar</param>
public void UpdateData(UpdateFunction _updateFunc, Predicate<Cocina_ingrediente_owned> pred){
	// A null pred updates every row, and a null _updateFunc does nothing.
	fill();
	List<Cocina_ingrediente_owned> toUpdate=null;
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
public void DeleteData(Predicate<Cocina_ingrediente_owned> pred){
	fill();
	List<Cocina_ingrediente_owned> toDelete=null;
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

///<summary>Gets first Cocina_ingrediente_owned object with required id_ingrediente </summary>
	public Cocina_ingrediente_owned getById_ingrediente(long _Id_ingrediente){
		// Linear scan that returns the first match in dictionary order, or null when nothing
		// matches.
		foreach(KeyValuePair<long,Cocina_ingrediente_owned> pair in datos){
			if (pair.Value.Id_ingrediente==_Id_ingrediente)
				return pair.Value;
		}
		return null;
	}

///<summary>Gets first Cocina_ingrediente_owned object with required cantidad </summary>
	public Cocina_ingrediente_owned getByCantidad(long _Cantidad){
		foreach(KeyValuePair<long,Cocina_ingrediente_owned> pair in datos){
			if (pair.Value.Cantidad==_Cantidad)
				return pair.Value;
		}
		return null;
	}

///<summary>Gets first Cocina_ingrediente_owned object with required id_savegame </summary>
	public Cocina_ingrediente_owned getById_savegame(long _Id_savegame){
		foreach(KeyValuePair<long,Cocina_ingrediente_owned> pair in datos){
			if (pair.Value.Id_savegame==_Id_savegame)
				return pair.Value;
		}
		return null;
	}

///<summary>Gets first Cocina_ingrediente_owned object with required date </summary>
	public Cocina_ingrediente_owned getByDate(float _Date){
		foreach(KeyValuePair<long,Cocina_ingrediente_owned> pair in datos){
			// Exact float equality, so only identical values match.
			if (pair.Value.Date==_Date)
				return pair.Value;
		}
		return null;
	}

///<summary>Gets List Cocina_ingrediente_owned with required id_ingrediente </summary>
	public List<Cocina_ingrediente_owned> fillById_ingrediente(long _Id_ingrediente){
		List<Cocina_ingrediente_owned> ll=new List<Cocina_ingrediente_owned>();
		foreach(KeyValuePair<long,Cocina_ingrediente_owned> pair in datos){
			if (pair.Value.Id_ingrediente==_Id_ingrediente)
				ll.Add(pair.Value);
		}
		return ll;
	}

///<summary>Gets List Cocina_ingrediente_owned with required cantidad </summary>
	public List<Cocina_ingrediente_owned> fillByCantidad(long _Cantidad){
		List<Cocina_ingrediente_owned> ll=new List<Cocina_ingrediente_owned>();
		foreach(KeyValuePair<long,Cocina_ingrediente_owned> pair in datos){
			if (pair.Value.Cantidad==_Cantidad)
				ll.Add(pair.Value);
		}
		return ll;
	}

///<summary>Gets List Cocina_ingrediente_owned with required id_savegame </summary>
	public List<Cocina_ingrediente_owned> fillById_savegame(long _Id_savegame){
		List<Cocina_ingrediente_owned> ll=new List<Cocina_ingrediente_owned>();
		foreach(KeyValuePair<long,Cocina_ingrediente_owned> pair in datos){
			if (pair.Value.Id_savegame==_Id_savegame)
				ll.Add(pair.Value);
		}
		return ll;
	}

///<summary>Gets List Cocina_ingrediente_owned with required date </summary>
	public List<Cocina_ingrediente_owned> fillByDate(float _Date){
		List<Cocina_ingrediente_owned> ll=new List<Cocina_ingrediente_owned>();
		foreach(KeyValuePair<long,Cocina_ingrediente_owned> pair in datos){
			if (pair.Value.Date==_Date)
				ll.Add(pair.Value);
		}
		return ll;
	}

}//end of Cocina_ingrediente_ownedDAO
public class Cocina_ingrediente_owneds : List<Cocina_ingrediente_owned> {
	/// <summary>
	/// Initializes a new instance of the <see cref="Cocina_ingrediente_owneds"/> class.
	/// </summary>
	public Cocina_ingrediente_owneds():base() {

	}

	/// <summary>
	/// Initializes a new instance of the <see cref="Cocina_ingrediente_owneds"/> class.
	/// </summary>
	/// <param name="initsize">Initsize.</param>
	public Cocina_ingrediente_owneds(int initsize):base(initsize) {

	}

/// <summary>
/// Replaces the contents with the DAO's current rows, copied into this list's own storage.
/// </summary>
public void GetAll(){
	this.Clear();
	this.AddRange(DAOExcel.Cocina_ingrediente_owned.fill());
}

public void FillData(Predicate<Cocina_ingrediente_owned> pred, Comparison<Cocina_ingrediente_owned> comp=null, int limit=-1, bool isShuffle=false){
	this.Clear();
	this.AddRange(DAOExcel.Cocina_ingrediente_owned.FillData(pred,comp,limit,isShuffle));
}
}//End of Cocina_ingrediente_owneds
}/*namespace*/
