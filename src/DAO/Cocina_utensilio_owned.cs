/*
 * Represents one owned-utensil row with five long fields, read from and written to tab-separated
 * text in the same way as Cocina_utensilio_gastronomia_adecuacion. fillTraductor maps header
 * columns to fields, parseData fills the fields through that map, and formatData and
 * getColumnNames write them back with a tab after each. Unlike that type, every field has a public
 * setter, except that Id can be set only while it is still 0. Save and Delete pass the object to
 * DAOExcel.Cocina_utensilio_owned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;

using Community.CsharpSqlite;

namespace DAO
{
    public class Cocina_utensilio_owned : DAOData
    {
		private long _Id;
		public long Id
		{
			get {return _Id;}
			// Once Id is nonzero, any further assignment throws ArgumentException, even one of the
			// same value. Assigning 0 to an unset Id leaves it unset, so it can still be set
			// later.
			set {if(_Id ==0) _Id=value; else throw new ArgumentException("no puedes cambiar el id una vez establecido", "original");}
		}
		private long _Id_utensilio;
		public long Id_utensilio
		{
			get {return _Id_utensilio;}
			set {_Id_utensilio=value;}
		}
		private long _Purchase_state;
		public long Purchase_state
		{
			get {return _Purchase_state;}
			set {_Purchase_state=value;}
		}
		private long _Id_savegame;
		public long Id_savegame
		{
			get {return _Id_savegame;}
			set {_Id_savegame=value;}
		}
		private long _Id_group;
		public long Id_group
		{
			get {return _Id_group;}
			set {_Id_group=value;}
		}
        public Cocina_utensilio_owned()
        {

        }
        /// <summary>
        /// Copies the fields directly, so the setter's Id rule does not apply to copies.
        /// </summary>
        public Cocina_utensilio_owned(Cocina_utensilio_owned o)
        {
			 _Id= o.Id;
			 _Id_utensilio= o.Id_utensilio;
			 _Purchase_state= o.Purchase_state;
			 _Id_savegame= o.Id_savegame;
			 _Id_group= o.Id_group;
        }



        public void Save()
        {
            DAOExcel.Cocina_utensilio_owned.save(this);
        }
        public void Delete()
        {
            DAOExcel.Cocina_utensilio_owned.Delete(this);
        }
		/// <summary>
		/// Needs at least five traductor entries in field order. Rows shorter than numberOfFields
		/// are logged and rejected with the fields unchanged, and a negative entry leaves its field
		/// as it was.
		/// </summary>
		public override bool parseData(string tsv, int[] traductor, int numberOfFields)
        {
            var tsvcampos = tsv.Split('\t');

            if (tsvcampos.Length < numberOfFields)
            {
                Debug.Log("<color=yellow>Wrong parse data Cocina_utensilio_owned " + tsvcampos.Length + " " + numberOfFields + "</color>");
                return false;
            }
            var indice =0;

			if (traductor[indice]>=0)
            	_Id = parselong(tsvcampos[traductor[indice]]);
			indice++;
			if (traductor[indice]>=0)
            	_Id_utensilio = parselong(tsvcampos[traductor[indice]]);
			indice++;
			if (traductor[indice]>=0)
            	_Purchase_state = parselong(tsvcampos[traductor[indice]]);
			indice++;
			if (traductor[indice]>=0)
            	_Id_savegame = parselong(tsvcampos[traductor[indice]]);
			indice++;
			if (traductor[indice]>=0)
            	_Id_group = parselong(tsvcampos[traductor[indice]]);
			indice++;


            return true;

        }
		
		/// <summary>
		/// Writes _Id directly, bypassing the setter. An Id of 0 takes au and advances it, and an
		/// Id at or above au moves au to Id plus one. Example: au 3 with Id 0 gives Id 3 and
		/// returns 4.
		/// </summary>
		public long autoincrement(long au)
        {
            
            if (_Id == 0)
            {
                _Id = au++;
            }
            else if (_Id >= au)
            {
                au = _Id + 1;
            }

            return au;
        }
        /// <summary>
        /// Returns the number of header columns after Trim. A column name missing from the header
        /// leaves its slot at -1.
        /// </summary>
        public override int fillTraductor(string campos, int[] traductor)
        {
            var arrayCampos = campos.Trim().Split('\t');
            var c = new List<string>(arrayCampos);

            for (int i = 0; i < traductor.Length; i++)
                traductor[i] = -1;

            int t = 0;

			traductor[t++] = c.IndexOf("Id");
			traductor[t++] = c.IndexOf("Id_utensilio");
			traductor[t++] = c.IndexOf("Purchase_state");
			traductor[t++] = c.IndexOf("Id_savegame");
			traductor[t++] = c.IndexOf("Id_group");

            return c.Count;

        }

        /// <summary>
        /// Fields are written in the same order fillTraductor maps them, so getColumnNames output
        /// used as the header maps each column back to the same field.
        /// </summary>
        public override string formatData()
        {
            StringBuilder sb = new StringBuilder();

			sb.Append(_Id);
			sb.Append('\t');
			sb.Append(_Id_utensilio);
			sb.Append('\t');
			sb.Append(_Purchase_state);
			sb.Append('\t');
			sb.Append(_Id_savegame);
			sb.Append('\t');
			sb.Append(_Id_group);
			sb.Append('\t');
			return sb.ToString();
        }
		public virtual string getColumnNames()
        {
            StringBuilder sb = new StringBuilder();

			sb.Append("Id");
			sb.Append('\t');
			sb.Append("Id_utensilio");
			sb.Append('\t');
			sb.Append("Purchase_state");
			sb.Append('\t');
			sb.Append("Id_savegame");
			sb.Append('\t');
			sb.Append("Id_group");
			sb.Append('\t');
			return sb.ToString();
        }
	}
}
