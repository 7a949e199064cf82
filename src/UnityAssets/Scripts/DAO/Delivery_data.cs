/*
 * Holds one delivery row and converts it to and from a tab-separated line. fillTraductor first
 * turns a header line into a map from the eight fixed property slots to column positions, and
 * parseData then reads each row through that map. formatData and getColumnNames write the same
 * eight columns in the same slot order, so their output reads back. Save and Delete pass the row
 * to the store reached through DAOExcel.Delivery_data, and autoincrement lets that store give a
 * new row an Id while keeping its counter above every Id it has seen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Community.CsharpSqlite;

namespace DAO
{
    public class Delivery_data : DAOData
    {
        private long _Id;
        private long _Type;
        private float _Delivery_day;
        private long _Reference_id1;
        private long _Reference_id2;
        private long _Reference_id3;
        private long _Delivered;
        private long _Id_savegame;
        
        public Delivery_data()
        {
        }

        public Delivery_data(Delivery_data o)
        {
            _Id = o.Id;
            _Type = o.Type;
            _Delivery_day = o.Delivery_day;
            _Reference_id1 = o.Reference_id1;
            _Reference_id2 = o.Reference_id2;
            _Reference_id3 = o.Reference_id3;
            _Delivered = o.Delivered;
            _Id_savegame = o.Id_savegame;
        }

        /// <summary>
        /// Id can be set only while it is still 0, and any later set throws ArgumentException. The
        /// copy constructor, parseData and autoincrement write _Id directly, so this check does not
        /// apply to them.
        /// </summary>
        public long Id
        {
	        get { return _Id; }
	        set {
                if (_Id == 0)
                _Id = value;
                else throw new System.ArgumentException("no puedes cambiar el id una vez establecido", "original");
            }
        }
        public long Type
        {
	        get { return _Type; }
	        set { _Type = value; }
        }
        public float Delivery_day
        {
	        get { return _Delivery_day; }
	        set { _Delivery_day = value; }
        }
        public long Reference_id1
        {
	        get { return _Reference_id1; }
	        set { _Reference_id1 = value; }
        }
        public long Reference_id2
        {
	        get { return _Reference_id2; }
	        set { _Reference_id2 = value; }
        }
        public long Reference_id3
        {
	        get { return _Reference_id3; }
	        set { _Reference_id3 = value; }
        }
        public long Delivered
        {
	        get { return _Delivered; }
	        set { _Delivered = value; }
        }
        public long Id_savegame
        {
	        get { return _Id_savegame; }
	        set { _Id_savegame = value; }
        }
        
        public void Save()
        {
            DAOExcel.Delivery_data.save(this, true);
        }
        
        public void Delete()
        {
             DAOExcel.Delivery_data.Delete(this);
        }
        
        /// <summary>
        /// A row with fewer tab-separated fields than numberOfFields is logged and rejected with
        /// false before any field is written, so the object keeps its earlier values. A slot whose
        /// traductor entry is -1 is skipped and also keeps its value. traductor must have at least
        /// eight entries, in fillTraductor's slot order.
        /// </summary>
        public override bool parseData(string tsv, int[] traductor, int numberOfFields)
        {
            string[] fields = tsv.Split('\t');
            if (fields.Length < numberOfFields)
            {
                UnityEngine.Debug.Log("<color=yellow>Wrong parse data Delivery_data " + fields.Length + " " + numberOfFields + "</color>");
                return false;
            }
            int i = 0;
            // i++ moves to the next slot while i - 1 still names the slot just tested, so these
            // eight lines must stay in the same order as the IndexOf calls in fillTraductor.
            if (traductor[i++] >= 0) _Id = parselong(fields[traductor[i - 1]]);
            if (traductor[i++] >= 0) _Type = parselong(fields[traductor[i - 1]]);
            if (traductor[i++] >= 0) _Delivery_day = parsefloat(fields[traductor[i - 1]]);
            if (traductor[i++] >= 0) _Reference_id1 = parselong(fields[traductor[i - 1]]);
            if (traductor[i++] >= 0) _Reference_id2 = parselong(fields[traductor[i - 1]]);
            if (traductor[i++] >= 0) _Reference_id3 = parselong(fields[traductor[i - 1]]);
            if (traductor[i++] >= 0) _Delivered = parselong(fields[traductor[i - 1]]);
            if (traductor[i++] >= 0) _Id_savegame = parselong(fields[traductor[i - 1]]);
            return true;
        }
        
        /// <summary>
        /// Returns the next counter value. Example: au 1 with Id 0 sets Id to 1 and returns 2. Id 5
        /// with au 2 returns 6. Id 3 with au 6 returns 6 unchanged, so the counter never moves
        /// down.
        /// </summary>
        public long autoincrement(long au)
        {
            if (_Id == 0)   //Si no tiene valor, le doy el autoincrement
            {
                _Id = au++;
            }
            else if (_Id >= au)     //Si tiene valor y es mayor que el autoincrement, seteo el autoincrement con ese valor
            {
                au = _Id + 1;
            }
            return au;
        }
        
        /// <summary>
        /// Every entry is reset to -1, then slots 0 to 7 get the header position of their column
        /// name, or -1 when the name is absent; a repeated name maps to its first position.
        /// Example: the header Type, tab, Id gives slot 0 (Id) = 1, slot 1 (Type) = 0 and the rest
        /// -1. Returns the header's column count.
        /// </summary>
        public override int fillTraductor(string campos, int[] traductor)
        {
            // Trim strips the trailing tab that getColumnNames leaves, so that header yields eight
            // names rather than a ninth empty one.
            string[] splitfields = campos.Trim().Split('\t');
            var camposlist = new List<string>(splitfields);
            for(int i = 0; i<traductor.Length; i++) {
                traductor[i] = -1;
            }
            int j = 0;
            traductor[j++] = camposlist.IndexOf("Id");
            traductor[j++] = camposlist.IndexOf("Type");
            traductor[j++] = camposlist.IndexOf("Delivery_day");
            traductor[j++] = camposlist.IndexOf("Reference_id1");
            traductor[j++] = camposlist.IndexOf("Reference_id2");
            traductor[j++] = camposlist.IndexOf("Reference_id3");
            traductor[j++] = camposlist.IndexOf("Delivered");
            traductor[j++] = camposlist.IndexOf("Id_savegame");
            return camposlist.Count;
        }

        /// <summary>
        /// Values follow fillTraductor's slot order, each followed by a tab. A row therefore splits
        /// into nine fields with an empty last one, which still passes parseData's check for eight.
        /// </summary>
        public override string formatData()
        {
            var datos = new StringBuilder();
            datos.Append(_Id);
            datos.Append('\t');
            datos.Append(_Type);
            datos.Append('\t');
            datos.Append(_Delivery_day);
            datos.Append('\t');
            datos.Append(_Reference_id1);
            datos.Append('\t');
            datos.Append(_Reference_id2);
            datos.Append('\t');
            datos.Append(_Reference_id3);
            datos.Append('\t');
            datos.Append(_Delivered);
            datos.Append('\t');
            datos.Append(_Id_savegame);
            datos.Append('\t');
            return datos.ToString();
        }

        public virtual string getColumnNames()
        {
            var datos = new StringBuilder();
            datos.Append("Id");
            datos.Append('\t');
            datos.Append("Type");
            datos.Append('\t');
            datos.Append("Delivery_day");
            datos.Append('\t');
            datos.Append("Reference_id1");
            datos.Append('\t');
            datos.Append("Reference_id2");
            datos.Append('\t');
            datos.Append("Reference_id3");
            datos.Append('\t');
            datos.Append("Delivered");
            datos.Append('\t');
            datos.Append("Id_savegame");
            datos.Append('\t');
            return datos.ToString();
        }
    }
}
