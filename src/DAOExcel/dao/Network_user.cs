/*
 * Holds one row of a tab-separated table with fourteen columns and converts it to and from text.
 * fillTraductor maps each property, in a fixed order, to its column in a header line. parseData
 * uses that map to fill the fields from a data line, and formatData writes them back in
 * getColumnNames order. Unlike the other properties, Id can be set through its property only while
 * it is still 0. Save and Delete pass the object to the DAOExcel.Network_user store.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DAO
{
    using UnityEngine;
    public class Network_user: DAOData
    {
    
        /// <summary>
        /// A value of 0 means no id has been assigned yet; the Id setter and autoincrement both
        /// test for it.
        /// </summary>
        long _Id=0; 
        long _Id_network=0; 
        long _Id_youtuber=0; 
        long _Id_channel=0; 
        long _Month_views=0; 
        long _Month_subs=0; 
        long _Month_videos=0; 
        float _Month_money=0; 
        long _Month_events=0; 
        long _Month_encargos=0; 
        long _Banned=0; 
        float _Date_banned=0; 
        long _Id_savegame=0; 
        float _Join_date=0; 

        public Network_user()
        {
        }

           /// <summary>
           /// Copies every field from o through its getters, so o must not be null. It writes _Id
           /// directly, so a nonzero Id is copied without going through the Id setter's check.
           /// </summary>
           public Network_user(Network_user o)
        {
            this._Id = o.Id;
            this._Id_network = o.Id_network;
            this._Id_youtuber = o.Id_youtuber;
            this._Id_channel = o.Id_channel;
            this._Month_views = o.Month_views;
            this._Month_subs = o.Month_subs;
            this._Month_videos = o.Month_videos;
            this._Month_money = o.Month_money;
            this._Month_events = o.Month_events;
            this._Month_encargos = o.Month_encargos;
            this._Banned = o.Banned;
            this._Date_banned = o.Date_banned;
            this._Id_savegame = o.Id_savegame;
            this._Join_date = o.Join_date;
        }

        public long Id
        {
            get
            { 
                return _Id;
            }
            // Accepts any value while _Id is 0, including 0 itself, which leaves the id still
            // settable. Once _Id is nonzero, every assignment throws ArgumentException, even one
            // with the same value. Example: setting 12 on a new object works, and setting 12 again
            // then throws.
            set
            {
    	        if(_Id==0)
                    _Id = value;
                else throw new ArgumentException("no puedes cambiar el id una vez establecido","original");
            }
        }

        public long Id_network
        {
            get
            { 
                return _Id_network;
            }
            set
            {
                _Id_network = value;
            }
        }

        public long Id_youtuber
        {
            get
            { 
                return _Id_youtuber;
            }
            set
            {
                _Id_youtuber = value;
            }
        }

        public long Id_channel
        {
            get
            { 
                return _Id_channel;
            }
            set
            {
                _Id_channel = value;
            }
        }

        public long Month_views
        {
            get
            { 
                return _Month_views;
            }
            set
            {
                _Month_views = value;
            }
        }

        public long Month_subs
        {
            get
            { 
                return _Month_subs;
            }
            set
            {
                _Month_subs = value;
            }
        }

        public long Month_videos
        {
            get
            { 
                return _Month_videos;
            }
            set
            {
                _Month_videos = value;
            }
        }

        public float Month_money
        {
            get
            { 
                return _Month_money;
            }
            set
            {
                _Month_money = value;
            }
        }

        public long Month_events
        {
            get
            { 
                return _Month_events;
            }
            set
            {
                _Month_events = value;
            }
        }

        public long Month_encargos
        {
            get
            { 
                return _Month_encargos;
            }
            set
            {
                _Month_encargos = value;
            }
        }

        public long Banned
        {
            get
            { 
                return _Banned;
            }
            set
            {
                _Banned = value;
            }
        }

        public float Date_banned
        {
            get
            { 
                return _Date_banned;
            }
            set
            {
                _Date_banned = value;
            }
        }

        public long Id_savegame
        {
            get
            { 
                return _Id_savegame;
            }
            set
            {
                _Id_savegame = value;
            }
        }

        public float Join_date
        {
            get
            { 
                return _Join_date;
            }
            set
            {
                _Join_date = value;
            }
        }

        

        public void Save()
        {
            DAOExcel.Network_user.save(this);
        }
        
        public void Delete()
        {
            DAOExcel.Network_user.Delete(this);
        }

        /// <summary>
        /// traductor must hold at least fourteen slots. Slot k names the column of the k-th
        /// property in getColumnNames order, or is negative if that column is absent, and every
        /// non-negative slot must be below the line's column count.
        /// </summary>
        public override bool parseData(string tsv, int[] traductor, int numberOfFields)
        {
            string[] datos = tsv.Split('\t');
            // A short line is rejected before any field is written, so the object keeps its
            // previous values and false is returned. A line produced by formatData splits into
            // fifteen parts because of its trailing tab.
            if (datos.Length<numberOfFields)
            {
                Debug.Log("<color=yellow>Wrong parse data Network_user "+datos.Length+" "+numberOfFields+"</color>");
                return false;

            }
            // Fields are assigned directly, so a parsed Id replaces the current one without the Id
            // setter's check. A negative slot leaves its field as it was; for example, a header
            // lacking Month_money keeps whatever Month_money held before.
            int p = 0;if (traductor[p] >= 0)
            {
                this._Id = parselong(datos[traductor[p]]);
            }
            p++;
            if (traductor[p] >= 0)
            {
                this._Id_network = parselong(datos[traductor[p]]);
            }
            p++;
            if (traductor[p] >= 0)
            {
                this._Id_youtuber = parselong(datos[traductor[p]]);
            }
            p++;
            if (traductor[p] >= 0)
            {
                this._Id_channel = parselong(datos[traductor[p]]);
            }
            p++;
            if (traductor[p] >= 0)
            {
                this._Month_views = parselong(datos[traductor[p]]);
            }
            p++;
            if (traductor[p] >= 0)
            {
                this._Month_subs = parselong(datos[traductor[p]]);
            }
            p++;
            if (traductor[p] >= 0)
            {
                this._Month_videos = parselong(datos[traductor[p]]);
            }
            p++;
            // Month_money, Date_banned and Join_date are read with parsefloat, and the other
            // eleven columns use parselong.
            if (traductor[p] >= 0)
            {
                this._Month_money = parsefloat(datos[traductor[p]]);
            }
            p++;
            if (traductor[p] >= 0)
            {
                this._Month_events = parselong(datos[traductor[p]]);
            }
            p++;
            if (traductor[p] >= 0)
            {
                this._Month_encargos = parselong(datos[traductor[p]]);
            }
            p++;
            if (traductor[p] >= 0)
            {
                this._Banned = parselong(datos[traductor[p]]);
            }
            p++;
            if (traductor[p] >= 0)
            {
                this._Date_banned = parsefloat(datos[traductor[p]]);
            }
            p++;
            if (traductor[p] >= 0)
            {
                this._Id_savegame = parselong(datos[traductor[p]]);
            }
            p++;
            if (traductor[p] >= 0)
            {
                this._Join_date = parsefloat(datos[traductor[p]]);
            }
            p++;
            return true;
            
        }

        /// <summary>
        /// Assigns the counter value to an object whose Id is 0 and returns the next counter. With
        /// au 20: Id 0 becomes 20 and 21 is returned; Id 25 returns 26 so later ids skip past it;
        /// Id 4 returns 20 unchanged.
        /// </summary>
        public long autoincrement(long au)
        {
            if (_Id == 0)
            {
                // au++ stores the current value and then advances it, so the returned counter is
                // one past the assigned id.
                _Id = au++;
            }else
            if (_Id >= au)
            {
                au = _Id+1;
            }
            return au;
        }

        /// <summary>
        /// Returns the number of header columns after Trim. Trim removes the trailing tab written
        /// by getColumnNames, so that header yields fourteen.
        /// </summary>
        public override int fillTraductor(string campos,int[] traductor)
        {
            string[] datos = campos.Trim().Split('\t');
            List<string> d = new List<string>(datos);

            // Every slot is reset first so that extra slots, or slots left from an earlier header,
            // read as absent.
            for (int i=0;i<traductor.Length;i++)
            {
                traductor[i]=-1;
            }

            // This slot order must stay the same as the read order in parseData and the write
            // order in formatData and getColumnNames. A missing header gives -1, and a duplicated
            // one maps to its first position.
            int p = 0;traductor[p] = d.IndexOf("Id");p++;
            traductor[p] = d.IndexOf("Id_network");p++;
            traductor[p] = d.IndexOf("Id_youtuber");p++;
            traductor[p] = d.IndexOf("Id_channel");p++;
            traductor[p] = d.IndexOf("Month_views");p++;
            traductor[p] = d.IndexOf("Month_subs");p++;
            traductor[p] = d.IndexOf("Month_videos");p++;
            traductor[p] = d.IndexOf("Month_money");p++;
            traductor[p] = d.IndexOf("Month_events");p++;
            traductor[p] = d.IndexOf("Month_encargos");p++;
            traductor[p] = d.IndexOf("Banned");p++;
            traductor[p] = d.IndexOf("Date_banned");p++;
            traductor[p] = d.IndexOf("Id_savegame");p++;
            traductor[p] = d.IndexOf("Join_date");p++;

            return d.Count;
         }

        /// <summary>
        /// Each value is followed by a tab, the last one included. The three float fields are
        /// formatted by StringBuilder.Append(float), which uses the current culture's decimal
        /// separator; the long fields carry none.
        /// </summary>
        public override string formatData()
        {

            StringBuilder datos = new StringBuilder();
            datos.Append(this._Id);
            datos.Append("\t");
            datos.Append(this._Id_network);
            datos.Append("\t");
            datos.Append(this._Id_youtuber);
            datos.Append("\t");
            datos.Append(this._Id_channel);
            datos.Append("\t");
            datos.Append(this._Month_views);
            datos.Append("\t");
            datos.Append(this._Month_subs);
            datos.Append("\t");
            datos.Append(this._Month_videos);
            datos.Append("\t");
            datos.Append(this._Month_money);
            datos.Append("\t");
            datos.Append(this._Month_events);
            datos.Append("\t");
            datos.Append(this._Month_encargos);
            datos.Append("\t");
            datos.Append(this._Banned);
            datos.Append("\t");
            datos.Append(this._Date_banned);
            datos.Append("\t");
            datos.Append(this._Id_savegame);
            datos.Append("\t");
            datos.Append(this._Join_date);
            datos.Append("\t");
            return datos.ToString();
        }

        /// <summary>
        /// Writes the header line in formatData order; given to fillTraductor, it maps slot k to
        /// column k for all fourteen slots.
        /// </summary>
        public virtual string getColumnNames()
        {
            StringBuilder datos = new StringBuilder();
            datos.Append("Id");
            datos.Append("\t");
            datos.Append("Id_network");
            datos.Append("\t");
            datos.Append("Id_youtuber");
            datos.Append("\t");
            datos.Append("Id_channel");
            datos.Append("\t");
            datos.Append("Month_views");
            datos.Append("\t");
            datos.Append("Month_subs");
            datos.Append("\t");
            datos.Append("Month_videos");
            datos.Append("\t");
            datos.Append("Month_money");
            datos.Append("\t");
            datos.Append("Month_events");
            datos.Append("\t");
            datos.Append("Month_encargos");
            datos.Append("\t");
            datos.Append("Banned");
            datos.Append("\t");
            datos.Append("Date_banned");
            datos.Append("\t");
            datos.Append("Id_savegame");
            datos.Append("\t");
            datos.Append("Join_date");
            datos.Append("\t");
            return datos.ToString();
        }

        
    }
}
