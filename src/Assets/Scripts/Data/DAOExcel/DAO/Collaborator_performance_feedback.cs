/*
 * Holds one row of the Collaborator_performance_feedback table: a long Id, Level, Videos_week,
 * Moodpoints_rest and five Smile values, all parsed as long. fillTraductor maps the header's
 * column names to field slots, and parseData uses that map to read a tab-separated row into the
 * fields; formatData and getColumnNames write them back in the same fixed order. autoincrement
 * gives rows without an Id a fresh one and keeps the shared counter above every Id seen. Save and
 * Delete forward to the DAOExcel.Collaborator_performance_feedback store.
 */
using Community.CsharpSqlite;
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace DAO{
	[Serializable]
	public class Collaborator_performance_feedback:DAOData{
		/// <summary>
		/// Zero means no Id yet; autoincrement assigns one on save.
		/// </summary>
		private long _Id;
		public long Id{
			get{return _Id;}
		}
		private long _Level;
		public long Level{
			get{return _Level;}
		}
		private long _Videos_week;
		public long Videos_week{
			get{return _Videos_week;}
		}
		private long _Moodpoints_rest;
		public long Moodpoints_rest{
			get{return _Moodpoints_rest;}
		}
		private long _Smile_1;
		public long Smile_1{
			get{return _Smile_1;}
		}
		private long _Smile_2;
		public long Smile_2{
			get{return _Smile_2;}
		}
		private long _Smile_3;
		public long Smile_3{
			get{return _Smile_3;}
		}
		private long _Smile_4;
		public long Smile_4{
			get{return _Smile_4;}
		}
		private long _Smile_5;
		public long Smile_5{
			get{return _Smile_5;}
		}
		public Collaborator_performance_feedback(){
		}
		/// <summary>
		/// Copies every field from another row, giving a separate record with the same values.
		/// </summary>
		public Collaborator_performance_feedback(Collaborator_performance_feedback o){
			this._Id=o.Id;
			this._Level=o.Level;
			this._Videos_week=o.Videos_week;
			this._Moodpoints_rest=o.Moodpoints_rest;
			this._Smile_1=o.Smile_1;
			this._Smile_2=o.Smile_2;
			this._Smile_3=o.Smile_3;
			this._Smile_4=o.Smile_4;
			this._Smile_5=o.Smile_5;
		}

		public void Save(){
			DAOExcel.Collaborator_performance_feedback.save(this);
		}
		public void Delete(){
			DAOExcel.Collaborator_performance_feedback.Delete(this );
		}
		/// <summary>
		/// Rows shorter than numberOfFields are logged and rejected, leaving the fields as they
		/// were.
		/// </summary>
		public override bool parseData(string tsv, int[] traductor, int numberOfFields){
			string[] campos = tsv.Split ('\t');
			if (campos.Length < numberOfFields) {
				Debug.Log ("<color=yellow>" + "Wrong parse data Collaborator_performance_feedback " + campos.Length+" "+numberOfFields+ "</color>");
				return false;
			}
			int i = 0;
			// Each slot is read only when its column was found in the header; i moves on either
			// way, so slot order must match fillTraductor.
			if(traductor[i]>=0)_Id = parselong(campos[traductor[i]]);i++;
			if(traductor[i]>=0)_Level = parselong(campos[traductor[i]]);i++;
			if(traductor[i]>=0)_Videos_week = parselong(campos[traductor[i]]);i++;
			if(traductor[i]>=0)_Moodpoints_rest = parselong(campos[traductor[i]]);i++;
			if(traductor[i]>=0)_Smile_1 = parselong(campos[traductor[i]]);i++;
			if(traductor[i]>=0)_Smile_2 = parselong(campos[traductor[i]]);i++;
			if(traductor[i]>=0)_Smile_3 = parselong(campos[traductor[i]]);i++;
			if(traductor[i]>=0)_Smile_4 = parselong(campos[traductor[i]]);i++;
			if(traductor[i]>=0)_Smile_5 = parselong(campos[traductor[i]]);
			return true;
		}
		/// <summary>
		/// Example: with au at 1 and rows whose Ids are 0, 5 and 0, the first gets 1 and au becomes
		/// 2, Id 5 moves au to 6, and the third gets 6 with au left at 7.
		/// </summary>
		public long autoincrement(long au){
			if (_Id == 0)
				_Id = au++;
			else if( _Id >=au)
				au = _Id +1;
			return au;
		}
		/// <summary>
		/// All slots are reset to -1 first, so a column absent from the header is skipped by
		/// parseData. The return value is the header's column count.
		/// </summary>
		public override int fillTraductor(string campos, int [] traductor){
			string [] titleRow = campos.Trim().Split('\t');
			List<string> columnas = new List<string>(titleRow);
			for (int i = 0; i < traductor.Length; i++) {
				traductor[i] = -1;
			}
			int field = 0;
			traductor [field] = columnas.IndexOf ("Id"); field++;
			traductor [field] = columnas.IndexOf ("Level"); field++;
			traductor [field] = columnas.IndexOf ("Videos_week"); field++;
			traductor [field] = columnas.IndexOf ("Moodpoints_rest"); field++;
			traductor [field] = columnas.IndexOf ("Smile_1"); field++;
			traductor [field] = columnas.IndexOf ("Smile_2"); field++;
			traductor [field] = columnas.IndexOf ("Smile_3"); field++;
			traductor [field] = columnas.IndexOf ("Smile_4"); field++;
			traductor [field] = columnas.IndexOf ("Smile_5"); 
			return columnas.Count;
		}
		/// <summary>
		/// Every field, including the last, is followed by a tab.
		/// </summary>
		public override string formatData(){
			var datos = new StringBuilder();
			datos.Append(_Id);
			datos.Append('\t');
			datos.Append(_Level);
			datos.Append('\t');
			datos.Append(_Videos_week);
			datos.Append('\t');
			datos.Append(_Moodpoints_rest);
			datos.Append('\t');
			datos.Append(_Smile_1);
			datos.Append('\t');
			datos.Append(_Smile_2);
			datos.Append('\t');
			datos.Append(_Smile_3);
			datos.Append('\t');
			datos.Append(_Smile_4);
			datos.Append('\t');
			datos.Append(_Smile_5);
			datos.Append('\t');
			return datos.ToString();
		}
		/// <summary>
		/// The names are written in the same order as formatData writes the values, so the header
		/// lines up with the data.
		/// </summary>
		public virtual string getColumnNames(){
			var datos = new StringBuilder();
			datos.Append("Id");
			datos.Append('\t');
			datos.Append("Level");
			datos.Append('\t');
			datos.Append("Videos_week");
			datos.Append('\t');
			datos.Append("Moodpoints_rest");
			datos.Append('\t');
			datos.Append("Smile_1");
			datos.Append('\t');
			datos.Append("Smile_2");
			datos.Append('\t');
			datos.Append("Smile_3");
			datos.Append('\t');
			datos.Append("Smile_4");
			datos.Append('\t');
			datos.Append("Smile_5");
			datos.Append('\t');
			return datos.ToString();
		}
	}
}
