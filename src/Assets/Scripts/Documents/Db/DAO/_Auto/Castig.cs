/*
 * Holds one Castig record of four values and converts it to and from a tab-separated text row.
 * fillTraductor reads a header row and records, for each property slot, which column holds that
 * property. parseData then uses that map to read data rows, so fillTraductor must run first, and
 * its return value is the numberOfFields that parseData checks. formatData and getColumnNames
 * write values and names in the same fixed order, so their outputs line up as a row under its
 * header. Save and Delete hand the object itself to DAOExcel.Castig.
 */
using Community.CsharpSqlite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DAO;

namespace DAO
{
    public class Castig : DAOData
    {
        private long _Id;
        private long _Enum_type;
        private long _Id_savegame;
        private float _End_date;
        
        public Castig(){	
        }
        
        // Constructor copia
        public Castig(Castig o){
            _Id = o.Id;
            _Enum_type = o.Enum_type;
            _Id_savegame = o.Id_savegame;
            _End_date = o.End_date;
        }

        // Getter / Setter
        public long Id {
            get { return _Id; } 
            // Id can be set only while it is still 0; any later assignment, even of the same
            // value, throws ArgumentException. parseData and autoincrement write _Id directly and
            // are not held to this rule.
            set { if(_Id == 0) _Id = value;
                 else  throw new System.ArgumentException("no puedes cambiar el id una vez establecido","original");
                }
        }

        public long Enum_type {
            get { return _Enum_type; }
            set { _Enum_type = value; }
        }

        public long Id_savegame {
            get { return _Id_savegame; }
            set { _Id_savegame = value; }
        }

        public float End_date {
            get { return _End_date; }
            set { _End_date = value; }
        }

		// Persistencia
        public void Save() {			
			DAOExcel.Castig.save(this,true);
        }
        
        // borrar
		public void Delete()
        {
            DAOExcel.Castig.Delete(this);
        }

		/// <summary>
		/// Returns false, and changes no field, when the row splits into fewer cells than
		/// numberOfFields. The row is not trimmed, unlike the header in fillTraductor.
		/// </summary>
		public override bool parseData(string tsv, int[] traductor, int numberOfFields)
        {
            string[] sdata = tsv.Split('\t');
            if (sdata.Length < numberOfFields) {
                UnityEngine.Debug.Log("<color=yellow>Wrong parse data Castig "+sdata.Length +" "+numberOfFields+"</color>");
                return false;
            }
            
            int i=0;
            
            // traductor[i] is the column index for slot i, or -1 when the header lacked that
            // column, in which case the field keeps its current value. Example: the header
            // "End_date\tId" gives traductor {1,-1,-1,0}, so _Id is read from cell 1 and _End_date
            // from cell 0.
            if(traductor[i]>=0)  _Id = parselong(sdata[traductor[i]]);
			i++;
            if(traductor[i]>=0)  _Enum_type = parselong(sdata[traductor[i]]);
			i++;
            if(traductor[i]>=0)  _Id_savegame = parselong(sdata[traductor[i]]);
			i++;
            if(traductor[i]>=0)  _End_date = parsefloat(sdata[traductor[i]]);
			i++;

            return true;
        }


        /// <summary>
        /// Gives an Id-less record the counter value and returns the next free value. For a record
        /// that already has an Id, it raises the counter past that Id so it is never handed out
        /// again. Example: au=1 and _Id=0 sets _Id to 1 and returns 2; _Id=5 with au=2 returns 6;
        /// _Id=3 with au=6 returns 6 unchanged.
        /// </summary>
        public long autoincrement(long au)
        {
            if (_Id == 0)
                _Id = au++;
            else
                if (_Id >= au)
                  au = _Id + 1;
            return au;
        }

        

		/// <summary>
		/// traductor needs at least four entries, one per property, in the order parseData reads
		/// them. The return value counts every header column, including any this class ignores.
		/// </summary>
		public override int fillTraductor(string campos, int[] traductor)
        {
            string [] sfields = campos.Trim().Split('\t');
            List<string> fields = new List<string>(sfields);

            // Ponemos todas las columnas a -1
            for (int i = 0; i < traductor.Length; i++)
                traductor[i] = -1;

            int j = 0;
            
            traductor[j] = fields.IndexOf("Id"); 
			j++;
            traductor[j] = fields.IndexOf("Enum_type"); 
			j++;
            traductor[j] = fields.IndexOf("Id_savegame"); 
			j++;
            traductor[j] = fields.IndexOf("End_date"); 
			j++;

            return fields.Count;
            
        }		

		/// <summary>
		/// Every value, the last one included, is followed by a tab, in the same order
		/// getColumnNames writes the names.
		/// </summary>
		public override string formatData() 
        {

			StringBuilder format = new StringBuilder();
			
			format.Append(_Id);
			format.Append('\t');
            format.Append(_Enum_type);
			format.Append('\t');
            format.Append(_Id_savegame);
			format.Append('\t');
            format.Append(_End_date);
			format.Append('\t');

            return format.ToString();
        }
        public virtual string getColumnNames() 
        {
	        StringBuilder colnames= new StringBuilder();
	        colnames.Append("Id");
			colnames.Append('\t');
	        colnames.Append("Enum_type");
			colnames.Append('\t');
	        colnames.Append("Id_savegame");
			colnames.Append('\t');
	        colnames.Append("End_date");
			colnames.Append('\t');

            return colnames.ToString();
        }
        

    }
}
