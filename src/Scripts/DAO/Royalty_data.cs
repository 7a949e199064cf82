/*
 * Holds one read-only row of royalty data: an Id, an icon id, a name, a price and a view count.
 * The properties have getters only, so values enter through parseData, the copy constructor or
 * autoincrement. fillTraductor and parseData read tab-separated text by header name, formatData
 * and getColumnNames write it in the same order, and Save and Delete forward to
 * DAOExcel.Royalty_data.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using DAO;

namespace DAO {
public class Royalty_data: DAOData {
	private long _Id;
	/// <summary>
	/// Unlike the other row types, this has no setter, so the Id changes only inside this class.
	/// </summary>
	public long Id {
		get { return _Id; }
	} 

	private long _Id_icon;
	public long Id_icon {
		get { return _Id_icon; }
	} 

	private string _Name;
	public string Name {
		get { return _Name; }
	} 

	private long _Price;
	public long Price {
		get { return _Price; }
	} 

	private long _Views;
	public long Views {
		get { return _Views; }
	} 


	public Royalty_data(){
	}

	// constructor de copia
	public Royalty_data(Royalty_data o) {
		_Id = o.Id;
		_Id_icon = o.Id_icon;
		_Name = o.Name;
		_Price = o.Price;
		_Views = o.Views;
	}

    public void Save() {
        DAOExcel.Royalty_data.save(this);
    }
    public void Delete() {
        DAOExcel.Royalty_data.Delete(this);
    }
 
	public override bool parseData( string tsv, int[] traductor, int numberOfFields ) {
		string[] campos = tsv.Split ('\t');
		if( campos.Length<numberOfFields) {
			Debug.Log ("<color=yellow>Wrong parse data Royalty_data "+campos.Length+" "+numberOfFields+"</color>");
			return false;
		}
		// Slots 0 to 4 are Id, Id_icon, Name, Price and Views. A -1 in a slot keeps the existing
		// value.
		int c = 0;

		// id
		if (traductor[c] >= 0) {
			_Id = parselong(campos[traductor[c]]);
		}
		c++; // el 1

		// id_icon
		if (traductor[c] >= 0) {
			_Id_icon = parselong(campos[traductor[c]]);
		}
		c++; // el 2

		// name
		if (traductor[c] >= 0) {
			// Name is the only text field, so it is read with parsestring instead of a number
			// parser.
			_Name = parsestring(campos[traductor[c]]);
		}
		c++; // el 3

		// price
		if (traductor[c] >= 0) {
			_Price = parselong(campos[traductor[c]]);
		}
		c++; // el 4

		// views
		if (traductor[c] >= 0) {
			_Views = parselong(campos[traductor[c]]);
		}
		c++; // el 5

		return true;
	}

	public long autoincrement( long au ) {
		// Example: au 1 with Id 0 sets Id 1 and returns 2; an Id of 40 returns 41.
		if( _Id==0 ) {
			_Id = au++;
		} else if( _Id>=au) {
			au = _Id+1;
		}
		return au;
	}


	public override int fillTraductor( string campos, int[] traductor) {
		string[] cabecera = campos.Trim ().Split ('\t');
		List<string> columnNames = new List<string>(cabecera);

		// Every slot starts at -1, so parseData skips any field whose name is absent from the
		// header.
		for( int i=0; i<traductor.Length; i++) {
			traductor[i] = -1;
		}
		int c=0;
		traductor[c] = columnNames.IndexOf("Id");
		c++;
		traductor[c] = columnNames.IndexOf("Id_icon");
		c++;
		traductor[c] = columnNames.IndexOf("Name");
		c++;
		traductor[c] = columnNames.IndexOf("Price");
		c++;
		traductor[c] = columnNames.IndexOf("Views");
		c++;

        return columnNames.Count;
    }


	public override string formatData( ) {
		StringBuilder sb = new StringBuilder();

		sb.Append (_Id);
		sb.Append ('\t');
		sb.Append (_Id_icon);
		sb.Append ('\t');
		sb.Append (_Name);
		sb.Append ('\t');
		sb.Append (_Price);
		sb.Append ('\t');
		sb.Append (_Views);
		sb.Append ('\t');

		return sb.ToString();
	}

    public virtual string getColumnNames() {
        StringBuilder sb = new StringBuilder();

        sb.Append("Id");
        sb.Append('\t');
        sb.Append("Id_icon");
        sb.Append('\t');
        sb.Append("Name");
        sb.Append('\t');
        sb.Append("Price");
        sb.Append('\t');
        sb.Append("Views");
        sb.Append('\t');

        return sb.ToString();
    }



}
}
