/*
 * Holds one event row of seventeen fields, two of them strings, and converts it to and from a
 * tab-separated line. fillTraductor turns a header line into a map from each fixed property slot
 * to a column position, and parseData reads a row through that map. formatData and getColumnNames
 * write the same seventeen columns in the same slot order, so their output reads back. Save and
 * Delete pass the row to the store reached through DAOExcel.Event, and autoincrement lets that
 * store assign an Id while keeping its counter above every Id it has seen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Community.CsharpSqlite;

namespace DAO
{
    public class Event : DAOData
    {
        private long _Id;
        private long _Id_savegame;
        private float _Day;
        private long _Cost;
        private long _Payed;
        /// <summary>
        /// Friends_ids and Name are the only string fields. They stay null until parsed or set,
        /// while the numeric fields start at 0.
        /// </summary>
        private string _Friends_ids;
        private string _Name;
        private long _Id_event;
        private long _Dresscode;
        private long _Assisted;
        private long _Dresscode_color;
        private long _Read;
        private long _Param1;
        private long _Is_game;
        private long _Id_company;
        private long _Dress_score;
        private long _Tweeted;
        
        public Event()
        {
        }

        /// <summary>
        /// Copies every field, Id included, without going through the Id setter, so the copy keeps
        /// a nonzero Id. Strings are immutable, so the two objects sharing them cannot affect each
        /// other.
        /// </summary>
        public Event(Event o)
        {
            _Id = o.Id;
            _Id_savegame = o.Id_savegame;
            _Day = o.Day;
            _Cost = o.Cost;
            _Payed = o.Payed;
            _Friends_ids = o.Friends_ids;
            _Name = o.Name;
            _Id_event = o.Id_event;
            _Dresscode = o.Dresscode;
            _Assisted = o.Assisted;
            _Dresscode_color = o.Dresscode_color;
            _Read = o.Read;
            _Param1 = o.Param1;
            _Is_game = o.Is_game;
            _Id_company = o.Id_company;
            _Dress_score = o.Dress_score;
            _Tweeted = o.Tweeted;
        }

        /// <summary>
        /// Id may be set once, while it is 0, and setting it again throws ArgumentException. Fields
        /// written directly, as in parseData or autoincrement, are not checked.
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
        public long Id_savegame
        {
	        get { return _Id_savegame; }
	        set { _Id_savegame = value; }
        }
        public float Day
        {
	        get { return _Day; }
	        set { _Day = value; }
        }
        public long Cost
        {
	        get { return _Cost; }
	        set { _Cost = value; }
        }
        public long Payed
        {
	        get { return _Payed; }
	        set { _Payed = value; }
        }
        public string Friends_ids
        {
	        get { return _Friends_ids; }
	        set { _Friends_ids = value; }
        }
        public string Name
        {
	        get { return _Name; }
	        set { _Name = value; }
        }
        public long Id_event
        {
	        get { return _Id_event; }
	        set { _Id_event = value; }
        }
        public long Dresscode
        {
	        get { return _Dresscode; }
	        set { _Dresscode = value; }
        }
        public long Assisted
        {
	        get { return _Assisted; }
	        set { _Assisted = value; }
        }
        public long Dresscode_color
        {
	        get { return _Dresscode_color; }
	        set { _Dresscode_color = value; }
        }
        public long Read
        {
	        get { return _Read; }
	        set { _Read = value; }
        }
        public long Param1
        {
	        get { return _Param1; }
	        set { _Param1 = value; }
        }
        public long Is_game
        {
	        get { return _Is_game; }
	        set { _Is_game = value; }
        }
        public long Id_company
        {
	        get { return _Id_company; }
	        set { _Id_company = value; }
        }
        public long Dress_score
        {
	        get { return _Dress_score; }
	        set { _Dress_score = value; }
        }
        public long Tweeted
        {
	        get { return _Tweeted; }
	        set { _Tweeted = value; }
        }
        
        public void Save()
        {
            DAOExcel.Event.save(this, true);
        }
        
        public void Delete()
        {
             DAOExcel.Event.Delete(this);
        }
        
        /// <summary>
        /// Rows with fewer fields than numberOfFields are logged and rejected before any field is
        /// written. A slot whose traductor entry is -1 keeps its current value, so a header without
        /// a column leaves that field at its default or earlier value. traductor needs at least
        /// seventeen entries, in fillTraductor's slot order.
        /// </summary>
        public override bool parseData(string tsv, int[] traductor, int numberOfFields)
        {
            string[] fields = tsv.Split('\t');
            if (fields.Length < numberOfFields)
            {
                UnityEngine.Debug.Log("<color=yellow>Wrong parse data Event " + fields.Length + " " + numberOfFields + "</color>");
                return false;
            }
            int i = 0;
            // i++ moves to the next slot while i - 1 names the slot just tested. These seventeen
            // lines must keep fillTraductor's order, or values land in the wrong fields.
            if (traductor[i++] >= 0) _Id = parselong(fields[traductor[i - 1]]);
            if (traductor[i++] >= 0) _Id_savegame = parselong(fields[traductor[i - 1]]);
            if (traductor[i++] >= 0) _Day = parsefloat(fields[traductor[i - 1]]);
            if (traductor[i++] >= 0) _Cost = parselong(fields[traductor[i - 1]]);
            if (traductor[i++] >= 0) _Payed = parselong(fields[traductor[i - 1]]);
            // Friends_ids and Name go through parsestring, Day through parsefloat, and every other
            // field through parselong.
            if (traductor[i++] >= 0) _Friends_ids = parsestring(fields[traductor[i - 1]]);
            if (traductor[i++] >= 0) _Name = parsestring(fields[traductor[i - 1]]);
            if (traductor[i++] >= 0) _Id_event = parselong(fields[traductor[i - 1]]);
            if (traductor[i++] >= 0) _Dresscode = parselong(fields[traductor[i - 1]]);
            if (traductor[i++] >= 0) _Assisted = parselong(fields[traductor[i - 1]]);
            if (traductor[i++] >= 0) _Dresscode_color = parselong(fields[traductor[i - 1]]);
            if (traductor[i++] >= 0) _Read = parselong(fields[traductor[i - 1]]);
            if (traductor[i++] >= 0) _Param1 = parselong(fields[traductor[i - 1]]);
            if (traductor[i++] >= 0) _Is_game = parselong(fields[traductor[i - 1]]);
            if (traductor[i++] >= 0) _Id_company = parselong(fields[traductor[i - 1]]);
            if (traductor[i++] >= 0) _Dress_score = parselong(fields[traductor[i - 1]]);
            if (traductor[i++] >= 0) _Tweeted = parselong(fields[traductor[i - 1]]);
            return true;
        }
        
        /// <summary>
        /// Example: au 4 with Id 0 sets Id to 4 and returns 5. Id 9 with au 5 returns 10. Id 2 with
        /// au 10 returns 10, so the counter only grows.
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
        /// Resets every entry to -1, then stores for slots 0 to 16 the header position of each
        /// column name, or -1 when the name is absent; a repeated name maps to its first position.
        /// Example: the header Name, tab, Id gives slot 0 = 1 and slot 6 = 0. Returns the header's
        /// column count; passed to parseData as numberOfFields, it rejects rows shorter than the
        /// header.
        /// </summary>
        public override int fillTraductor(string campos, int[] traductor)
        {
            // Trim drops the trailing tab of a getColumnNames header, so it yields seventeen names
            // rather than eighteen.
            string[] splitfields = campos.Trim().Split('\t');
            var camposlist = new List<string>(splitfields);
            for(int i = 0; i<traductor.Length; i++) {
                traductor[i] = -1;
            }
            int j = 0;
            traductor[j++] = camposlist.IndexOf("Id");
            traductor[j++] = camposlist.IndexOf("Id_savegame");
            traductor[j++] = camposlist.IndexOf("Day");
            traductor[j++] = camposlist.IndexOf("Cost");
            traductor[j++] = camposlist.IndexOf("Payed");
            traductor[j++] = camposlist.IndexOf("Friends_ids");
            traductor[j++] = camposlist.IndexOf("Name");
            traductor[j++] = camposlist.IndexOf("Id_event");
            traductor[j++] = camposlist.IndexOf("Dresscode");
            traductor[j++] = camposlist.IndexOf("Assisted");
            traductor[j++] = camposlist.IndexOf("Dresscode_color");
            traductor[j++] = camposlist.IndexOf("Read");
            traductor[j++] = camposlist.IndexOf("Param1");
            traductor[j++] = camposlist.IndexOf("Is_game");
            traductor[j++] = camposlist.IndexOf("Id_company");
            traductor[j++] = camposlist.IndexOf("Dress_score");
            traductor[j++] = camposlist.IndexOf("Tweeted");
            return camposlist.Count;
        }

        /// <summary>
        /// Writes fields in fillTraductor's slot order with a tab after each, so a row splits into
        /// eighteen fields with an empty last one. A null Friends_ids or Name appends nothing and
        /// leaves an empty column.
        /// </summary>
        public override string formatData()
        {
            var datos = new StringBuilder();
            datos.Append(_Id);
            datos.Append('\t');
            datos.Append(_Id_savegame);
            datos.Append('\t');
            datos.Append(_Day);
            datos.Append('\t');
            datos.Append(_Cost);
            datos.Append('\t');
            datos.Append(_Payed);
            datos.Append('\t');
            datos.Append(_Friends_ids);
            datos.Append('\t');
            datos.Append(_Name);
            datos.Append('\t');
            datos.Append(_Id_event);
            datos.Append('\t');
            datos.Append(_Dresscode);
            datos.Append('\t');
            datos.Append(_Assisted);
            datos.Append('\t');
            datos.Append(_Dresscode_color);
            datos.Append('\t');
            datos.Append(_Read);
            datos.Append('\t');
            datos.Append(_Param1);
            datos.Append('\t');
            datos.Append(_Is_game);
            datos.Append('\t');
            datos.Append(_Id_company);
            datos.Append('\t');
            datos.Append(_Dress_score);
            datos.Append('\t');
            datos.Append(_Tweeted);
            datos.Append('\t');
            return datos.ToString();
        }

        /// <summary>
        /// Gives the header that fillTraductor reads, in the same order as formatData. All three
        /// must change together when a field is added.
        /// </summary>
        public virtual string getColumnNames()
        {
            var datos = new StringBuilder();
            datos.Append("Id");
            datos.Append('\t');
            datos.Append("Id_savegame");
            datos.Append('\t');
            datos.Append("Day");
            datos.Append('\t');
            datos.Append("Cost");
            datos.Append('\t');
            datos.Append("Payed");
            datos.Append('\t');
            datos.Append("Friends_ids");
            datos.Append('\t');
            datos.Append("Name");
            datos.Append('\t');
            datos.Append("Id_event");
            datos.Append('\t');
            datos.Append("Dresscode");
            datos.Append('\t');
            datos.Append("Assisted");
            datos.Append('\t');
            datos.Append("Dresscode_color");
            datos.Append('\t');
            datos.Append("Read");
            datos.Append('\t');
            datos.Append("Param1");
            datos.Append('\t');
            datos.Append("Is_game");
            datos.Append('\t');
            datos.Append("Id_company");
            datos.Append('\t');
            datos.Append("Dress_score");
            datos.Append('\t');
            datos.Append("Tweeted");
            datos.Append('\t');
            return datos.ToString();
        }
    }
}
