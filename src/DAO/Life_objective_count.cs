/*
 * Holds one row of a table with three long ids, a tier, a float Progress value and a Complete
 * value. Unlike the read-only rows, every field except Id can be set freely, and Id can be set
 * once while it is still 0. Rows follow the same header-map pattern: fillTraductor maps six fixed
 * slots to header columns before parseData reads rows, and formatData and getColumnNames write
 * back in that slot order. Save and Delete go through the DAOExcel.Life_objective_count store.
 */
using UnityEngine;
using System.Collections.Generic;
using System;


namespace DAO
{
	public class Life_objective_count : DAOData
	{


			long _Id;
			long _Id_savegame;
			long _Id_objetivo;
			long _Tier;
			float _Progress;
			long _Complete;


		public Life_objective_count() {

		}

		//copy constructor that creates a new Object from another object
		public Life_objective_count(Life_objective_count o) {
			//inserta todos los campos uno a uno
			_Id=o.Id;
			_Id_savegame=o.Id_savegame;
			_Id_objetivo=o.Id_objetivo;
			_Tier=o.Tier;
			_Progress=o.Progress;
			_Complete=o.Complete;
		}
		//public properties with _getters and setters.
		public long Id {
			get { return _Id; }
			set {
				// Id can go from 0 to a value once; any later set throws ArgumentException, even
				// when the new value is the same. parseData and autoincrement write _Id directly
				// and bypass this check.
				if (_Id == 0)
				{
					_Id = value;
				}
				else
				{
    				throw new System.ArgumentException("no puedes cambiar el id una vez establecido", "original");
				}
			}
		}
		public long Id_savegame {
			get { return _Id_savegame; }
			set {
				_Id_savegame = value;
			}
		}
		public long Id_objetivo {
			get { return _Id_objetivo; }
			set {
				_Id_objetivo = value;
			}
		}
		public long Tier {
			get { return _Tier; }
			set {
				_Tier = value;
			}
		}
		public float Progress {
			get { return _Progress; }
			set {
				_Progress = value;
			}
		}
		public long Complete {
			get { return _Complete; }
			set {
				_Complete = value;
			}
		}

		public void Save()
		{
			DAOExcel.Life_objective_count.save(this, true);
		}
		public void Delete()
		{
			DAOExcel.Life_objective_count.Delete(this);
		}
		public override bool parseData(string tsv, int[] traductor, int numberOfFields)
		{
			string[] campos = tsv.Split('\t');
			if (campos.Length < numberOfFields)
			{
				UnityEngine.Debug.Log("<color=yellow>Wrong parse data Life_objective_count " + campos.Length + " " + numberOfFields + "</color>");
				return false;
			}
			int pos = 0; 

			// A slot of -1 means the header lacked that column, and the field keeps its current
			// value. The slot order must match fillTraductor.
			if (traductor[pos] >= 0)
			{
				this._Id = parselong(campos[traductor[pos]]);
			}
			pos++;
			if (traductor[pos] >= 0)
			{
				this._Id_savegame = parselong(campos[traductor[pos]]);
			}
			pos++;
			if (traductor[pos] >= 0)
			{
				this._Id_objetivo = parselong(campos[traductor[pos]]);
			}
			pos++;
			if (traductor[pos] >= 0)
			{
				this._Tier = parselong(campos[traductor[pos]]);
			}
			pos++;
			if (traductor[pos] >= 0)
			{
				// Progress is the only float field, so it is read with parsefloat rather than
				// parselong.
				this._Progress = parsefloat(campos[traductor[pos]]);
			}
			pos++;
			if (traductor[pos] >= 0)
			{
				this._Complete = parselong(campos[traductor[pos]]);
			}
			pos++;
			return true;
		}

		//Incrementa autoincremental si vale 0.
		public long autoincrement(long au)
		{
			// Example with au = 1: Id 0 becomes 1 and 2 is returned; Id 7 returns 8; Id 1 with au
			// = 3 returns 3 unchanged.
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
			string[] camposSeparados = campos.Trim().Split('\t');
			List<string> l = new List<string>(camposSeparados);

			for (int i = 0; i < traductor.Length; i++)
			{
				traductor[i] = -1;
			}

			// traductor needs at least six slots, and a name missing from the header leaves its
			// slot at -1.
			int indexLista=0;
			traductor[indexLista] = l.IndexOf("Id");
			indexLista++;
			traductor[indexLista] = l.IndexOf("Id_savegame");
			indexLista++;
			traductor[indexLista] = l.IndexOf("Id_objetivo");
			indexLista++;
			traductor[indexLista] = l.IndexOf("Tier");
			indexLista++;
			traductor[indexLista] = l.IndexOf("Progress");
			indexLista++;
			traductor[indexLista] = l.IndexOf("Complete");
			indexLista++;

			return l.Count;
		}

		public override string formatData()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			sb.Append(_Id); sb.Append('\t');
			sb.Append(_Id_savegame); sb.Append('\t');
			sb.Append(_Id_objetivo); sb.Append('\t');
			sb.Append(_Tier); sb.Append('\t');
			// The float is appended with StringBuilder's default formatting, which follows the
			// current culture.
			sb.Append(_Progress); sb.Append('\t');
			sb.Append(_Complete); sb.Append('\t');
			return sb.ToString();

		}

		//devuelve nombres de las columas separados por tabuladores
		public virtual string getColumnNames()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			sb.Append("Id"); sb.Append('\t');
			sb.Append("Id_savegame"); sb.Append('\t');
			sb.Append("Id_objetivo"); sb.Append('\t');
			sb.Append("Tier"); sb.Append('\t');
			sb.Append("Progress"); sb.Append('\t');
			sb.Append("Complete"); sb.Append('\t');
			return sb.ToString();

		}
	}
}
