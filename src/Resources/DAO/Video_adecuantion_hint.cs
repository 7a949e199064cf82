using System;
using System.Collections.Generic;

namespace DAO
    {
    /// <summary>
    /// <para> EN: It contains all the information of the Video_adecuantion_hint data with the tags </para>
    /// <para> ES: Contiene toda la informaci贸n de los datos Video_adecuantion_hint con las etiquetas </para>
    /// </summary>
    public class Video_adecuantion_hint : DAOData
        {
                /// <summary>
                /// An _Id of 0 means no key has been assigned yet. The Id setter and autoincrement
                /// both depend on that.
                /// </summary>
                private long _Id;
                private long _Info;
                private long _Item_type;

                private long _Id_channel;
                private long _Hint_type;

        /// <summary>
        /// Consultor que usa el DAO para llamar a Constructor.
        /// </summary>		
        public   Video_adecuantion_hint()
            {

            }


        /// <summary>
        /// Consultor para clonar a partir de otro objeto.
        /// </summary>		
        public   Video_adecuantion_hint(Video_adecuantion_hint o)
            {
            // The copy is made through the fields, so the clone keeps the source's Id. Saving the
            // clone replaces the source in the DAO map under that key.
            _Id      = o.Id;
            _Info      = o.Info;
            _Item_type      = o.Item_type;

            _Id_channel      = o.Id_channel;
            _Hint_type      = o.Hint_type;

            }
        /// <summary>
        /// <para> EN:O Key field of Video_adecuantion_hintDAO.  Used to index the data in a structure. </para>
        /// <para> ES:Campo clave de Video_adecuantion_hintDAO.  Usado para indexar los datos en una estructura. </para>
        /// </summary>
        public long Id {
                    get {
                       return _Id;     
                       }
                    // Only the first assignment over 0 is kept. Any later set throws
                    // ArgumentException, even with the same value. parseData and autoincrement
                    // write _Id directly and are not held to this rule.
                    set { if(_Id == 0) { _Id =  value ; } else { throw new System.ArgumentException ("no puedes cambiar el id una vez establecido", "original"); } }
                    }
        /// <summary>
        /// <para> EN: Information ID of the node. </para>
        /// <para> ES: Ideintificador de la información del nodo. </para>
        /// </summary>
		public long Info {
			get {
					return _Info;     
				 }
			set {
				 _Info =  value; } 
			}
		public long Item_type {
			get {
					return _Item_type;     
				 }
			set {
				 _Item_type =  value; } 
			}
        /// <summary>
        /// <para> EN: Channel ID </para>
        /// <para> ES: Identificador del canal </para>
        /// </summary>
		public long Id_channel {
			get {
					return _Id_channel;     
				 }
			set {
				 _Id_channel =  value; } 
			}
        /// <summary>
        /// <para> EN: otro tipo de pista para rellenar </para>
        /// <para> ES: otro tipo de pista para rellenar </para>
        /// </summary>
		public long Hint_type {
			get {
					return _Hint_type;     
				 }
			set {
				 _Hint_type =  value; } 
			}		
        /// <summary>
        /// <para> EN: save or update the object in the DAO. </para>
        /// <para> ES: guarda o actualiza el objeto en el DAO. </para>
        /// </summary>
        public void Save()
			{
			// Always saves with autoincrement on. An Id of 0 gets the next counter value here, and
			// an entry already stored under the same Id is replaced.
			DAOExcel.Video_adecuantion_hint.save(this, true);
			}
        /// <summary>
        /// <para> EN: Delete the object from the DAO. </para>
        /// <para> ES: Elimina el objeto del DAO. </para>
        /// </summary>
        public void Delete()
			{
			DAOExcel.Video_adecuantion_hint.Delete(this);
			}

        /// <summary>
        /// <para> EN: Used internally to parse the data obtained from the database </para>
        /// <para> ES: Se usa internamente para parsear los datos obtenidos de la BD </para>
        /// </summary>
        public override bool parseData(string tsv, int [] traductor, int numberOfFields)
            {
            // traductor holds one column index per field, in the order Id, Info, Item_type,
            // Id_channel, Hint_type, with -1 for a missing column. Every index is below the header
            // count, so checking toks.Length against numberOfFields keeps toks[...] in range.
            // Example: the header "Id\tHint_type\tInfo" gives traductor [0, 2, -1, -1, 1] and
            // numberOfFields 3.
            string[] toks = tsv.Split('\t');
            if(toks.Length < numberOfFields)
                {
                UnityEngine.Debug.Log("<color=yellow>Wrong parse data Video_adecuantion_hint " + toks.Length + " " + numberOfFields + "</color>");
                return false;
                }
            int pos = 0;
            // A field whose column is absent keeps the value it had before parsing.
            if(traductor[pos] >= 0)
                {
                _Id = parselong(toks[traductor[pos]]);
                }
            ++pos;
            if(traductor[pos] >= 0)
                {
                _Info = parselong(toks[traductor[pos]]);
                }
            ++pos;
            if(traductor[pos] >= 0)
                {
                _Item_type = parselong(toks[traductor[pos]]);
                }
            ++pos;
            if(traductor[pos] >= 0)
                {
                _Id_channel = parselong(toks[traductor[pos]]);
                }
            ++pos;
            if(traductor[pos] >= 0)
                {
                _Hint_type = parselong(toks[traductor[pos]]);
                }
            ++pos;


            return true;
            }

        /// <summary>
        /// <para> EN: Generates and automatic PK. Used in data generation tables. </para>
        /// <para> ES: Genera una PK automatica. Se usa en tablas generadas de datos. </para>
        /// </summary>
        public long autoincrement(long au)
            {
            // This is a post-increment: the object takes the current counter, and the counter
            // moves one past it. Example: au 4 gives Id 4 and returns 5.
            if(_Id == 0)
                {
                _Id = au++;
                }
            else if(_Id >= au)
                {
                // Keeps generated keys above every loaded key. Example: au 3 and Id 10 return 11.
                // An Id below au leaves au unchanged.
                au = _Id + 1;
                }
            return au;
            }

        /// <summary>
        /// <para> EN: Helper to transform the original Excel data to our system data structure. </para>
        /// <para> ES: Ayudate para transformar los datos Excel original a nuestra estructura de datos del sistema. </para>
        /// </summary>
        public override int fillTraductor(string campos, int [] traductor)
            {
            // Trim drops the trailing tab that getColumnNames writes, so no empty column name is
            // counted. Names match exactly and case-sensitively. A duplicated header resolves to
            // its first position.
            string [] camposToks = campos.Trim().Split('\t');
            List<string> lcamposToks = new List<string>(camposToks);
            // Rellenamos el traducto de campos a datos con -1
            // Filling the field-to-data translator with -1
            for(int i = 0; i < traductor.Length; ++i)
                {
                // Slots past the five known fields stay -1. traductor needs at least five entries,
                // or the writes below go out of range.
                traductor[i] = -1;
                }
            int pos = 0;
            traductor[pos] = lcamposToks.IndexOf("Id");
            ++pos;
            traductor[pos] = lcamposToks.IndexOf("Info");
            ++pos;
            traductor[pos] = lcamposToks.IndexOf("Item_type");
            ++pos;
            traductor[pos] = lcamposToks.IndexOf("Id_channel");
            ++pos;
            traductor[pos] = lcamposToks.IndexOf("Hint_type");
            ++pos;

            // This is the header column count that parseData's numberOfFields check relies on.
            return lcamposToks.Count;
            }

        /// <summary>
        /// <para> EN: You create a row in Excel format to save this record. </para>
        /// <para> ES: Creas un fila con formato Excel para guardar este registro. </para>
        /// </summary>
        public override string formatData()
            {
            // The field order and the trailing tab must stay in step with getColumnNames, so that
            // a written row parses back through fillTraductor.
            System.Text.StringBuilder s = new System.Text.StringBuilder();
            s.Append(_Id);
            s.Append('\t');
            s.Append(_Info);
            s.Append('\t');
            s.Append(_Item_type);
            s.Append('\t');
            s.Append(_Id_channel);
            s.Append('\t');
            s.Append(_Hint_type);
            s.Append('\t');

            return s.ToString();
            }

        /// <summary>
        /// <para> EN: Generate a row with the table headers in Excel format. </para>
        /// <para> ES: Genera una fila con los encabezados de la tabla en formato Excel. </para>
        /// </summary>
        public virtual string getColumnNames()
            {
            System.Text.StringBuilder s = new System.Text.StringBuilder();
            // These names must match the strings fillTraductor searches for, or the column is read
            // as missing.
            s.Append("Id");
            s.Append('\t');
            s.Append("Info");
            s.Append('\t');
            s.Append("Item_type");
            s.Append('\t');
            s.Append("Id_channel");
            s.Append('\t');
            s.Append("Hint_type");
            s.Append('\t');

            return s.ToString();
            }


        }
    }
