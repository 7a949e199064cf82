/*
 * Holds one row of the performance feedback table, nine numeric columns keyed by Id, and converts
 * it to and from separator-delimited text. fillTraductor reads a header line into a slot-to-column
 * map, and parseData needs that map to place each data row's cells into fields, whatever order the
 * columns appear in. formatData and getColumnNames write the fields back in one fixed order. Save
 * and Delete hand the record to the shared DAOExcel.Collaborator_performance_feedback entry, and
 * autoincrement gives a zero Id the next number from a counter the caller passes in.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Text;

namespace DAO
{
    public class Collaborator_performance_feedback : DAOData
    {
        /// <summary>
        /// Key of the row; zero is read by autoincrement as "not yet assigned".
        /// </summary>
        private long _Id;
        private long _Level;
        private long _Videos_week;
        private long _Moodpoints_rest;
        private long _Smile_1;
        private long _Smile_2;
        private long _Smile_3;
        private long _Smile_4;
        private long _Smile_5;

        public Collaborator_performance_feedback()
        {
            
        }

        /// <summary>
        /// Copies each of the nine fields through its getter, Id included, so the copy has the same
        /// key as the source.
        /// </summary>
        public Collaborator_performance_feedback(Collaborator_performance_feedback o)
        {
            _Id = o.Id ;
            _Level = o.Level ;
            _Videos_week = o.Videos_week ;
            _Moodpoints_rest = o.Moodpoints_rest ;
            _Smile_1 = o.Smile_1 ;
            _Smile_2 = o.Smile_2 ;
            _Smile_3 = o.Smile_3 ;
            _Smile_4 = o.Smile_4 ;
            _Smile_5 = o.Smile_5 ;
        } 

        public long Id
        {
            get { return _Id; }
        }
        //--------------------------------------------------------------------
        public long Level
        {
            get { return _Level; }
        }
        //--------------------------------------------------------------------
        public long Videos_week
        {
            get { return _Videos_week; }
        }
        //--------------------------------------------------------------------
        public long Moodpoints_rest
        {
            get { return _Moodpoints_rest; }
        }
        //--------------------------------------------------------------------
        public long Smile_1
        {
            get { return _Smile_1; }
        }
        //--------------------------------------------------------------------
        public long Smile_2
        {
            get { return _Smile_2; }
        }
        //--------------------------------------------------------------------
        public long Smile_3
        {
            get { return _Smile_3; }
        }
        //--------------------------------------------------------------------
        public long Smile_4
        {
            get { return _Smile_4; }
        }
        //--------------------------------------------------------------------
        public long Smile_5
        {
            get { return _Smile_5; }
        }

        //--------------------------------------------------------------------
        public void Save()
        {
            // Goes through the shared DAOExcel entry, which can replace the Id when it is zero
            // before storing.
            DAOExcel.Collaborator_performance_feedback.save(this);
        }

        //--------------------------------------------------------------------
        public void Delete()
        {
            DAOExcel.Collaborator_performance_feedback.Delete(this);
        }


        //--------------------------------------------------------------------
        public override bool parseData(string tsv, int[] traductor, int numberOfFields)
        {
            string[] data = tsv.Split(separator);
            // A row with fewer cells than numberOfFields is logged and refused before any field
            // changes.
            if (data.Length < numberOfFields)
            {
                Debug.Log("<color=yellow>Wrong parse data Collaborator_performance_feedback " + data.Length + " " + numberOfFields + "</color>");
                return false;
            }
            int index = 0;
            // Slots 0 to 8 follow the field order Id, Level, Videos_week, Moodpoints_rest, then
            // Smile_1 to Smile_5. A negative slot means the column was missing from the header,
            // and the field keeps its current value.
            if (traductor [index] >= 0)
            {
                _Id = parselong(data [traductor [index]]);
            }
            index ++;
            if (traductor [index] >= 0)
            {
                _Level = parselong(data [traductor [index]]);
            }
            index ++;
            if (traductor [index] >= 0)
            {
                _Videos_week = parselong(data [traductor [index]]);
            }
            index ++;
            if (traductor [index] >= 0)
            {
                _Moodpoints_rest = parselong(data [traductor [index]]);
            }
            index ++;
            if (traductor [index] >= 0)
            {
                _Smile_1 = parselong(data [traductor [index]]);
            }
            index ++;
            if (traductor [index] >= 0)
            {
                _Smile_2 = parselong(data [traductor [index]]);
            }
            index ++;
            if (traductor [index] >= 0)
            {
                _Smile_3 = parselong(data [traductor [index]]);
            }
            index ++;
            if (traductor [index] >= 0)
            {
                _Smile_4 = parselong(data [traductor [index]]);
            }
            index ++;
            if (traductor [index] >= 0)
            {
                _Smile_5 = parselong(data [traductor [index]]);
            }
            index ++;
            return true;
        }
        //--------------------------------------------------------------------
        public long autoincrement(long au)
        {
            // A zero Id takes the counter value and the counter advances: with au = 12 the row
            // gets Id 12 and 13 is returned.
            if (_Id == 0)
            {
                _Id = au++;
            }
            else
            {
                // A preset Id at or above the counter moves it to Id + 1 (Id 20 with au 12 returns
                // 21); a smaller Id returns au as given.
                if (_Id >= au)
                {
                    au = _Id + 1;
                }
            }
            return au;
        }        

        //--------------------------------------------------------------------
        public override int fillTraductor (string campos, int[] traductor)
        {
            string[] camp = campos.Trim().Split(separator);
            List<string> temp = new List<string>(camp);
            for (int i = 0; i < traductor.Length; i++)
            {
                // Clearing to -1 makes every column not found below, and any slot past the ninth,
                // count as absent in parseData.
                traductor[i] = -1;
            }
            int index = 0;
            // Each slot gets the first exact, case-sensitive position of its column name, or -1. A
            // header listing Level before Id gives slot 0 the value 1 and slot 1 the value 0.
            traductor[index] = temp.IndexOf("Id");
            index++;
            traductor[index] = temp.IndexOf("Level");
            index++;
            traductor[index] = temp.IndexOf("Videos_week");
            index++;
            traductor[index] = temp.IndexOf("Moodpoints_rest");
            index++;
            traductor[index] = temp.IndexOf("Smile_1");
            index++;
            traductor[index] = temp.IndexOf("Smile_2");
            index++;
            traductor[index] = temp.IndexOf("Smile_3");
            index++;
            traductor[index] = temp.IndexOf("Smile_4");
            index++;
            traductor[index] = temp.IndexOf("Smile_5");
            index++;
            // Returns how many columns the header has, the number a caller can pass to parseData
            // as numberOfFields.
            return temp.Count;
        }
        //--------------------------------------------------------------------
        public override string formatData()
        {
            StringBuilder s = new StringBuilder();
            // Writes the nine fields in slot order, each followed by a separator including the
            // last, to line up with getColumnNames rather than with the header that was read.
            s.Append(_Id);
            s.Append(separator);
            s.Append(_Level);
            s.Append(separator);
            s.Append(_Videos_week);
            s.Append(separator);
            s.Append(_Moodpoints_rest);
            s.Append(separator);
            s.Append(_Smile_1);
            s.Append(separator);
            s.Append(_Smile_2);
            s.Append(separator);
            s.Append(_Smile_3);
            s.Append(separator);
            s.Append(_Smile_4);
            s.Append(separator);
            s.Append(_Smile_5);
            s.Append(separator);
            return s.ToString(); 
        }



        //--------------------------------------------------------------------
        public virtual string getColumnNames()
        {
            StringBuilder s = new StringBuilder();
            s.Append("Id");
            s.Append(DAOData.separator);
            s.Append("Level");
            s.Append(DAOData.separator);
            s.Append("Videos_week");
            s.Append(DAOData.separator);
            s.Append("Moodpoints_rest");
            s.Append(DAOData.separator);
            s.Append("Smile_1");
            s.Append(DAOData.separator);
            s.Append("Smile_2");
            s.Append(DAOData.separator);
            s.Append("Smile_3");
            s.Append(DAOData.separator);
            s.Append("Smile_4");
            s.Append(DAOData.separator);
            s.Append("Smile_5");
            s.Append(DAOData.separator);
            return s.ToString();            
        }
       
    }
    

}
