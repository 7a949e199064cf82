/*
 * Holds one row carrying an Id and a radio id, read from and written to tab-separated text.
 * fillTraductor builds the header slot map and parseData reads rows with it. formatData and
 * getColumnNames write both fields in matching order, and Save and Delete pass the object to
 * DAOExcel.Radio_station_subscribed.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using DAO;

namespace DAO {
public class Radio_station_subscribed: DAOData {
	private long _Id;
	public long Id {
		get { return _Id; }
		set {
			// Id is fixed once it is nonzero; a second assignment throws ArgumentException.
			if (_Id == 0) {
				_Id = value;
			} else {
				throw new ArgumentException("no puedes cambiar el id una vez establecido", "original");
			}
		}
	} 

	private long _Id_radio;
	public long Id_radio {
		get { return _Id_radio; }
		set {
			_Id_radio = value;
		}
	} 


	public Radio_station_subscribed(){
	}

	// constructor de copia
	public Radio_station_subscribed(Radio_station_subscribed o) {
		_Id = o.Id;
		_Id_radio = o.Id_radio;
	}

    public void Save() {
        DAOExcel.Radio_station_subscribed.save(this);
    }
    public void Delete() {
        DAOExcel.Radio_station_subscribed.Delete(this);
    }
 
	public override bool parseData( string tsv, int[] traductor, int numberOfFields ) {
		string[] campos = tsv.Split ('\t');
		if( campos.Length<numberOfFields) {
			Debug.Log ("<color=yellow>Wrong parse data Radio_station_subscribed "+campos.Length+" "+numberOfFields+"</color>");
			return false;
		}
		// Slot 0 is Id and slot 1 is Id_radio. A -1 in a slot leaves that field as it was.
		int c = 0;

		// id
		if (traductor[c] >= 0) {
			_Id = parselong(campos[traductor[c]]);
		}
		c++; // el 1

		// id_radio
		if (traductor[c] >= 0) {
			_Id_radio = parselong(campos[traductor[c]]);
		}
		c++; // el 2

		return true;
	}

	public long autoincrement( long au ) {
		// Example: au 1 with Id 0 sets Id 1 and returns 2; an existing Id 7 returns 8.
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

		for( int i=0; i<traductor.Length; i++) {
			traductor[i] = -1;
		}
		int c=0;
		traductor[c] = columnNames.IndexOf("Id");
		c++;
		traductor[c] = columnNames.IndexOf("Id_radio");
		c++;

        // Returns the header's column count, which may exceed the two mapped fields.
        return columnNames.Count;
    }


	public override string formatData( ) {
		StringBuilder sb = new StringBuilder();

		sb.Append (_Id);
		sb.Append ('\t');
		sb.Append (_Id_radio);
		sb.Append ('\t');

		return sb.ToString();
	}

    public virtual string getColumnNames() {
        StringBuilder sb = new StringBuilder();

        sb.Append("Id");
        sb.Append('\t');
        sb.Append("Id_radio");
        sb.Append('\t');

        return sb.ToString();
    }



}
}
