/*
 * Represents one editable agenda row tied to a savegame, with a float Day, text fields and several
 * numeric fields, and converts it to and from tab-separated text. fillTraductor maps the eight
 * fields to header column positions, and parseData fills them from a data row through that map,
 * walking the fields in the same order. Save and Delete forward the row to DAOExcel.Agenda.
 * formatData and getColumnNames write the fields back out in that order, each with a trailing tab.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Text;

namespace DAO {
	public class Agenda : DAOData {
		private long _Id;
		private long _Id_savegame;
		private float _Day;
		private string _Literal;
		private long _Type;
		private string _Extra_data;
		private long _Appear_day;
		private long _Notificado;

		//Constructors
		public Agenda() {
		}

		//copy constructor
		public Agenda(Agenda o) {
			_Id = o.Id;
			_Id_savegame = o.Id_savegame;
			_Day = o.Day;
			_Literal = o.Literal;
			_Type = o.Type;
			_Extra_data = o.Extra_data;
			_Appear_day = o.Appear_day;
			_Notificado = o.Notificado;
		}

		// getters y setters
		public long Id {
			get {
				return _Id;
			}
			// Id can be set once: a call while it is 0 stores the value, and any later call throws
			// ArgumentException, even with the same value.
			set {
				if(_Id == 0) {
					_Id = value;
				} else {
					throw new System.ArgumentException("no puedes cambiar el id una vez establecido", "original");
				}
			}
		}
		public long Id_savegame {
			get {
				return _Id_savegame;
			}
			set {
				_Id_savegame = value;
			}
		}
		public float Day {
			get {
				return _Day;
			}
			set {
				_Day = value;
			}
		}
		public string Literal {
			get {
				return _Literal;
			}
			set {
				_Literal = value;
			}
		}
		public long Type {
			get {
				return _Type;
			}
			set {
				_Type = value;
			}
		}
		public string Extra_data {
			get {
				return _Extra_data;
			}
			set {
				_Extra_data = value;
			}
		}
		public long Appear_day {
			get {
				return _Appear_day;
			}
			set {
				_Appear_day = value;
			}
		}
		public long Notificado {
			get {
				return _Notificado;
			}
			set {
				_Notificado = value;
			}
		}

		public void Save() {
			DAOExcel.Agenda.save(this, true);
		}
		public void Delete() {
			DAOExcel.Agenda.Delete(this);
		}

		//Método usado para cargar los datos
		public override bool parseData(string tsv, int[] traductor, int numberOfFields) {
			string[] tr = tsv.Split('\t');

			// A row shorter than numberOfFields is logged and refused with false before any field
			// is written.
			if(tr.Length < numberOfFields) {
				Debug.Log("<color=yellow>Wrong parse data Agenda " + tr.Length.ToString() + " " + numberOfFields.ToString() + "</color>");
				return false;
			}

			int cursor = 0;

			if(traductor[cursor] >= 0) {
				// parseData writes _Id directly, so the once-only rule of the Id setter does not
				// apply while loading.
				this._Id = parselong(tr[traductor[cursor]]);
			}
			++cursor;

			if(traductor[cursor] >= 0) {
				this._Id_savegame = parselong(tr[traductor[cursor]]);
			}
			++cursor;

			if(traductor[cursor] >= 0) {
				// Day is the only float field; Literal and Extra_data go through parsestring, and
				// the rest go through parselong.
				this._Day = parsefloat(tr[traductor[cursor]]);
			}
			++cursor;

			if(traductor[cursor] >= 0) {
				this._Literal = parsestring(tr[traductor[cursor]]);
			}
			++cursor;

			if(traductor[cursor] >= 0) {
				this._Type = parselong(tr[traductor[cursor]]);
			}
			++cursor;

			if(traductor[cursor] >= 0) {
				this._Extra_data = parsestring(tr[traductor[cursor]]);
			}
			++cursor;

			if(traductor[cursor] >= 0) {
				this._Appear_day = parselong(tr[traductor[cursor]]);
			}
			++cursor;

			if(traductor[cursor] >= 0) {
				this._Notificado = parselong(tr[traductor[cursor]]);
			}
			++cursor;

			return true;
		}

		public long autoincrement(long au) {

			// An Id of 0 takes the counter's value and advances it, while a larger existing Id
			// moves the counter to Id plus 1. For example, au 4 with Id 9 returns 10, while Id 2
			// leaves it at 4.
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
			// All slots start at -1, so a header missing a column leaves that field unparsed.
			for(int i = 0; i < traductor.Length; ++i)
				traductor[i] = -1;

			int cursor = 0;

			traductor[cursor] = lista.IndexOf("Id");;
			++cursor;
			traductor[cursor] = lista.IndexOf("Id_savegame");;
			++cursor;
			traductor[cursor] = lista.IndexOf("Day");;
			++cursor;
			traductor[cursor] = lista.IndexOf("Literal");;
			++cursor;
			traductor[cursor] = lista.IndexOf("Type");;
			++cursor;
			traductor[cursor] = lista.IndexOf("Extra_data");;
			++cursor;
			traductor[cursor] = lista.IndexOf("Appear_day");;
			++cursor;
			traductor[cursor] = lista.IndexOf("Notificado");;
			++cursor;

			// Returns the header's full column count, including columns this class does not read.
			return lista.Count;
		}

		public override string formatData() {
			StringBuilder res = new StringBuilder();

			res.Append(this._Id);
			res.Append('\t');
			res.Append(this._Id_savegame);
			res.Append('\t');
			res.Append(this._Day);
			res.Append('\t');
			// A null Literal or Extra_data appends nothing, leaving an empty column between the
			// tabs.
			res.Append(this._Literal);
			res.Append('\t');
			res.Append(this._Type);
			res.Append('\t');
			res.Append(this._Extra_data);
			res.Append('\t');
			res.Append(this._Appear_day);
			res.Append('\t');
			res.Append(this._Notificado);
			res.Append('\t');

			return res.ToString();
		}

		public virtual string getColumnNames() {
			StringBuilder buffer = new StringBuilder();

			buffer.Append("Id");
			buffer.Append('\t');
			buffer.Append("Id_savegame");
			buffer.Append('\t');
			buffer.Append("Day");
			buffer.Append('\t');
			buffer.Append("Literal");
			buffer.Append('\t');
			buffer.Append("Type");
			buffer.Append('\t');
			buffer.Append("Extra_data");
			buffer.Append('\t');
			buffer.Append("Appear_day");
			buffer.Append('\t');
			buffer.Append("Notificado");
			buffer.Append('\t');
			return buffer.ToString();
		}

	}
}
