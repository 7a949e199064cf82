/*
 * Holds one row of a table with Id, Id_receta and Purchase_state, and converts it to and from
 * tab-separated text. fillTraductor maps header column names to positions once. parseData then
 * uses that map for each data line, and formatData writes the fields back in the order
 * getColumnNames gives. Save and Delete pass the record to DAOExcel.Cocina_receta_owned.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using System;
namespace DAO
{
	public class Cocina_receta_owned : DAOData
	{
		#region member fields
		private long _Id;
		private long _Id_receta;
		private long _Purchase_state;
		#endregion member
		#region constructors
		public Cocina_receta_owned()
		{
		}
		/// <summary>
		/// Copies the backing fields directly, so the copy keeps the source Id without going
		/// through the once-only setter.
		/// </summary>
		public Cocina_receta_owned( Cocina_receta_owned o)
		{
			this._Id = o.Id;
			this._Id_receta = o.Id_receta;
			this._Purchase_state = o.Purchase_state;
		}
		#endregion constructors

		#region getters/setters
		public long Id
		{ 
			get { return _Id; }
			// Id can be set only while it is 0; any later set, even to the same value, throws
			// ArgumentException.
			set  
			{
				if (_Id==0)_Id = value;
				else throw(new System.ArgumentException("no puedes cambiar el id una vez establecido","original"));
			}
		}
		public long Id_receta
		{ 
			get { return _Id_receta; }
			set  
			{
				_Id_receta = value;
			}
		}
		public long Purchase_state
		{ 
			get { return _Purchase_state; }
			set  
			{
				_Purchase_state = value;
			}
		}
		#endregion getters/setters
		public void Save()
		{
			DAOExcel.Cocina_receta_owned.save(this,true);
		}

		public void Delete()
		{
			DAOExcel.Cocina_receta_owned.Delete(this);
		}
		/// <summary>
		/// Returns false and keeps the current values if the line has fewer fields than expected. A
		/// traductor entry of -1 marks an absent column, and that field is left as it is.
		/// </summary>
		public override bool parseData(string tsv, int[] traductor, int numberOfFields)
		{
			string[] fields = tsv.Split('\t');
			if (fields.Length < numberOfFields)
			{
				Debug.Log("<color=yellow>Wrong parse data Cocina_receta_owned " + fields.Length + " "+ numberOfFields + "</color>");
				return false;
			}
			int i = 0;
			if (traductor[i]>=0) _Id = parselong(fields[traductor[i]]);i++;
			if (traductor[i]>=0) _Id_receta = parselong(fields[traductor[i]]);i++;
			if (traductor[i]>=0) _Purchase_state = parselong(fields[traductor[i]]);i++;
			return true;
		}
		/// <summary>
		/// Example with au at 1: Id 5 raises au to 6, then Id 0 takes 6 and au becomes 7, then Id 3
		/// leaves au at 7.
		/// </summary>
		public long autoincrement(long au)
		{
			if (this.Id == 0) this._Id= au++;
			else if (this.Id>= au) au = this.Id+1;
			return au;
		}

		/// <summary>
		/// Resets every slot to -1, so absent columns stay -1; a header of Purchase_state then Id
		/// gives [1, -1, 0]. Returns the column count.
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
			traductor[_i] = fields.IndexOf("Id_receta");_i++;
			traductor[_i] = fields.IndexOf("Purchase_state");_i++;
			return fields.Count;
		}
		/// <summary>
		/// Every value is followed by a tab, so the line ends in a tab, just like getColumnNames.
		/// </summary>
		public override string formatData()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append(this.Id);
			sb.Append('\t');
			sb.Append(this.Id_receta);
			sb.Append('\t');
			sb.Append(this.Purchase_state);
			sb.Append('\t');
			return sb.ToString();
		}
		public virtual string getColumnNames()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("Id");
			sb.Append('\t');
			sb.Append("Id_receta");
			sb.Append('\t');
			sb.Append("Purchase_state");
			sb.Append('\t');
			return sb.ToString();
		}
	} // class Cocina_receta_owned
}
