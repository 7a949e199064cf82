/*
 * Represents one read-only row linking a family Id and a gastronomy Id to an Adecuacion value,
 * loaded from tab-separated text. fillTraductor reads the header row first and records which
 * column holds each of the four fields. parseData then uses that map to fill the fields from each
 * data row. formatData and getColumnNames write the values and names back in fixed order, each
 * followed by a tab. autoincrement lets Cocina_utensilio_gastronomia_adecuacionDAO give rows with
 * Id 0 an Id and keep its counter past the largest Id seen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;

using Community.CsharpSqlite;

namespace DAO
{
    public class Cocina_utensilio_gastronomia_adecuacion : DAOData
    {
		private long _Id;
		public long Id
		{
			get {return _Id;}
		}
		private long _Id_familia;
		public long Id_familia
		{
			get {return _Id_familia;}
		}
		private long _Id_gastronomia;
		public long Id_gastronomia
		{
			get {return _Id_gastronomia;}
		}
		private long _Adecuacion;
		public long Adecuacion
		{
			get {return _Adecuacion;}
		}
        public Cocina_utensilio_gastronomia_adecuacion()
        {

        }
        public Cocina_utensilio_gastronomia_adecuacion(Cocina_utensilio_gastronomia_adecuacion o)
        {
			 _Id= o.Id;
			 _Id_familia= o.Id_familia;
			 _Id_gastronomia= o.Id_gastronomia;
			 _Adecuacion= o.Adecuacion;
        }



        public void Save()
        {
            DAOExcel.Cocina_utensilio_gastronomia_adecuacion.save(this);
        }
        public void Delete()
        {
            DAOExcel.Cocina_utensilio_gastronomia_adecuacion.Delete(this);
        }
		/// <summary>
		/// Rows with fewer columns than numberOfFields are logged and rejected, with the fields
		/// left unchanged. traductor needs at least four entries, in the order Id, Id_familia,
		/// Id_gastronomia, Adecuacion. A negative entry skips its field, which keeps its current
		/// value.
		/// </summary>
		public override bool parseData(string tsv, int[] traductor, int numberOfFields)
        {
            var tsvcampos = tsv.Split('\t');

            if (tsvcampos.Length < numberOfFields)
            {
                Debug.Log("<color=yellow>Wrong parse data Cocina_utensilio_gastronomia_adecuacion " + tsvcampos.Length + " " + numberOfFields + "</color>");
                return false;
            }
            var indice =0;

			if (traductor[indice]>=0)
            	_Id = parselong(tsvcampos[traductor[indice]]);
			indice++;
			if (traductor[indice]>=0)
            	_Id_familia = parselong(tsvcampos[traductor[indice]]);
			indice++;
			if (traductor[indice]>=0)
            	_Id_gastronomia = parselong(tsvcampos[traductor[indice]]);
			indice++;
			if (traductor[indice]>=0)
            	_Adecuacion = parselong(tsvcampos[traductor[indice]]);
			indice++;


            return true;

        }
		
		/// <summary>
		/// Example: with au at 1, a row with Id 5 raises au to 6, and a following row with Id 0
		/// takes Id 6 and returns 7. A nonzero Id below au is kept, and au is returned unchanged.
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
        /// Every slot is reset to -1 first, so fields missing from the header stay skipped.
        /// Example: a header with columns Adecuacion then Id gives [1, -1, -1, 0] and returns 2.
        /// Trim drops a trailing tab such as the one getColumnNames writes.
        /// </summary>
        public override int fillTraductor(string campos, int[] traductor)
        {
            var arrayCampos = campos.Trim().Split('\t');
            var c = new List<string>(arrayCampos);

            for (int i = 0; i < traductor.Length; i++)
                traductor[i] = -1;

            int t = 0;

			traductor[t++] = c.IndexOf("Id");
			traductor[t++] = c.IndexOf("Id_familia");
			traductor[t++] = c.IndexOf("Id_gastronomia");
			traductor[t++] = c.IndexOf("Adecuacion");

            return c.Count;

        }

        /// <summary>
        /// Because of the trailing tab, splitting this output gives one extra empty piece, which
        /// still passes parseData's length check.
        /// </summary>
        public override string formatData()
        {
            StringBuilder sb = new StringBuilder();

			sb.Append(_Id);
			sb.Append('\t');
			sb.Append(_Id_familia);
			sb.Append('\t');
			sb.Append(_Id_gastronomia);
			sb.Append('\t');
			sb.Append(_Adecuacion);
			sb.Append('\t');
			return sb.ToString();
        }
		public virtual string getColumnNames()
        {
            StringBuilder sb = new StringBuilder();

			sb.Append("Id");
			sb.Append('\t');
			sb.Append("Id_familia");
			sb.Append('\t');
			sb.Append("Id_gastronomia");
			sb.Append('\t');
			sb.Append("Adecuacion");
			sb.Append('\t');
			return sb.ToString();
        }
	}
}
