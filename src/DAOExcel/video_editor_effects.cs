/*
 * Holds one effect row read from tab-separated text and writes it back the same way. fillTraductor
 * maps header names to column positions, parseData uses that map to fill the private fields from
 * one data line, and formatData with getColumnNames write fields and names in one fixed order.
 * Save and Delete hand the object to DAOExcel.Video_editor_effects, and autoincrement gives it an
 * Id when it has none.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Timers;
using System.Runtime.CompilerServices;
using System.Linq;

using UnityEngine;

namespace DAO {
	/// <summary>
	/// Fields are set only by parsing, copying or autoincrement, because the properties have
	/// getters only.
	/// </summary>
	public class Video_editor_effects : DAOData
	{
		private long _Id;
		private string _Name;
		private long _Software_version;
		private long _Render_points;
		private long _Skill;
		private long _Improvement;
		
		public Video_editor_effects()
		{
		}
		
		public Video_editor_effects(Video_editor_effects o)
		{
			this._Id=o.Id;
			this._Name=o.Name;
			this._Software_version=o.Software_version;
			this._Render_points=o.Render_points;
			this._Skill=o.Skill;
			this._Improvement=o.Improvement;
		}

		public long Id
		{
			get {
				return _Id;
			}
		}
		public string Name
		{
			get {
				return _Name;
			}
		}
		public long Software_version
		{
			get {
				return _Software_version;
			}
		}
		public long Render_points
		{
			get {
				return _Render_points;
			}
		}
		public long Skill
		{
			get {
				return _Skill;
			}
		}
		public long Improvement
		{
			get {
				return _Improvement;
			}
		}

		public void Save()
		{
		
			DAOExcel.Video_editor_effects.save(this,true);
		
		}

		public void Delete()
		{
		
			DAOExcel.Video_editor_effects.Delete(this);
		
		}

		/// <summary>
		/// Returns false and changes no field when the line has fewer tab-separated parts than
		/// numberOfFields. When numberOfFields is the count fillTraductor returned, this check also
		/// keeps each words[traductor[i]] in range. A slot of -1 leaves its field at its current
		/// value.
		/// </summary>
		public override
		bool parseData(string tsv, int[] traductor, int numberOfFields){

			string[] words = tsv.Split('\t');
			if(words.Length<numberOfFields){
				UnityEngine.Debug.Log("<color=yellow>Wrong parse data Video_editor_effects " + words.Length + " " + numberOfFields +"</color>");
				return false;
			}
	
			int index=0;
		
			if(traductor[index]>=0){
				_Id = parselong(words[traductor[index]]);
			}
			index++;

			if(traductor[index]>=0){
				_Name = parsestring(words[traductor[index]]);
			}
			index++;

			if(traductor[index]>=0){
				_Software_version = parselong(words[traductor[index]]);
			}
			index++;

			if(traductor[index]>=0){
				_Render_points = parselong(words[traductor[index]]);
			}
			index++;

			if(traductor[index]>=0){
				_Skill = parselong(words[traductor[index]]);
			}
			index++;

			if(traductor[index]>=0){
				_Improvement = parselong(words[traductor[index]]);
			}
			index++;


			return true;
		}
		/// <summary>
		/// Gives a zero Id the next counter value, or moves the counter past an explicit Id, and
		/// returns the new counter. Starting from 1, Id 0 becomes 1 and 2 is returned. An Id of 5
		/// then returns 6, and an Id of 3 leaves it at 6.
		/// </summary>
		public long autoincrement(long au){
		
			if(_Id == 0){
				_Id = au++;
			}else if(_Id >= au){
				au = _Id+1;
			}
			return au;
		}
		///Metodo que rellena el array ordinal para un tipo determinado
		public override
			int fillTraductor(string campos, int[] traductor){

			// Trim also strips the trailing tab that getColumnNames writes, so that header gives 6
			// columns. A header of Name and Id sets slot 0 to 1, slot 1 to 0 and the rest to -1.
			// traductor needs at least 6 slots.
			string[] columns = campos.Trim().Split('\t');
			List<string> lista = new List<string>(columns);
			// Clearing every slot first stops a column missing from this header from keeping a
			// position set by an earlier call.
			for(int i=0;i<traductor.Length;i++)
				traductor[i]=-1;
			
			int index=0;
		
			//Sustituye sus indices
			traductor[index]=lista.IndexOf("Id");
			index++;
			traductor[index]=lista.IndexOf("Name");
			index++;
			traductor[index]=lista.IndexOf("Software_version");
			index++;
			traductor[index]=lista.IndexOf("Render_points");
			index++;
			traductor[index]=lista.IndexOf("Skill");
			index++;
			traductor[index]=lista.IndexOf("Improvement");
			index++;


			return lista.Count;
		}
		/// <summary>
		/// A tab follows every field, the last one included, so splitting the result on tabs yields
		/// 7 parts for 6 fields.
		/// </summary>
		public override
		string formatData(){
		
			StringBuilder sb = new StringBuilder();
			
			sb.Append(_Id);
			sb.Append('\t');
			
			sb.Append(_Name);
			sb.Append('\t');
			
			sb.Append(_Software_version);
			sb.Append('\t');
			
			sb.Append(_Render_points);
			sb.Append('\t');
			
			sb.Append(_Skill);
			sb.Append('\t');
			
			sb.Append(_Improvement);
			sb.Append('\t');

		
			return sb.ToString();
		}
		//Metodo que devuelve la cabecera, su ordinal.
		public virtual
		string getColumnNames(){
		
			StringBuilder sb = new StringBuilder();
			
			sb.Append("Id");
			sb.Append('\t');
			
			sb.Append("Name");
			sb.Append('\t');
			
			sb.Append("Software_version");
			sb.Append('\t');
			
			sb.Append("Render_points");
			sb.Append('\t');
			
			sb.Append("Skill");
			sb.Append('\t');
			
			sb.Append("Improvement");
			sb.Append('\t');

			return sb.ToString();

		}
	}
}
