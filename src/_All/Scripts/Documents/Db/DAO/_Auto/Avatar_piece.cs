/*
 * Holds one Avatar_piece record of eleven long values and converts it to and from a tab-separated
 * text row. fillTraductor reads a header row and stores, for each property slot, the column index
 * holding it. parseData uses that map to read data rows, so fillTraductor must run first, and its
 * return value is the numberOfFields that parseData checks. formatData and getColumnNames write
 * values and names in the same fixed order, so their outputs line up as row and header. Save and
 * Delete hand the object itself to DAOExcel.Avatar_piece.
 */
using System;
using System.Collections.Generic;
using Community.CsharpSqlite;
using UnityEngine;
using System.Text;


namespace DAO
{

    public class Avatar_piece : DAOData
    {
        private long    _Id;
        private long    _Enum_type;
        private long    _Type;
        private long    _Variation;
        private long    _Color;
        private long    _Default_type;
        private long    _Default_variation;
        private long    _Default_color;
        private long    _Id_savegame;
        private long    _Id_youtuber;
        private long    _Id_cloth;
        
        public Avatar_piece(){	
        }
        
        // Constructor copia
        public Avatar_piece(Avatar_piece o){
            // Every field is copied, Id included, so the copy carries the same key as the
            // original.
            _Id = o.Id;
            _Enum_type = o.Enum_type;
            _Type = o.Type;
            _Variation = o.Variation;
            _Color = o.Color;
            _Default_type = o.Default_type;
            _Default_variation = o.Default_variation;
            _Default_color = o.Default_color;
            _Id_savegame = o.Id_savegame;
            _Id_youtuber = o.Id_youtuber;
            _Id_cloth = o.Id_cloth;
        }

        // Getter / Setter
        public long Id {
            get { return _Id; } 
            // Id can be set only while it is 0; any later assignment, even of the same value,
            // throws ArgumentException. parseData and autoincrement write _Id directly and bypass
            // this check.
            set { if(_Id == 0) _Id = value;
                 else  throw new System.ArgumentException("no puedes cambiar el id una vez establecido","original");
                }
        }

        public long Enum_type {
            get { return _Enum_type; }
            set { _Enum_type = value; }
        }

        public long Type {
            get { return _Type; }
            set { _Type = value; }
        }

        public long Variation {
            get { return _Variation; }
            set { _Variation = value; }
        }

        public long Color {
            get { return _Color; }
            set { _Color = value; }
        }

        public long Default_type {
            get { return _Default_type; }
            set { _Default_type = value; }
        }

        public long Default_variation {
            get { return _Default_variation; }
            set { _Default_variation = value; }
        }

        public long Default_color {
            get { return _Default_color; }
            set { _Default_color = value; }
        }

        public long Id_savegame {
            get { return _Id_savegame; }
            set { _Id_savegame = value; }
        }

        public long Id_youtuber {
            get { return _Id_youtuber; }
            set { _Id_youtuber = value; }
        }

        public long Id_cloth {
            get { return _Id_cloth; }
            set { _Id_cloth = value; }
        }

		// Persistencia
        public void Save() {			
			DAOExcel.Avatar_piece.save(this,true);
        }
        
        // borrar
		public void Delete()
        {
            DAOExcel.Avatar_piece.Delete(this);
        }

		/// <summary>
		/// Returns false, and changes no field, when the row has fewer cells than numberOfFields.
		/// Unlike the header in fillTraductor, the row is not trimmed before splitting.
		/// </summary>
		public override bool parseData(string tsv, int[] traductor, int numberOfFields)
        {
            string[] sdata = tsv.Split('\t');
            if (sdata.Length < numberOfFields) {
                Debug.Log("<color=yellow>Wrong parse data Avatar_piece "+sdata.Length +" "+numberOfFields+"</color>");
                return false;
            }
            
            int i=0;
            
            // traductor[i] is the column of slot i, or -1 when the header lacked it, in which case
            // the field keeps its current value. Example: the header "Color\tId" maps slot 0 to
            // column 1 and slot 4 to column 0, leaving the other nine slots at -1.
            if(traductor[i]>=0)  _Id = parselong(sdata[traductor[i]]);
			i++;
            if(traductor[i]>=0)  _Enum_type = parselong(sdata[traductor[i]]);
			i++;
            if(traductor[i]>=0)  _Type = parselong(sdata[traductor[i]]);
			i++;
            if(traductor[i]>=0)  _Variation = parselong(sdata[traductor[i]]);
			i++;
            if(traductor[i]>=0)  _Color = parselong(sdata[traductor[i]]);
			i++;
            if(traductor[i]>=0)  _Default_type = parselong(sdata[traductor[i]]);
			i++;
            if(traductor[i]>=0)  _Default_variation = parselong(sdata[traductor[i]]);
			i++;
            if(traductor[i]>=0)  _Default_color = parselong(sdata[traductor[i]]);
			i++;
            if(traductor[i]>=0)  _Id_savegame = parselong(sdata[traductor[i]]);
			i++;
            if(traductor[i]>=0)  _Id_youtuber = parselong(sdata[traductor[i]]);
			i++;
            if(traductor[i]>=0)  _Id_cloth = parselong(sdata[traductor[i]]);
			i++;

            return true;
        }


        /// <summary>
        /// An Id-less record takes the counter value and the next value is returned. A record that
        /// already has an Id raises the counter above it. Example: au=4 and _Id=0 sets _Id to 4 and
        /// returns 5; _Id=9 with au=5 returns 10; _Id=2 with au=10 returns 10.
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
		/// traductor needs at least eleven entries, one per property, in the order parseData reads
		/// them. The return value counts every header column, including any this class does not
		/// use.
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
            traductor[j] = fields.IndexOf("Type"); 
			j++;
            traductor[j] = fields.IndexOf("Variation"); 
			j++;
            traductor[j] = fields.IndexOf("Color"); 
			j++;
            traductor[j] = fields.IndexOf("Default_type"); 
			j++;
            traductor[j] = fields.IndexOf("Default_variation"); 
			j++;
            traductor[j] = fields.IndexOf("Default_color"); 
			j++;
            traductor[j] = fields.IndexOf("Id_savegame"); 
			j++;
            traductor[j] = fields.IndexOf("Id_youtuber"); 
			j++;
            traductor[j] = fields.IndexOf("Id_cloth"); 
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
            format.Append(_Type);
			format.Append('\t');
            format.Append(_Variation);
			format.Append('\t');
            format.Append(_Color);
			format.Append('\t');
            format.Append(_Default_type);
			format.Append('\t');
            format.Append(_Default_variation);
			format.Append('\t');
            format.Append(_Default_color);
			format.Append('\t');
            format.Append(_Id_savegame);
			format.Append('\t');
            format.Append(_Id_youtuber);
			format.Append('\t');
            format.Append(_Id_cloth);
			format.Append('\t');

            return format.ToString();
        }
        /// <summary>
        /// The names and their order match the slots fillTraductor looks up, so its output can
        /// serve as a header that later parses back.
        /// </summary>
        public virtual string getColumnNames() 
        {
	        StringBuilder colnames= new StringBuilder();
	        colnames.Append("Id");
			colnames.Append('\t');
	        colnames.Append("Enum_type");
			colnames.Append('\t');
	        colnames.Append("Type");
			colnames.Append('\t');
	        colnames.Append("Variation");
			colnames.Append('\t');
	        colnames.Append("Color");
			colnames.Append('\t');
	        colnames.Append("Default_type");
			colnames.Append('\t');
	        colnames.Append("Default_variation");
			colnames.Append('\t');
	        colnames.Append("Default_color");
			colnames.Append('\t');
	        colnames.Append("Id_savegame");
			colnames.Append('\t');
	        colnames.Append("Id_youtuber");
			colnames.Append('\t');
	        colnames.Append("Id_cloth");
			colnames.Append('\t');

            return colnames.ToString();
        }
        

    }
}
