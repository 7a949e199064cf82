/*
 * Holds one row of a three-column table (Id, Value, Key) and converts it to and from
 * separator-delimited text. fillTraductor must read the header line first, because it builds the
 * map from field slot to column position that parseData then uses on every data row. formatData
 * and getColumnNames write the fields back in the fixed Id, Value, Key order. Save and Delete pass
 * the record to the shared DAOExcel.Comment_report_data entry, which can call autoincrement to
 * give a zero Id a number from its counter.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Text;

namespace DAO
{
    public class Comment_report_data : DAOData
    {
        /// <summary>
        /// Table key; a value of zero is what autoincrement treats as "no id yet".
        /// </summary>
        private long _Id;
        private long _Value;
        private string _Key;

        public Comment_report_data()
        {
            
        }

        /// <summary>
        /// Copies every field through the public getters, so the copy carries the same Id as the
        /// source.
        /// </summary>
        public Comment_report_data(Comment_report_data o)
        {
            _Id = o.Id ;
            _Value = o.Value ;
            _Key = o.Key ;
        } 

        public long Id
        {
            get { return _Id; }
        }
        //--------------------------------------------------------------------
        public long Value
        {
            get { return _Value; }
        }
        //--------------------------------------------------------------------
        public string Key
        {
            get { return _Key; }
        }

        //--------------------------------------------------------------------
        public void Save()
        {
            DAOExcel.Comment_report_data.save(this);
        }

        //--------------------------------------------------------------------
        public void Delete()
        {
            DAOExcel.Comment_report_data.Delete(this);
        }


        //--------------------------------------------------------------------
        public override bool parseData(string tsv, int[] traductor, int numberOfFields)
        {
            string[] data = tsv.Split(separator);
            // A row with fewer cells than numberOfFields is logged and rejected before any field
            // is touched, so the object keeps its previous values.
            if (data.Length < numberOfFields)
            {
                Debug.Log("<color=yellow>Wrong parse data Comment_report_data " + data.Length + " " + numberOfFields + "</color>");
                return false;
            }
            int index = 0;
            // traductor slots 0, 1 and 2 hold the column positions of Id, Value and Key. A
            // negative slot means the header lacked that column, so the field keeps whatever it
            // already held (0 or null on a new object).
            if (traductor [index] >= 0)
            {
                _Id = parselong(data [traductor [index]]);
            }
            index ++;
            if (traductor [index] >= 0)
            {
                _Value = parselong(data [traductor [index]]);
            }
            index ++;
            if (traductor [index] >= 0)
            {
                _Key = parsestring(data [traductor [index]]);
            }
            index ++;
            return true;
        }
        //--------------------------------------------------------------------
        public long autoincrement(long au)
        {
            // A zero Id takes the counter's current value and the counter moves on: with au = 4,
            // _Id becomes 4 and 5 is returned.
            if (_Id == 0)
            {
                _Id = au++;
            }
            else
            {
                // An explicit Id at or above the counter pushes the counter past it (Id 9 with au
                // 4 returns 10), so later zero-Id rows never reuse it. A lower Id leaves au
                // unchanged.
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
                // Every slot is reset to -1 first, so a column that is not found below, and any
                // extra slot past the third, reads as absent in parseData.
                traductor[i] = -1;
            }
            int index = 0;
            // IndexOf gives the first exact, case-sensitive match or -1. Example: a header of
            // "Key", "Id" puts 1 in slot 0, -1 in slot 1 and 0 in slot 2.
            traductor[index] = temp.IndexOf("Id");
            index++;
            traductor[index] = temp.IndexOf("Value");
            index++;
            traductor[index] = temp.IndexOf("Key");
            index++;
            // Returns the header's column count, the number a caller can pass to parseData as
            // numberOfFields.
            return temp.Count;
        }
        //--------------------------------------------------------------------
        public override string formatData()
        {
            // Output order is fixed as Id, Value, Key, with a separator after each field including
            // the last. It matches getColumnNames, not the column order of the header that was
            // read.
            StringBuilder s = new StringBuilder();
            s.Append(_Id);
            s.Append(separator);
            s.Append(_Value);
            s.Append(separator);
            s.Append(_Key);
            s.Append(separator);
            return s.ToString(); 
        }



        //--------------------------------------------------------------------
        public virtual string getColumnNames()
        {
            StringBuilder s = new StringBuilder();
            s.Append("Id");
            s.Append(DAOData.separator);
            s.Append("Value");
            s.Append(DAOData.separator);
            s.Append("Key");
            s.Append(DAOData.separator);
            return s.ToString();            
        }
       
    }
    

}
