/*
 * Holds one skill row carrying an Id_youtuber value and converts it to and from tab-separated text
 * in the same way as Youtuber. fillTraductor maps the five field names to header columns, and
 * parseData reads a row through that map. formatData and getColumnNames write values and names
 * back in the same order. Save and Delete pass the object to DAOExcel.Youtuber_skill.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO
{

    public class Youtuber_skill : DAOData
    {

        #region Fields

        private long _Id;

        private long _Id_youtuber;

        private long _Skill_type;

        private float _Skill_amount;

        private long _Skill_cap;

        #endregion

        public Youtuber_skill() : base() { }

        public Youtuber_skill(Youtuber_skill o) : base()
        {
            _Id = o.Id;
            _Id_youtuber = o.Id_youtuber;
            _Skill_type = o.Skill_type;
            _Skill_amount = o.Skill_amount;
            _Skill_cap = o.Skill_cap;
        }

        #region Auto generated code

        public long Id
        {
            get { return _Id; }
            // Only a zero id can be set. A second assignment throws ArgumentException even with
            // the same value, while assigning 0 keeps the id settable.
            set
            {
                if (_Id == 0)
                {
                    _Id = value;
                }
                else
                {
                    throw (new ArgumentException("no puedes cambiar el id una vez establecido", "original"));
                }
            }
        }

        public long Id_youtuber
        {
            get { return _Id_youtuber; }
            set { _Id_youtuber = value; }
        }

        public long Skill_type
        {
            get { return _Skill_type; }
            set { _Skill_type = value; }
        }

        public float Skill_amount
        {
            get { return _Skill_amount; }
            set { _Skill_amount = value; }
        }

        public long Skill_cap
        {
            get { return _Skill_cap; }
            set { _Skill_cap = value; }
        }


        #endregion


        /// <summary>
        /// Passes true as the second argument, which matches the autoinc flag of
        /// Youtuber_skillDAO.save; under that flag a zero id is replaced from the store's counter.
        /// </summary>
        public void Save()
        {
            DAOExcel.Youtuber_skill.save(this, true);
        }

        public void Delete()
        {
            DAOExcel.Youtuber_skill.Delete(this);
        }

        /// <summary>
        /// traductor needs at least 5 slots, and a -1 slot leaves that field unchanged. A formatted
        /// row has 5 values and a trailing tab, so Split gives 6 parts.
        /// </summary>
        public override bool parseData(String tsv, int[] traductor, int numberOfFields)
        {
            String[] campos = tsv.Split('\t');
            if (campos.Length < numberOfFields)
            {
                Debug.Log("<color=yellow>" + ("Wrong parse data " + "Youtuber_skill" + " " + campos.Length + " " + numberOfFields) + "</color>");
                return false;
            }
            int i = 0;


            if (traductor[i] >= 0)
            {
                _Id = parselong(campos[traductor[i]]);
            }

            i++;


            if (traductor[i] >= 0)
            {
                _Id_youtuber = parselong(campos[traductor[i]]);
            }

            i++;


            if (traductor[i] >= 0)
            {
                _Skill_type = parselong(campos[traductor[i]]);
            }

            i++;


            if (traductor[i] >= 0)
            {
                // _Skill_amount is the only float; the other four columns are read with parselong.
                _Skill_amount = parsefloat(campos[traductor[i]]);
            }

            i++;


            if (traductor[i] >= 0)
            {
                _Skill_cap = parselong(campos[traductor[i]]);
            }

            i++;

            return true;
        }

        /// <summary>
        /// Uses the same counter rule as Youtuber.autoincrement. au 1 with id 0 sets id 1 and
        /// returns 2, and id 7 returns 8.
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
        /// Header "Skill_type\tId" gives traductor[0] = 1, traductor[2] = 0 and the other three -1,
        /// and the method returns 2.
        /// </summary>
        public override int fillTraductor(String campos, int[] traductor)
        {
            String[] colsArray = campos.Trim().Split('\t');
            List<String> nombres = new List<String>(colsArray);

            for (int i = 0; i < traductor.Length; i++) traductor[i] = -1;

            int cont = 0;


            traductor[cont] = nombres.IndexOf("Id");

            cont++;


            traductor[cont] = nombres.IndexOf("Id_youtuber");

            cont++;


            traductor[cont] = nombres.IndexOf("Skill_type");

            cont++;


            traductor[cont] = nombres.IndexOf("Skill_amount");

            cont++;


            traductor[cont] = nombres.IndexOf("Skill_cap");

            cont++;

            return nombres.Count;
        }

        /// <summary>
        /// Writes five values, each followed by a tab, in the order getColumnNames lists the names.
        /// </summary>
        public override String formatData()
        {
            System.Text.StringBuilder tsv = new System.Text.StringBuilder();

            tsv.Append(_Id);
            tsv.Append('\t');


            tsv.Append(_Id_youtuber);
            tsv.Append('\t');


            tsv.Append(_Skill_type);
            tsv.Append('\t');


            tsv.Append(_Skill_amount);
            tsv.Append('\t');


            tsv.Append(_Skill_cap);
            tsv.Append('\t');

            return tsv.ToString();
        }


        public virtual String getColumnNames()
        {
            System.Text.StringBuilder tsv = new System.Text.StringBuilder();


            tsv.Append("Id");
            tsv.Append('\t');


            tsv.Append("Id_youtuber");
            tsv.Append('\t');


            tsv.Append("Skill_type");
            tsv.Append('\t');


            tsv.Append("Skill_amount");
            tsv.Append('\t');


            tsv.Append("Skill_cap");
            tsv.Append('\t');

            return tsv.ToString();
        }


    }

}
