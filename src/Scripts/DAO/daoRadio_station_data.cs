/*
 * Holds one read-only radio station row that is filled from tab-separated text. fillTraductor maps
 * header names to column positions, and parseData reads a row through that map. formatData and
 * getColumnNames write the eight fields in one fixed order. The properties have no setters, so
 * values change only through parsing, the copy constructor or autoincrement. Save and Delete
 * forward the record to the store in DAOExcel.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Text;

namespace DAO {
	public class Radio_station_data : DAOData {
		private long _Id;
		private string _Name;
		private string _Genres;
		private long _Update_frequency;
		private float _Launch_date;
		private string _Image;
		private float _Value;
		private float _Limit_songs;

		public Radio_station_data() {
		}

		public Radio_station_data(Radio_station_data o) {
			// Copies every field from the source, including its Id.
			this._Id = o.Id;
			this._Name = o.Name;
			this._Genres = o.Genres;
			this._Update_frequency = o.Update_frequency;
			this._Launch_date = o.Launch_date;
			this._Image = o.Image;
			this._Value = o.Value;
			this._Limit_songs = o.Limit_songs;
		}

		// campos de entrada del excel
		public long Id {
			get { return _Id; }
		}

		// campos de entrada del excel
		public string Name {
			get { return _Name; }
		}

		// campos de entrada del excel
		public string Genres {
			get { return _Genres; }
		}

		// campos de entrada del excel
		public long Update_frequency {
			get { return _Update_frequency; }
		}

		// campos de entrada del excel
		public float Launch_date {
			get { return _Launch_date; }
		}

		// campos de entrada del excel
		public string Image {
			get { return _Image; }
		}

		// campos de entrada del excel
		public float Value {
			get { return _Value; }
		}

		// campos de entrada del excel
		public float Limit_songs {
			get { return _Limit_songs; }
		}

		public void Save() {
			DAOExcel.Radio_station_data.save(this, true);
		}

		public void Delete() {
			DAOExcel.Radio_station_data.Delete(this);
		}

		public override bool parseData(string tsv, int[] traductor, int numberOfFields) {
			string[] valores = tsv.Split('\t');

			// A row with fewer values than numberOfFields is rejected with a logged warning and
			// false.
			if (valores.Length < numberOfFields) {
				Debug.Log("<color=yellow>Wrong parse data Radio_station_data " + valores.Length + " " + numberOfFields + "</color>");
				return false;
			}

			// versiones nuevas de campos
			int i = 0;
			// Each field slot reads the column that traductor names; -1 skips it and keeps the
			// previous value.
			if (traductor[i] >= 0) {
				this._Id = parselong(valores[traductor[i]]);
			}

			++i;
			if (traductor[i] >= 0) {
				this._Name = parsestring(valores[traductor[i]]);
			}

			++i;
			if (traductor[i] >= 0) {
				this._Genres = parsestring(valores[traductor[i]]);
			}

			++i;
			if (traductor[i] >= 0) {
				this._Update_frequency = parselong(valores[traductor[i]]);
			}

			++i;
			if (traductor[i] >= 0) {
				// Launch_date is parsed as a float, like Value and Limit_songs below.
				this._Launch_date = parsefloat(valores[traductor[i]]);
			}

			++i;
			if (traductor[i] >= 0) {
				this._Image = parsestring(valores[traductor[i]]);
			}

			++i;
			if (traductor[i] >= 0) {
				this._Value = parsefloat(valores[traductor[i]]);
			}

			++i;
			if (traductor[i] >= 0) {
				this._Limit_songs = parsefloat(valores[traductor[i]]);
			}

			++i;

			return true;
		}

		// afecta a las primary keys autoincrementales, si hay que hacer seeds, hazlos aquí
		public long autoincrement(long au) {
			// An Id of 0 takes the counter and advances it; a larger Id pushes the counter to Id
			// plus 1.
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

			// All slots start at -1 so any slot not assigned below reads as a missing column.
			for (int i = 0; i < traductor.Length; ++i) {
				traductor[i] = -1;
			}

			int offset = 0;
			// Slot order here must match the order of the field reads in parseData; traductor
			// needs at least eight slots.
			traductor[offset++] = listanombres.IndexOf("Id");
			traductor[offset++] = listanombres.IndexOf("Name");
			traductor[offset++] = listanombres.IndexOf("Genres");
			traductor[offset++] = listanombres.IndexOf("Update_frequency");
			traductor[offset++] = listanombres.IndexOf("Launch_date");
			traductor[offset++] = listanombres.IndexOf("Image");
			traductor[offset++] = listanombres.IndexOf("Value");
			traductor[offset++] = listanombres.IndexOf("Limit_songs");

			// Returns the number of header columns after trimming.
			return listanombres.Count;
		}

		public override string formatData() {
			// Values are written tab-separated with a trailing tab, in the same order as the names
			// from getColumnNames.
			StringBuilder l = new StringBuilder();
			l.Append(_Id);
			l.Append('\t');
			l.Append(_Name);
			l.Append('\t');
			l.Append(_Genres);
			l.Append('\t');
			l.Append(_Update_frequency);
			l.Append('\t');
			l.Append(_Launch_date);
			l.Append('\t');
			l.Append(_Image);
			l.Append('\t');
			l.Append(_Value);
			l.Append('\t');
			l.Append(_Limit_songs);
			l.Append('\t');

			return l.ToString();
		}

		public virtual string getColumnNames() {
			// Header names in the order used by formatData and fillTraductor.
			StringBuilder l = new StringBuilder();
			l.Append("Id");
			l.Append('\t');
			l.Append("Name");
			l.Append('\t');
			l.Append("Genres");
			l.Append('\t');
			l.Append("Update_frequency");
			l.Append('\t');
			l.Append("Launch_date");
			l.Append('\t');
			l.Append("Image");
			l.Append('\t');
			l.Append("Value");
			l.Append('\t');
			l.Append("Limit_songs");
			l.Append('\t');

			return l.ToString();
		}
	}
}
