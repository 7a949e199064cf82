/*
 * Holds one row of the Collaborator_keys table: a string Id, a long Value and a Description,
 * filled from a tab-separated row and written back the same way. fillTraductor reads the header
 * row into a map of field slots to column positions, and parseData then uses that map to pick each
 * field out of a data row. Save and Delete route the record to the shared
 * DAOExcel.Collaborator_keys store.
 */
using Community.CsharpSqlite;
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace DAO{
	[Serializable]
	public class Collaborator_keys:DAOData{
		private string _Id;
		public string Id{
			get{return _Id;}
		}
		private long _Value;
		public long Value{
			get{return _Value;}
		}
		private string _Description;
		public string Description{
			get{return _Description;}
		}
		public Collaborator_keys(){
		}
		public Collaborator_keys(Collaborator_keys o){
			this._Id=o.Id;
			this._Value=o.Value;
			this._Description=o.Description;
		}

		public void Save(){
			DAOExcel.Collaborator_keys.save(this);
		}
		public void Delete(){
			DAOExcel.Collaborator_keys.Delete(this );
		}
		/// <summary>
		/// Rows with fewer fields than numberOfFields are rejected; fields whose map entry is -1
		/// keep their previous value.
		/// </summary>
		public override bool parseData(string tsv, int[] traductor, int numberOfFields){
			string[] campos = tsv.Split ('\t');
			if (campos.Length < numberOfFields) {
				Debug.Log ("<color=yellow>" + "Wrong parse data Collaborator_keys " + campos.Length+" "+numberOfFields+ "</color>");
				return false;
			}
			int i = 0;
			if(traductor[i]>=0)_Id = parsestring(campos[traductor[i]]);i++;
			if(traductor[i]>=0)_Value = parselong(campos[traductor[i]]);i++;
			if(traductor[i]>=0)_Description = parsestring(campos[traductor[i]]);
			return true;
		}
		/// <summary>
		/// Keys have string ids, so the counter is passed back unchanged.
		/// </summary>
		public long autoincrement(long au){
			return au;
		}
		/// <summary>
		/// Example: the header "Description\tId\tValue" maps Id to 1, Value to 2 and Description to
		/// 0; a missing column maps to -1. The return value is the header's column count.
		/// </summary>
		public override int fillTraductor(string campos, int [] traductor){
			string [] titleRow = campos.Trim().Split('\t');
			List<string> columnas = new List<string>(titleRow);
			for (int i = 0; i < traductor.Length; i++) {
				traductor[i] = -1;
			}
			int field = 0;
			traductor [field] = columnas.IndexOf ("Id"); field++;
			traductor [field] = columnas.IndexOf ("Value"); field++;
			traductor [field] = columnas.IndexOf ("Description"); 
			return columnas.Count;
		}
		/// <summary>
		/// Every field, including the last, is followed by a tab, in the same order as
		/// getColumnNames.
		/// </summary>
		public override string formatData(){
			var datos = new StringBuilder();
			datos.Append(_Id);
			datos.Append('\t');
			datos.Append(_Value);
			datos.Append('\t');
			datos.Append(_Description);
			datos.Append('\t');
			return datos.ToString();
		}
		public virtual string getColumnNames(){
			var datos = new StringBuilder();
			datos.Append("Id");
			datos.Append('\t');
			datos.Append("Value");
			datos.Append('\t');
			datos.Append("Description");
			datos.Append('\t');
			return datos.ToString();
		}
	}
}
