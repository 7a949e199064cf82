/*
 * Holds one event record read from a tab-separated table. The fields are private and exposed
 * through read-only properties. Loading takes two steps: fillTraductor reads the header line and
 * records, for each of the 25 fields in a fixed order, which column holds it. Then parseData
 * splits each data line and uses that map to fill the fields through the base class's parse
 * helpers. formatData and getColumnNames write the values and the names back out in the same fixed
 * order. Save and Delete pass the record to DAOExcel.Event_data, and autoincrement hands out ids
 * from a running counter.
 */
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace DAO
{
	public class Event_data : DAOData
	{
		/// <summary>
		/// Leaves every numeric field at zero and _Name_literal null until parseData or
		/// autoincrement sets them.
		/// </summary>
		public Event_data() {
		}

		//copy constructor
		public Event_data(Event_data o) {
			// Copies all 25 fields through the source's properties; the name string is shared by
			// reference, which is harmless because strings are immutable.
			_Id = o.Id;
			_Type = o.Type;
			_Cost_base = o.Cost_base;
			_Num_friends = o.Num_friends;
			_Min_relation = o.Min_relation;
			_Dresscode = o.Dresscode;
			_Energy_per_hour = o.Energy_per_hour;
			_Hunger_per_hour = o.Hunger_per_hour;
			_Social_per_hour = o.Social_per_hour;
			_Motivation_per_hour = o.Motivation_per_hour;
			_Level_req = o.Level_req;
			_Time = o.Time;
			_Fixed_day = o.Fixed_day;
			_Dresscode_color = o.Dresscode_color;
			_Fame_max = o.Fame_max;
			_Weight_dresscode = o.Weight_dresscode;
			_Weight_relation = o.Weight_relation;
			_Weight_promotion = o.Weight_promotion;
			_Goal_relation = o.Goal_relation;
			_Goal_promotion = o.Goal_promotion;
			_Enum_channel_type = o.Enum_channel_type;
			_Percent_professional = o.Percent_professional;
			_Name_literal = o.Name_literal;
			_Name_num_literals = o.Name_num_literals;
			_Regenerate = o.Regenerate;
		}

		//gets and sets
		public long Id {
			get { return _Id; }
		}
		public long Type {
			get { return _Type; }
		}
		public long Cost_base {
			get { return _Cost_base; }
		}
		public long Num_friends {
			get { return _Num_friends; }
		}
		public long Min_relation {
			get { return _Min_relation; }
		}
		public long Dresscode {
			get { return _Dresscode; }
		}
		public float Energy_per_hour {
			get { return _Energy_per_hour; }
		}
		public float Hunger_per_hour {
			get { return _Hunger_per_hour; }
		}
		public float Social_per_hour {
			get { return _Social_per_hour; }
		}
		public float Motivation_per_hour {
			get { return _Motivation_per_hour; }
		}
		public long Level_req {
			get { return _Level_req; }
		}
		public float Time {
			get { return _Time; }
		}
		public long Fixed_day {
			get { return _Fixed_day; }
		}
		public long Dresscode_color {
			get { return _Dresscode_color; }
		}
		public long Fame_max {
			get { return _Fame_max; }
		}
		public long Weight_dresscode {
			get { return _Weight_dresscode; }
		}
		public long Weight_relation {
			get { return _Weight_relation; }
		}
		public long Weight_promotion {
			get { return _Weight_promotion; }
		}
		public long Goal_relation {
			get { return _Goal_relation; }
		}
		public long Goal_promotion {
			get { return _Goal_promotion; }
		}
		public long Enum_channel_type {
			get { return _Enum_channel_type; }
		}
		public long Percent_professional {
			get { return _Percent_professional; }
		}
		public string Name_literal {
			get { return _Name_literal; }
		}
		public long Name_num_literals {
			get { return _Name_num_literals; }
		}
		public long Regenerate {
			get { return _Regenerate; }
		}

		//edit operations
		public void Save() {
			// Passes this record with a true flag; the flag's meaning lives in
			// DAOExcel.Event_data.save.
			DAOExcel.Event_data.save(this, true);
		}

		public void Delete() {
			DAOExcel.Event_data.Delete(this);
		}
		/// <summary>
		/// numberOfFields should be the header count returned by fillTraductor. Every non-negative
		/// traductor entry is an index into that header, so a line with at least that many parts
		/// can be indexed safely. A shorter line is logged and rejected before any field changes.
		/// </summary>
		public override bool parseData(string tsv, int[] traductor, int numberOfFields)
		{
			string[] patron = tsv.Split('\t');
			int index;
			// A line written by formatData ends with a tab, so Split yields one extra empty part:
			// 25 values give 26 parts. That still passes this check against a 25-column header.
			if(patron.Length < numberOfFields){ 
				//exit with false because the data is incomplete
				Debug.Log("<color=yellow>Wrong parse data Event_data "+patron.Length+" "+numberOfFields+"</color>");
				return false;
			}
			// Slot k of traductor belongs to the k-th field in the same order fillTraductor fills
			// it, so the two lists must be reordered together. A slot of -1 leaves that field's
			// current value in place. Example: header "Type\tId\tTime" gives slot 0 (Id) = 1, slot
			// 1 (Type) = 0 and slot 11 (Time) = 2. The line "4\t7\t1.5" then sets _Id=7, _Type=4
			// and _Time=1.5.
			index = 0;
			if( traductor[index]>=0 ) { _Id = parselong(patron[traductor[index]]); }
			index++;
			if( traductor[index]>=0 ) { _Type = parselong(patron[traductor[index]]); }
			index++;
			if( traductor[index]>=0 ) { _Cost_base = parselong(patron[traductor[index]]); }
			index++;
			if( traductor[index]>=0 ) { _Num_friends = parselong(patron[traductor[index]]); }
			index++;
			if( traductor[index]>=0 ) { _Min_relation = parselong(patron[traductor[index]]); }
			index++;
			if( traductor[index]>=0 ) { _Dresscode = parselong(patron[traductor[index]]); }
			index++;
			if( traductor[index]>=0 ) { _Energy_per_hour = parsefloat(patron[traductor[index]]); }
			index++;
			if( traductor[index]>=0 ) { _Hunger_per_hour = parsefloat(patron[traductor[index]]); }
			index++;
			if( traductor[index]>=0 ) { _Social_per_hour = parsefloat(patron[traductor[index]]); }
			index++;
			if( traductor[index]>=0 ) { _Motivation_per_hour = parsefloat(patron[traductor[index]]); }
			index++;
			if( traductor[index]>=0 ) { _Level_req = parselong(patron[traductor[index]]); }
			index++;
			if( traductor[index]>=0 ) { _Time = parsefloat(patron[traductor[index]]); }
			index++;
			if( traductor[index]>=0 ) { _Fixed_day = parselong(patron[traductor[index]]); }
			index++;
			if( traductor[index]>=0 ) { _Dresscode_color = parselong(patron[traductor[index]]); }
			index++;
			if( traductor[index]>=0 ) { _Fame_max = parselong(patron[traductor[index]]); }
			index++;
			if( traductor[index]>=0 ) { _Weight_dresscode = parselong(patron[traductor[index]]); }
			index++;
			if( traductor[index]>=0 ) { _Weight_relation = parselong(patron[traductor[index]]); }
			index++;
			if( traductor[index]>=0 ) { _Weight_promotion = parselong(patron[traductor[index]]); }
			index++;
			if( traductor[index]>=0 ) { _Goal_relation = parselong(patron[traductor[index]]); }
			index++;
			if( traductor[index]>=0 ) { _Goal_promotion = parselong(patron[traductor[index]]); }
			index++;
			if( traductor[index]>=0 ) { _Enum_channel_type = parselong(patron[traductor[index]]); }
			index++;
			if( traductor[index]>=0 ) { _Percent_professional = parselong(patron[traductor[index]]); }
			index++;
			if( traductor[index]>=0 ) { _Name_literal = parsestring(patron[traductor[index]]); }
			index++;
			if( traductor[index]>=0 ) { _Name_num_literals = parselong(patron[traductor[index]]); }
			index++;
			if( traductor[index]>=0 ) { _Regenerate = parselong(patron[traductor[index]]); }
			index++;
			return true;
		}

		public long autoincrement(long au) {
			// A zero id takes the counter value, and the counter then moves past it. A larger id
			// pushes the counter above itself. Example with au=10: _Id=0 becomes 10 and 11 is
			// returned; _Id=15 returns 16; _Id=5 returns 10 unchanged. Callers must carry the
			// returned value on to the next record.
			if (_Id == 0) { _Id = au++; } else if (_Id >= au) { au = _Id + 1; }
			return au;
		}

		/// <summary>
		/// traductor must hold at least 25 entries, because this method and parseData both index
		/// slots 0 to 24.
		/// </summary>
		public override int fillTraductor(string campos, int[] traductor)
		{
			// Trim drops the trailing tab that getColumnNames writes and any line-end characters.
			// Without it, the header would gain an empty last name and count one column too many.
			string[] nombres = campos.Trim().Split('\t');
			List<string> patron = new List<string>(nombres);
			int i;
			// All 25 slots below are overwritten, so this reset only matters for any entries
			// beyond index 24, which stay marked as unmapped.
			for(i=0; i < traductor.Length; i++) { traductor[i] = -1; }
			i = 0;
			// IndexOf is case-sensitive and returns the first matching column. A missing name
			// gives -1, so parseData skips that field.
			traductor[i] = patron.IndexOf("Id"); 
			i++;
			traductor[i] = patron.IndexOf("Type"); 
			i++;
			traductor[i] = patron.IndexOf("Cost_base"); 
			i++;
			traductor[i] = patron.IndexOf("Num_friends"); 
			i++;
			traductor[i] = patron.IndexOf("Min_relation"); 
			i++;
			traductor[i] = patron.IndexOf("Dresscode"); 
			i++;
			traductor[i] = patron.IndexOf("Energy_per_hour"); 
			i++;
			traductor[i] = patron.IndexOf("Hunger_per_hour"); 
			i++;
			traductor[i] = patron.IndexOf("Social_per_hour"); 
			i++;
			traductor[i] = patron.IndexOf("Motivation_per_hour"); 
			i++;
			traductor[i] = patron.IndexOf("Level_req"); 
			i++;
			traductor[i] = patron.IndexOf("Time"); 
			i++;
			traductor[i] = patron.IndexOf("Fixed_day"); 
			i++;
			traductor[i] = patron.IndexOf("Dresscode_color"); 
			i++;
			traductor[i] = patron.IndexOf("Fame_max"); 
		    i++;
			traductor[i] = patron.IndexOf("Weight_dresscode"); 
			i++;
			traductor[i] = patron.IndexOf("Weight_relation"); 
			i++;
			traductor[i] = patron.IndexOf("Weight_promotion"); 
			i++;
			traductor[i] = patron.IndexOf("Goal_relation"); 
			i++;
			traductor[i] = patron.IndexOf("Goal_promotion"); 
			i++;
			traductor[i] = patron.IndexOf("Enum_channel_type"); 
			i++;
			traductor[i] = patron.IndexOf("Percent_professional"); 
			i++;
			traductor[i] = patron.IndexOf("Name_literal"); 
			i++;
			traductor[i] = patron.IndexOf("Name_num_literals"); 
			i++;
			traductor[i] = patron.IndexOf("Regenerate"); 
			i++;
			// Returns the number of header columns, not how many fields were found. parseData uses
			// it as the minimum part count for each data line.
			return patron.Count;
		}

		/// <summary>
		/// Writes the fields in the same order fillTraductor expects, each followed by a tab, so
		/// the line always ends with a tab. Float values go through StringBuilder.Append(float),
		/// which formats with the current culture. A null _Name_literal appends nothing and leaves
		/// an empty column.
		/// </summary>
		public override string formatData()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append(_Id);
			sb.Append('\t');   
			sb.Append(_Type);
			sb.Append('\t');   
			sb.Append(_Cost_base);
			sb.Append('\t');   
			sb.Append(_Num_friends);
			sb.Append('\t');   
			sb.Append(_Min_relation);
			sb.Append('\t');   
			sb.Append(_Dresscode);
			sb.Append('\t');   
			sb.Append(_Energy_per_hour);
			sb.Append('\t');   
			sb.Append(_Hunger_per_hour);
			sb.Append('\t');   
			sb.Append(_Social_per_hour);
			sb.Append('\t');   
			sb.Append(_Motivation_per_hour);
			sb.Append('\t');   
			sb.Append(_Level_req);
			sb.Append('\t');   
			sb.Append(_Time);
			sb.Append('\t');   
			sb.Append(_Fixed_day);
			sb.Append('\t');   
			sb.Append(_Dresscode_color);
			sb.Append('\t');   
			sb.Append(_Fame_max);
			sb.Append('\t');   
			sb.Append(_Weight_dresscode);
			sb.Append('\t');   
			sb.Append(_Weight_relation);
			sb.Append('\t');   
			sb.Append(_Weight_promotion);
			sb.Append('\t');   
			sb.Append(_Goal_relation);
			sb.Append('\t');   
			sb.Append(_Goal_promotion);
			sb.Append('\t');   
			sb.Append(_Enum_channel_type);
			sb.Append('\t');   
			sb.Append(_Percent_professional);
			sb.Append('\t');   
			sb.Append(_Name_literal);
			sb.Append('\t');   
			sb.Append(_Name_num_literals);
			sb.Append('\t');   
			sb.Append(_Regenerate);
			sb.Append('\t');   
			return sb.ToString();
		}

		/// <summary>
		/// Spelling and order match the names fillTraductor searches for. Its output, used as a
		/// header, therefore maps each column back to the same field.
		/// </summary>
		public virtual string getColumnNames()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("Id");
			sb.Append('\t');   
			sb.Append("Type");
			sb.Append('\t');   
			sb.Append("Cost_base");
			sb.Append('\t');   
			sb.Append("Num_friends");
			sb.Append('\t');   
			sb.Append("Min_relation");
			sb.Append('\t');   
			sb.Append("Dresscode");
			sb.Append('\t');   
			sb.Append("Energy_per_hour");
			sb.Append('\t');   
			sb.Append("Hunger_per_hour");
			sb.Append('\t');   
			sb.Append("Social_per_hour");
			sb.Append('\t');   
			sb.Append("Motivation_per_hour");
			sb.Append('\t');   
			sb.Append("Level_req");
			sb.Append('\t');   
			sb.Append("Time");
			sb.Append('\t');   
			sb.Append("Fixed_day");
			sb.Append('\t');   
			sb.Append("Dresscode_color");
			sb.Append('\t');   
			sb.Append("Fame_max");
			sb.Append('\t');   
			sb.Append("Weight_dresscode");
			sb.Append('\t');   
			sb.Append("Weight_relation");
			sb.Append('\t');   
			sb.Append("Weight_promotion");
			sb.Append('\t');   
			sb.Append("Goal_relation");
			sb.Append('\t');   
			sb.Append("Goal_promotion");
			sb.Append('\t');   
			sb.Append("Enum_channel_type");
			sb.Append('\t');   
			sb.Append("Percent_professional");
			sb.Append('\t');   
			sb.Append("Name_literal");
			sb.Append('\t');   
			sb.Append("Name_num_literals");
			sb.Append('\t');   
			sb.Append("Regenerate");
			sb.Append('\t');   
			return sb.ToString();
		}

		/// <summary>
		/// Backing fields for the read-only properties. Only the constructors, parseData and
		/// autoincrement (for _Id) write them; outside code can change a record only by re-parsing
		/// it.
		/// </summary>
		private long _Id;
		private long _Type;
		private long _Cost_base;
		private long _Num_friends;
		private long _Min_relation;
		private long _Dresscode;
		private float _Energy_per_hour;
		private float _Hunger_per_hour;
		private float _Social_per_hour;
		private float _Motivation_per_hour;
		private long _Level_req;
		private float _Time;
		private long _Fixed_day;
		private long _Dresscode_color;
		private long _Fame_max;
		private long _Weight_dresscode;
		private long _Weight_relation;
		private long _Weight_promotion;
		private long _Goal_relation;
		private long _Goal_promotion;
		private long _Enum_channel_type;
		private long _Percent_professional;
		/// <summary>
		/// The only reference-typed field. It can be null on a new record, unlike the numeric
		/// fields, which default to zero.
		/// </summary>
		private string _Name_literal;
		private long _Name_num_literals;
		private long _Regenerate;
	}
}
