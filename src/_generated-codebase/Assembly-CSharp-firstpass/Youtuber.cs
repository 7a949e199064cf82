/*
 * Holds one youtuber row as typed fields and converts it to and from tab-separated text.
 * fillTraductor reads a header line and records, for each field in a fixed order, which column
 * holds it. parseData then uses that map to fill fields from a data row, so both must be given the
 * same column layout. formatData and getColumnNames write values and names back out in that same
 * fixed order. Save and Delete hand the object to DAOExcel.Youtuber, and autoincrement lets a
 * caller stamp an id from a running counter.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO
{

    public class Youtuber : DAOData
    {

        #region Fields

        /// <summary>
        /// Row key. The Id setter accepts one assignment while this is 0, but the copy constructor,
        /// parseData and autoincrement write the field directly and skip that check.
        /// </summary>
        private long _Id;

        private long _Id_savegame;

        private String _Name;

        private long _Player_controlled;

        /// <summary>
        /// The float fields are _Energy through _Effects, the five *_exp fields and _Main_exp.
        /// Every other field except _Name is a long.
        /// </summary>
        private float _Energy;

        private float _Hunger;

        private float _Social_life;

        private float _Motivation;

        private float _Scripting;

        private float _Acting;

        private float _Sound;

        private float _Editing;

        private float _Effects;

        private long _Sex;

        private long _Followers;

        private long _Gaming;

        private long _Cooking;

        private long _Life;

        private long _Music;

        private long _Fashion;

        private float _Gaming_exp;

        private float _Cooking_exp;

        private float _Life_exp;

        private float _Music_exp;

        private float _Fashion_exp;

        private long _Perk;

        private float _Main_exp;

        private long _Main_level;

        private long _Is_professional;

        private long _Talent_points;

        private long _Last_ranking_calculed;

        private long _Voice_type;

        #endregion

        /// <summary>
        /// Leaves every field at its default, numbers 0 and _Name null, so Id can still be assigned
        /// once.
        /// </summary>
        public Youtuber() : base() { }

        /// <summary>
        /// Copies all 32 values from o through its getters, including o's id, which goes straight
        /// into _Id. Only the fields declared here come from o; the base part is built fresh by
        /// base(). A null o throws NullReferenceException at the first read.
        /// </summary>
        public Youtuber(Youtuber o) : base()
        {
            _Id = o.Id;
            _Id_savegame = o.Id_savegame;
            _Name = o.Name;
            _Player_controlled = o.Player_controlled;
            _Energy = o.Energy;
            _Hunger = o.Hunger;
            _Social_life = o.Social_life;
            _Motivation = o.Motivation;
            _Scripting = o.Scripting;
            _Acting = o.Acting;
            _Sound = o.Sound;
            _Editing = o.Editing;
            _Effects = o.Effects;
            _Sex = o.Sex;
            _Followers = o.Followers;
            _Gaming = o.Gaming;
            _Cooking = o.Cooking;
            _Life = o.Life;
            _Music = o.Music;
            _Fashion = o.Fashion;
            _Gaming_exp = o.Gaming_exp;
            _Cooking_exp = o.Cooking_exp;
            _Life_exp = o.Life_exp;
            _Music_exp = o.Music_exp;
            _Fashion_exp = o.Fashion_exp;
            _Perk = o.Perk;
            _Main_exp = o.Main_exp;
            _Main_level = o.Main_level;
            _Is_professional = o.Is_professional;
            _Talent_points = o.Talent_points;
            _Last_ranking_calculed = o.Last_ranking_calculed;
            _Voice_type = o.Voice_type;
        }

        #region Auto generated code

        public long Id
        {
            get { return _Id; }
            // Write-once rule. Assigning to a zero id stores the value, and any later assignment
            // throws ArgumentException, even one that repeats the current value. Assigning 0
            // leaves the id at 0, so it stays settable.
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

        public long Id_savegame
        {
            get { return _Id_savegame; }
            set { _Id_savegame = value; }
        }

        public String Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public long Player_controlled
        {
            get { return _Player_controlled; }
            set { _Player_controlled = value; }
        }

        public float Energy
        {
            get { return _Energy; }
            set { _Energy = value; }
        }

        public float Hunger
        {
            get { return _Hunger; }
            set { _Hunger = value; }
        }

        public float Social_life
        {
            get { return _Social_life; }
            set { _Social_life = value; }
        }

        public float Motivation
        {
            get { return _Motivation; }
            set { _Motivation = value; }
        }

        public float Scripting
        {
            get { return _Scripting; }
            set { _Scripting = value; }
        }

        public float Acting
        {
            get { return _Acting; }
            set { _Acting = value; }
        }

        public float Sound
        {
            get { return _Sound; }
            set { _Sound = value; }
        }

        public float Editing
        {
            get { return _Editing; }
            set { _Editing = value; }
        }

        public float Effects
        {
            get { return _Effects; }
            set { _Effects = value; }
        }

        public long Sex
        {
            get { return _Sex; }
            set { _Sex = value; }
        }

        public long Followers
        {
            get { return _Followers; }
            set { _Followers = value; }
        }

        public long Gaming
        {
            get { return _Gaming; }
            set { _Gaming = value; }
        }

        public long Cooking
        {
            get { return _Cooking; }
            set { _Cooking = value; }
        }

        public long Life
        {
            get { return _Life; }
            set { _Life = value; }
        }

        public long Music
        {
            get { return _Music; }
            set { _Music = value; }
        }

        public long Fashion
        {
            get { return _Fashion; }
            set { _Fashion = value; }
        }

        public float Gaming_exp
        {
            get { return _Gaming_exp; }
            set { _Gaming_exp = value; }
        }

        public float Cooking_exp
        {
            get { return _Cooking_exp; }
            set { _Cooking_exp = value; }
        }

        public float Life_exp
        {
            get { return _Life_exp; }
            set { _Life_exp = value; }
        }

        public float Music_exp
        {
            get { return _Music_exp; }
            set { _Music_exp = value; }
        }

        public float Fashion_exp
        {
            get { return _Fashion_exp; }
            set { _Fashion_exp = value; }
        }

        public long Perk
        {
            get { return _Perk; }
            set { _Perk = value; }
        }

        public float Main_exp
        {
            get { return _Main_exp; }
            set { _Main_exp = value; }
        }

        public long Main_level
        {
            get { return _Main_level; }
            set { _Main_level = value; }
        }

        public long Is_professional
        {
            get { return _Is_professional; }
            set { _Is_professional = value; }
        }

        public long Talent_points
        {
            get { return _Talent_points; }
            set { _Talent_points = value; }
        }

        public long Last_ranking_calculed
        {
            get { return _Last_ranking_calculed; }
            set { _Last_ranking_calculed = value; }
        }

        public long Voice_type
        {
            get { return _Voice_type; }
            set { _Voice_type = value; }
        }


        #endregion


        /// <summary>
        /// Hands this reference to DAOExcel.Youtuber.save with true as the second argument.
        /// </summary>
        public void Save()
        {
            DAOExcel.Youtuber.save(this, true);
        }

        /// <summary>
        /// Asks DAOExcel.Youtuber to remove this object. This method itself changes no field, so
        /// the id and values are left as they were.
        /// </summary>
        public void Delete()
        {
            DAOExcel.Youtuber.Delete(this);
        }

        /// <summary>
        /// For each of the 32 fields, in the order fillTraductor uses, reads the column whose index
        /// traductor holds at that position. A slot of -1 means the header lacked the column, and
        /// the field keeps its current value instead of being reset. traductor must have at least
        /// 32 entries, or indexing it throws IndexOutOfRangeException.
        /// </summary>
        public override bool parseData(String tsv, int[] traductor, int numberOfFields)
        {
            // A row built by formatData ends with a tab, so Split returns one extra empty part: 32
            // values give 33 parts.
            String[] campos = tsv.Split('\t');
            // A row with fewer parts than numberOfFields is rejected, with a yellow log naming the
            // class and both counts, and no field is touched. For example, 31 parts against
            // numberOfFields 32 returns false. Rows with extra parts are accepted.
            if (campos.Length < numberOfFields)
            {
                Debug.Log("<color=yellow>" + ("Wrong parse data " + "Youtuber" + " " + campos.Length + " " + numberOfFields) + "</color>");
                return false;
            }
            // i walks the traductor slots in step with the field order below. A field inserted
            // here needs its name at the same position in fillTraductor, formatData and
            // getColumnNames.
            int i = 0;


            // Example: with header "Name\tId", traductor[0] is 1, so _Id is read from the row's
            // second column.
            if (traductor[i] >= 0)
            {
                _Id = parselong(campos[traductor[i]]);
            }

            i++;


            if (traductor[i] >= 0)
            {
                _Id_savegame = parselong(campos[traductor[i]]);
            }

            i++;


            // The one text field. Its column goes through parsestring, while every other field
            // uses parselong or parsefloat.
            if (traductor[i] >= 0)
            {
                _Name = (parsestring(campos[traductor[i]]));
            }

            i++;


            if (traductor[i] >= 0)
            {
                _Player_controlled = parselong(campos[traductor[i]]);
            }

            i++;


            // The float run starts here. parsefloat fills _Energy through _Effects, then parselong
            // resumes at _Sex.
            if (traductor[i] >= 0)
            {
                _Energy = parsefloat(campos[traductor[i]]);
            }

            i++;


            if (traductor[i] >= 0)
            {
                _Hunger = parsefloat(campos[traductor[i]]);
            }

            i++;


            if (traductor[i] >= 0)
            {
                _Social_life = parsefloat(campos[traductor[i]]);
            }

            i++;


            if (traductor[i] >= 0)
            {
                _Motivation = parsefloat(campos[traductor[i]]);
            }

            i++;


            if (traductor[i] >= 0)
            {
                _Scripting = parsefloat(campos[traductor[i]]);
            }

            i++;


            if (traductor[i] >= 0)
            {
                _Acting = parsefloat(campos[traductor[i]]);
            }

            i++;


            if (traductor[i] >= 0)
            {
                _Sound = parsefloat(campos[traductor[i]]);
            }

            i++;


            if (traductor[i] >= 0)
            {
                _Editing = parsefloat(campos[traductor[i]]);
            }

            i++;


            if (traductor[i] >= 0)
            {
                _Effects = parsefloat(campos[traductor[i]]);
            }

            i++;


            if (traductor[i] >= 0)
            {
                _Sex = parselong(campos[traductor[i]]);
            }

            i++;


            if (traductor[i] >= 0)
            {
                _Followers = parselong(campos[traductor[i]]);
            }

            i++;


            if (traductor[i] >= 0)
            {
                _Gaming = parselong(campos[traductor[i]]);
            }

            i++;


            if (traductor[i] >= 0)
            {
                _Cooking = parselong(campos[traductor[i]]);
            }

            i++;


            if (traductor[i] >= 0)
            {
                _Life = parselong(campos[traductor[i]]);
            }

            i++;


            if (traductor[i] >= 0)
            {
                _Music = parselong(campos[traductor[i]]);
            }

            i++;


            if (traductor[i] >= 0)
            {
                _Fashion = parselong(campos[traductor[i]]);
            }

            i++;


            // The five *_exp columns follow the five long columns they pair with, and they are
            // parsed as floats.
            if (traductor[i] >= 0)
            {
                _Gaming_exp = parsefloat(campos[traductor[i]]);
            }

            i++;


            if (traductor[i] >= 0)
            {
                _Cooking_exp = parsefloat(campos[traductor[i]]);
            }

            i++;


            if (traductor[i] >= 0)
            {
                _Life_exp = parsefloat(campos[traductor[i]]);
            }

            i++;


            if (traductor[i] >= 0)
            {
                _Music_exp = parsefloat(campos[traductor[i]]);
            }

            i++;


            if (traductor[i] >= 0)
            {
                _Fashion_exp = parsefloat(campos[traductor[i]]);
            }

            i++;


            if (traductor[i] >= 0)
            {
                _Perk = parselong(campos[traductor[i]]);
            }

            i++;


            // _Main_exp is read as a float, while the next field, _Main_level, is read as a long.
            if (traductor[i] >= 0)
            {
                _Main_exp = parsefloat(campos[traductor[i]]);
            }

            i++;


            if (traductor[i] >= 0)
            {
                _Main_level = parselong(campos[traductor[i]]);
            }

            i++;


            if (traductor[i] >= 0)
            {
                _Is_professional = parselong(campos[traductor[i]]);
            }

            i++;


            if (traductor[i] >= 0)
            {
                _Talent_points = parselong(campos[traductor[i]]);
            }

            i++;


            if (traductor[i] >= 0)
            {
                _Last_ranking_calculed = parselong(campos[traductor[i]]);
            }

            i++;


            if (traductor[i] >= 0)
            {
                _Voice_type = parselong(campos[traductor[i]]);
            }

            // After the last field, i is 32, one past the final slot read.
            i++;

            // true only means the row had enough parts. It does not report which fields had no
            // column in the header.
            return true;
        }

        /// <summary>
        /// Stamps or respects the id against the counter au and returns the next free value. A zero
        /// id takes au and the counter moves on by one. An id at or above au pushes the counter
        /// past it, and a lower id leaves au unchanged. Example: au 5 with id 0 sets id 5 and
        /// returns 6; id 9 returns 10; id 3 returns 5.
        /// </summary>
        public long autoincrement(long au)
        {

            if (_Id == 0)
            {
                // Post-increment: _Id receives the old au, and the raised value is what gets
                // returned.
                _Id = au++;
            }
            else if (_Id >= au)
            {
                au = _Id + 1;
            }

            return au;
        }

        /// <summary>
        /// Builds the column map parseData needs. traductor[k] becomes the header index of the k-th
        /// field name, or -1 when that name is absent. List.IndexOf matches exactly and
        /// case-sensitively, and a name that appears twice maps to its first column. Example:
        /// header "Name\tId" gives traductor[0] = 1, traductor[1] = -1, traductor[2] = 0 and the
        /// rest -1, and the method returns 2.
        /// </summary>
        public override int fillTraductor(String campos, int[] traductor)
        {
            // Trim strips surrounding whitespace, including the trailing tab that getColumnNames
            // writes. That header therefore yields exactly 32 names and no empty one.
            String[] colsArray = campos.Trim().Split('\t');
            List<String> nombres = new List<String>(colsArray);

            // Every slot is reset first, so slots past this class's 32 fields stay -1 and a reused
            // array keeps no stale index.
            for (int i = 0; i < traductor.Length; i++) traductor[i] = -1;

            int cont = 0;


            // Each call stores one header position and advances cont. The order of these calls
            // must match the order of the reads in parseData.
            traductor[cont] = nombres.IndexOf("Id");

            cont++;


            traductor[cont] = nombres.IndexOf("Id_savegame");

            cont++;


            traductor[cont] = nombres.IndexOf("Name");

            cont++;


            traductor[cont] = nombres.IndexOf("Player_controlled");

            cont++;


            traductor[cont] = nombres.IndexOf("Energy");

            cont++;


            traductor[cont] = nombres.IndexOf("Hunger");

            cont++;


            traductor[cont] = nombres.IndexOf("Social_life");

            cont++;


            traductor[cont] = nombres.IndexOf("Motivation");

            cont++;


            traductor[cont] = nombres.IndexOf("Scripting");

            cont++;


            traductor[cont] = nombres.IndexOf("Acting");

            cont++;


            traductor[cont] = nombres.IndexOf("Sound");

            cont++;


            traductor[cont] = nombres.IndexOf("Editing");

            cont++;


            traductor[cont] = nombres.IndexOf("Effects");

            cont++;


            traductor[cont] = nombres.IndexOf("Sex");

            cont++;


            traductor[cont] = nombres.IndexOf("Followers");

            cont++;


            traductor[cont] = nombres.IndexOf("Gaming");

            cont++;


            traductor[cont] = nombres.IndexOf("Cooking");

            cont++;


            traductor[cont] = nombres.IndexOf("Life");

            cont++;


            traductor[cont] = nombres.IndexOf("Music");

            cont++;


            traductor[cont] = nombres.IndexOf("Fashion");

            cont++;


            traductor[cont] = nombres.IndexOf("Gaming_exp");

            cont++;


            traductor[cont] = nombres.IndexOf("Cooking_exp");

            cont++;


            traductor[cont] = nombres.IndexOf("Life_exp");

            cont++;


            traductor[cont] = nombres.IndexOf("Music_exp");

            cont++;


            traductor[cont] = nombres.IndexOf("Fashion_exp");

            cont++;


            traductor[cont] = nombres.IndexOf("Perk");

            cont++;


            traductor[cont] = nombres.IndexOf("Main_exp");

            cont++;


            traductor[cont] = nombres.IndexOf("Main_level");

            cont++;


            traductor[cont] = nombres.IndexOf("Is_professional");

            cont++;


            traductor[cont] = nombres.IndexOf("Talent_points");

            cont++;


            traductor[cont] = nombres.IndexOf("Last_ranking_calculed");

            cont++;


            traductor[cont] = nombres.IndexOf("Voice_type");

            cont++;

            // Returns the number of header columns, not the number of names matched. With the
            // header from getColumnNames this is 32.
            return nombres.Count;
        }

        /// <summary>
        /// Writes the 32 fields in the order getColumnNames lists their names, each followed by a
        /// tab, so the line ends with a tab. Numbers use StringBuilder.Append's default text form,
        /// and a null _Name appends nothing, which leaves an empty column.
        /// </summary>
        public override String formatData()
        {
            System.Text.StringBuilder tsv = new System.Text.StringBuilder();

            // _Id is written as stored, so an object never given an id writes 0.
            tsv.Append(_Id);
            tsv.Append('\t');


            tsv.Append(_Id_savegame);
            tsv.Append('\t');


            tsv.Append(_Name);
            tsv.Append('\t');


            tsv.Append(_Player_controlled);
            tsv.Append('\t');


            tsv.Append(_Energy);
            tsv.Append('\t');


            tsv.Append(_Hunger);
            tsv.Append('\t');


            tsv.Append(_Social_life);
            tsv.Append('\t');


            tsv.Append(_Motivation);
            tsv.Append('\t');


            tsv.Append(_Scripting);
            tsv.Append('\t');


            tsv.Append(_Acting);
            tsv.Append('\t');


            tsv.Append(_Sound);
            tsv.Append('\t');


            tsv.Append(_Editing);
            tsv.Append('\t');


            tsv.Append(_Effects);
            tsv.Append('\t');


            tsv.Append(_Sex);
            tsv.Append('\t');


            tsv.Append(_Followers);
            tsv.Append('\t');


            tsv.Append(_Gaming);
            tsv.Append('\t');


            tsv.Append(_Cooking);
            tsv.Append('\t');


            tsv.Append(_Life);
            tsv.Append('\t');


            tsv.Append(_Music);
            tsv.Append('\t');


            tsv.Append(_Fashion);
            tsv.Append('\t');


            tsv.Append(_Gaming_exp);
            tsv.Append('\t');


            tsv.Append(_Cooking_exp);
            tsv.Append('\t');


            tsv.Append(_Life_exp);
            tsv.Append('\t');


            tsv.Append(_Music_exp);
            tsv.Append('\t');


            tsv.Append(_Fashion_exp);
            tsv.Append('\t');


            tsv.Append(_Perk);
            tsv.Append('\t');


            tsv.Append(_Main_exp);
            tsv.Append('\t');


            tsv.Append(_Main_level);
            tsv.Append('\t');


            tsv.Append(_Is_professional);
            tsv.Append('\t');


            tsv.Append(_Talent_points);
            tsv.Append('\t');


            tsv.Append(_Last_ranking_calculed);
            tsv.Append('\t');


            tsv.Append(_Voice_type);
            // Every field, the last one included, is followed by a tab: 32 fields give 32 tabs.
            tsv.Append('\t');

            return tsv.ToString();
        }


        /// <summary>
        /// Returns the header matching formatData, with one name per field and a tab after each.
        /// Passed back through fillTraductor, it maps field k to column k, because Trim removes the
        /// final tab.
        /// </summary>
        public virtual String getColumnNames()
        {
            System.Text.StringBuilder tsv = new System.Text.StringBuilder();


            tsv.Append("Id");
            tsv.Append('\t');


            tsv.Append("Id_savegame");
            tsv.Append('\t');


            tsv.Append("Name");
            tsv.Append('\t');


            tsv.Append("Player_controlled");
            tsv.Append('\t');


            tsv.Append("Energy");
            tsv.Append('\t');


            tsv.Append("Hunger");
            tsv.Append('\t');


            tsv.Append("Social_life");
            tsv.Append('\t');


            tsv.Append("Motivation");
            tsv.Append('\t');


            tsv.Append("Scripting");
            tsv.Append('\t');


            tsv.Append("Acting");
            tsv.Append('\t');


            tsv.Append("Sound");
            tsv.Append('\t');


            tsv.Append("Editing");
            tsv.Append('\t');


            tsv.Append("Effects");
            tsv.Append('\t');


            tsv.Append("Sex");
            tsv.Append('\t');


            tsv.Append("Followers");
            tsv.Append('\t');


            tsv.Append("Gaming");
            tsv.Append('\t');


            tsv.Append("Cooking");
            tsv.Append('\t');


            tsv.Append("Life");
            tsv.Append('\t');


            tsv.Append("Music");
            tsv.Append('\t');


            tsv.Append("Fashion");
            tsv.Append('\t');


            tsv.Append("Gaming_exp");
            tsv.Append('\t');


            tsv.Append("Cooking_exp");
            tsv.Append('\t');


            tsv.Append("Life_exp");
            tsv.Append('\t');


            tsv.Append("Music_exp");
            tsv.Append('\t');


            tsv.Append("Fashion_exp");
            tsv.Append('\t');


            tsv.Append("Perk");
            tsv.Append('\t');


            tsv.Append("Main_exp");
            tsv.Append('\t');


            tsv.Append("Main_level");
            tsv.Append('\t');


            tsv.Append("Is_professional");
            tsv.Append('\t');


            tsv.Append("Talent_points");
            tsv.Append('\t');


            tsv.Append("Last_ranking_calculed");
            tsv.Append('\t');


            tsv.Append("Voice_type");
            tsv.Append('\t');

            return tsv.ToString();
        }


    }

}
