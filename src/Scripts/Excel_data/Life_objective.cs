/*
 * Holds one read-only row of a table with an Id, Rasgo, Objetivo, Incremental, Milestone and
 * Rewardxp_perc, filled from tab-separated text. fillTraductor must run on the header first to map
 * each of the six fixed field slots to a column index, and parseData then reads rows through that
 * map. formatData and getColumnNames write the values and names back in the same slot order with a
 * tab after each. Save and Delete pass the object to the DAOExcel.Life_objective store, and
 * autoincrement supplies Ids for rows that have 0.
 */
using UnityEngine;
using System.Collections.Generic;
using System;


namespace DAO
{
	public class Life_objective : DAOData
	{


			long _Id;
			long _Rasgo;
			string _Objetivo;
			long _Incremental;
			string _Milestone;
			long _Rewardxp_perc;

		public Life_objective() {

		}

		//copy constructor that creates a new Object from another object
		public Life_objective(Life_objective o) {
			//inserta todos los campos uno a uno
			_Id=o.Id;
			_Rasgo=o.Rasgo;
			_Objetivo=o.Objetivo;
			_Incremental=o.Incremental;
			_Milestone=o.Milestone;
			_Rewardxp_perc=o.Rewardxp_perc;
		}

		//public properties with the Getters only, There are not setters.
		public long Id {
			get { return _Id; }
		}
		public long Rasgo {
			get { return _Rasgo; }
		}
		public string Objetivo {
			get { return _Objetivo; }
		}
		public long Incremental {
			get { return _Incremental; }
		}
		public string Milestone {
			get { return _Milestone; }
		}
		public long Rewardxp_perc {
			get { return _Rewardxp_perc; }
		}

		public void Save()
		{
			DAOExcel.Life_objective.save(this, true);
		}
		public void Delete()
		{
			DAOExcel.Life_objective.Delete(this);
		}
		public override bool parseData(string tsv, int[] traductor, int numberOfFields)
		{
			string[] campos = tsv.Split('\t');
			// A row with fewer cells than numberOfFields is logged and rejected before any field
			// is written, so the object keeps its earlier values.
			if (campos.Length < numberOfFields)
			{
				UnityEngine.Debug.Log("<color=yellow>Wrong parse data Life_objective " + campos.Length + " " + numberOfFields + "</color>");
				return false;
			}
			int pos = 0; 

			// A slot of -1 means the header lacked that column, so the field keeps its current
			// value rather than being cleared.
			if (traductor[pos] >= 0)
			{
				this._Id = parselong(campos[traductor[pos]]);
			}
			pos++;
			if (traductor[pos] >= 0)
			{
				this._Rasgo = parselong(campos[traductor[pos]]);
			}
			pos++;
			if (traductor[pos] >= 0)
			{
				this._Objetivo = parsestring(campos[traductor[pos]]);
			}
			pos++;
			if (traductor[pos] >= 0)
			{
				this._Incremental = parselong(campos[traductor[pos]]);
			}
			pos++;
			if (traductor[pos] >= 0)
			{
				this._Milestone = parsestring(campos[traductor[pos]]);
			}
			pos++;
			if (traductor[pos] >= 0)
			{
				this._Rewardxp_perc = parselong(campos[traductor[pos]]);
			}
			pos++;
			return true;
		}

		//Incrementa autoincremental si vale 0.
		public long autoincrement(long au)
		{
			// Example with au = 4: Id 0 becomes 4 and 5 is returned; Id 10 returns 11; Id 2
			// returns 4 unchanged.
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

			int indexLista=0;
			// Example: a header of Objetivo, Id (tab separated) gives slot 0 = 1, slot 2 = 0 and
			// -1 for the rest, and the method returns 2.
			traductor[indexLista] = l.IndexOf("Id");
			indexLista++;
			traductor[indexLista] = l.IndexOf("Rasgo");
			indexLista++;
			traductor[indexLista] = l.IndexOf("Objetivo");
			indexLista++;
			traductor[indexLista] = l.IndexOf("Incremental");
			indexLista++;
			traductor[indexLista] = l.IndexOf("Milestone");
			indexLista++;
			traductor[indexLista] = l.IndexOf("Rewardxp_perc");
			indexLista++;

			return l.Count;
		}

		public override string formatData()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			// A null string field appends nothing, so its cell is empty and the row keeps its
			// column count.
			sb.Append(_Id); sb.Append('\t');
			sb.Append(_Rasgo); sb.Append('\t');
			sb.Append(_Objetivo); sb.Append('\t');
			sb.Append(_Incremental); sb.Append('\t');
			sb.Append(_Milestone); sb.Append('\t');
			sb.Append(_Rewardxp_perc); sb.Append('\t');
			return sb.ToString();

		}

		//devuelve nombres de las columas separados por tabuladores
		public virtual string getColumnNames()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			// Names are the same strings fillTraductor searches for, so this line read back as a
			// header maps every slot.
			sb.Append("Id"); sb.Append('\t');
			sb.Append("Rasgo"); sb.Append('\t');
			sb.Append("Objetivo"); sb.Append('\t');
			sb.Append("Incremental"); sb.Append('\t');
			sb.Append("Milestone"); sb.Append('\t');
			sb.Append("Rewardxp_perc"); sb.Append('\t');
			return sb.ToString();

		}
	}
}
