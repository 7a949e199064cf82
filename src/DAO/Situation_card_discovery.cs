/*
 * Holds a discovery record that carries only an Id and converts it to and from one tab-separated
 * column. It follows the same header-map and row-parse steps as the situation card, and Save and
 * Delete pass it to DAOExcel.Situation_card_discovery.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DAO
{
    public class Situation_card_discovery: DAOData
    {
        private long _Id;
    	
    
    
        public Situation_card_discovery() : base() {
        }
    
        public Situation_card_discovery( Situation_card_discovery o ) : base() {
        _Id = o.Id;
        }
    
    	public long Id{
            get{ return _Id;}
            // The Id can be set only while it is still 0; any later set, even to the same value,
            // throws ArgumentException. autoincrement and parseData write the field directly and
            // are not bound by this.
            set{
    			if(_Id == 0)
    			{
    				_Id = value;
    			}
    			else
    				throw(new System.ArgumentException("no puedes cambiar el id una vez establecido", "original"));
            }
        }
    
        public void Save()
        {
            DAOExcel.Situation_card_discovery.save(this);
        }
    
        public void Delete()
        {
            DAOExcel.Situation_card_discovery.Delete(this);
        }
    
        public override bool parseData(string tsv, int[] traductor, int numberOfFields)
        {
            string[] stringDatos = tsv.Split('\t');
            // Rows shorter than numberOfFields are rejected with no change. Otherwise the Id
            // column is parsed if it is mapped, and any other columns are ignored.
            if (stringDatos.Length < numberOfFields)
            {
    		 Debug.Log("<color=yellow>Wrong parse data Situation_card_discovery " + stringDatos.Length + " " + numberOfFields + "</color>");
                return false;
            }
            int pos = 0;
            if (traductor[pos] >= 0)
            {
                _Id = parselong(stringDatos[traductor[pos]]);
            }
            ++pos;
            return true;
        }
    
    	// Autoincremetal para e primary key solo existe una
        public long autoincrement(long au)
        {
            // Same counter rule as for situation cards: Id 0 takes au and au moves on, while a set
            // Id raises au past it.
            if (_Id == 0)
            {
                _Id = au++;
            }
            else
            {
                if (_Id >= au)
                {
                    au = _Id + 1;
                }
            }
            return au;
        }
    
        public override int fillTraductor( string campos, int[] traductor)
        {
            string[] stringDatos = campos.Trim().Split('\t');
            List<string> lista = new List<string>(stringDatos);
            for (int i = 0; i < traductor.Length; ++i)
            {
                traductor[i] = -1;
            }
            int pos = 0;
            // Only the Id slot is filled; every other slot of traductor stays -1.
            traductor[pos] = lista.IndexOf("Id");
            ++pos;
            return lista.Count;
        }
    
    	public override string formatData() 
    	{
    		System.Text.StringBuilder st = new System.Text.StringBuilder();
            st.Append(_Id);
            st.Append('\t');
            return st.ToString();
    	}
    	
    	public virtual string getColumnNames() 
    	{
    		System.Text.StringBuilder st = new System.Text.StringBuilder();
            st.Append("Id");
            st.Append('\t');
            return st.ToString();
    	}
    	
    }
}
