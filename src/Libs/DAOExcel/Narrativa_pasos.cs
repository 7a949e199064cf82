/*
 * Holds five numeric fields of one row keyed by Id, read from and written to tab-separated text.
 * fillTraductor reads a header row into traductor, which maps each field slot to its column.
 * parseData then uses that map on each data row. formatData and getColumnNames write the values
 * and names in the same fixed order. Save and Delete pass the record to the shared
 * DAOExcel.Narrativa_pasos store.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace DAO
{
    [System.Serializable]
    public class Narrativa_pasos : DAOData
    {

        private long _Id;
        private long _Id_savegame;
        private long _Paso;
        private float _Time;
        private long _Completado;



        public Narrativa_pasos() : base()
        {
        }

        //clone
        public Narrativa_pasos(Narrativa_pasos o) : base()
        {
            // Assigns the fields directly, so the copy keeps o's Id without going through the Id
            // setter's check.
            _Id = o.Id;
            _Id_savegame = o.Id_savegame;
            _Paso = o.Paso;
            _Time = o.Time;
            _Completado = o.Completado;
        }

        public long Id
        {
            get { return _Id; }
            // An id can be assigned only while it is 0, and any later change throws.
            set { if (_Id == 0) _Id = value; else throw new ArgumentException("no puedes cambiar el id una vez establecido", "original"); }
        }

        public long Id_savegame
        {
            get { return _Id_savegame; }
            set { _Id_savegame = value; }
        }

        public long Paso
        {
            get { return _Paso; }
            set { _Paso = value; }
        }

        public float Time
        {
            get { return _Time; }
            set { _Time = value; }
        }

        public long Completado
        {
            get { return _Completado; }
            set { _Completado = value; }
        }

        public void Save() { DAOExcel.Narrativa_pasos.save(this); }
        public void Delete() { DAOExcel.Narrativa_pasos.Delete(this); }

        public override bool parseData(string tsv, int[] traductor, int numberOfFields)
        {
            string[] tsvFields = tsv.Split('\t');
            // numberOfFields is the column count from the header, so a row with fewer
            // tab-separated parts is rejected.
            if (tsvFields.Length < numberOfFields)
            {
                Debug.Log("<color=yellow>Wrong parse data Narrativa_pasos " + tsvFields.Length + " " + numberOfFields + "</color>");
                return false;
            }
            int _cont = 0;
            // A slot whose traductor entry is -1 has no column, and its field keeps its current
            // value.
            if (traductor[_cont] >= 0) _Id = parselong(tsvFields[traductor[_cont]]);
            _cont++;
            if (traductor[_cont] >= 0) _Id_savegame = parselong(tsvFields[traductor[_cont]]);
            _cont++;
            if (traductor[_cont] >= 0) _Paso = parselong(tsvFields[traductor[_cont]]);
            _cont++;
            if (traductor[_cont] >= 0) _Time = parsefloat(tsvFields[traductor[_cont]]);
            _cont++;
            if (traductor[_cont] >= 0) _Completado = parselong(tsvFields[traductor[_cont]]);
            _cont++;
            return true;
        }

        /// <summary>
        /// With Id 0 the record takes the counter: au 5 gives Id 5 and returns 6. With an existing
        /// Id the counter moves past it: Id 9 and au 5 return 10, while Id 3 and au 5 return 5.
        /// </summary>
        public long autoincrement(long au)
        {
            if (_Id == 0)
            {
                _Id = au++;
                return au;
            }
            if (_Id >= au) au = _Id + 1;
            return au;
        }


        public override int fillTraductor(string campos, int[] traductor)
        {
            // Trim removes the trailing tab that getColumnNames writes, so it does not become an
            // empty column name.
            string[] camposArray = campos.Trim().Split('\t');
            List<string> camposNombre = new List<string>(camposArray);
            // traductor must have at least five entries. IndexOf returns -1 for a missing name.
            // For example, the header "Paso\tId" gives slot 0 the value 1 and slot 2 the value 0,
            // returns 2, and leaves the other slots at -1.
            for (int i = 0; i < traductor.Length; i++) traductor[i] = -1;
            int _cont = 0;
            traductor[_cont] = camposNombre.IndexOf("Id"); _cont++;
            traductor[_cont] = camposNombre.IndexOf("Id_savegame"); _cont++;
            traductor[_cont] = camposNombre.IndexOf("Paso"); _cont++;
            traductor[_cont] = camposNombre.IndexOf("Time"); _cont++;
            traductor[_cont] = camposNombre.IndexOf("Completado"); _cont++;
            return camposNombre.Count;
        }


        /// <summary>
        /// Writes the values in slot order, each followed by a tab, matching getColumnNames so that
        /// fillTraductor can read the output back.
        /// </summary>
        public override string formatData()
        {
            StringBuilder textData = new StringBuilder();
            textData.Append(_Id); textData.Append('\t');
            textData.Append(_Id_savegame); textData.Append('\t');
            textData.Append(_Paso); textData.Append('\t');
            textData.Append(_Time); textData.Append('\t');
            textData.Append(_Completado); textData.Append('\t');
            
            return textData.ToString();
        }

        public virtual string getColumnNames()
        {
            StringBuilder textData = new StringBuilder();
            textData.Append("Id"); textData.Append('\t');
            textData.Append("Id_savegame"); textData.Append('\t');
            textData.Append("Paso"); textData.Append('\t');
            textData.Append("Time"); textData.Append('\t');
            textData.Append("Completado"); textData.Append('\t');
            
            return textData.ToString();
        }
    }
}
