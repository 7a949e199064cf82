 /*
  * Holds one owned-talent row: an id plus talent, savegame and rank values, with public setters
  * for all but Id, which can be set only while it is still 0. Rows are read from tab-separated
  * text through the column map fillTraductor builds from the header, written back in the same
  * column order by formatData, and stored or removed through DAOExcel.Talent_tree_owned.
  */
 using System;
 using System.Collections.Generic;
 using System.Linq;
 using System.Text;
 using UnityEngine;

namespace DAO {
	public class Talent_tree_owned : DAOData {
			private long _Id;
		private long _Id_talent;
		private long _Id_savegame;
		private long _Rank;

		// Constructor. Rellena los datos a partir de otra clase ya existente
		public Talent_tree_owned() {}
		public Talent_tree_owned(Talent_tree_owned o)
		{
			this._Id = o.Id;
			this._Id_talent = o.Id_talent;
			this._Id_savegame = o.Id_savegame;
			this._Rank = o.Rank;
		}

		// Definicion de getters y setters
		public long Id {
			get {
			return _Id;
			} set {
			// Only an assignment while Id is 0 takes effect; any later one throws
			// ArgumentException, even with the same value, and assigning 0 keeps the Id open.
			// parseData and autoincrement write the field directly and bypass this check.
			if (_Id == 0) _Id = value;
			else
			throw new System.ArgumentException("no puedes cambiar el id una vez establecido", "original");
			}
		}
		public long Id_talent {
			get {
			return _Id_talent;
			} set {
			_Id_talent = value;
			}
		}
		public long Id_savegame {
			get {
			return _Id_savegame;
			} set {
			_Id_savegame = value;
			}
		}
		public long Rank {
			get {
			return _Rank;
			} set {
			_Rank = value;
			}
		}

		public void Save() {
			DAOExcel.Talent_tree_owned.save(this);
		}
		public void Delete() {
			DAOExcel.Talent_tree_owned.Delete(this);
		}

		// Parsea todos los campos a partir del string tsv
		public override bool parseData(string tsv, int[] traductor, int numberOfFields)
		{
			string[] campos = tsv.Split('\t');
			// Short rows are logged and rejected before any field changes.
			if (campos.Length < numberOfFields) {
				Debug.Log("<color=yellow>Wrong parse data Talent_tree_owned " + campos.Length + " " + numberOfFields + "</color>");
				return false;
			}
			int campo = 0;
	// Fields follow the order Id, Id_talent, Id_savegame, Rank; a -1 in traductor keeps that
	// field's current value.
	if (traductor[campo] >= 0) _Id = parselong (campos[traductor[campo]]);
	campo++;if (traductor[campo] >= 0) _Id_talent = parselong (campos[traductor[campo]]);
	campo++;if (traductor[campo] >= 0) _Id_savegame = parselong (campos[traductor[campo]]);
	campo++;if (traductor[campo] >= 0) _Rank = parselong (campos[traductor[campo]]);
campo++;
			return true;
		}

		// Incrementa el valor del autoincremental en la clase
		public long autoincrement(long au) {
        	// Id 0 takes the counter value and the counter plus one is returned; a larger preset
        	// Id moves the counter past it, e.g. Id 7 with au 3 returns 8.
        	if (_Id == 0) {
            _Id = au++;
        	} else if (_Id >= au) {
            au = _Id + 1;
        	}
        	return au;
		}

				// Saca el encabezado del archivo indicado, y con el crea un vector de traducción para ordenar los campos en
		// formato string separado por tabuladores
		public override int fillTraductor(string campos, int[] traductor)
		{
			string[] campos_tabla = campos.Trim().Split('\t');
			List<string> camposLeidos = new List<string> (campos_tabla);
			// traductor needs at least four slots; header names that aren't found stay -1.
			for (int i = 0; i < traductor.Length; i++) traductor[i] = -1;
			int campo = 0;
	traductor[campo] = camposLeidos.IndexOf ("Id");
			campo++;traductor[campo] = camposLeidos.IndexOf ("Id_talent");
			campo++;traductor[campo] = camposLeidos.IndexOf ("Id_savegame");
			campo++;traductor[campo] = camposLeidos.IndexOf ("Rank");
campo++;
			return  camposLeidos.Count;
		}
		public override string formatData()
		{
			StringBuilder sb = new StringBuilder(); 
    	    sb.Append (_Id + "\t");
		    sb.Append (_Id_talent + "\t");
		    sb.Append (_Id_savegame + "\t");
		    sb.Append (_Rank + "\t");

			return sb.ToString();			
		}
		public virtual string getColumnNames() {
			StringBuilder sb = new StringBuilder();
			sb.Append ("Id" + "\t");
			sb.Append ("Id_talent" + "\t");
			sb.Append ("Id_savegame" + "\t");
			sb.Append ("Rank" + "\t");

			return sb.ToString ();
		}
	}
}
