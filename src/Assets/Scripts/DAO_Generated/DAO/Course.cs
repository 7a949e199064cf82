/*
 * Holds one row of the Course table, eighteen fields whose values cannot be assigned from outside,
 * and converts it to and from tab-separated text. fillTraductor turns a header line into a map
 * from field position to column index, parseData reads a data row through that map, and formatData
 * writes the fields back in the order getColumnNames lists. Save and Delete pass the object to
 * DAOExcel.Course, and autoincrement gives a row with Id 0 a number from a caller's counter. No
 * property has a setter, so values change only through parseData, the copy constructor and
 * autoincrement.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO
{
	/**
	*	<summary>
	*	<para> Class Diagram </para>
	*	<para> ------------- </para>
	*	<para> Table Provider
	*	<para> Table Name: Course
	*	<para> DAO DATA: Course
	*	<para> DAO : CourseDAO
	* 	<para> DAO TABLE: Courses
	*	<para> </para>
	*	<para> The database of Prism-Mobile must have a Course table with the following schema: </para>
	*	<para> Id INTEGER PRIMARY KEY AUTOINCREMENT </para>
	*	<para> Type INTEGER </para>
	*	<para> Days INTEGER </para>
	*	<para> RequiredLevel INTEGER </para>
	*	<para> Prerequisite INTEGER </para>
	*	<para> Price REAL </para>
	*	<para> Reward_personality INTEGER </para>
	*	<para> Cost_hunger INTEGER </para>
	*	<para> Cost_energy INTEGER </para>
	*	<para> Motivation INTEGER </para>
	*	<para> Social_life INTEGER </para>
	*	<para> Script INTEGER </para>
	*	<para> Interpret INTEGER </para>
	*	<para> Audio INTEGER </para>
	*	<para> Edition INTEGER </para>
	*	<para> Effects INTEGER </para>
	*	<para> Level_stars INTEGER </para>
	*	<para> Channel_type INTEGER </para>
	*	</summary>
	*/
	public class Course : DAOData
	{
		/// <summary>
		/// Fields are declared in the order that parseData, fillTraductor, formatData and
		/// getColumnNames all use. A new field has to go in the same position in all four, or
		/// columns will shift.
		/// </summary>
		private long _Id ;
		private long _Type ;
		private long _Days ;
		private long _RequiredLevel ;
		private long _Prerequisite ;
		private float _Price ;
		private long _Reward_personality ;
		private long _Cost_hunger ;
		private long _Cost_energy ;
		private long _Motivation ;
		private long _Social_life ;
		private long _Script ;
		private long _Interpret ;
		private long _Audio ;
		private long _Edition ;
		private long _Effects ;
		private long _Level_stars ;
		private long _Channel_type ;


		public Course (){}
		/// <summary>
		/// Field-by-field copy of o, including its Id, so the copy and o would take the same key in
		/// a store keyed by Id. A null o throws NullReferenceException.
		/// </summary>
		public Course (Course o)
		{
			this._Id = o.Id;
			this._Type = o.Type;
			this._Days = o.Days;
			this._RequiredLevel = o.RequiredLevel;
			this._Prerequisite = o.Prerequisite;
			this._Price = o.Price;
			this._Reward_personality = o.Reward_personality;
			this._Cost_hunger = o.Cost_hunger;
			this._Cost_energy = o.Cost_energy;
			this._Motivation = o.Motivation;
			this._Social_life = o.Social_life;
			this._Script = o.Script;
			this._Interpret = o.Interpret;
			this._Audio = o.Audio;
			this._Edition = o.Edition;
			this._Effects = o.Effects;
			this._Level_stars = o.Level_stars;
			this._Channel_type = o.Channel_type;
		}
		/**
		 *  <summary>
		 *  Primary key and autoincrement
		 *  </summary>
		 */
		public 
		long Id { get { return _Id; }  
		}

		public 
		long Type { get { return _Type; }  
		}

		public 
		long Days { get { return _Days; }  
		}

		public 
		long RequiredLevel { get { return _RequiredLevel; }  
		}

		public 
		long Prerequisite { get { return _Prerequisite; }  
		}

		public 
		float Price { get { return _Price; }  
		}

		public 
		long Reward_personality { get { return _Reward_personality; }  
		}

		public 
		long Cost_hunger { get { return _Cost_hunger; }  
		}

		public 
		long Cost_energy { get { return _Cost_energy; }  
		}

		public 
		long Motivation { get { return _Motivation; }  
		}

		public 
		long Social_life { get { return _Social_life; }  
		}

		public 
		long Script { get { return _Script; }  
		}

		public 
		long Interpret { get { return _Interpret; }  
		}

		public 
		long Audio { get { return _Audio; }  
		}

		public 
		long Edition { get { return _Edition; }  
		}

		public 
		long Effects { get { return _Effects; }  
		}

		public 
		long Level_stars { get { return _Level_stars; }  
		}

		public 
		long Channel_type { get { return _Channel_type; }  
		}
		/// <summary>
		/// Save passes true for the autoinc flag, the same as Company and Concert_data.
		/// </summary>
		public void Save(){
			DAOExcel.Course.save(this , true );
		}

		public void Delete(){
			DAOExcel.Course.Delete(this);
		}



		/// <summary>
		/// If the row splits into fewer tokens than numberOfFields, a warning is logged and false
		/// is returned with every field unchanged. Otherwise each of the eighteen traductor slots
		/// is checked. A negative slot, meaning the header was not found, leaves that field as it
		/// was, so parsing into an existing object merges values rather than resetting them.
		/// </summary>
		public override bool parseData(string tsv , int[] traductor , int numberOfFields){
			string[] tokens = tsv.Split ('\t');
			if(tokens.Length < numberOfFields){
				UnityEngine.Debug.Log("<color=yellow>Wrong parse data Course " + tokens.Length + " " + numberOfFields + "</color>");
				return false;
			}
			
			int columnCount = 0;
			if(traductor[columnCount] >= 0){
				_Id = parselong(tokens[traductor[columnCount]]);
			}
			columnCount++;
			if(traductor[columnCount] >= 0){
				_Type = parselong(tokens[traductor[columnCount]]);
			}
			columnCount++;
			if(traductor[columnCount] >= 0){
				_Days = parselong(tokens[traductor[columnCount]]);
			}
			columnCount++;
			if(traductor[columnCount] >= 0){
				_RequiredLevel = parselong(tokens[traductor[columnCount]]);
			}
			columnCount++;
			if(traductor[columnCount] >= 0){
				_Prerequisite = parselong(tokens[traductor[columnCount]]);
			}
			columnCount++;
			if(traductor[columnCount] >= 0){
				// Price is the only float field, so it goes through parsefloat while every other
				// field uses parselong.
				_Price = parsefloat(tokens[traductor[columnCount]]);
			}
			columnCount++;
			if(traductor[columnCount] >= 0){
				_Reward_personality = parselong(tokens[traductor[columnCount]]);
			}
			columnCount++;
			if(traductor[columnCount] >= 0){
				_Cost_hunger = parselong(tokens[traductor[columnCount]]);
			}
			columnCount++;
			if(traductor[columnCount] >= 0){
				_Cost_energy = parselong(tokens[traductor[columnCount]]);
			}
			columnCount++;
			if(traductor[columnCount] >= 0){
				_Motivation = parselong(tokens[traductor[columnCount]]);
			}
			columnCount++;
			if(traductor[columnCount] >= 0){
				_Social_life = parselong(tokens[traductor[columnCount]]);
			}
			columnCount++;
			if(traductor[columnCount] >= 0){
				_Script = parselong(tokens[traductor[columnCount]]);
			}
			columnCount++;
			if(traductor[columnCount] >= 0){
				_Interpret = parselong(tokens[traductor[columnCount]]);
			}
			columnCount++;
			if(traductor[columnCount] >= 0){
				_Audio = parselong(tokens[traductor[columnCount]]);
			}
			columnCount++;
			if(traductor[columnCount] >= 0){
				_Edition = parselong(tokens[traductor[columnCount]]);
			}
			columnCount++;
			if(traductor[columnCount] >= 0){
				_Effects = parselong(tokens[traductor[columnCount]]);
			}
			columnCount++;
			if(traductor[columnCount] >= 0){
				_Level_stars = parselong(tokens[traductor[columnCount]]);
			}
			columnCount++;
			if(traductor[columnCount] >= 0){
				_Channel_type = parselong(tokens[traductor[columnCount]]);
			}
			columnCount++;
			return true;
		}

		/// <summary>
		/// Same counter rule as the other tables. With au 12, a course with Id 0 becomes 12 and 13
		/// is returned; a course with Id 20 returns 21; one with Id 5 returns 12 unchanged.
		/// </summary>
		public long autoincrement(long au)
		{
			if (_Id == 0)
				_Id = au++;
			else if (_Id >= au)
				au = _Id+1;
			return au;
		}

		/// <summary>
		/// Header matching is exact and case-sensitive. Only the whole line is trimmed, not each
		/// name, so any spaces inside a tab-separated name count as part of it.
		/// </summary>
		public override int fillTraductor(string campos , int[] traductor){
			string[] tokens = campos.Trim().Split('\t');
			List<string> headers = new List<string>(tokens);
			// traductor needs at least eighteen slots, or the assignments below throw
			// IndexOutOfRangeException. Slots past the eighteenth stay -1.
			for(int i = 0;i<traductor.Length;i++){
				traductor[i] = -1;
			}
			int columnCount = 0;
			
			traductor[columnCount] = headers.IndexOf("Id");
			columnCount++;

			traductor[columnCount] = headers.IndexOf("Type");
			columnCount++;

			traductor[columnCount] = headers.IndexOf("Days");
			columnCount++;

			traductor[columnCount] = headers.IndexOf("RequiredLevel");
			columnCount++;

			traductor[columnCount] = headers.IndexOf("Prerequisite");
			columnCount++;

			traductor[columnCount] = headers.IndexOf("Price");
			columnCount++;

			traductor[columnCount] = headers.IndexOf("Reward_personality ");
			columnCount++;

			traductor[columnCount] = headers.IndexOf("Cost_hunger");
			columnCount++;

			traductor[columnCount] = headers.IndexOf("Cost_energy");
			columnCount++;

			traductor[columnCount] = headers.IndexOf("Motivation");
			columnCount++;

			traductor[columnCount] = headers.IndexOf("Social_life");
			columnCount++;

			traductor[columnCount] = headers.IndexOf("Script");
			columnCount++;

			traductor[columnCount] = headers.IndexOf("Interpret");
			columnCount++;

			traductor[columnCount] = headers.IndexOf("Audio");
			columnCount++;

			traductor[columnCount] = headers.IndexOf("Edition");
			columnCount++;

			traductor[columnCount] = headers.IndexOf("Effects");
			columnCount++;

			traductor[columnCount] = headers.IndexOf("Level_stars");
			columnCount++;

			traductor[columnCount] = headers.IndexOf("Channel_type");
			columnCount++;

			// Returns the number of header columns, not the number of fields found; parseData can
			// take it as numberOfFields, the minimum token count for a row.
			return headers.Count;
		}
		
		/// <summary>
		/// Writes the eighteen fields in declaration order, each followed by a tab, so every row
		/// ends with a tab.
		/// </summary>
		public override string formatData(){
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append( _Id);
			sb.Append('\t');
			sb.Append( _Type);
			sb.Append('\t');
			sb.Append( _Days);
			sb.Append('\t');
			sb.Append( _RequiredLevel);
			sb.Append('\t');
			sb.Append( _Prerequisite);
			sb.Append('\t');
			sb.Append( _Price);
			sb.Append('\t');
			sb.Append( _Reward_personality);
			sb.Append('\t');
			sb.Append( _Cost_hunger);
			sb.Append('\t');
			sb.Append( _Cost_energy);
			sb.Append('\t');
			sb.Append( _Motivation);
			sb.Append('\t');
			sb.Append( _Social_life);
			sb.Append('\t');
			sb.Append( _Script);
			sb.Append('\t');
			sb.Append( _Interpret);
			sb.Append('\t');
			sb.Append( _Audio);
			sb.Append('\t');
			sb.Append( _Edition);
			sb.Append('\t');
			sb.Append( _Effects);
			sb.Append('\t');
			sb.Append( _Level_stars);
			sb.Append('\t');
			sb.Append( _Channel_type);
			sb.Append('\t');
			return sb.ToString();
		}
		
		/// <summary>
		/// Header line for formatData's rows. Its names are the ones fillTraductor searches for, so
		/// text written by these two methods reads back with every field mapped.
		/// </summary>
		public virtual string getColumnNames(){
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("Id");
			sb.Append('\t');
			sb.Append("Type");
			sb.Append('\t');
			sb.Append("Days");
			sb.Append('\t');
			sb.Append("RequiredLevel");
			sb.Append('\t');
			sb.Append("Prerequisite");
			sb.Append('\t');
			sb.Append("Price");
			sb.Append('\t');
			sb.Append("Reward_personality ");
			sb.Append('\t');
			sb.Append("Cost_hunger");
			sb.Append('\t');
			sb.Append("Cost_energy");
			sb.Append('\t');
			sb.Append("Motivation");
			sb.Append('\t');
			sb.Append("Social_life");
			sb.Append('\t');
			sb.Append("Script");
			sb.Append('\t');
			sb.Append("Interpret");
			sb.Append('\t');
			sb.Append("Audio");
			sb.Append('\t');
			sb.Append("Edition");
			sb.Append('\t');
			sb.Append("Effects");
			sb.Append('\t');
			sb.Append("Level_stars");
			sb.Append('\t');
			sb.Append("Channel_type");
			sb.Append('\t');
			return sb.ToString();
		}

	}
}
