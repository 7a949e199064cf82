/*
 * Holds one row of the salary table, six numeric columns keyed by Id, and moves it to and from
 * separator-delimited text. fillTraductor must run on the header first to build the slot-to-column
 * map that parseData uses for every row. formatData and getColumnNames produce text in a single
 * fixed column order. Save and Delete go through the shared DAOExcel.Collaborator_salary entry,
 * and autoincrement assigns or respects the Id against a caller's counter.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Text;

namespace DAO
{
    public class Collaborator_salary : DAOData
    {
        /// <summary>
        /// Row key; zero stands for "unassigned" in autoincrement.
        /// </summary>
        private long _Id;
        private long _Level;
        private long _Salary_motivated;
        private long _Salary_happy;
        private long _Salary_demotivated;
        private long _Salary_angry;

        public Collaborator_salary()
        {
            
        }

        /// <summary>
        /// Field-by-field copy through the getters; the copy shares the source's Id.
        /// </summary>
        public Collaborator_salary(Collaborator_salary o)
        {
            _Id = o.Id ;
            _Level = o.Level ;
            _Salary_motivated = o.Salary_motivated ;
            _Salary_happy = o.Salary_happy ;
            _Salary_demotivated = o.Salary_demotivated ;
            _Salary_angry = o.Salary_angry ;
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
        public long Salary_motivated
        {
            get { return _Salary_motivated; }
        }
        //--------------------------------------------------------------------
        public long Salary_happy
        {
            get { return _Salary_happy; }
        }
        //--------------------------------------------------------------------
        public long Salary_demotivated
        {
            get { return _Salary_demotivated; }
        }
        //--------------------------------------------------------------------
        public long Salary_angry
        {
            get { return _Salary_angry; }
        }

        //--------------------------------------------------------------------
        public void Save()
        {
            DAOExcel.Collaborator_salary.save(this);
        }

        //--------------------------------------------------------------------
        public void Delete()
        {
            DAOExcel.Collaborator_salary.Delete(this);
        }


        //--------------------------------------------------------------------
        public override bool parseData(string tsv, int[] traductor, int numberOfFields)
        {
            string[] data = tsv.Split(separator);
            // A short row (fewer cells than numberOfFields) is logged and refused with no field
            // changed.
            if (data.Length < numberOfFields)
            {
                Debug.Log("<color=yellow>Wrong parse data Collaborator_salary " + data.Length + " " + numberOfFields + "</color>");
                return false;
            }
            int index = 0;
            // Slots 0 to 5 are Id, Level and the four salary columns in declaration order. A
            // negative slot leaves the field's current value in place.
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
                _Salary_motivated = parselong(data [traductor [index]]);
            }
            index ++;
            if (traductor [index] >= 0)
            {
                _Salary_happy = parselong(data [traductor [index]]);
            }
            index ++;
            if (traductor [index] >= 0)
            {
                _Salary_demotivated = parselong(data [traductor [index]]);
            }
            index ++;
            if (traductor [index] >= 0)
            {
                _Salary_angry = parselong(data [traductor [index]]);
            }
            index ++;
            return true;
        }
        //--------------------------------------------------------------------
        public long autoincrement(long au)
        {
            // Zero Id: take au, return au + 1. Example: au 3 gives Id 3 and returns 4.
            if (_Id == 0)
            {
                _Id = au++;
            }
            else
            {
                // A non-zero Id of 3 or more with au 3 lifts the counter to Id + 1; Id 8 returns
                // 9.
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
                // Every slot starts at -1, so unmatched names and unused slots read as absent.
                traductor[i] = -1;
            }
            int index = 0;
            // Positions are exact, case-sensitive first matches in the header, or -1 when the name
            // is absent.
            traductor[index] = temp.IndexOf("Id");
            index++;
            traductor[index] = temp.IndexOf("Level");
            index++;
            traductor[index] = temp.IndexOf("Salary_motivated");
            index++;
            traductor[index] = temp.IndexOf("Salary_happy");
            index++;
            traductor[index] = temp.IndexOf("Salary_demotivated");
            index++;
            traductor[index] = temp.IndexOf("Salary_angry");
            index++;
            // Header column count, to be passed to parseData as numberOfFields.
            return temp.Count;
        }
        //--------------------------------------------------------------------
        public override string formatData()
        {
            StringBuilder s = new StringBuilder();
            // Fixed order matching getColumnNames, with a separator after every field including
            // the last.
            s.Append(_Id);
            s.Append(separator);
            s.Append(_Level);
            s.Append(separator);
            s.Append(_Salary_motivated);
            s.Append(separator);
            s.Append(_Salary_happy);
            s.Append(separator);
            s.Append(_Salary_demotivated);
            s.Append(separator);
            s.Append(_Salary_angry);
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
            s.Append("Salary_motivated");
            s.Append(DAOData.separator);
            s.Append("Salary_happy");
            s.Append(DAOData.separator);
            s.Append("Salary_demotivated");
            s.Append(DAOData.separator);
            s.Append("Salary_angry");
            s.Append(DAOData.separator);
            return s.ToString();            
        }
       
    }
    

}
