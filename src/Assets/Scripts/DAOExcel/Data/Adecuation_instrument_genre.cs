/*
 * Holds one read-only row linking a family Id and a genre Id to an Adecuation value, and converts
 * it to and from tab-separated text. fillTraductor reads a header line into traductor, mapping
 * each field slot to its column index. parseData then uses that map to fill the fields from a data
 * row, so the two must walk the fields in the same order. formatData and getColumnNames write
 * values and names in that same order, each followed by a tab.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Text;

namespace DAO {
	public class Adecuation_instrument_genre : DAOData
	{
		private long _Id;
		private long _Id_family;
		private long _Id_genre;
		private long _Adecuation;

		//Constructors
		public Adecuation_instrument_genre() {
		}

		//copy constructor
		public Adecuation_instrument_genre(Adecuation_instrument_genre o) {
			_Id = o.Id;
			_Id_family = o.Id_family;
			_Id_genre = o.Id_genre;
			_Adecuation = o.Adecuation;
		}

		// getters y setters
		public long Id {
			get {
				return _Id;
			}
		}
		public long Id_family {
			get {
				return _Id_family;
			}
		}
		public long Id_genre {
			get {
				return _Id_genre;
			}
		}
		public long Adecuation {
			get {
				return _Adecuation;
			}
		}

		public void Save() {
			DAOExcel.Adecuation_instrument_genre.save(this, true);
		}
		public void Delete() {
			DAOExcel.Adecuation_instrument_genre.Delete(this);
		}

		//Método usado para cargar los datos
		public override bool parseData(string tsv, int[] traductor, int numberOfFields) {
			string[] tr = tsv.Split('\t');

			// Rows with fewer columns than numberOfFields are logged and rejected with false,
			// leaving every field untouched.
			if(tr.Length < numberOfFields) {
				Debug.Log("<color=yellow>Wrong parse data Adecuation_instrument_genre " + tr.Length.ToString() + " " + numberOfFields.ToString() + "</color>");
				return false;
			}

			int cursor = 0;

			// A slot of -1 means the header lacked that column, so the field keeps its previous
			// value.
			if(traductor[cursor] >= 0) {
				this._Id = parselong(tr[traductor[cursor]]);
			}
			++cursor;

			if(traductor[cursor] >= 0) {
				this._Id_family = parselong(tr[traductor[cursor]]);
			}
			++cursor;

			if(traductor[cursor] >= 0) {
				this._Id_genre = parselong(tr[traductor[cursor]]);
			}
			++cursor;

			if(traductor[cursor] >= 0) {
				this._Adecuation = parselong(tr[traductor[cursor]]);
			}
			++cursor;


			return true;
		}

		/// <summary>
		/// Assigns au to an Id of 0 and advances the counter, while an existing Id at or above au
		/// pushes the counter past it. For example, au 1 with Id 5 returns 6, and a following Id 0
		/// becomes 6 with the counter at 7.
		/// </summary>
		public long autoincrement(long au) {

			if(this._Id == 0) {
				this._Id = au++;
			} else if(this._Id >= au) {
				au = this._Id + 1;
			}

			return au;
		}

		//Este método genera un mapeo para parsear
		public override int fillTraductor(string campos, int[] traductor) {

			string[] fields = campos.Trim().Split('\t');

			var lista = new List<string>(fields);
			// Every slot is reset to -1 first, so slots past the four used here also read as
			// missing.
			for(int i = 0; i < traductor.Length; ++i)
				traductor[i] = -1;

			int cursor = 0;

			// IndexOf yields -1 for an absent name; the header Id_genre, Id, Adecuation gives
			// slots 1, -1, 0, 2.
			traductor[cursor] = lista.IndexOf("Id");;
			++cursor;
			traductor[cursor] = lista.IndexOf("Id_family");;
			++cursor;
			traductor[cursor] = lista.IndexOf("Id_genre");;
			++cursor;
			traductor[cursor] = lista.IndexOf("Adecuation");;
			++cursor;


			return lista.Count;
		}

		public override string formatData() {
			StringBuilder res = new StringBuilder();

			res.Append(this._Id);
			res.Append('\t');
			res.Append(this._Id_family);
			res.Append('\t');
			res.Append(this._Id_genre);
			res.Append('\t');
			res.Append(this._Adecuation);
			res.Append('\t');

			return res.ToString();
		}

		public virtual string getColumnNames() {
			StringBuilder buffer = new StringBuilder();

			buffer.Append("Id");
			buffer.Append('\t');
			buffer.Append("Id_family");
			buffer.Append('\t');
			buffer.Append("Id_genre");
			buffer.Append('\t');
			buffer.Append("Adecuation");
			buffer.Append('\t');
			return buffer.ToString();
		}

	}
}
