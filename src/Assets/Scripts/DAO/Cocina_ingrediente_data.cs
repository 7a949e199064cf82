/*
 * Holds one Cocina_ingrediente_data row behind read-only properties and converts it to and from
 * tab-separated text. fillTraductor reads a header line and records, for each of the 13 fields in
 * a fixed order, which column holds it. parseData then uses that mapping to fill the fields from a
 * data line. formatData and getColumnNames write values and names in that same order.
 * autoincrement assigns Ids, and Save and Delete hand the row to the store reached through
 * DAOExcel.
 */
using System;

using UnityEngine;
using System.Collections.Generic;
namespace DAO {
public class Cocina_ingrediente_data : DAOData {
	private long _Id;
	private string _Nombre;
	private string _Imagen;
	private long _Id_familia;
	private long _Peso;
	private float _Calidad;
	private float _Precio;
	private long _Nivel_minimo;
	private long _Max_stock;
	private long _Refresco_stock;
	private float _Tiempo_entrega;
	private long _Cantidad_por_slot;
	private long _Id_companyia;
	public Cocina_ingrediente_data() {
	}
	/// <summary>
	/// Copies all 13 fields from o. The properties have no setters, so this constructor, parseData
	/// and autoincrement are the only members here that change the fields.
	/// </summary>
	public Cocina_ingrediente_data(Cocina_ingrediente_data o) {
_Id = o.Id;
_Nombre = o.Nombre;
_Imagen = o.Imagen;
_Id_familia = o.Id_familia;
_Peso = o.Peso;
_Calidad = o.Calidad;
_Precio = o.Precio;
_Nivel_minimo = o.Nivel_minimo;
_Max_stock = o.Max_stock;
_Refresco_stock = o.Refresco_stock;
_Tiempo_entrega = o.Tiempo_entrega;
_Cantidad_por_slot = o.Cantidad_por_slot;
_Id_companyia = o.Id_companyia;
	}
	public long Id {
		get { return _Id;}
	}
	public string Nombre {
		get { return _Nombre;}
	}
	public string Imagen {
		get { return _Imagen;}
	}
	public long Id_familia {
		get { return _Id_familia;}
	}
	public long Peso {
		get { return _Peso;}
	}
	public float Calidad {
		get { return _Calidad;}
	}
	public float Precio {
		get { return _Precio;}
	}
	public long Nivel_minimo {
		get { return _Nivel_minimo;}
	}
	public long Max_stock {
		get { return _Max_stock;}
	}
	public long Refresco_stock {
		get { return _Refresco_stock;}
	}
	public float Tiempo_entrega {
		get { return _Tiempo_entrega;}
	}
	public long Cantidad_por_slot {
		get { return _Cantidad_por_slot;}
	}
	public long Id_companyia {
		get { return _Id_companyia;}
	}

	public void Save() {
		DAOExcel.Cocina_ingrediente_data.save(this,true);
	}
	public void Delete() {
		DAOExcel.Cocina_ingrediente_data.Delete(this);
	}

	// Parse a TSV row and convert it in a row object
	public override bool parseData(string tsv, int[] traductor, int numberOfFields) {
		// The row is not trimmed, so the trailing tab formatData writes gives one extra empty
		// field after the 13 values.
		string[] campos = tsv.Split ('\t');
		// When there are too few fields, the row is logged and rejected, and every field keeps its
		// previous value.
		if (campos.Length < numberOfFields) {
			UnityEngine.Debug.Log ("<color=yellow>Wrong parse data Cocina_ingrediente_data " + campos.Length + " " + numberOfFields + "</color>");
			return false;
		}
		int columNumber = 0;
		// traductor[i] is the column index of field i, or -1 when the header lacked that name; -1
		// leaves the field at its current value. traductor needs at least 13 entries.
		if(traductor[columNumber] >= 0) {
			_Id = parselong(campos[traductor[columNumber]]);
		}
		columNumber ++;
		if(traductor[columNumber] >= 0) {
			_Nombre = parsestring(campos[traductor[columNumber]]);
		}
		columNumber ++;
		if(traductor[columNumber] >= 0) {
			_Imagen = parsestring(campos[traductor[columNumber]]);
		}
		columNumber ++;
		if(traductor[columNumber] >= 0) {
			_Id_familia = parselong(campos[traductor[columNumber]]);
		}
		columNumber ++;
		if(traductor[columNumber] >= 0) {
			_Peso = parselong(campos[traductor[columNumber]]);
		}
		columNumber ++;
		if(traductor[columNumber] >= 0) {
			_Calidad = parsefloat(campos[traductor[columNumber]]);
		}
		columNumber ++;
		if(traductor[columNumber] >= 0) {
			_Precio = parsefloat(campos[traductor[columNumber]]);
		}
		columNumber ++;
		if(traductor[columNumber] >= 0) {
			_Nivel_minimo = parselong(campos[traductor[columNumber]]);
		}
		columNumber ++;
		if(traductor[columNumber] >= 0) {
			_Max_stock = parselong(campos[traductor[columNumber]]);
		}
		columNumber ++;
		if(traductor[columNumber] >= 0) {
			_Refresco_stock = parselong(campos[traductor[columNumber]]);
		}
		columNumber ++;
		if(traductor[columNumber] >= 0) {
			_Tiempo_entrega = parsefloat(campos[traductor[columNumber]]);
		}
		columNumber ++;
		if(traductor[columNumber] >= 0) {
			_Cantidad_por_slot = parselong(campos[traductor[columNumber]]);
		}
		columNumber ++;
		if(traductor[columNumber] >= 0) {
			_Id_companyia = parselong(campos[traductor[columNumber]]);
		}
		columNumber ++;
		return true;
	}
	// autoincrement if Id == 0
	public long autoincrement(long au) {
		if (_Id == 0) {
			// Post-increment: the row takes the current au, and the returned counter is one
			// higher.
			_Id = au++;
		} else if (_Id >= au) {
			au = _Id + 1;
		}
		return au;
	}
	// Get the headers traductor array from the HEADER TSV row
	public override int fillTraductor(string campos, int[] traductor) {
		// Trim strips surrounding whitespace, including the trailing tab getColumnNames writes, so
		// that header yields exactly 13 names.
		string[] headers = campos.Trim ().Split ('\t');
		List<string> lheaders = new List<string>(headers);
		// Every slot is reset to -1 first, so slots past the 13 names and names not found read as
		// absent.
		for (int i = 0; i < traductor.Length; i++) {
			traductor [i] = -1;
		}
int columNumber = 0;
// IndexOf matches exactly and case-sensitively and gives -1 for a missing name. Example: the
// header "Nombre\tId" sets traductor[0] to 1 and traductor[1] to 0, leaves the rest at -1, and
// returns 2.
traductor[columNumber] = lheaders.IndexOf ("Id");
columNumber ++;
traductor[columNumber] = lheaders.IndexOf ("Nombre");
columNumber ++;
traductor[columNumber] = lheaders.IndexOf ("Imagen");
columNumber ++;
traductor[columNumber] = lheaders.IndexOf ("Id_familia");
columNumber ++;
traductor[columNumber] = lheaders.IndexOf ("Peso");
columNumber ++;
traductor[columNumber] = lheaders.IndexOf ("Calidad");
columNumber ++;
traductor[columNumber] = lheaders.IndexOf ("Precio");
columNumber ++;
traductor[columNumber] = lheaders.IndexOf ("Nivel_minimo");
columNumber ++;
traductor[columNumber] = lheaders.IndexOf ("Max_stock");
columNumber ++;
traductor[columNumber] = lheaders.IndexOf ("Refresco_stock");
columNumber ++;
traductor[columNumber] = lheaders.IndexOf ("Tiempo_entrega");
columNumber ++;
traductor[columNumber] = lheaders.IndexOf ("Cantidad_por_slot");
columNumber ++;
traductor[columNumber] = lheaders.IndexOf ("Id_companyia");
columNumber ++;
		// The header's column count, which is the kind of total parseData checks a row's field
		// count against.
		return lheaders.Count;
	}

	// Format row object in a TSV row string
	public override string formatData() {
		// Each field is written in fillTraductor's order and followed by a tab, including the last
		// field.
		System.Text.StringBuilder sb = new System.Text.StringBuilder ();
		sb.Append (_Id);
		sb.Append ('\t');
		sb.Append (_Nombre);
		sb.Append ('\t');
		sb.Append (_Imagen);
		sb.Append ('\t');
		sb.Append (_Id_familia);
		sb.Append ('\t');
		sb.Append (_Peso);
		sb.Append ('\t');
		sb.Append (_Calidad);
		sb.Append ('\t');
		sb.Append (_Precio);
		sb.Append ('\t');
		sb.Append (_Nivel_minimo);
		sb.Append ('\t');
		sb.Append (_Max_stock);
		sb.Append ('\t');
		sb.Append (_Refresco_stock);
		sb.Append ('\t');
		sb.Append (_Tiempo_entrega);
		sb.Append ('\t');
		sb.Append (_Cantidad_por_slot);
		sb.Append ('\t');
		sb.Append (_Id_companyia);
		sb.Append ('\t');
		return sb.ToString ();
	}

	/// <summary>
	/// The header names in the same order, ending with a tab like the rows from formatData.
	/// </summary>
	public virtual string getColumnNames() {
		System.Text.StringBuilder sb = new System.Text.StringBuilder ();
		sb.Append ("Id");
		sb.Append ('\t');
		sb.Append ("Nombre");
		sb.Append ('\t');
		sb.Append ("Imagen");
		sb.Append ('\t');
		sb.Append ("Id_familia");
		sb.Append ('\t');
		sb.Append ("Peso");
		sb.Append ('\t');
		sb.Append ("Calidad");
		sb.Append ('\t');
		sb.Append ("Precio");
		sb.Append ('\t');
		sb.Append ("Nivel_minimo");
		sb.Append ('\t');
		sb.Append ("Max_stock");
		sb.Append ('\t');
		sb.Append ("Refresco_stock");
		sb.Append ('\t');
		sb.Append ("Tiempo_entrega");
		sb.Append ('\t');
		sb.Append ("Cantidad_por_slot");
		sb.Append ('\t');
		sb.Append ("Id_companyia");
		sb.Append ('\t');
		return sb.ToString ();
	}

}
}
