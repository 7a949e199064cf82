/*
 * Holds one row of a five-column numeric table and converts it to and from tab-separated text with
 * the same header-map scheme as Action_card. fillTraductor maps field order to header columns,
 * parseData reads a row through that map, and formatData and getColumnNames write values and names
 * in one order with a trailing tab. Unlike Action_card, every property has a setter, but Id
 * accepts a value only while it is 0. Save and Delete forward the object to
 * DAOExcel.Action_card_owned.
 */
using System;
using System.Collections.Generic;
using DAO;
using System.Linq;
using System.Text; 

using UnityEngine;
 
 
namespace DAO {
    [Serializable()]
    public class Action_card_owned : DAOData {
        
        // ========================
        
        long _Id ;
        long _Id_card ;
        long _Id_savegame ;
        long _Card_read ;
        long _Active ;

        // ========================
        
        public Action_card_owned () { 
        } 
        
        public Action_card_owned (Action_card_owned o) {
        _Id = o.Id;
        _Id_card = o.Id_card;
        _Id_savegame = o.Id_savegame;
        _Card_read = o.Card_read;
        _Active = o.Active;
        }
        // ========================
        
        public long Id {
            get {
                return _Id ;
            }
            // Id is write-once: once it is nonzero any assignment, even of the same value, throws
            // ArgumentException, while assigning 0 leaves it open. parseData and autoincrement
            // write the field directly and bypass this check.
            set {
            if (_Id==0)
                _Id = value;
            else 
                throw new System.ArgumentException("no puedes cambiar el id una vez establecido", "original");
            }
        }
        public long Id_card {
            get {
                return _Id_card ;
            }
            set {
                _Id_card = value;
            }
        }
        public long Id_savegame {
            get {
                return _Id_savegame ;
            }
            set {
                _Id_savegame = value;
            }
        }
        public long Card_read {
            get {
                return _Card_read ;
            }
            set {
                _Card_read = value;
            }
        }
        public long Active {
            get {
                return _Active ;
            }
            set {
                _Active = value;
            }
        }

        // ========================


        public void Save () {
            DAOExcel.Action_card_owned.save (this, true);
        }
        public void Delete() {
            DAOExcel.Action_card_owned.Delete(this);
        }



        /// <summary>
        /// Reads the five fields in declaration order, so traductor needs at least five entries; a
        /// negative entry leaves that field unchanged, and a short row is logged and returns false
        /// with nothing changed.
        /// </summary>
        public override bool parseData(string tsv, int[] traductor, int numberOfFields) {
            string[] tabla = tsv.Split('\t');
            if (tabla.Length < numberOfFields) {
                Debug.Log("<color=yellow>Wrong parse data Action_card_owned " + tabla.Length + " " + numberOfFields + "</color>");
                return false;
            }

            int i = 0;
    
            if (traductor[i]>=0)
                _Id = parselong(tabla[traductor[i]]);
            i++;
            if (traductor[i]>=0)
                _Id_card = parselong(tabla[traductor[i]]);
            i++;
            if (traductor[i]>=0)
                _Id_savegame = parselong(tabla[traductor[i]]);
            i++;
            if (traductor[i]>=0)
                _Card_read = parselong(tabla[traductor[i]]);
            i++;
            if (traductor[i]>=0)
                _Active = parselong(tabla[traductor[i]]);
            i++;
            
            return true;
        }    



        /// <summary>
        /// A new object with Id 0 and au 1 gets Id 1 and returns 2; an object loaded with Id 4
        /// while au is 2 returns 5.
        /// </summary>
        public long autoincrement (long au) {
            if (_Id==0) {
            _Id = au++;
            } else if (_Id >= au) {
                au = _Id + 1;
            }
            return au;
        }    


        
        
        public override int fillTraductor(string campos ,int[] traductor) {
            string[] tablaCampos = campos.Trim().Split('\t');
            List<string> tablaC = new List<string>(tablaCampos);
            
            for (int i=0;i<traductor.Length;i++) {
                traductor[i] = -1 ;
            }
            
            int c=0;
            traductor[c] = tablaC.IndexOf("Id");
            c++;
            
            traductor[c] = tablaC.IndexOf("Id_card");
            c++;
            
            traductor[c] = tablaC.IndexOf("Id_savegame");
            c++;
            
            traductor[c] = tablaC.IndexOf("Card_read");
            c++;
            
            traductor[c] = tablaC.IndexOf("Active");
            c++;
            
            return tablaC.Count;
        }


        /// <summary>
        /// Every value, the last included, is followed by a tab, so a row splits into six cells
        /// with the last empty.
        /// </summary>
        public override string formatData() {
            StringBuilder resultado = new StringBuilder();


            resultado.Append(_Id);
            resultado.Append('\t');
            resultado.Append(_Id_card);
            resultado.Append('\t');
            resultado.Append(_Id_savegame);
            resultado.Append('\t');
            resultado.Append(_Card_read);
            resultado.Append('\t');
            resultado.Append(_Active);
            resultado.Append('\t');
            
            return resultado.ToString();
        }    


        public virtual string getColumnNames() {
            StringBuilder resultado = new StringBuilder();
            resultado.Append("Id");
            resultado.Append('\t');
            resultado.Append("Id_card");
            resultado.Append('\t');
            resultado.Append("Id_savegame");
            resultado.Append('\t');
            resultado.Append("Card_read");
            resultado.Append('\t');
            resultado.Append("Active");
            resultado.Append('\t');
            return resultado.ToString();
        }
    }
}
