/*
 * Holds one exam record for a save game and converts it to and from tab-separated text rows.
 * fillTraductor turns a header row into a map from field slots to column positions, and parseData
 * uses that map to fill fields from each data row. formatData and getColumnNames write values and
 * headers back in one fixed field order. Save and Delete pass the record to the shared store in
 * DAOExcel.Exam, and autoincrement lets a store hand out ids.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;

namespace DAO{
	[Serializable]
	public class Exam:DAOData
	{
		/// <summary>
		/// Zero means no id has been assigned yet; the Id setter accepts a value only while this is
		/// zero.
		/// </summary>
		private long _Id;
		private long _Id_savegame;
		private float _Hours_study_week;
		private long _Times_study_week;
		private long _Times_study_month;
		private float _Mark;
		private float _Day;
		private long _Done;
		private long _Mom_appeared;
		private long _Mom_appeared_after;
		private long _Finalized;
		public Exam(){}
		
		/// <summary>
		/// Copies every field and writes _Id directly, so the copy gets the source id without the
		/// set-once check in Id.
		/// </summary>
		public Exam(Exam o){
			_Id=o.Id;
			_Id_savegame=o.Id_savegame;
			_Hours_study_week=o.Hours_study_week;
			_Times_study_week=o.Times_study_week;
			_Times_study_month=o.Times_study_month;
			_Mark=o.Mark;
			_Day=o.Day;
			_Done=o.Done;
			_Mom_appeared=o.Mom_appeared;
			_Mom_appeared_after=o.Mom_appeared_after;
			_Finalized=o.Finalized;
		}
		
		
		public long Id{
			get{ return this._Id;}
			// Assigning to a record whose id is already nonzero throws ArgumentException, even
			// when the new value equals the old one.
			set{if (this._Id ==0L) {this._Id=value;} else{throw new System.ArgumentException("no puedes cambiar el id una vez establecido","original");}}
		}
		public long Id_savegame{
			get{ return this._Id_savegame;}
			set{this._Id_savegame=value;}
		}
		public float Hours_study_week{
			get{ return this._Hours_study_week;}
			set{this._Hours_study_week=value;}
		}
		public long Times_study_week{
			get{ return this._Times_study_week;}
			set{this._Times_study_week=value;}
		}
		public long Times_study_month{
			get{ return this._Times_study_month;}
			set{this._Times_study_month=value;}
		}
		public float Mark{
			get{ return this._Mark;}
			set{this._Mark=value;}
		}
		public float Day{
			get{ return this._Day;}
			set{this._Day=value;}
		}
		public long Done{
			get{ return this._Done;}
			set{this._Done=value;}
		}
		public long Mom_appeared{
			get{ return this._Mom_appeared;}
			set{this._Mom_appeared=value;}
		}
		public long Mom_appeared_after{
			get{ return this._Mom_appeared_after;}
			set{this._Mom_appeared_after=value;}
		}
		public long Finalized{
			get{ return this._Finalized;}
			set{this._Finalized=value;}
		}
		

		public void Save(){
			DAOExcel.Exam.save(this);
		}

	
		public void Delete(){
			DAOExcel.Exam.Delete(this);
		}
		 /// <summary>
		 /// Fills fields from one row using the map from fillTraductor, where slot k follows the
		 /// field order Id, Id_savegame, ... Finalized and holds that field's column; -1 leaves the
		 /// field unchanged. Example: header "Mark\tId" gives slot 0 = 1 and slot 5 = 0, so row
		 /// "7.5\t12" parses 12 into _Id and 7.5 into Mark.
		 /// </summary>
		 public override bool parseData(string tsv,int[] traductor, int numberOfFields){
			
			char [] delims={'\t'};
			string [] datos=tsv.Split(delims);
			// Rows shorter than numberOfFields log a warning and are rejected. When numberOfFields
			// is the count fillTraductor returned for the same header, this check keeps every
			// mapped index inside datos.
			if(datos.Length < numberOfFields)	{
				Debug.Log("<color=yellow>Wrong parse data Exam " + datos.Length+" "+numberOfFields+ "</color>");
				return false;
			}
			int count=0;
			if(traductor[count]>=0)
				_Id=parselong(datos[ traductor[count]]) ;
			count++;
			if(traductor[count]>=0)
				Id_savegame=parselong(datos[ traductor[count]]) ;
			count++;
			if(traductor[count]>=0)
				Hours_study_week=parsefloat(datos[ traductor[count]]) ;
			count++;
			if(traductor[count]>=0)
				Times_study_week=parselong(datos[ traductor[count]]) ;
			count++;
			if(traductor[count]>=0)
				Times_study_month=parselong(datos[ traductor[count]]) ;
			count++;
			if(traductor[count]>=0)
				Mark=parsefloat(datos[ traductor[count]]) ;
			count++;
			if(traductor[count]>=0)
				Day=parsefloat(datos[ traductor[count]]) ;
			count++;
			if(traductor[count]>=0)
				Done=parselong(datos[ traductor[count]]) ;
			count++;
			if(traductor[count]>=0)
				Mom_appeared=parselong(datos[ traductor[count]]) ;
			count++;
			if(traductor[count]>=0)
				Mom_appeared_after=parselong(datos[ traductor[count]]) ;
			count++;
			if(traductor[count]>=0)
				Finalized=parselong(datos[ traductor[count]]) ;
			count++;
			return true;
			 }
		 /// <summary>
		 /// Gives a record without an id the counter's value and returns the counter plus one; for
		 /// a record that has an id, returns a counter above that id. Example: au 5 with Id 0 sets
		 /// Id 5 and returns 6; Id 9 returns 10; Id 3 returns 5.
		 /// </summary>
		 public long autoincrement(long au){
			if (Id == 0L) {Id=au++;}
			else{if (Id >= au) au = Id+1 ;}
			return au;
		 }
		public override int fillTraductor(string campos, int[] traductor){
			
			char [] delims={'\t'};
			// Trim strips the trailing tab that getColumnNames writes, so that header splits into
			// exactly eleven names.
			var values=campos.Trim().Split(delims);
			var valuesList = new List<string>(values);
			// Every slot, including any beyond the eleven set below, starts at -1, so parseData
			// skips columns the header lacks.
			for(int i=0;i<traductor.Length;i++)
				traductor[i]=-1;
			int count=0;
			// IndexOf gives -1 for a missing name and the first position for a repeated one.
			traductor[count]=valuesList.IndexOf("Id");
			count++;
			traductor[count]=valuesList.IndexOf("Id_savegame");
			count++;
			traductor[count]=valuesList.IndexOf("Hours_study_week");
			count++;
			traductor[count]=valuesList.IndexOf("Times_study_week");
			count++;
			traductor[count]=valuesList.IndexOf("Times_study_month");
			count++;
			traductor[count]=valuesList.IndexOf("Mark");
			count++;
			traductor[count]=valuesList.IndexOf("Day");
			count++;
			traductor[count]=valuesList.IndexOf("Done");
			count++;
			traductor[count]=valuesList.IndexOf("Mom_appeared");
			count++;
			traductor[count]=valuesList.IndexOf("Mom_appeared_after");
			count++;
			traductor[count]=valuesList.IndexOf("Finalized");
			count++;
			return valuesList.Count;
			}
		/// <summary>
		/// Writes fields in getColumnNames and slot order, each followed by a tab, so splitting the
		/// output on tabs gives eleven values and one empty trailing entry.
		/// </summary>
		public override string formatData(){
			var output= new StringBuilder();
			output.Append(Id);
			output.Append('\t');
			output.Append(Id_savegame);
			output.Append('\t');
			output.Append(Hours_study_week);
			output.Append('\t');
			output.Append(Times_study_week);
			output.Append('\t');
			output.Append(Times_study_month);
			output.Append('\t');
			output.Append(Mark);
			output.Append('\t');
			output.Append(Day);
			output.Append('\t');
			output.Append(Done);
			output.Append('\t');
			output.Append(Mom_appeared);
			output.Append('\t');
			output.Append(Mom_appeared_after);
			output.Append('\t');
			output.Append(Finalized);
			output.Append('\t');
			return output.ToString();
			}
		public virtual string getColumnNames(){
			var output= new StringBuilder();
			output.Append("Id");
			output.Append('\t');
			output.Append("Id_savegame");
			output.Append('\t');
			output.Append("Hours_study_week");
			output.Append('\t');
			output.Append("Times_study_week");
			output.Append('\t');
			output.Append("Times_study_month");
			output.Append('\t');
			output.Append("Mark");
			output.Append('\t');
			output.Append("Day");
			output.Append('\t');
			output.Append("Done");
			output.Append('\t');
			output.Append("Mom_appeared");
			output.Append('\t');
			output.Append("Mom_appeared_after");
			output.Append('\t');
			output.Append("Finalized");
			output.Append('\t');
			return output.ToString();
			}
	}
}
