/*
 * Holds one Cocina_utensilio_skill row with read-only properties and converts it to and from
 * tab-separated text. fillTraductor reads a header line and records, for each of the five fields,
 * which column holds it. parseData then uses that mapping to fill the fields from a data line,
 * skipping any field the header lacks. formatData and getColumnNames write the fields back out in
 * the same fixed order, and Save and Delete hand the record to the DAOExcel.Cocina_utensilio_skill
 * store.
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
    /// The fields have getters only; they change through the copy constructor, parseData or
    /// autoincrement.
    /// </summary>
    public class Cocina_utensilio_skill: DAOData
    {
        
        private long _Id;//pk
        private long _Id_utensilio;
        private long _Id_skill;
        private float _Skill_amount;
        private long _Skill_bonus;
        
        
        //constructor
        public Cocina_utensilio_skill(){}
        
        /// <summary>
        /// Copies all five values from o by reading its properties.
        /// </summary>
        public Cocina_utensilio_skill(Cocina_utensilio_skill o)
        {
            _Id = o.Id;
            _Id_utensilio = o.Id_utensilio;
            _Id_skill = o.Id_skill;
            _Skill_amount = o.Skill_amount;
            _Skill_bonus = o.Skill_bonus;
        }


        
        
        public long Id
        {
            
            get {
                return _Id;
            }
            
        }

        public long Id_utensilio
        {
            
            get {
                return _Id_utensilio;
            }
            
        }

        public long Id_skill
        {
            
            get {
                return _Id_skill;
            }
            
        }

        public float Skill_amount
        {
            
            get {
                return _Skill_amount;
            }
            
        }

        public long Skill_bonus
        {
            
            get {
                return _Skill_bonus;
            }
            
        }
	

        public void Save()
        {
            // Passes autoinc=true, so the store can assign an Id through autoincrement before
            // storing the record.
            DAOExcel.Cocina_utensilio_skill.save(this,true);
        }
        public void Delete()
        {
            DAOExcel.Cocina_utensilio_skill.Delete(this);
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
           	// A row with fewer tab-separated pieces than the header count is rejected and leaves
           	// the record unchanged.
           	if(valores.Length<numberOfFields)
           	{
                	Debug.Log ("<color=yellow>Wrong parse data Cocina_utensilio_skill "+valores.Length+" "+numberOfFields+"</color>" );
                	return false;
            	}
            
			// Each slot of traductor stands for a fixed field (0 Id, 1 Id_utensilio, 2 Id_skill, 3
			// Skill_amount, 4 Skill_bonus) and holds a column index, or -1 to skip. Example: the
			// header "Id_skill, Id, Skill_amount" gives [1, -1, 0, 2, -1], so Id reads column 1,
			// Id_skill column 0 and Skill_amount column 2, while the other two fields keep their
			// current values. traductor needs at least 5 slots.
			int counterField=0;
			if(traductor[counterField]>=0)
            {
                    _Id=parselong(valores[traductor[counterField]]);
            }
			counterField++;
			if(traductor[counterField]>=0)
            {
                    _Id_utensilio=parselong(valores[traductor[counterField]]);
            }
			counterField++;
			if(traductor[counterField]>=0)
            {
                    _Id_skill=parselong(valores[traductor[counterField]]);
            }
			counterField++;
			if(traductor[counterField]>=0)
            {
                    _Skill_amount=parsefloat(valores[traductor[counterField]]);
            }
			counterField++;
			if(traductor[counterField]>=0)
            {
                    _Skill_bonus=parselong(valores[traductor[counterField]]);
            }
			counterField++;
			return true;
        }

        public long autoincrement(long au)
        {
            // An Id of 0 means unassigned: the record takes au and the counter moves past it,
            // while a preset Id only pushes the counter beyond itself. Example: with au at 1, Ids
            // 5, 0, 3 in turn give au 6, then Id 6 with au 7, then au stays 7.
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

            // Trim drops the trailing tab that getColumnNames writes, so its output counts as 5
            // columns, not 6.
            string[] vectordecadenas = campos.Trim().Split('\t');
            List<string> listadecampos = new List<string>(vectordecadenas);

            for (int i=0;i<traductor.Length;i++)
            {
                // Every slot is reset first, so slots beyond the five named fields, and names that
                // are not found, read as -1 (skip).
                traductor[i]=-1;
            }
            
            int counterField=0;
            				// IndexOf needs an exact, case-sensitive match and returns the first
            				// column with that name.
            				traductor[counterField]= listadecampos.IndexOf("Id");counterField++;
			traductor[counterField]= listadecampos.IndexOf("Id_utensilio");counterField++;
			traductor[counterField]= listadecampos.IndexOf("Id_skill");counterField++;
			traductor[counterField]= listadecampos.IndexOf("Skill_amount");counterField++;
			traductor[counterField]= listadecampos.IndexOf("Skill_bonus");counterField++;

			// Returns the number of columns in the header, not the number of fields that were
			// matched.
			return listadecampos.Count();//devuelve el número de campos que contiene la cadena
        }
        		/// <summary>
		/// Devuelve la tabla en línea para el salvatge
		/// </summary>
		/// <returns>The data.</returns>
		public override string formatData()
		{
			// Fields are written in slot order, each followed by a tab. parseData splits without
			// trimming, so such a line yields 6 pieces, which is enough to pass a 5-column check.
			System.Text.StringBuilder localString=new System.Text.StringBuilder();//string
			
			localString.Append(_Id);
			localString.Append('\t');
			localString.Append(_Id_utensilio);
			localString.Append('\t');
			localString.Append(_Id_skill);
			localString.Append('\t');
			localString.Append(_Skill_amount);
			localString.Append('\t');
			localString.Append(_Skill_bonus);
			localString.Append('\t');
			return localString.ToString();
		}
        

		/// <summary>
		/// Columns the names.
		/// </summary>
		/// <returns>The names.</returns>
		public virtual string getColumnNames()
		{
			// Uses the same names and order that fillTraductor looks up, so this header paired
			// with formatData rows maps each column back to its own field.
			System.Text.StringBuilder localString = new System.Text.StringBuilder();//string
			localString.Append("Id");
			localString.Append('\t');
			localString.Append("Id_utensilio");
			localString.Append('\t');
			localString.Append("Id_skill");
			localString.Append('\t');
			localString.Append("Skill_amount");
			localString.Append('\t');
			localString.Append("Skill_bonus");
			localString.Append('\t');
			return localString.ToString();
		}

        }
    
}
