/*
 * Holds one row of four whole-number fields keyed by Id and converts it to and from tab-separated
 * text. fillTraductor maps header names to positions, parseData fills the fields through that map,
 * and formatData with getColumnNames write them back in the same order. Its values can also be set
 * through properties. Save and Delete pass the row to DAOExcel.Video_instrument_tactic.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Timers;
using System.Runtime.CompilerServices;
using System.Linq;

using UnityEngine;

namespace DAO {
	public class Video_instrument_tactic : DAOData
	{
		private long _Id;
		private long _Id_instrument_family;
		private long _Tecnica_num;
		private long _Recording_order;
		
		public Video_instrument_tactic()
		{
		}
		
		public Video_instrument_tactic(Video_instrument_tactic o)
		{
			this._Id=o.Id;
			this._Id_instrument_family=o.Id_instrument_family;
			this._Tecnica_num=o.Tecnica_num;
			this._Recording_order=o.Recording_order;
		}

		/// <summary>
		/// The Id can be set only while it is 0. Any later set throws ArgumentException, even one
		/// to the same value. autoincrement and parseData write the field directly and bypass this
		/// check.
		/// </summary>
		public long Id
		{
            set
            {
                if (_Id == 0)
                {
                    _Id = value;
                }
                else
                {
                    throw new System.ArgumentException("no puedes cambiar el id una vez establecido", "original");
                }
            }
			get {
				return _Id;
			}
		}
		public long Id_instrument_family
		{
            set
            {
                _Id_instrument_family = value;
            }
            get {
				return _Id_instrument_family;
			}
		}
		public long Tecnica_num
		{
            set
            {
                _Tecnica_num = value;
            }
            get {
				return _Tecnica_num;
			}
		}
		public long Recording_order
		{
            set
            {
                _Recording_order = value;
            }
            get {
				return _Recording_order;
			}
		}

		public void Save()
		{
		
			DAOExcel.Video_instrument_tactic.save(this,true);
		
		}

		public void Delete()
		{
		
			DAOExcel.Video_instrument_tactic.Delete(this);
		
		}

		/// <summary>
		/// A slot of -1 keeps the current value, so parsing into an existing object overwrites only
		/// the columns the header contained. A line shorter than numberOfFields logs a warning and
		/// returns false.
		/// </summary>
		public override
		bool parseData(string tsv, int[] traductor, int numberOfFields){

			string[] words = tsv.Split('\t');
			if(words.Length<numberOfFields){
				UnityEngine.Debug.Log("<color=yellow>Wrong parse data Video_instrument_tactic " + words.Length + " " + numberOfFields +"</color>");
				return false;
			}
	
			int index=0;
		
			if(traductor[index]>=0){
				_Id = parselong(words[traductor[index]]);
			}
			index++;

			if(traductor[index]>=0){
				_Id_instrument_family = parselong(words[traductor[index]]);
			}
			index++;

			if(traductor[index]>=0){
				_Tecnica_num = parselong(words[traductor[index]]);
			}
			index++;

			if(traductor[index]>=0){
				_Recording_order = parselong(words[traductor[index]]);
			}
			index++;


			return true;
		}
		/// <summary>
		/// With counter 4, Id 0 becomes 4 and 5 is returned. An Id of 9 returns 10, and an Id of 2
		/// returns the counter unchanged.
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

			// traductor needs at least 4 slots. The header from getColumnNames, once Trim removes
			// its trailing tab, fills slots 0 to 3 and returns 4.
			string[] columns = campos.Trim().Split('\t');
			List<string> lista = new List<string>(columns);
			// Resetting every slot stops a missing column from keeping a position set by an
			// earlier call.
			for(int i=0;i<traductor.Length;i++)
				traductor[i]=-1;
			
			int index=0;
		
			//Sustituye sus indices
			traductor[index]=lista.IndexOf("Id");
			index++;
			traductor[index]=lista.IndexOf("Id_instrument_family");
			index++;
			traductor[index]=lista.IndexOf("Tecnica_num");
			index++;
			traductor[index]=lista.IndexOf("Recording_order");
			index++;


			return lista.Count;
		}
		/// <summary>
		/// A tab also follows the last field, so the line splits into 5 parts.
		/// </summary>
		public override
		string formatData(){
		
			StringBuilder sb = new StringBuilder();
			
			sb.Append(_Id);
			sb.Append('\t');
			
			sb.Append(_Id_instrument_family);
			sb.Append('\t');
			
			sb.Append(_Tecnica_num);
			sb.Append('\t');
			
			sb.Append(_Recording_order);
			sb.Append('\t');

		
			return sb.ToString();
		}
		//Metodo que devuelve la cabecera, su ordinal.
		public virtual
		string getColumnNames(){
		
			StringBuilder sb = new StringBuilder();
			
			sb.Append("Id");
			sb.Append('\t');
			
			sb.Append("Id_instrument_family");
			sb.Append('\t');
			
			sb.Append("Tecnica_num");
			sb.Append('\t');
			
			sb.Append("Recording_order");
			sb.Append('\t');

			return sb.ToString();

		}
	}
}
