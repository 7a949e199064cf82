/*
 * Holds one ownership row linking a game Id and a savegame Id with a purchase state, along with
 * its tab-separated parsing and writing and Save and Delete calls to the store at
 * DAOExcel.Gaming_game_owned. fillTraductor must run on the header before parseData reads data
 * lines with the same slot array, in the order Id, Id_game, Id_savegame, Purchasestate.
 */
using DAO;
using UnityEngine;
using System.Linq;

namespace DAO
{
    public class Gaming_game_owned : DAOData
    {

        private long _Id;

        private long _Id_game;

        private long _Id_savegame;

        private long _Purchasestate;



        public Gaming_game_owned()
        {
        }

        public Gaming_game_owned(Gaming_game_owned o)
        {
            _Id = o.Id;
            _Id_game = o.Id_game;
            _Id_savegame = o.Id_savegame;
            _Purchasestate = o.Purchasestate;
        }

        /// <summary>
        /// Can be set while it is 0; once it is non-zero, any further set throws ArgumentException,
        /// even one with the same value. parseData and autoincrement write _Id directly and skip
        /// this check.
        /// </summary>
        public long Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id == 0)
                {
                    _Id = value;
                }
                else
                {
                    throw new System.ArgumentException("no puedes cambiar el id una vez establecido", "original");
                }
            }
        }

        public long Id_game
        {
            get
            {
                return _Id_game;
            }
            set
            {
                _Id_game = value;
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

        public long Purchasestate
        {
            get
            {
                return _Purchasestate;
            }
            set
            {
                _Purchasestate = value;
            }
        }


        public void Save()
        {
            DAOExcel.Gaming_game_owned.save(this);
        }

        public void Delete()
        {
            DAOExcel.Gaming_game_owned.Delete(this);
        }

        public override bool parseData(string tsv, int[] traductor, int numberOfFields)
        {
            string[] fields = tsv.Split('\t');
            if (fields.Length < numberOfFields)
            {
                Debug.Log("<color=yellow>Wrong parse data Gaming_game_owned " + fields.Length + " " + numberOfFields + "</color>");
                return false;
            }
            int i = 0;
            // Writes the field, not the Id property, so a parsed line can replace an Id that is
            // already set.
            if (traductor[i] >= 0) _Id = parselong(fields[traductor[i]]); i++;
            if (traductor[i] >= 0) _Id_game = parselong(fields[traductor[i]]); i++;
            if (traductor[i] >= 0) _Id_savegame = parselong(fields[traductor[i]]); i++;
            if (traductor[i] >= 0) _Purchasestate = parselong(fields[traductor[i]]); i++;
            return true;
        }

        /// <summary>
        /// Same rule as the catalogue row: an Id of 0 takes au and au + 1 is returned, while an Id
        /// of au or more pushes the counter to Id + 1.
        /// </summary>
        public long autoincrement(long au)
        {
            if (_Id == 0) _Id = au++;
            else if (_Id >= au) au = _Id + 1;
            return au;
        }
        /// <summary>
        /// Resets every slot to -1, then stores the header position of each of the four names, or
        /// -1 if a name is absent, and returns the column count.
        /// </summary>
        public override int fillTraductor(string campos, int[] traductor)
        {
            string[] _campos = campos.Trim().Split('\t');
            var nombres = new System.Collections.Generic.List<string>(_campos);
            for (var i = 0; i < traductor.Length; i++)
            {
                traductor[i] = -1;
            }
            int n = 0;
            traductor[n] = nombres.IndexOf("Id"); n++;
            traductor[n] = nombres.IndexOf("Id_game"); n++;
            traductor[n] = nombres.IndexOf("Id_savegame"); n++;
            traductor[n] = nombres.IndexOf("Purchasestate"); n++;
            return nombres.Count;
        }
        /// <summary>
        /// Ends with a tab after Purchasestate and matches getColumnNames column for column.
        /// </summary>
        public override string formatData()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append(_Id); builder.Append('\t');
            builder.Append(_Id_game); builder.Append('\t');
            builder.Append(_Id_savegame); builder.Append('\t');
            builder.Append(_Purchasestate); builder.Append('\t');
            return builder.ToString();
        }

        public virtual string getColumnNames()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append("Id"); builder.Append('\t');
            builder.Append("Id_game"); builder.Append('\t');
            builder.Append("Id_savegame"); builder.Append('\t');
            builder.Append("Purchasestate"); builder.Append('\t');
            return builder.ToString();
        }
    }//end Gaming_game_owned
}//end namespace
