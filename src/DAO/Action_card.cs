/*
 * Holds one row of a tab-separated table of action cards as sixteen fields and converts it to and
 * from text. A caller first passes the header line to fillTraductor, which records for each field
 * the column where its name appears. Each data row then goes with that map to parseData.
 * formatData and getColumnNames write the fields back in one fixed order, each followed by a tab,
 * so their output reads back through the same pair. Save and Delete forward the object to
 * DAOExcel.Action_card, and autoincrement gives an Id to a card with none while keeping a counter
 * above every Id it is given.
 */
using System;
using System.Collections.Generic;
using DAO;
using System.Linq;
using System.Text; 

using UnityEngine;
 
 
namespace DAO {
    /// <summary>
    /// Every public property has only a getter, so an instance changes only through parseData,
    /// autoincrement or the copy constructor.
    /// </summary>
    [Serializable()]
    public class Action_card : DAOData {
        
        // ========================
        
        long _Id ;
        string _Title ;
        long _Channel_type ;
        long _Section ;
        long _Target_age ;
        long _Target_gender ;
        long _Target_tone ;
        long _Target_style ;
        long _Skill ;
        long _Skill_points ;
        long _Skill2 ;
        long _Skill2_points ;
        long _Energy_cost ;
        long _Min_level ;
        long _Copyright ;
        long _Personality_cost ;

        // ========================
        
        public Action_card () { 
        } 
        
        /// <summary>
        /// Copies all sixteen values from o through its getters, so o must not be null; Title ends
        /// up as the same string instance in both objects.
        /// </summary>
        public Action_card (Action_card o) {
        _Id = o.Id;
        _Title = o.Title;
        _Channel_type = o.Channel_type;
        _Section = o.Section;
        _Target_age = o.Target_age;
        _Target_gender = o.Target_gender;
        _Target_tone = o.Target_tone;
        _Target_style = o.Target_style;
        _Skill = o.Skill;
        _Skill_points = o.Skill_points;
        _Skill2 = o.Skill2;
        _Skill2_points = o.Skill2_points;
        _Energy_cost = o.Energy_cost;
        _Min_level = o.Min_level;
        _Copyright = o.Copyright;
        _Personality_cost = o.Personality_cost;
        }
        // ========================
        
        public long Id {
            get {
                return _Id ;
            }
        }
        public string Title {
            get {
                return _Title ;
            }
        }
        public long Channel_type {
            get {
                return _Channel_type ;
            }
        }
        public long Section {
            get {
                return _Section ;
            }
        }
        public long Target_age {
            get {
                return _Target_age ;
            }
        }
        public long Target_gender {
            get {
                return _Target_gender ;
            }
        }
        public long Target_tone {
            get {
                return _Target_tone ;
            }
        }
        public long Target_style {
            get {
                return _Target_style ;
            }
        }
        public long Skill {
            get {
                return _Skill ;
            }
        }
        public long Skill_points {
            get {
                return _Skill_points ;
            }
        }
        public long Skill2 {
            get {
                return _Skill2 ;
            }
        }
        public long Skill2_points {
            get {
                return _Skill2_points ;
            }
        }
        public long Energy_cost {
            get {
                return _Energy_cost ;
            }
        }
        public long Min_level {
            get {
                return _Min_level ;
            }
        }
        public long Copyright {
            get {
                return _Copyright ;
            }
        }
        public long Personality_cost {
            get {
                return _Personality_cost ;
            }
        }

        // ========================


        public void Save () {
            DAOExcel.Action_card.save (this, true);
        }
        public void Delete() {
            DAOExcel.Action_card.Delete(this);
        }



        /// <summary>
        /// Fills fields from one tab-separated row using the map built by fillTraductor:
        /// traductor[k] is the cell holding the k-th field in header order, or negative when the
        /// header lacked that name, in which case the field keeps its current value. traductor must
        /// hold at least sixteen entries.
        /// </summary>
        public override bool parseData(string tsv, int[] traductor, int numberOfFields) {
            string[] tabla = tsv.Split('\t');
            // A short row is logged and rejected before any field changes, so a false return
            // leaves the object as it was. If numberOfFields is the count returned by
            // fillTraductor, this check also keeps every index taken from IndexOf inside tabla.
            if (tabla.Length < numberOfFields) {
                Debug.Log("<color=yellow>Wrong parse data Action_card " + tabla.Length + " " + numberOfFields + "</color>");
                return false;
            }

            // i walks the fields in the order fillTraductor filled the map, so a field added or
            // moved here must move there too. For example, header "Title\tId" gives traductor[0] =
            // 1 and traductor[1] = 0, so row "Intro\t7" reads _Id from cell 1 and _Title from cell
            // 0.
            int i = 0;
    
            if (traductor[i]>=0)
                _Id = parselong(tabla[traductor[i]]);
            i++;
            if (traductor[i]>=0)
                _Title = parsestring(tabla[traductor[i]]);
            i++;
            if (traductor[i]>=0)
                _Channel_type = parselong(tabla[traductor[i]]);
            i++;
            if (traductor[i]>=0)
                _Section = parselong(tabla[traductor[i]]);
            i++;
            if (traductor[i]>=0)
                _Target_age = parselong(tabla[traductor[i]]);
            i++;
            if (traductor[i]>=0)
                _Target_gender = parselong(tabla[traductor[i]]);
            i++;
            if (traductor[i]>=0)
                _Target_tone = parselong(tabla[traductor[i]]);
            i++;
            if (traductor[i]>=0)
                _Target_style = parselong(tabla[traductor[i]]);
            i++;
            if (traductor[i]>=0)
                _Skill = parselong(tabla[traductor[i]]);
            i++;
            if (traductor[i]>=0)
                _Skill_points = parselong(tabla[traductor[i]]);
            i++;
            if (traductor[i]>=0)
                _Skill2 = parselong(tabla[traductor[i]]);
            i++;
            if (traductor[i]>=0)
                _Skill2_points = parselong(tabla[traductor[i]]);
            i++;
            if (traductor[i]>=0)
                _Energy_cost = parselong(tabla[traductor[i]]);
            i++;
            if (traductor[i]>=0)
                _Min_level = parselong(tabla[traductor[i]]);
            i++;
            if (traductor[i]>=0)
                _Copyright = parselong(tabla[traductor[i]]);
            i++;
            if (traductor[i]>=0)
                _Personality_cost = parselong(tabla[traductor[i]]);
            i++;
            
            return true;
        }    



        /// <summary>
        /// Returns the counter value to use next, which callers must keep since au is passed by
        /// value. With Id 0 the card takes au: au 5 gives Id 5 and returns 6. With an Id already
        /// set the counter only rises when needed: Id 9 with au 5 returns 10, and Id 3 with au 5
        /// returns 5 unchanged.
        /// </summary>
        public long autoincrement (long au) {
            if (_Id==0) {
            _Id = au++;
            } else if (_Id >= au) {
                au = _Id + 1;
            }
            return au;
        }    


        
        
        /// <summary>
        /// Maps each field, in declaration order, to the position of its exact, case-sensitive name
        /// in the header and returns the header's column count. Trim drops the trailing tab that
        /// getColumnNames writes, so it does not add an empty column. For "Title\tId\tSkill",
        /// traductor[0] is 1, traductor[1] is 0, traductor[8] is 2, all others -1, and 3 is
        /// returned.
        /// </summary>
        public override int fillTraductor(string campos ,int[] traductor) {
            string[] tablaCampos = campos.Trim().Split('\t');
            List<string> tablaC = new List<string>(tablaCampos);
            
            // Resetting the whole array makes entries past the sixteenth read as -1 too; an array
            // shorter than sixteen makes the assignments below throw IndexOutOfRangeException.
            for (int i=0;i<traductor.Length;i++) {
                traductor[i] = -1 ;
            }
            
            int c=0;
            // A name that appears twice in the header maps to its first occurrence.
            traductor[c] = tablaC.IndexOf("Id");
            c++;
            
            traductor[c] = tablaC.IndexOf("Title");
            c++;
            
            traductor[c] = tablaC.IndexOf("Channel_type");
            c++;
            
            traductor[c] = tablaC.IndexOf("Section");
            c++;
            
            traductor[c] = tablaC.IndexOf("Target_age");
            c++;
            
            traductor[c] = tablaC.IndexOf("Target_gender");
            c++;
            
            traductor[c] = tablaC.IndexOf("Target_tone");
            c++;
            
            traductor[c] = tablaC.IndexOf("Target_style");
            c++;
            
            traductor[c] = tablaC.IndexOf("Skill");
            c++;
            
            traductor[c] = tablaC.IndexOf("Skill_points");
            c++;
            
            traductor[c] = tablaC.IndexOf("Skill2");
            c++;
            
            traductor[c] = tablaC.IndexOf("Skill2_points");
            c++;
            
            traductor[c] = tablaC.IndexOf("Energy_cost");
            c++;
            
            traductor[c] = tablaC.IndexOf("Min_level");
            c++;
            
            traductor[c] = tablaC.IndexOf("Copyright");
            c++;
            
            traductor[c] = tablaC.IndexOf("Personality_cost");
            c++;
            
            return tablaC.Count;
        }


        /// <summary>
        /// Writes fields in the order getColumnNames lists them, each followed by a tab including
        /// the last, so a row splits into seventeen cells with the last empty. A null Title appends
        /// nothing, and a Title holding a tab would split into extra cells when read back.
        /// </summary>
        public override string formatData() {
            StringBuilder resultado = new StringBuilder();


            resultado.Append(_Id);
            resultado.Append('\t');
            resultado.Append(_Title);
            resultado.Append('\t');
            resultado.Append(_Channel_type);
            resultado.Append('\t');
            resultado.Append(_Section);
            resultado.Append('\t');
            resultado.Append(_Target_age);
            resultado.Append('\t');
            resultado.Append(_Target_gender);
            resultado.Append('\t');
            resultado.Append(_Target_tone);
            resultado.Append('\t');
            resultado.Append(_Target_style);
            resultado.Append('\t');
            resultado.Append(_Skill);
            resultado.Append('\t');
            resultado.Append(_Skill_points);
            resultado.Append('\t');
            resultado.Append(_Skill2);
            resultado.Append('\t');
            resultado.Append(_Skill2_points);
            resultado.Append('\t');
            resultado.Append(_Energy_cost);
            resultado.Append('\t');
            resultado.Append(_Min_level);
            resultado.Append('\t');
            resultado.Append(_Copyright);
            resultado.Append('\t');
            resultado.Append(_Personality_cost);
            resultado.Append('\t');
            
            return resultado.ToString();
        }    


        /// <summary>
        /// Header counterpart of formatData; once fillTraductor trims its trailing tab, this header
        /// yields traductor[k] equal to k for all sixteen fields.
        /// </summary>
        public virtual string getColumnNames() {
            StringBuilder resultado = new StringBuilder();
            resultado.Append("Id");
            resultado.Append('\t');
            resultado.Append("Title");
            resultado.Append('\t');
            resultado.Append("Channel_type");
            resultado.Append('\t');
            resultado.Append("Section");
            resultado.Append('\t');
            resultado.Append("Target_age");
            resultado.Append('\t');
            resultado.Append("Target_gender");
            resultado.Append('\t');
            resultado.Append("Target_tone");
            resultado.Append('\t');
            resultado.Append("Target_style");
            resultado.Append('\t');
            resultado.Append("Skill");
            resultado.Append('\t');
            resultado.Append("Skill_points");
            resultado.Append('\t');
            resultado.Append("Skill2");
            resultado.Append('\t');
            resultado.Append("Skill2_points");
            resultado.Append('\t');
            resultado.Append("Energy_cost");
            resultado.Append('\t');
            resultado.Append("Min_level");
            resultado.Append('\t');
            resultado.Append("Copyright");
            resultado.Append('\t');
            resultado.Append("Personality_cost");
            resultado.Append('\t');
            return resultado.ToString();
        }
    }
}
