/*
 * Holds one read-only row of instrument catalogue data and converts it to and from tab-separated
 * text. A loader calls fillTraductor on the header line to map the twelve fields to column
 * indexes, then calls parseData on each row with that same array and the returned column count.
 * formatData and getColumnNames write the fields back in the same fixed order. autoincrement, Save
 * and Delete work with the store reached through DAOExcel.Instrument_data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;


namespace DAO
{
	public class Instrument_data: DAOData
	{
		/// <summary>
		/// Zero means no key yet; autoincrement replaces a zero with the counter value.
		/// </summary>
		private long _Id;
		private float _Traction;
		private float _Price;
		private string _Name;
		private string _Image;
		private long _Min_level;
		private long _Req_talent;
		private long _Instrument_family;
		private long _Instrument_experience;
		private long _Instrument_size;
		private long _Previous_instrument;
		private long _Platform_type;

	
		public Instrument_data(){}

		public Instrument_data(Instrument_data o)
		{
			_Id = o.Id;
			_Traction = o.Traction;
			_Price = o.Price;
			_Name = o.Name;
			_Image = o.Image;
			_Min_level = o.Min_level;
			_Req_talent = o.Req_talent;
			_Instrument_family = o.Instrument_family;
			_Instrument_experience = o.Instrument_experience;
			_Instrument_size = o.Instrument_size;
			_Previous_instrument = o.Previous_instrument;
			_Platform_type = o.Platform_type;
		}



		/// <summary>
		/// Only getters exist, so values change only through parseData, autoincrement or the copy
		/// constructor.
		/// </summary>
		public long Id {
			get { return _Id; }
		}

		public float Traction {
			get { return _Traction; }
		}

		public float Price {
			get { return _Price; }
		}

		public string Name {
			get { return _Name; }
		}

		public string Image {
			get { return _Image; }
		}

		public long Min_level {
			get { return _Min_level; }
		}

		public long Req_talent {
			get { return _Req_talent; }
		}

		public long Instrument_family {
			get { return _Instrument_family; }
		}

		public long Instrument_experience {
			get { return _Instrument_experience; }
		}

		public long Instrument_size {
			get { return _Instrument_size; }
		}

		public long Previous_instrument {
			get { return _Previous_instrument; }
		}

		public long Platform_type {
			get { return _Platform_type; }
		}


		public void Save(){
			DAOExcel.Instrument_data.save(this);
		}


		public void Delete(){
			DAOExcel.Instrument_data.Delete(this);
		}




		/// <summary>
		/// traductor[k] holds the column of the k-th field in the order Id, Traction, Price, Name,
		/// Image, Min_level, Req_talent, Instrument_family, Instrument_experience, Instrument_size,
		/// Previous_instrument, Platform_type. A negative entry leaves that field unchanged, and
		/// the array needs at least twelve entries.
		/// </summary>
		public override bool parseData(string tsv, int[] traductor, int numberOfFields)
		{
			// Rows are not trimmed, so a row written by formatData splits into 13 parts with an
			// empty last one, which still passes the check against twelve header columns.
			string[] r = tsv.Split('\t');
			// A short row is rejected before any field is written, so the previous values stay.
			if(r.Length < numberOfFields){
				Debug.Log("<color=yellow>Wrong parse data Instrument_data "+
					r.Length+" "+numberOfFields+"</color>");
				return false;
			}

			int pos = 0;
			if(traductor[pos] >= 0){
				_Id = parselong(r[traductor[pos]]);
			}
			pos++;

			if(traductor[pos] >= 0){
				_Traction = parsefloat(r[traductor[pos]]);
			}
			pos++;

			if(traductor[pos] >= 0){
				_Price = parsefloat(r[traductor[pos]]);
			}
			pos++;

			if(traductor[pos] >= 0){
				_Name = parsestring(r[traductor[pos]]);
			}
			pos++;

			if(traductor[pos] >= 0){
				_Image = parsestring(r[traductor[pos]]);
			}
			pos++;

			if(traductor[pos] >= 0){
				_Min_level = parselong(r[traductor[pos]]);
			}
			pos++;

			if(traductor[pos] >= 0){
				_Req_talent = parselong(r[traductor[pos]]);
			}
			pos++;

			if(traductor[pos] >= 0){
				_Instrument_family = parselong(r[traductor[pos]]);
			}
			pos++;

			if(traductor[pos] >= 0){
				_Instrument_experience = parselong(r[traductor[pos]]);
			}
			pos++;

			if(traductor[pos] >= 0){
				_Instrument_size = parselong(r[traductor[pos]]);
			}
			pos++;

			if(traductor[pos] >= 0){
				_Previous_instrument = parselong(r[traductor[pos]]);
			}
			pos++;

			if(traductor[pos] >= 0){
				_Platform_type = parselong(r[traductor[pos]]);
			}
			pos++;


			return true;
		}



		/// <summary>
		/// Returns the autoincremented pk amount 
		/// du = Actual autoincremented pk amount of the associated dao
		/// </summary>
		/// <param name="au">Au.</param>
		public long autoincrement(long au)
		{
			// An Id of 0 takes the counter and the counter moves one past it: au 4 gives Id 4 and
			// returns 5. A preset Id at or above the counter pushes it past that Id: Id 9 with au
			// 5 returns 10. A lower preset Id leaves both unchanged.
			if(_Id == 0){
				_Id = au++;
			}else if(_Id >= au){
				au = _Id + 1;
			}
			return au;
		}



		/// <summary>
		/// Returns the header's column count, which parseData takes as numberOfFields. Trim drops
		/// the trailing tab written by getColumnNames and any line-end whitespace, so that header
		/// counts twelve columns.
		/// </summary>
		public override int fillTraductor(string campos, int[] traductor) {
			string[] conjunto = campos.Trim().Split('\t');
			List<string> listaCampos = new List<string>(conjunto);
			// Entries start at -1, so a header name that is absent leaves its field untouched
			// during parsing.
			for (int i = 0; i < traductor.Length; i++)
				traductor[i] = -1; //El valor por defecto es inservible
			// IndexOf is case-sensitive and takes the first match, so a repeated header name maps
			// only its first column.
			int pos = 0;

			//Identificacion de posiciones
			traductor[pos] = listaCampos.IndexOf("Id");
			pos++;

			traductor[pos] = listaCampos.IndexOf("Traction");
			pos++;

			traductor[pos] = listaCampos.IndexOf("Price");
			pos++;

			traductor[pos] = listaCampos.IndexOf("Name");
			pos++;

			traductor[pos] = listaCampos.IndexOf("Image");
			pos++;

			traductor[pos] = listaCampos.IndexOf("Min_level");
			pos++;

			traductor[pos] = listaCampos.IndexOf("Req_talent");
			pos++;

			traductor[pos] = listaCampos.IndexOf("Instrument_family");
			pos++;

			traductor[pos] = listaCampos.IndexOf("Instrument_experience");
			pos++;

			traductor[pos] = listaCampos.IndexOf("Instrument_size");
			pos++;

			traductor[pos] = listaCampos.IndexOf("Previous_instrument");
			pos++;

			traductor[pos] = listaCampos.IndexOf("Platform_type");
			pos++;


			return listaCampos.Count;
		}


		/// <summary>
		/// Writes the fields in slot order with a tab after each one, the last included, so rows
		/// line up with getColumnNames.
		/// </summary>
		public override string formatData() {
			StringBuilder sb = new StringBuilder();
			sb.Append(_Id);
			sb.Append('\t');
			sb.Append(_Traction);
			sb.Append('\t');
			sb.Append(_Price);
			sb.Append('\t');
			sb.Append(_Name);
			sb.Append('\t');
			sb.Append(_Image);
			sb.Append('\t');
			sb.Append(_Min_level);
			sb.Append('\t');
			sb.Append(_Req_talent);
			sb.Append('\t');
			sb.Append(_Instrument_family);
			sb.Append('\t');
			sb.Append(_Instrument_experience);
			sb.Append('\t');
			sb.Append(_Instrument_size);
			sb.Append('\t');
			sb.Append(_Previous_instrument);
			sb.Append('\t');
			sb.Append(_Platform_type);
			sb.Append('\t');

			return sb.ToString();
		}
			
		public virtual string getColumnNames() {
			StringBuilder sb = new StringBuilder();
			sb.Append("Id");
			sb.Append('\t');
			sb.Append("Traction");
			sb.Append('\t');
			sb.Append("Price");
			sb.Append('\t');
			sb.Append("Name");
			sb.Append('\t');
			sb.Append("Image");
			sb.Append('\t');
			sb.Append("Min_level");
			sb.Append('\t');
			sb.Append("Req_talent");
			sb.Append('\t');
			sb.Append("Instrument_family");
			sb.Append('\t');
			sb.Append("Instrument_experience");
			sb.Append('\t');
			sb.Append("Instrument_size");
			sb.Append('\t');
			sb.Append("Previous_instrument");
			sb.Append('\t');
			sb.Append("Platform_type");
			sb.Append('\t');

			return sb.ToString();
		}
	}
}
