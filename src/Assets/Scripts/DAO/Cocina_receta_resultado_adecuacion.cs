/*
 * Holds one row of a table that pairs an Id and an Adecuacion value with nine Ing<n>cal<m>
 * columns, for n from 2 to 4 and m from 1 to 3, and converts the row to and from tab-separated
 * text. The properties have only getters, so values come in through parseData, the copy
 * constructor or autoincrement. fillTraductor maps the header to column positions, parseData reads
 * each line through that map, and formatData writes the eleven values back in getColumnNames
 * order. Save and Delete hand the record to DAOExcel.Cocina_receta_resultado_adecuacion.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using System;
namespace DAO
{
	public class Cocina_receta_resultado_adecuacion : DAOData
	{
		#region member fields
		private long _Id;
		private long _Adecuacion;
		private long _Ing2cal1;
		private long _Ing2cal2;
		private long _Ing2cal3;
		private long _Ing3cal1;
		private long _Ing3cal2;
		private long _Ing3cal3;
		private long _Ing4cal1;
		private long _Ing4cal2;
		private long _Ing4cal3;
		#endregion member
		#region constructors
		public Cocina_receta_resultado_adecuacion()
		{
		}
		/// <summary>
		/// Copies all eleven backing fields; outside parsing, this is the only way to build a
		/// record with chosen values.
		/// </summary>
		public Cocina_receta_resultado_adecuacion( Cocina_receta_resultado_adecuacion o)
		{
			this._Id = o.Id;
			this._Adecuacion = o.Adecuacion;
			this._Ing2cal1 = o.Ing2cal1;
			this._Ing2cal2 = o.Ing2cal2;
			this._Ing2cal3 = o.Ing2cal3;
			this._Ing3cal1 = o.Ing3cal1;
			this._Ing3cal2 = o.Ing3cal2;
			this._Ing3cal3 = o.Ing3cal3;
			this._Ing4cal1 = o.Ing4cal1;
			this._Ing4cal2 = o.Ing4cal2;
			this._Ing4cal3 = o.Ing4cal3;
		}
		#endregion constructors

		#region getters/setters
		/// <summary>
		/// No setter: the Id is fixed by parseData, the copy constructor or autoincrement.
		/// </summary>
		public long Id
		{ 
			get { return _Id; }
		}
		public long Adecuacion
		{ 
			get { return _Adecuacion; }
		}
		public long Ing2cal1
		{ 
			get { return _Ing2cal1; }
		}
		public long Ing2cal2
		{ 
			get { return _Ing2cal2; }
		}
		public long Ing2cal3
		{ 
			get { return _Ing2cal3; }
		}
		public long Ing3cal1
		{ 
			get { return _Ing3cal1; }
		}
		public long Ing3cal2
		{ 
			get { return _Ing3cal2; }
		}
		public long Ing3cal3
		{ 
			get { return _Ing3cal3; }
		}
		public long Ing4cal1
		{ 
			get { return _Ing4cal1; }
		}
		public long Ing4cal2
		{ 
			get { return _Ing4cal2; }
		}
		public long Ing4cal3
		{ 
			get { return _Ing4cal3; }
		}
		#endregion getters/setters
		public void Save()
		{
			DAOExcel.Cocina_receta_resultado_adecuacion.save(this,true);
		}

		public void Delete()
		{
			DAOExcel.Cocina_receta_resultado_adecuacion.Delete(this);
		}
		/// <summary>
		/// Needs a traductor of at least eleven slots, in the order fillTraductor fills them. A
		/// line with fewer fields than numberOfFields is logged and rejected, and no field changes.
		/// </summary>
		public override bool parseData(string tsv, int[] traductor, int numberOfFields)
		{
			string[] fields = tsv.Split('\t');
			if (fields.Length < numberOfFields)
			{
				Debug.Log("<color=yellow>Wrong parse data Cocina_receta_resultado_adecuacion " + fields.Length + " "+ numberOfFields + "</color>");
				return false;
			}
			int i = 0;
			// Each slot is read only when its column was found; otherwise the field keeps its old
			// value, which is 0 for a new record.
			if (traductor[i]>=0) _Id = parselong(fields[traductor[i]]);i++;
			if (traductor[i]>=0) _Adecuacion = parselong(fields[traductor[i]]);i++;
			if (traductor[i]>=0) _Ing2cal1 = parselong(fields[traductor[i]]);i++;
			if (traductor[i]>=0) _Ing2cal2 = parselong(fields[traductor[i]]);i++;
			if (traductor[i]>=0) _Ing2cal3 = parselong(fields[traductor[i]]);i++;
			if (traductor[i]>=0) _Ing3cal1 = parselong(fields[traductor[i]]);i++;
			if (traductor[i]>=0) _Ing3cal2 = parselong(fields[traductor[i]]);i++;
			if (traductor[i]>=0) _Ing3cal3 = parselong(fields[traductor[i]]);i++;
			if (traductor[i]>=0) _Ing4cal1 = parselong(fields[traductor[i]]);i++;
			if (traductor[i]>=0) _Ing4cal2 = parselong(fields[traductor[i]]);i++;
			if (traductor[i]>=0) _Ing4cal3 = parselong(fields[traductor[i]]);i++;
			return true;
		}
		/// <summary>
		/// Returns the counter for the next record: Id 0 takes au and yields au+1, an Id at or
		/// above au yields Id+1, and a lower Id leaves au unchanged.
		/// </summary>
		public long autoincrement(long au)
		{
			if (this.Id == 0) this._Id= au++;
			else if (this.Id>= au) au = this.Id+1;
			return au;
		}

		/// <summary>
		/// Every slot is set to -1 before matching, so a column missing from the header, or any
		/// slot past the eleventh, stays -1. Names must match exactly; only the header's outer
		/// whitespace is trimmed.
		/// </summary>
		public override int fillTraductor(string campos, int[] traductor)
		{
			string[] candidates = campos.Trim().Split('\t');
			List<string> fields = new List<string>(candidates);
			for(int i = 0 ; i<traductor.Length;i++)
			{
				traductor[i] = -1;
			}
			int _i =0;
			traductor[_i] = fields.IndexOf("Id");_i++;
			traductor[_i] = fields.IndexOf("Adecuacion");_i++;
			traductor[_i] = fields.IndexOf("Ing2cal1");_i++;
			traductor[_i] = fields.IndexOf("Ing2cal2");_i++;
			traductor[_i] = fields.IndexOf("Ing2cal3");_i++;
			traductor[_i] = fields.IndexOf("Ing3cal1");_i++;
			traductor[_i] = fields.IndexOf("Ing3cal2");_i++;
			traductor[_i] = fields.IndexOf("Ing3cal3");_i++;
			traductor[_i] = fields.IndexOf("Ing4cal1");_i++;
			traductor[_i] = fields.IndexOf("Ing4cal2");_i++;
			traductor[_i] = fields.IndexOf("Ing4cal3");_i++;
			return fields.Count;
		}
		/// <summary>
		/// Ends with a tab after the last value, as getColumnNames does, so header and rows have
		/// the same shape.
		/// </summary>
		public override string formatData()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append(this.Id);
			sb.Append('\t');
			sb.Append(this.Adecuacion);
			sb.Append('\t');
			sb.Append(this.Ing2cal1);
			sb.Append('\t');
			sb.Append(this.Ing2cal2);
			sb.Append('\t');
			sb.Append(this.Ing2cal3);
			sb.Append('\t');
			sb.Append(this.Ing3cal1);
			sb.Append('\t');
			sb.Append(this.Ing3cal2);
			sb.Append('\t');
			sb.Append(this.Ing3cal3);
			sb.Append('\t');
			sb.Append(this.Ing4cal1);
			sb.Append('\t');
			sb.Append(this.Ing4cal2);
			sb.Append('\t');
			sb.Append(this.Ing4cal3);
			sb.Append('\t');
			return sb.ToString();
		}
		/// <summary>
		/// The names are the ones fillTraductor looks for, so this header, once trimmed, maps each
		/// slot to its own position, 0 to 10.
		/// </summary>
		public virtual string getColumnNames()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("Id");
			sb.Append('\t');
			sb.Append("Adecuacion");
			sb.Append('\t');
			sb.Append("Ing2cal1");
			sb.Append('\t');
			sb.Append("Ing2cal2");
			sb.Append('\t');
			sb.Append("Ing2cal3");
			sb.Append('\t');
			sb.Append("Ing3cal1");
			sb.Append('\t');
			sb.Append("Ing3cal2");
			sb.Append('\t');
			sb.Append("Ing3cal3");
			sb.Append('\t');
			sb.Append("Ing4cal1");
			sb.Append('\t');
			sb.Append("Ing4cal2");
			sb.Append('\t');
			sb.Append("Ing4cal3");
			sb.Append('\t');
			return sb.ToString();
		}
	} // class Cocina_receta_resultado_adecuacion
}
