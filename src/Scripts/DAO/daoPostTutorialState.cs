/*
 * Holds one row with an Id, a savegame id and a step, and moves it to and from tab-separated text.
 * fillTraductor maps header names to column positions, and parseData uses that map to read a row.
 * formatData and getColumnNames write values and names in the same order. Save and Delete forward
 * this record to the store in DAOExcel.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Text;

namespace DAO {
	public class Post_tutorial_state : DAOData {
		private long _Id;
		private long _Id_savegame;
		private long _Step;

		public Post_tutorial_state() {
		}

		public Post_tutorial_state(Post_tutorial_state o) {
			// Copies the fields directly, so the copy keeps the source's Id without going through
			// the one-time Id setter.
			this._Id = o.Id;
			this._Id_savegame = o.Id_savegame;
			this._Step = o.Step;
		}

		// campos de entrada del excel
		public long Id {
			get { return _Id; }
			set {
				// The Id can be set only while it is 0; any later set throws, even with the same
				// value.
				if (_Id == 0) {
					_Id = value;
				} else {
					throw new System.ArgumentException("no puedes cambiar el id una vez establecido", "original");
				}
			}
		}

		// campos de entrada del excel
		public long Id_savegame {
			get { return _Id_savegame; }
			set { _Id_savegame = value; }
		}

		// campos de entrada del excel
		public long Step {
			get { return _Step; }
			set { _Step = value; }
		}

		public void Save() {
			DAOExcel.Post_tutorial_state.save(this, true);
		}

		public void Delete() {
			DAOExcel.Post_tutorial_state.Delete(this);
		}

		public override bool parseData(string tsv, int[] traductor, int numberOfFields) {
			string[] valores = tsv.Split('\t');

			// Too few columns logs a warning and returns false, leaving the fields unchanged.
			if (valores.Length < numberOfFields) {
				Debug.Log("<color=yellow>Wrong parse data Post_tutorial_state " + valores.Length + " " + numberOfFields + "</color>");
				return false;
			}

			// versiones nuevas de campos
			int i = 0;
			// A traductor entry of -1 means the column is absent, so the field keeps its current
			// value.
			if (traductor[i] >= 0) {
				// Writes the backing field directly, bypassing the one-time check in the Id
				// setter.
				this._Id = parselong(valores[traductor[i]]);
			}

			++i;
			if (traductor[i] >= 0) {
				this._Id_savegame = parselong(valores[traductor[i]]);
			}

			++i;
			if (traductor[i] >= 0) {
				this._Step = parselong(valores[traductor[i]]);
			}

			++i;

			return true;
		}

		// afecta a las primary keys autoincrementales, si hay que hacer seeds, hazlos aquí
		public long autoincrement(long au) {
			// With au 5: Id 0 becomes 5 and 6 is returned; Id 9 returns 10; Id 3 returns 5
			// unchanged.
			if (_Id == 0) {
				_Id = au++;
			} else if (_Id >= au) {
				au = _Id + 1;
			}

			return au;
		}

		public override int fillTraductor(string campos, int[] traductor) {
			string[] nombres = campos.Trim().Split('\t');
			List<string> listanombres = new List<string>(nombres);

			// Entries past the three known fields stay -1; traductor needs at least three slots.
			for (int i = 0; i < traductor.Length; ++i) {
				traductor[i] = -1;
			}

			int offset = 0;
			// IndexOf gives -1 for a missing header name, which parseData treats as an absent
			// column.
			traductor[offset++] = listanombres.IndexOf("Id");
			traductor[offset++] = listanombres.IndexOf("Id_savegame");
			traductor[offset++] = listanombres.IndexOf("Step");

			return listanombres.Count;
		}

		public override string formatData() {
			// Each value is followed by a tab, including the last, in the order that
			// getColumnNames uses.
			StringBuilder l = new StringBuilder();
			l.Append(_Id);
			l.Append('\t');
			l.Append(_Id_savegame);
			l.Append('\t');
			l.Append(_Step);
			l.Append('\t');

			return l.ToString();
		}

		public virtual string getColumnNames() {
			StringBuilder l = new StringBuilder();
			l.Append("Id");
			l.Append('\t');
			l.Append("Id_savegame");
			l.Append('\t');
			l.Append("Step");
			l.Append('\t');

			return l.ToString();
		}
	}
}
