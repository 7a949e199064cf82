/*
 * Holds one row of a jobs table as eleven fields that can be read but not set from outside, filled
 * from tab-separated text. fillTraductor reads a header row and builds a map from each field's
 * fixed slot to that field's column index, and parseData then uses the map to read each data row,
 * so the header must be processed before any row. formatData and getColumnNames write the values
 * and names back in the same slot order, each followed by a tab. Save and Delete hand the object
 * to the DAOExcel.Jobs_data store, and autoincrement lets a store give an Id to rows that have 0.
 */
using UnityEngine;
using System.Collections.Generic;
using System;


namespace DAO
{
	public class Jobs_data : DAOData
	{


			/// <summary>
			/// An Id of 0 means not yet assigned; autoincrement replaces it, and any other value is
			/// kept.
			/// </summary>
			long _Id;
			string _Desc;
			string _Key;
			long _Channel;
			long _Money;
			long _Hours;
			long _Hunger;
			long _Energy;
			long _House;
			long _Id_texture;
			long _Is_work;

		public Jobs_data() {

		}

		//copy constructor that creates a new Object from another object
		public Jobs_data(Jobs_data o) {
			//inserta todos los campos uno a uno
			_Id=o.Id;
			_Desc=o.Desc;
			_Key=o.Key;
			_Channel=o.Channel;
			_Money=o.Money;
			_Hours=o.Hours;
			_Hunger=o.Hunger;
			_Energy=o.Energy;
			_House=o.House;
			_Id_texture=o.Id_texture;
			_Is_work=o.Is_work;
		}

		//public properties with the Getters only, There are not setters.
		public long Id {
			get { return _Id; }
		}
		public string Desc {
			get { return _Desc; }
		}
		public string Key {
			get { return _Key; }
		}
		public long Channel {
			get { return _Channel; }
		}
		public long Money {
			get { return _Money; }
		}
		public long Hours {
			get { return _Hours; }
		}
		public long Hunger {
			get { return _Hunger; }
		}
		public long Energy {
			get { return _Energy; }
		}
		public long House {
			get { return _House; }
		}
		public long Id_texture {
			get { return _Id_texture; }
		}
		public long Is_work {
			get { return _Is_work; }
		}

		public void Save()
		{
			DAOExcel.Jobs_data.save(this, true);
		}
		public void Delete()
		{
			DAOExcel.Jobs_data.Delete(this);
		}
		public override bool parseData(string tsv, int[] traductor, int numberOfFields)
		{
			string[] campos = tsv.Split('\t');
			// A row with fewer tab-separated cells than numberOfFields is logged in yellow and
			// rejected before any field is written, so the object keeps its earlier values.
			if (campos.Length < numberOfFields)
			{
				UnityEngine.Debug.Log("<color=yellow>Wrong parse data Jobs_data " + campos.Length + " " + numberOfFields + "</color>");
				return false;
			}
			int pos = 0; 

			// Slot pos holds the column index of this field, or -1 if the header lacked it, in
			// which case the field keeps its current value. The slots here must stay in the same
			// order as in fillTraductor.
			if (traductor[pos] >= 0)
			{
				this._Id = parselong(campos[traductor[pos]]);
			}
			pos++;
			if (traductor[pos] >= 0)
			{
				this._Desc = parsestring(campos[traductor[pos]]);
			}
			pos++;
			if (traductor[pos] >= 0)
			{
				this._Key = parsestring(campos[traductor[pos]]);
			}
			pos++;
			if (traductor[pos] >= 0)
			{
				this._Channel = parselong(campos[traductor[pos]]);
			}
			pos++;
			if (traductor[pos] >= 0)
			{
				this._Money = parselong(campos[traductor[pos]]);
			}
			pos++;
			if (traductor[pos] >= 0)
			{
				this._Hours = parselong(campos[traductor[pos]]);
			}
			pos++;
			if (traductor[pos] >= 0)
			{
				this._Hunger = parselong(campos[traductor[pos]]);
			}
			pos++;
			if (traductor[pos] >= 0)
			{
				this._Energy = parselong(campos[traductor[pos]]);
			}
			pos++;
			if (traductor[pos] >= 0)
			{
				this._House = parselong(campos[traductor[pos]]);
			}
			pos++;
			if (traductor[pos] >= 0)
			{
				this._Id_texture = parselong(campos[traductor[pos]]);
			}
			pos++;
			if (traductor[pos] >= 0)
			{
				this._Is_work = parselong(campos[traductor[pos]]);
			}
			pos++;
			return true;
		}

		//Incrementa autoincremental si vale 0.
		public long autoincrement(long au)
		{
			// Example with au = 5: Id 0 becomes 5 and 6 is returned; Id 9 returns 10 so later
			// automatic Ids stay above it; Id 3 returns 5 unchanged. The caller must keep the
			// returned value.
			if(_Id == 0) {
				this._Id = au++;
			} else if (_Id >= au) {
				au = _Id+1;
			}
			return au;

		}



		//Carga un array que traduce la posicion dependiendo de la tabla. 
		public override int fillTraductor(string campos, int[] traductor)
		{
			// Trim removes leading and trailing whitespace, including a trailing tab, so the names
			// become exact list entries. traductor needs at least eleven slots or the writes below
			// go out of range.
			string[] camposSeparados = campos.Trim().Split('\t');
			List<string> l = new List<string>(camposSeparados);

			for (int i = 0; i < traductor.Length; i++)
			{
				traductor[i] = -1;
			}

			// Example: a header of Key, Id, Money (tab separated) gives slot 0 (Id) = 1, slot 1
			// (Desc) = -1, slot 2 (Key) = 0, slot 4 (Money) = 2, the rest -1, and the method
			// returns 3.
			int indexLista=0;
			traductor[indexLista] = l.IndexOf("Id");
			indexLista++;
			traductor[indexLista] = l.IndexOf("Desc");
			indexLista++;
			traductor[indexLista] = l.IndexOf("Key");
			indexLista++;
			traductor[indexLista] = l.IndexOf("Channel");
			indexLista++;
			traductor[indexLista] = l.IndexOf("Money");
			indexLista++;
			traductor[indexLista] = l.IndexOf("Hours");
			indexLista++;
			traductor[indexLista] = l.IndexOf("Hunger");
			indexLista++;
			traductor[indexLista] = l.IndexOf("Energy");
			indexLista++;
			traductor[indexLista] = l.IndexOf("House");
			indexLista++;
			traductor[indexLista] = l.IndexOf("Id_texture");
			indexLista++;
			traductor[indexLista] = l.IndexOf("Is_work");
			indexLista++;

			// Returns the number of header columns, not the number of fields that were matched.
			return l.Count;
		}

		public override string formatData()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			// Values follow the slot order of fillTraductor, and every field, the last included,
			// is followed by a tab.
			sb.Append(_Id); sb.Append('\t');
			sb.Append(_Desc); sb.Append('\t');
			sb.Append(_Key); sb.Append('\t');
			sb.Append(_Channel); sb.Append('\t');
			sb.Append(_Money); sb.Append('\t');
			sb.Append(_Hours); sb.Append('\t');
			sb.Append(_Hunger); sb.Append('\t');
			sb.Append(_Energy); sb.Append('\t');
			sb.Append(_House); sb.Append('\t');
			sb.Append(_Id_texture); sb.Append('\t');
			sb.Append(_Is_work); sb.Append('\t');
			return sb.ToString();

		}

		//devuelve nombres de las columas separados por tabuladores
		public virtual string getColumnNames()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			// Names match the strings fillTraductor looks up, so this line read back as a header
			// maps each slot to its own column.
			sb.Append("Id"); sb.Append('\t');
			sb.Append("Desc"); sb.Append('\t');
			sb.Append("Key"); sb.Append('\t');
			sb.Append("Channel"); sb.Append('\t');
			sb.Append("Money"); sb.Append('\t');
			sb.Append("Hours"); sb.Append('\t');
			sb.Append("Hunger"); sb.Append('\t');
			sb.Append("Energy"); sb.Append('\t');
			sb.Append("House"); sb.Append('\t');
			sb.Append("Id_texture"); sb.Append('\t');
			sb.Append("Is_work"); sb.Append('\t');
			return sb.ToString();

		}
	}
}
