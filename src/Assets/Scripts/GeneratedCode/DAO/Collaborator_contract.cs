/*
 * Represents one Collaborator_contract row with settable fields and converts it to and from
 * tab-separated text. fillTraductor turns a header line into a map from each field slot to a
 * column, parseData reads a data line through that map, and formatData and getColumnNames write
 * the eleven fields back in the same fixed order. The Id can be set only once through its
 * property, while parseData and autoincrement write the backing field directly. Save and Delete
 * pass the object on to the DAOExcel.Collaborator_contract store.
 */
using System.Collections.Generic;
using System.Linq;
using DAO;
using UnityEngine;
using System;
using System.Text;

namespace DAO
{

    /// <summary>
    /// Every field here has a public setter, unlike the read-only skill rows.
    /// </summary>
    public class Collaborator_contract: DAOData
    {
        
        private long _Id;//pk
        private long _Savegame;
        private long _Youtuber;
        private float _Start_date;
        private float _End_date;
        private float _Salary;
        private long _Active;
        private long _End_advise;
        private long _Is_on_vacation;
        private float _End_vacation;
        private long _Hater_blocked;
        
        
        //constructor
        public Collaborator_contract(){}
        
        /// <summary>
        /// Copies all eleven fields, Id included, by reading o's properties.
        /// </summary>
        public Collaborator_contract(Collaborator_contract o)
        {
            _Id = o.Id;
            _Savegame = o.Savegame;
            _Youtuber = o.Youtuber;
            _Start_date = o.Start_date;
            _End_date = o.End_date;
            _Salary = o.Salary;
            _Active = o.Active;
            _End_advise = o.End_advise;
            _Is_on_vacation = o.Is_on_vacation;
            _End_vacation = o.End_vacation;
            _Hater_blocked = o.Hater_blocked;
        }


        
        
        public long Id
        {
            set {
                // The Id can be set only while _Id is 0. Setting 0 on a fresh record leaves it
                // unassigned, and any assignment after the Id is nonzero throws, even with the
                // same value.
                if(_Id==0)
                {
                    _Id = value;
                }
                else
                {
                    // Thrown for any set made after the Id is already nonzero; the exception names
                    // the parameter original.
                    throw new System.ArgumentException("no puedes cambiar el id una vez establecido","original");
                }
            }
            get {
                return _Id;
            }
        }

        public long Savegame
        {
            set {
                _Savegame = value;
            }
            get {
                return _Savegame;
            }
        }

        public long Youtuber
        {
            set {
                _Youtuber = value;
            }
            get {
                return _Youtuber;
            }
        }

        public float Start_date
        {
            set {
                _Start_date = value;
            }
            get {
                return _Start_date;
            }
        }

        public float End_date
        {
            set {
                _End_date = value;
            }
            get {
                return _End_date;
            }
        }

        public float Salary
        {
            set {
                _Salary = value;
            }
            get {
                return _Salary;
            }
        }

        public long Active
        {
            set {
                _Active = value;
            }
            get {
                return _Active;
            }
        }

        public long End_advise
        {
            set {
                _End_advise = value;
            }
            get {
                return _End_advise;
            }
        }

        public long Is_on_vacation
        {
            set {
                _Is_on_vacation = value;
            }
            get {
                return _Is_on_vacation;
            }
        }

        public float End_vacation
        {
            set {
                _End_vacation = value;
            }
            get {
                return _End_vacation;
            }
        }

        public long Hater_blocked
        {
            set {
                _Hater_blocked = value;
            }
            get {
                return _Hater_blocked;
            }
        }
	

        public void Save()
        {
            // autoinc=true lets the store's counter give an Id to a record still at 0 before it is
            // stored.
            DAOExcel.Collaborator_contract.save(this,true);
        }
        public void Delete()
        {
            DAOExcel.Collaborator_contract.Delete(this);
        }

        	/// <summary>
        	/// Parsear la cadena en tsv para rellenar la clase.
        	/// </summary>
        	/// <returns>The data.</returns>
        	/// <param name="tsv">string a trocear por los campos</param>
        	/// <param name="traductor">Traductor de campos</param>
        	/// <param name="numberOfFields">Number of fields to traduct</param>
        	public override bool parseData(string tsv, int[] traductor,int numberOfFields)
        	{
           	string[] valores = tsv.Split('\t');
           	// When a row has too few tab-separated pieces it is logged in yellow and rejected
           	// before any field changes.
           	if(valores.Length<numberOfFields)
           	{
                	Debug.Log ("<color=yellow>Wrong parse data Collaborator_contract "+valores.Length+" "+numberOfFields+"</color>" );
                	return false;
            	}
            
			// Slots are 0 Id, 1 Savegame, 2 Youtuber, 3 Start_date, 4 End_date, 5 Salary, 6
			// Active, 7 End_advise, 8 Is_on_vacation, 9 End_vacation and 10 Hater_blocked, and
			// each holds a column index or -1 to skip. traductor needs at least 11 slots.
			int counterField=0;
			if(traductor[counterField]>=0)
            {
                    // This writes the backing field directly, so parsing can set an Id even after
                    // one is already set, without going through the property's set-once check.
                    _Id=parselong(valores[traductor[counterField]]);
            }
			counterField++;
			if(traductor[counterField]>=0)
            {
                    _Savegame=parselong(valores[traductor[counterField]]);
            }
			counterField++;
			if(traductor[counterField]>=0)
            {
                    _Youtuber=parselong(valores[traductor[counterField]]);
            }
			counterField++;
			if(traductor[counterField]>=0)
            {
                    // Float fields go through parsefloat and integer fields through parselong.
                    _Start_date=parsefloat(valores[traductor[counterField]]);
            }
			counterField++;
			if(traductor[counterField]>=0)
            {
                    _End_date=parsefloat(valores[traductor[counterField]]);
            }
			counterField++;
			if(traductor[counterField]>=0)
            {
                    _Salary=parsefloat(valores[traductor[counterField]]);
            }
			counterField++;
			if(traductor[counterField]>=0)
            {
                    _Active=parselong(valores[traductor[counterField]]);
            }
			counterField++;
			if(traductor[counterField]>=0)
            {
                    _End_advise=parselong(valores[traductor[counterField]]);
            }
			counterField++;
			if(traductor[counterField]>=0)
            {
                    _Is_on_vacation=parselong(valores[traductor[counterField]]);
            }
			counterField++;
			if(traductor[counterField]>=0)
            {
                    _End_vacation=parsefloat(valores[traductor[counterField]]);
            }
			counterField++;
			if(traductor[counterField]>=0)
            {
                    _Hater_blocked=parselong(valores[traductor[counterField]]);
            }
			counterField++;
			// Returns true whenever the length check passes; fields that were skipped keep the
			// values they had before.
			return true;
        }

        public long autoincrement(long au)
        {
            // Example: with au at 10, a new contract (Id 0) becomes Id 10 and 11 is returned; an
            // existing Id 25 returns 26, and Id 4 leaves the counter at 10.
            if(_Id==0)
            {
                _Id= au++;
            }
            else
                if(_Id>=au)
                    au=_Id+1;
            return au;
        }


        /// <summary>
        /// Fills the traductor.
        /// </summary>
        /// <returns>The traductor.</returns>
        /// <param name="campos">Campos seleccionadas por línea</param>
        /// <param name="traductor">Vector con el indice de traducción</param>
        public override int fillTraductor(string campos, int[] traductor)
        {

            // Trim removes whitespace at both ends, including the trailing tab from
            // getColumnNames, so that header counts as 11 columns.
            string[] vectordecadenas = campos.Trim().Split('\t');
            List<string> listadecampos = new List<string>(vectordecadenas);

            for (int i=0;i<traductor.Length;i++)
            {
                // Every slot starts at -1, so header names that are not found mean skip in
                // parseData.
                traductor[i]=-1;
            }
            
            int counterField=0;
            				// A header that lacks a name, or spells it with different case, leaves
            				// that slot at -1.
            				traductor[counterField]= listadecampos.IndexOf("Id");counterField++;
			traductor[counterField]= listadecampos.IndexOf("Savegame");counterField++;
			traductor[counterField]= listadecampos.IndexOf("Youtuber");counterField++;
			traductor[counterField]= listadecampos.IndexOf("Start_date");counterField++;
			traductor[counterField]= listadecampos.IndexOf("End_date");counterField++;
			traductor[counterField]= listadecampos.IndexOf("Salary");counterField++;
			traductor[counterField]= listadecampos.IndexOf("Active");counterField++;
			traductor[counterField]= listadecampos.IndexOf("End_advise");counterField++;
			traductor[counterField]= listadecampos.IndexOf("Is_on_vacation");counterField++;
			traductor[counterField]= listadecampos.IndexOf("End_vacation");counterField++;
			traductor[counterField]= listadecampos.IndexOf("Hater_blocked");counterField++;

			// Returns the header's column count, which can be more than 11 when the header has
			// extra columns.
			return listadecampos.Count();//devuelve el número de campos que contiene la cadena
        }
        		/// <summary>
		/// Devuelve la tabla en línea para el salvatge
		/// </summary>
		/// <returns>The data.</returns>
		public override string formatData()
		{
			// Field order must stay in line with getColumnNames and the slot order in
			// fillTraductor, or saved rows map to the wrong fields when read back. Each value ends
			// with a tab, so a written line has 12 tab-separated pieces, the last of them empty.
			StringBuilder localString=new StringBuilder();//string
			
			localString.Append(_Id);
			localString.Append('\t');
			localString.Append(_Savegame);
			localString.Append('\t');
			localString.Append(_Youtuber);
			localString.Append('\t');
			// Floats are appended with StringBuilder's default formatting, which follows the
			// current culture.
			localString.Append(_Start_date);
			localString.Append('\t');
			localString.Append(_End_date);
			localString.Append('\t');
			localString.Append(_Salary);
			localString.Append('\t');
			localString.Append(_Active);
			localString.Append('\t');
			localString.Append(_End_advise);
			localString.Append('\t');
			localString.Append(_Is_on_vacation);
			localString.Append('\t');
			localString.Append(_End_vacation);
			localString.Append('\t');
			localString.Append(_Hater_blocked);
			localString.Append('\t');
			return localString.ToString();
		}
        

		/// <summary>
		/// Columns the names.
		/// </summary>
		/// <returns>The names.</returns>
		public virtual string getColumnNames()
		{
			// Writes the header in the same order as formatData; fed back into fillTraductor, it
			// maps slot n to column n.
			System.Text.StringBuilder localString = new System.Text.StringBuilder();//string
			localString.Append("Id");
			localString.Append('\t');
			localString.Append("Savegame");
			localString.Append('\t');
			localString.Append("Youtuber");
			localString.Append('\t');
			localString.Append("Start_date");
			localString.Append('\t');
			localString.Append("End_date");
			localString.Append('\t');
			localString.Append("Salary");
			localString.Append('\t');
			localString.Append("Active");
			localString.Append('\t');
			localString.Append("End_advise");
			localString.Append('\t');
			localString.Append("Is_on_vacation");
			localString.Append('\t');
			localString.Append("End_vacation");
			localString.Append('\t');
			localString.Append("Hater_blocked");
			localString.Append('\t');
			return localString.ToString();
		}

        }
    
}
