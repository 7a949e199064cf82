/*
 * Holds one situation card row of sixteen values and converts it to and from tab-separated text. A
 * header line is first turned into a column map by fillTraductor, and each data row is then read
 * through that map by parseData. formatData and getColumnNames write the values and the names back
 * out in the same fixed slot order. Save and Delete pass the card to DAOExcel.Situation_card, and
 * autoincrement lets a caller that holds an Id counter give the card an Id. Every property is
 * read-only, so values change only through parsing, copying or Id assignment.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DAO
{
    public class Situation_card: DAOData
    {
        /// <summary>
        /// Primary key; 0 means not yet assigned, which autoincrement checks before giving it the
        /// next number.
        /// </summary>
        private long _Id;
        private long _Video_type;
        private string _Title;
        private long _Section;
        private long _Channel;
        private long _Channel_type_filter;
        private long _Min_user_level;
        private long _Skill1_improve;
        private long _Skill1_value;
        private string _Skill1_operation;
        private long _Skill2_improve;
        private long _Skill2_value;
        private string _Skill2_operation;
        private long _Skill3_improve;
        private long _Skill3_value;
        private string _Skill3_operation;
    	
    
    
        public Situation_card() : base() {
        }
    
        /// <summary>
        /// Copies every field of o one by one; o must not be null, because its properties are read
        /// at once.
        /// </summary>
        public Situation_card( Situation_card o ) : base() {
        _Id = o.Id;
        _Video_type = o.Video_type;
        _Title = o.Title;
        _Section = o.Section;
        _Channel = o.Channel;
        _Channel_type_filter = o.Channel_type_filter;
        _Min_user_level = o.Min_user_level;
        _Skill1_improve = o.Skill1_improve;
        _Skill1_value = o.Skill1_value;
        _Skill1_operation = o.Skill1_operation;
        _Skill2_improve = o.Skill2_improve;
        _Skill2_value = o.Skill2_value;
        _Skill2_operation = o.Skill2_operation;
        _Skill3_improve = o.Skill3_improve;
        _Skill3_value = o.Skill3_value;
        _Skill3_operation = o.Skill3_operation;
        }
    
    	public long Id{
            get{ return _Id;}
        }
    	public long Video_type{
            get{ return _Video_type;}
        }
    	public string Title{
            get{ return _Title;}
        }
    	public long Section{
            get{ return _Section;}
        }
    	public long Channel{
            get{ return _Channel;}
        }
    	public long Channel_type_filter{
            get{ return _Channel_type_filter;}
        }
    	public long Min_user_level{
            get{ return _Min_user_level;}
        }
    	public long Skill1_improve{
            get{ return _Skill1_improve;}
        }
    	public long Skill1_value{
            get{ return _Skill1_value;}
        }
    	public string Skill1_operation{
            get{ return _Skill1_operation;}
        }
    	public long Skill2_improve{
            get{ return _Skill2_improve;}
        }
    	public long Skill2_value{
            get{ return _Skill2_value;}
        }
    	public string Skill2_operation{
            get{ return _Skill2_operation;}
        }
    	public long Skill3_improve{
            get{ return _Skill3_improve;}
        }
    	public long Skill3_value{
            get{ return _Skill3_value;}
        }
    	public string Skill3_operation{
            get{ return _Skill3_operation;}
        }
    
        public void Save()
        {
            // Hands this card to DAOExcel.Situation_card.save, so any Id assignment or replacement
            // follows that store's rules.
            DAOExcel.Situation_card.save(this);
        }
    
        public void Delete()
        {
            DAOExcel.Situation_card.Delete(this);
        }
    
        public override bool parseData(string tsv, int[] traductor, int numberOfFields)
        {
            // Splits on tabs only and keeps empty fields, so a row written by formatData yields
            // one extra empty entry after its trailing tab; that entry is harmless because only
            // mapped indexes are read.
            string[] stringDatos = tsv.Split('\t');
            // A row with fewer fields than numberOfFields is rejected before any field changes, so
            // the card keeps its earlier values and the caller gets false.
            if (stringDatos.Length < numberOfFields)
            {
    		 Debug.Log("<color=yellow>Wrong parse data Situation_card " + stringDatos.Length + " " + numberOfFields + "</color>");
                return false;
            }
            // pos walks the sixteen slots in the same order fillTraductor filled them.
            // traductor[pos] is the row column for that slot, or -1 when the header lacked it, and
            // then the field keeps its current value. For example, with header "Title\tId" the map
            // holds 1 for slot 0 and 0 for slot 2, so the row "Hello\t7" sets _Id from "7" and
            // _Title from "Hello". traductor must hold at least sixteen entries.
            int pos = 0;
            // Every mapped index must be below the row length; the length check above covers this
            // only when numberOfFields is at least the header's column count.
            if (traductor[pos] >= 0)
            {
                _Id = parselong(stringDatos[traductor[pos]]);
            }
            ++pos;
            if (traductor[pos] >= 0)
            {
                _Video_type = parselong(stringDatos[traductor[pos]]);
            }
            ++pos;
            if (traductor[pos] >= 0)
            {
                _Title = parsestring(stringDatos[traductor[pos]]);
            }
            ++pos;
            if (traductor[pos] >= 0)
            {
                _Section = parselong(stringDatos[traductor[pos]]);
            }
            ++pos;
            if (traductor[pos] >= 0)
            {
                _Channel = parselong(stringDatos[traductor[pos]]);
            }
            ++pos;
            if (traductor[pos] >= 0)
            {
                _Channel_type_filter = parselong(stringDatos[traductor[pos]]);
            }
            ++pos;
            if (traductor[pos] >= 0)
            {
                _Min_user_level = parselong(stringDatos[traductor[pos]]);
            }
            ++pos;
            if (traductor[pos] >= 0)
            {
                _Skill1_improve = parselong(stringDatos[traductor[pos]]);
            }
            ++pos;
            if (traductor[pos] >= 0)
            {
                _Skill1_value = parselong(stringDatos[traductor[pos]]);
            }
            ++pos;
            if (traductor[pos] >= 0)
            {
                _Skill1_operation = parsestring(stringDatos[traductor[pos]]);
            }
            ++pos;
            if (traductor[pos] >= 0)
            {
                _Skill2_improve = parselong(stringDatos[traductor[pos]]);
            }
            ++pos;
            if (traductor[pos] >= 0)
            {
                _Skill2_value = parselong(stringDatos[traductor[pos]]);
            }
            ++pos;
            if (traductor[pos] >= 0)
            {
                _Skill2_operation = parsestring(stringDatos[traductor[pos]]);
            }
            ++pos;
            if (traductor[pos] >= 0)
            {
                _Skill3_improve = parselong(stringDatos[traductor[pos]]);
            }
            ++pos;
            if (traductor[pos] >= 0)
            {
                _Skill3_value = parselong(stringDatos[traductor[pos]]);
            }
            ++pos;
            if (traductor[pos] >= 0)
            {
                _Skill3_operation = parsestring(stringDatos[traductor[pos]]);
            }
            ++pos;
            return true;
        }
    
    	// Autoincremetal para e primary key solo existe una
        public long autoincrement(long au)
        {
            // An Id of 0 takes the counter's value and the counter moves past it. A set Id leaves
            // the card alone but lifts the counter above it, so later automatic Ids are always
            // higher than every Id this counter has seen. With au = 1, a card with Id 0 becomes Id
            // 1 and 2 is returned; a card with Id 5 then returns 6, and a card with Id 3 leaves 6
            // unchanged.
            if (_Id == 0)
            {
                _Id = au++;
            }
            else
            {
                if (_Id >= au)
                {
                    au = _Id + 1;
                }
            }
            return au;
        }
    
        public override int fillTraductor( string campos, int[] traductor)
        {
            // Trim strips the trailing tab and line break, so a header produced by getColumnNames
            // gives exactly sixteen names with no empty last column.
            string[] stringDatos = campos.Trim().Split('\t');
            List<string> lista = new List<string>(stringDatos);
            // Resetting to -1 marks any slots beyond the sixteen set below as absent; names
            // missing from the header also end up as -1 through IndexOf.
            for (int i = 0; i < traductor.Length; ++i)
            {
                traductor[i] = -1;
            }
            int pos = 0;
            // IndexOf matches names exactly and case-sensitively and takes the first copy of a
            // repeated name. The slot order here must match parseData, formatData and
            // getColumnNames.
            traductor[pos] = lista.IndexOf("Id");
            ++pos;
            traductor[pos] = lista.IndexOf("Video_type");
            ++pos;
            traductor[pos] = lista.IndexOf("Title");
            ++pos;
            traductor[pos] = lista.IndexOf("Section");
            ++pos;
            traductor[pos] = lista.IndexOf("Channel");
            ++pos;
            traductor[pos] = lista.IndexOf("Channel_type_filter");
            ++pos;
            traductor[pos] = lista.IndexOf("Min_user_level");
            ++pos;
            traductor[pos] = lista.IndexOf("Skill1_improve");
            ++pos;
            traductor[pos] = lista.IndexOf("Skill1_value");
            ++pos;
            traductor[pos] = lista.IndexOf("Skill1_operation");
            ++pos;
            traductor[pos] = lista.IndexOf("Skill2_improve");
            ++pos;
            traductor[pos] = lista.IndexOf("Skill2_value");
            ++pos;
            traductor[pos] = lista.IndexOf("Skill2_operation");
            ++pos;
            traductor[pos] = lista.IndexOf("Skill3_improve");
            ++pos;
            traductor[pos] = lista.IndexOf("Skill3_value");
            ++pos;
            traductor[pos] = lista.IndexOf("Skill3_operation");
            ++pos;
            // Returns the header's column count, which a caller can pass to parseData as
            // numberOfFields.
            return lista.Count;
        }
    
    	public override string formatData() 
    	{
    		// Writes the sixteen values in slot order, each followed by a tab including the last;
    		// a null string field adds nothing and leaves an empty column. String values must not
    		// hold tabs, or the row will not split back into the same columns.
    		System.Text.StringBuilder st = new System.Text.StringBuilder();
            st.Append(_Id);
            st.Append('\t');
            st.Append(_Video_type);
            st.Append('\t');
            st.Append(_Title);
            st.Append('\t');
            st.Append(_Section);
            st.Append('\t');
            st.Append(_Channel);
            st.Append('\t');
            st.Append(_Channel_type_filter);
            st.Append('\t');
            st.Append(_Min_user_level);
            st.Append('\t');
            st.Append(_Skill1_improve);
            st.Append('\t');
            st.Append(_Skill1_value);
            st.Append('\t');
            st.Append(_Skill1_operation);
            st.Append('\t');
            st.Append(_Skill2_improve);
            st.Append('\t');
            st.Append(_Skill2_value);
            st.Append('\t');
            st.Append(_Skill2_operation);
            st.Append('\t');
            st.Append(_Skill3_improve);
            st.Append('\t');
            st.Append(_Skill3_value);
            st.Append('\t');
            st.Append(_Skill3_operation);
            st.Append('\t');
            return st.ToString();
    	}
    	
    	public virtual string getColumnNames() 
    	{
    		// Uses the same names, order and trailing tab that formatData uses for values, so
    		// fillTraductor reading this line maps each slot to its own column.
    		System.Text.StringBuilder st = new System.Text.StringBuilder();
            st.Append("Id");
            st.Append('\t');
            st.Append("Video_type");
            st.Append('\t');
            st.Append("Title");
            st.Append('\t');
            st.Append("Section");
            st.Append('\t');
            st.Append("Channel");
            st.Append('\t');
            st.Append("Channel_type_filter");
            st.Append('\t');
            st.Append("Min_user_level");
            st.Append('\t');
            st.Append("Skill1_improve");
            st.Append('\t');
            st.Append("Skill1_value");
            st.Append('\t');
            st.Append("Skill1_operation");
            st.Append('\t');
            st.Append("Skill2_improve");
            st.Append('\t');
            st.Append("Skill2_value");
            st.Append('\t');
            st.Append("Skill2_operation");
            st.Append('\t');
            st.Append("Skill3_improve");
            st.Append('\t');
            st.Append("Skill3_value");
            st.Append('\t');
            st.Append("Skill3_operation");
            st.Append('\t');
            return st.ToString();
    	}
    	
    }
}
