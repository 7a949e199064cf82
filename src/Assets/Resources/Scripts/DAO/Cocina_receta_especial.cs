/*
 * Holds one Cocina_receta_especial row in read-only properties, read from a tab-separated line and
 * written back as one. fillTraductor turns a header line into a slot-to-column map, and parseData
 * then uses that map to pick each field out of a data line, so the header must be processed before
 * any row is parsed. Save and Delete hand the record to the shared DAOExcel.Cocina_receta_especial
 * store, and autoincrement lets that store assign or track Ids.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Text;
using System;
/*class Cocina_receta_especial
  field, type, key, Not Null, Autoincrement, default
  Id , long , True N/A , False , , 0, Primary Key: Id
  Nombre , string , False False , False , , N/A, Nombre
  Gastronomia , long , False False , False , , N/A, Gastronomia
  Ingrediente1 , long , False False , False , , N/A, Ingrediente1
  Ingrediente2 , long , False False , False , , N/A, Ingrediente2
  Ingrediente3 , long , False False , False , , 0, Ingrediente3
  Ingrediente4 , long , False False , False , , 0, Ingrediente4
  Valoracion , long , False False , False , , 0, Valoracion
*/
namespace DAO {
public class Cocina_receta_especial: DAOData {
  private long _Id;
  public long Id {
    get { return this._Id; }
  }
  private string _Nombre;
  public string Nombre {
    get { return this._Nombre; }
  }
  private long _Gastronomia;
  public long Gastronomia {
    get { return this._Gastronomia; }
  }
  private long _Ingrediente1;
  public long Ingrediente1 {
    get { return this._Ingrediente1; }
  }
  private long _Ingrediente2;
  public long Ingrediente2 {
    get { return this._Ingrediente2; }
  }
  private long _Ingrediente3;
  public long Ingrediente3 {
    get { return this._Ingrediente3; }
  }
  private long _Ingrediente4;
  public long Ingrediente4 {
    get { return this._Ingrediente4; }
  }
  private long _Valoracion;
  public long Valoracion {
    get { return this._Valoracion; }
  }
  public Cocina_receta_especial(){
  }
  /// <summary>
  /// Copies all eight fields including Id, so the copy keeps the original's Id instead of receiving
  /// a new one.
  /// </summary>
  public Cocina_receta_especial(Cocina_receta_especial o){
    this._Id = o.Id;
    this._Nombre = o.Nombre;
    this._Gastronomia = o.Gastronomia;
    this._Ingrediente1 = o.Ingrediente1;
    this._Ingrediente2 = o.Ingrediente2;
    this._Ingrediente3 = o.Ingrediente3;
    this._Ingrediente4 = o.Ingrediente4;
    this._Valoracion = o.Valoracion;
  }
  public void Save(){
    DAOExcel.Cocina_receta_especial.save(this);
  }
  public void Delete(){
    DAOExcel.Cocina_receta_especial.Delete(this);
  }
  /// <summary>
  /// Columns are found through traductor, so the file may order its columns freely; a slot of -1
  /// marks a missing column, and that field keeps its earlier value. The slot order here must match
  /// fillTraductor.
  /// </summary>
  public override bool parseData(string tsv, int[] traductor, int numberOfFields) {
    string[] campos = tsv.Split(new Char[] { '\t' });
    // A line with fewer columns than numberOfFields is rejected; a blank line splits into a single
    // element, so it fails here whenever more than one field is expected.
    if(campos.Length < numberOfFields){
      Debug.Log("<color=yellow>Wrong parse data Cocina_receta_especial "+campos.Length+" "+numberOfFields+"</color>");
      return false;  /* End of file */
    }
    int i = 0;
    if(traductor[i] >= 0) this._Id = this.parselong (campos[traductor[i]]);
    i++;
    if(traductor[i] >= 0) this._Nombre = this.parsestring (campos[traductor[i]]);
    i++;
    if(traductor[i] >= 0) this._Gastronomia = this.parselong (campos[traductor[i]]);
    i++;
    if(traductor[i] >= 0) this._Ingrediente1 = this.parselong (campos[traductor[i]]);
    i++;
    if(traductor[i] >= 0) this._Ingrediente2 = this.parselong (campos[traductor[i]]);
    i++;
    if(traductor[i] >= 0) this._Ingrediente3 = this.parselong (campos[traductor[i]]);
    i++;
    if(traductor[i] >= 0) this._Ingrediente4 = this.parselong (campos[traductor[i]]);
    i++;
    if(traductor[i] >= 0) this._Valoracion = this.parselong (campos[traductor[i]]);
    i++;
    return true;  /* Fila Correcta */
  } /* parseData */
  /// <summary>
  /// Returns the next free counter value. With Id 0 and au 5 the record takes Id 5 and 6 is
  /// returned; with Id 9 and au 5 the counter jumps to 10; with Id 3 and au 5 it stays 5.
  /// </summary>
  public long autoincrement(long au){
    if (this._Id == 0) 
      this._Id = au++;
    else if (this._Id >= au)
      au = this._Id + 1;
    return au;
  }
  /// <summary>
  /// Header names are matched exactly, case included. Every slot is reset to -1 first, so slots
  /// beyond the eight names stay unmapped, and the array needs at least eight slots. The header's
  /// column count is returned, and IndexOf yields -1 for any name that is absent.
  /// </summary>
  public override int fillTraductor(string campos, int[] traductor){
    string[] campoArray = campos.Trim().Split(new Char[] { '\t' });
    List<string> lista = new List<string>(campoArray);
    for(int i = 0; i < traductor.Length ; i++) traductor[i] = -1;
    int i2 = 0;
      traductor[i2] = lista.IndexOf("Id"); i2++;
        traductor[i2] = lista.IndexOf("Nombre"); i2++;
        traductor[i2] = lista.IndexOf("Gastronomia"); i2++;
        traductor[i2] = lista.IndexOf("Ingrediente1"); i2++;
        traductor[i2] = lista.IndexOf("Ingrediente2"); i2++;
        traductor[i2] = lista.IndexOf("Ingrediente3"); i2++;
        traductor[i2] = lista.IndexOf("Ingrediente4"); i2++;
        traductor[i2] = lista.IndexOf("Valoracion"); i2++;
      return lista.Count;
  } /* fillTraductor */
  /// <summary>
  /// Fields are written in getColumnNames order, each followed by a tab, so the line ends with a
  /// tab; a null Nombre appends nothing and leaves that column empty.
  /// </summary>
  public override string formatData(){
    StringBuilder sb = new StringBuilder();
    sb.Append(_Id);
    sb.Append('\t');
    sb.Append(_Nombre);
    sb.Append('\t');
    sb.Append(_Gastronomia);
    sb.Append('\t');
    sb.Append(_Ingrediente1);
    sb.Append('\t');
    sb.Append(_Ingrediente2);
    sb.Append('\t');
    sb.Append(_Ingrediente3);
    sb.Append('\t');
    sb.Append(_Ingrediente4);
    sb.Append('\t');
    sb.Append(_Valoracion);
    sb.Append('\t');
    return sb.ToString();
  } /* formatData */
  /// <summary>
  /// Header counterpart of formatData; passing its output to fillTraductor maps slot i to column i,
  /// for i from 0 to 7.
  /// </summary>
  public virtual string getColumnNames() {
    StringBuilder sb = new StringBuilder();
    sb.Append("Id");
    sb.Append('\t');
    sb.Append("Nombre");
    sb.Append('\t');
    sb.Append("Gastronomia");
    sb.Append('\t');
    sb.Append("Ingrediente1");
    sb.Append('\t');
    sb.Append("Ingrediente2");
    sb.Append('\t');
    sb.Append("Ingrediente3");
    sb.Append('\t');
    sb.Append("Ingrediente4");
    sb.Append('\t');
    sb.Append("Valoracion");
    sb.Append('\t');
    return sb.ToString(); /* Return Schema field names */
  } /* getColumnNames */

} /* class Cocina_receta_especial */
}	/* namespace DAO */
