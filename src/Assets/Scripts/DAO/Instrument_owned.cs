/*
 * Holds one owned-instrument record, linking an instrument id to a purchase state, a group id and
 * a savegame id, and converts it to and from tab-separated text. As with the catalogue row,
 * fillTraductor maps header columns before parseData reads rows. Unlike the catalogue row its
 * fields have setters, and its Id can be set only while it is still zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;


namespace DAO
{
	public class Instrument_owned: DAOData
	{
		/// <summary>
		/// Zero means unset; autoincrement or the Id setter fills it once.
		/// </summary>
		private long _Id;
		private long _Id_instrument;
		private long _Purchase_state;
		private long _Id_group;
		private long _Id_savegame;

	
		public Instrument_owned(){}

		public Instrument_owned(Instrument_owned o)
		{
			_Id = o.Id;
			_Id_instrument = o.Id_instrument;
			_Purchase_state = o.Purchase_state;
			_Id_group = o.Id_group;
			_Id_savegame = o.Id_savegame;
		}



		public long Id {
			get { return _Id; }
			set {
				// The setter only accepts a value while the Id is zero, so even re-setting the
				// same nonzero value throws ArgumentException; setting 0 on an unset Id leaves it
				// unset.
				if(_Id == 0){
					_Id = value;
				}else{
					throw new System.ArgumentException("no puedes cambiar el id una vez establecido",
						"original");
				}
			}
		}

		public long Id_instrument {
			get { return _Id_instrument; }
			set { _Id_instrument = value; }
		}

		public long Purchase_state {
			get { return _Purchase_state; }
			set { _Purchase_state = value; }
		}

		public long Id_group {
			get { return _Id_group; }
			set { _Id_group = value; }
		}

		public long Id_savegame {
			get { return _Id_savegame; }
			set { _Id_savegame = value; }
		}


		public void Save(){
			DAOExcel.Instrument_owned.save(this);
		}


		public void Delete(){
			DAOExcel.Instrument_owned.Delete(this);
		}




		/// <summary>
		/// Same mapping as the catalogue row, over five slots in the order Id, Id_instrument,
		/// Purchase_state, Id_group, Id_savegame. It writes _Id directly, so a parsed Id replaces
		/// an existing one without the setter's check.
		/// </summary>
		public override bool parseData(string tsv, int[] traductor, int numberOfFields)
		{
			string[] r = tsv.Split('\t');
			if(r.Length < numberOfFields){
				Debug.Log("<color=yellow>Wrong parse data Instrument_owned "+
					r.Length+" "+numberOfFields+"</color>");
				return false;
			}

			int pos = 0;
			if(traductor[pos] >= 0){
				_Id = parselong(r[traductor[pos]]);
			}
			pos++;

			if(traductor[pos] >= 0){
				_Id_instrument = parselong(r[traductor[pos]]);
			}
			pos++;

			if(traductor[pos] >= 0){
				_Purchase_state = parselong(r[traductor[pos]]);
			}
			pos++;

			if(traductor[pos] >= 0){
				_Id_group = parselong(r[traductor[pos]]);
			}
			pos++;

			if(traductor[pos] >= 0){
				_Id_savegame = parselong(r[traductor[pos]]);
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
			// Zero takes the counter and advances it: au 7 gives Id 7 and returns 8. A preset Id
			// of 12 with au 8 returns 13.
			if(_Id == 0){
				_Id = au++;
			}else if(_Id >= au){
				au = _Id + 1;
			}
			return au;
		}



		/// <summary>
		/// Returns the header column count for parseData; traductor needs at least five entries,
		/// and missing names stay -1.
		/// </summary>
		public override int fillTraductor(string campos, int[] traductor) {
			string[] conjunto = campos.Trim().Split('\t');
			List<string> listaCampos = new List<string>(conjunto);
			for (int i = 0; i < traductor.Length; i++)
				traductor[i] = -1; //El valor por defecto es inservible
			int pos = 0;

			//Identificacion de posiciones
			traductor[pos] = listaCampos.IndexOf("Id");
			pos++;

			traductor[pos] = listaCampos.IndexOf("Id_instrument");
			pos++;

			traductor[pos] = listaCampos.IndexOf("Purchase_state");
			pos++;

			traductor[pos] = listaCampos.IndexOf("Id_group");
			pos++;

			traductor[pos] = listaCampos.IndexOf("Id_savegame");
			pos++;


			return listaCampos.Count;
		}


		/// <summary>
		/// A tab follows every field, the last included, matching getColumnNames.
		/// </summary>
		public override string formatData() {
			StringBuilder sb = new StringBuilder();
			sb.Append(_Id);
			sb.Append('\t');
			sb.Append(_Id_instrument);
			sb.Append('\t');
			sb.Append(_Purchase_state);
			sb.Append('\t');
			sb.Append(_Id_group);
			sb.Append('\t');
			sb.Append(_Id_savegame);
			sb.Append('\t');

			return sb.ToString();
		}
			
		public virtual string getColumnNames() {
			StringBuilder sb = new StringBuilder();
			sb.Append("Id");
			sb.Append('\t');
			sb.Append("Id_instrument");
			sb.Append('\t');
			sb.Append("Purchase_state");
			sb.Append('\t');
			sb.Append("Id_group");
			sb.Append('\t');
			sb.Append("Id_savegame");
			sb.Append('\t');

			return sb.ToString();
		}
	}
}
