/*
 * Holds one row of a tab-separated table as read-only properties and converts it to and from text.
 * fillTraductor reads a header line and records which column holds each of the nine properties, in
 * a fixed order. parseData then uses that map to fill the private fields from a data line, and
 * formatData writes the fields back in the same order as getColumnNames. The properties have no
 * setters, so values change only through parseData, the copy constructor or autoincrement, which
 * assigns an Id when it is 0. Save and Delete hand the object to the DAOExcel.Network store.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DAO
{
    using UnityEngine;
    public class Network: DAOData
    {
    
        long _Id=0; 
        string _Name;
        long _Req_min_subs=0; 
        long _Cond_views_month=0; 
        long _Cond_subs_month=0; 
        long _Cond_events_month=0; 
        long _Cond_encargos_month=0; 
        float _Cpm=0; 
        long _Strike_protection=0; 

        public Network()
        {
        }

           /// <summary>
           /// Copies every field from o through its getters, so o must not be null; Name ends up
           /// referring to the same string instance as o's.
           /// </summary>
           public Network(Network o)
        {
            this._Id = o.Id;
            this._Name = o.Name;
            this._Req_min_subs = o.Req_min_subs;
            this._Cond_views_month = o.Cond_views_month;
            this._Cond_subs_month = o.Cond_subs_month;
            this._Cond_events_month = o.Cond_events_month;
            this._Cond_encargos_month = o.Cond_encargos_month;
            this._Cpm = o.Cpm;
            this._Strike_protection = o.Strike_protection;
        }

        public long Id
        {
            get
            { 
                return _Id;
            }
        }

        public string Name
        {
            get
            { 
                return _Name;
            }
        }

        public long Req_min_subs
        {
            get
            { 
                return _Req_min_subs;
            }
        }

        public long Cond_views_month
        {
            get
            { 
                return _Cond_views_month;
            }
        }

        public long Cond_subs_month
        {
            get
            { 
                return _Cond_subs_month;
            }
        }

        public long Cond_events_month
        {
            get
            { 
                return _Cond_events_month;
            }
        }

        public long Cond_encargos_month
        {
            get
            { 
                return _Cond_encargos_month;
            }
        }

        public float Cpm
        {
            get
            { 
                return _Cpm;
            }
        }

        public long Strike_protection
        {
            get
            { 
                return _Strike_protection;
            }
        }

        

        public void Save()
        {
            DAOExcel.Network.save(this);
        }
        
        public void Delete()
        {
            DAOExcel.Network.Delete(this);
        }

        /// <summary>
        /// traductor must have at least nine slots. Slot k gives the column of the k-th property in
        /// getColumnNames order, or a negative value when that column is absent, and every
        /// non-negative slot must be below the line's column count.
        /// </summary>
        public override bool parseData(string tsv, int[] traductor, int numberOfFields)
        {
            string[] datos = tsv.Split('\t');
            // A short line is rejected before any field changes, so the object keeps its previous
            // values and false is returned. A line written by formatData splits into ten parts
            // because of its trailing tab, so it passes a check against nine.
            if (datos.Length<numberOfFields)
            {
                Debug.Log("<color=yellow>Wrong parse data Network "+datos.Length+" "+numberOfFields+"</color>");
                return false;

            }
            // Each block reads one property: slot p names the column, and a negative slot leaves
            // that field as it was. Example: with header "Name\tId", slot 0 is 1 and slot 1 is 0,
            // so the line "Foo\t7" sets Id from "7" and Name from "Foo" while the other seven
            // fields stay unchanged.
            int p = 0;if (traductor[p] >= 0)
            {
                this._Id = parselong(datos[traductor[p]]);
            }
            p++;
            if (traductor[p] >= 0)
            {
                this._Name = parsestring(datos[traductor[p]]);
            }
            p++;
            if (traductor[p] >= 0)
            {
                this._Req_min_subs = parselong(datos[traductor[p]]);
            }
            p++;
            if (traductor[p] >= 0)
            {
                this._Cond_views_month = parselong(datos[traductor[p]]);
            }
            p++;
            if (traductor[p] >= 0)
            {
                this._Cond_subs_month = parselong(datos[traductor[p]]);
            }
            p++;
            if (traductor[p] >= 0)
            {
                this._Cond_events_month = parselong(datos[traductor[p]]);
            }
            p++;
            if (traductor[p] >= 0)
            {
                this._Cond_encargos_month = parselong(datos[traductor[p]]);
            }
            p++;
            if (traductor[p] >= 0)
            {
                this._Cpm = parsefloat(datos[traductor[p]]);
            }
            p++;
            if (traductor[p] >= 0)
            {
                this._Strike_protection = parselong(datos[traductor[p]]);
            }
            p++;
            return true;
            
        }

        /// <summary>
        /// Gives the object an id from the counter au and returns the next counter value. With au
        /// 5: Id 0 becomes 5 and 6 is returned; Id 9 returns 10 so later ids stay above it; Id 3
        /// returns 5 unchanged.
        /// </summary>
        public long autoincrement(long au)
        {
            if (_Id == 0)
            {
                // The post-increment stores the old au and then advances it, so the returned value
                // is one past the id just assigned.
                _Id = au++;
            }else
            if (_Id >= au)
            {
                au = _Id+1;
            }
            return au;
        }

        /// <summary>
        /// Builds the column map for parseData and returns the header's column count. Trim drops
        /// the trailing tab that getColumnNames writes, so that header gives a count of nine.
        /// </summary>
        public override int fillTraductor(string campos,int[] traductor)
        {
            string[] datos = campos.Trim().Split('\t');
            List<string> d = new List<string>(datos);

            // Slots beyond the nine set below, or slots left over from an earlier header, must
            // read as absent, so every slot is reset first.
            for (int i=0;i<traductor.Length;i++)
            {
                traductor[i]=-1;
            }

            // This slot order must match the read order in parseData and the write order in
            // formatData. IndexOf gives -1 for a missing header and the first position for a
            // duplicated one.
            int p = 0;traductor[p] = d.IndexOf("Id");p++;
            traductor[p] = d.IndexOf("Name");p++;
            traductor[p] = d.IndexOf("Req_min_subs");p++;
            traductor[p] = d.IndexOf("Cond_views_month");p++;
            traductor[p] = d.IndexOf("Cond_subs_month");p++;
            traductor[p] = d.IndexOf("Cond_events_month");p++;
            traductor[p] = d.IndexOf("Cond_encargos_month");p++;
            traductor[p] = d.IndexOf("Cpm");p++;
            traductor[p] = d.IndexOf("Strike_protection");p++;

            return d.Count;
         }

        /// <summary>
        /// Writes the fields in getColumnNames order, each followed by a tab, including the last
        /// one. Cpm goes through StringBuilder.Append(float), which formats it with the current
        /// culture.
        /// </summary>
        public override string formatData()
        {

            StringBuilder datos = new StringBuilder();
            datos.Append(this._Id);
            datos.Append("\t");
            datos.Append(this._Name);
            datos.Append("\t");
            datos.Append(this._Req_min_subs);
            datos.Append("\t");
            datos.Append(this._Cond_views_month);
            datos.Append("\t");
            datos.Append(this._Cond_subs_month);
            datos.Append("\t");
            datos.Append(this._Cond_events_month);
            datos.Append("\t");
            datos.Append(this._Cond_encargos_month);
            datos.Append("\t");
            datos.Append(this._Cpm);
            datos.Append("\t");
            datos.Append(this._Strike_protection);
            datos.Append("\t");
            return datos.ToString();
        }

        /// <summary>
        /// Produces the header matching formatData; given to fillTraductor, it maps slot k to
        /// column k for all nine slots.
        /// </summary>
        public virtual string getColumnNames()
        {
            StringBuilder datos = new StringBuilder();
            datos.Append("Id");
            datos.Append("\t");
            datos.Append("Name");
            datos.Append("\t");
            datos.Append("Req_min_subs");
            datos.Append("\t");
            datos.Append("Cond_views_month");
            datos.Append("\t");
            datos.Append("Cond_subs_month");
            datos.Append("\t");
            datos.Append("Cond_events_month");
            datos.Append("\t");
            datos.Append("Cond_encargos_month");
            datos.Append("\t");
            datos.Append("Cpm");
            datos.Append("\t");
            datos.Append("Strike_protection");
            datos.Append("\t");
            return datos.ToString();
        }
        
    }
}
