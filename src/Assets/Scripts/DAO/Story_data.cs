/*
 * Holds one row of story definition data: an Id, a name, two pairs of condition type string and
 * minimum value, a float duration, and further long and string values, thirteen fields in all.
 * Properties have only getters, so values enter through parseData, the copy constructor or
 * autoincrement. fillTraductor maps header names to columns and parseData reads rows through that
 * map. formatData and getColumnNames write rows and header in the same order, and Save and Delete
 * pass the object to DAOExcel.Story_data.
 */
using System;
using System.Collections.Generic;
using System.Text;

using System.Xml.Serialization;

using UnityEngine;

namespace DAO {
    public class Story_data:DAOData {
//Campos del objeto
		private long _Id;
		private string _Name;
		private string _Condition1_type;
		private long _Condition1_min_val;
		private string _Condition2_type;
		private long _Condition2_min_val;
		private float _Duration;
		private long _Generate_random;
		private long _Can_repeat;
		private long _Param1;
		private long _Param2;
		private long _Param3;
		private string _Paramstring1;

//Constructores
        public Story_data() { }

        /// <summary>
        /// Copies all thirteen values from another instance; strings are immutable, so sharing
        /// their references is enough.
        /// </summary>
        public Story_data(Story_data o) {
			_Id = o.Id;
			_Name = o.Name;
			_Condition1_type = o.Condition1_type;
			_Condition1_min_val = o.Condition1_min_val;
			_Condition2_type = o.Condition2_type;
			_Condition2_min_val = o.Condition2_min_val;
			_Duration = o.Duration;
			_Generate_random = o.Generate_random;
			_Can_repeat = o.Can_repeat;
			_Param1 = o.Param1;
			_Param2 = o.Param2;
			_Param3 = o.Param3;
			_Paramstring1 = o.Paramstring1;
		}

//Getters y Setters
		public long Id { 
			// With no setters, an Id can change after parsing only through autoincrement, which
			// fills it when it is 0.
			get { return _Id; }
		}

		public string Name { 
			get { return _Name; }
		}

		public string Condition1_type { 
			get { return _Condition1_type; }
		}

		public long Condition1_min_val { 
			get { return _Condition1_min_val; }
		}

		public string Condition2_type { 
			get { return _Condition2_type; }
		}

		public long Condition2_min_val { 
			get { return _Condition2_min_val; }
		}

		public float Duration { 
			get { return _Duration; }
		}

		public long Generate_random { 
			get { return _Generate_random; }
		}

		public long Can_repeat { 
			get { return _Can_repeat; }
		}

		public long Param1 { 
			get { return _Param1; }
		}

		public long Param2 { 
			get { return _Param2; }
		}

		public long Param3 { 
			get { return _Param3; }
		}

		public string Paramstring1 { 
			get { return _Paramstring1; }
		}

//Funciones de serializacion y guardado
		public void Save() {
			DAOExcel.Story_data.save(this);
		}

		public void Delete() {
			DAOExcel.Story_data.Delete(this);
		}

        /// <summary>
        /// Reads one tab-separated row through the slot array from fillTraductor, which needs at
        /// least thirteen entries; a negative slot leaves the field as it was, so a header without
        /// Paramstring1 keeps that string null on a new object.
        /// </summary>
        public override bool parseData(string tsv, int[] traductor, int numberOfFields)
        {
            var tok = tsv.Split('\t');
            // Rows shorter than the header are logged and rejected before any field is set.
            if (tok.Length < numberOfFields)
            {
                Debug.Log("<color=yellow>Wrong parse data Story_data " + tok.Length + " " + numberOfFields + "</color>");
                return false;
            }
            int i = 0;
			// ID
			if (traductor[i] >= 0)
			{
				_Id = parselong(tok[traductor[i]]);
			}
			++i;

			// Name
			if (traductor[i] >= 0)
			{
				// String columns go through parsestring and the rest through parselong, except
				// Duration, which is read with parsefloat.
				_Name = parsestring(tok[traductor[i]]);
			}
			++i;

			// Condition1_type
			if (traductor[i] >= 0)
			{
				_Condition1_type = parsestring(tok[traductor[i]]);
			}
			++i;

			// Condition1_min_val
			if (traductor[i] >= 0)
			{
				_Condition1_min_val = parselong(tok[traductor[i]]);
			}
			++i;

			// Condition2_type
			if (traductor[i] >= 0)
			{
				_Condition2_type = parsestring(tok[traductor[i]]);
			}
			++i;

			// Condition2_min_val
			if (traductor[i] >= 0)
			{
				_Condition2_min_val = parselong(tok[traductor[i]]);
			}
			++i;

			// Duration
			if (traductor[i] >= 0)
			{
				_Duration = parsefloat(tok[traductor[i]]);
			}
			++i;

			// Generate_random
			if (traductor[i] >= 0)
			{
				_Generate_random = parselong(tok[traductor[i]]);
			}
			++i;

			// Can_repeat
			if (traductor[i] >= 0)
			{
				_Can_repeat = parselong(tok[traductor[i]]);
			}
			++i;

			// Param1
			if (traductor[i] >= 0)
			{
				_Param1 = parselong(tok[traductor[i]]);
			}
			++i;

			// Param2
			if (traductor[i] >= 0)
			{
				_Param2 = parselong(tok[traductor[i]]);
			}
			++i;

			// Param3
			if (traductor[i] >= 0)
			{
				_Param3 = parselong(tok[traductor[i]]);
			}
			++i;

			// Paramstring1
			if (traductor[i] >= 0)
			{
				_Paramstring1 = parsestring(tok[traductor[i]]);
			}
			++i;

            return true;
        }

        /// <summary>
        /// Same counter rule as Story: an Id of 0 takes au and returns au + 1, and a set Id moves
        /// the counter to Id + 1 when the counter is not already beyond it, so au 4 with Id 7
        /// returns 8.
        /// </summary>
        public long autoincrement(long au)
        {
            if (_Id == 0)
            {
                _Id = au++;
            }
            else
            {
                if (Id >= au) au = Id + 1;
            }
            return au;
        }

        /// <summary>
        /// Action de generacion de la instancia
        /// </summary>
        /// <param name="campos">Nombre de los campos separados por tabulador</param>
        /// <param name="traductor">Array para los indices que hay que reordenar</param>
        /// <returns>Numero de campos a parsear</returns>
        public override int fillTraductor(string campos, int[] traductor)
        {
            // Trim removes the trailing tab written by getColumnNames, so that header yields
            // thirteen names and the returned count is 13.
            string[] header = campos.Trim().Split('\t');
            var lista = new List<string>(header);

            // Slots default to -1 so absent columns are skipped in parseData.
            for (int i = 0; i < traductor.Length; i++) {
                traductor[i] = -1;
            }
            int r = 0;
			traductor[r] = lista.IndexOf("Id");
			r++;

			traductor[r] = lista.IndexOf("Name");
			r++;

			traductor[r] = lista.IndexOf("Condition1_type");
			r++;

			traductor[r] = lista.IndexOf("Condition1_min_val");
			r++;

			traductor[r] = lista.IndexOf("Condition2_type");
			r++;

			traductor[r] = lista.IndexOf("Condition2_min_val");
			r++;

			traductor[r] = lista.IndexOf("Duration");
			r++;

			traductor[r] = lista.IndexOf("Generate_random");
			r++;

			traductor[r] = lista.IndexOf("Can_repeat");
			r++;

			traductor[r] = lista.IndexOf("Param1");
			r++;

			traductor[r] = lista.IndexOf("Param2");
			r++;

			traductor[r] = lista.IndexOf("Param3");
			r++;

			traductor[r] = lista.IndexOf("Paramstring1");
			r++;

			// The header's column count, used by parseData as the minimum number of cells a row
			// must have.
			return lista.Count;
        }

        /// <summary>
        /// Writes values in slot order with a tab after each one; a null string appends nothing and
        /// leaves an empty cell, and a value containing a tab would shift every later cell when
        /// read back.
        /// </summary>
        public override string formatData()
        {
            StringBuilder sd = new StringBuilder();
			sd.Append(_Id);
			sd.Append('\t');

			sd.Append(_Name);
			sd.Append('\t');

			sd.Append(_Condition1_type);
			sd.Append('\t');

			sd.Append(_Condition1_min_val);
			sd.Append('\t');

			sd.Append(_Condition2_type);
			sd.Append('\t');

			sd.Append(_Condition2_min_val);
			sd.Append('\t');

			sd.Append(_Duration);
			sd.Append('\t');

			sd.Append(_Generate_random);
			sd.Append('\t');

			sd.Append(_Can_repeat);
			sd.Append('\t');

			sd.Append(_Param1);
			sd.Append('\t');

			sd.Append(_Param2);
			sd.Append('\t');

			sd.Append(_Param3);
			sd.Append('\t');

			sd.Append(_Paramstring1);
			sd.Append('\t');

            return sd.ToString();
        }

        /// <summary>
        /// Header line matching formatData, using the names fillTraductor searches for.
        /// </summary>
        public virtual string getColumnNames() {
            StringBuilder sd = new StringBuilder();
			sd.Append("Id");
			sd.Append('\t');

			sd.Append("Name");
			sd.Append('\t');

			sd.Append("Condition1_type");
			sd.Append('\t');

			sd.Append("Condition1_min_val");
			sd.Append('\t');

			sd.Append("Condition2_type");
			sd.Append('\t');

			sd.Append("Condition2_min_val");
			sd.Append('\t');

			sd.Append("Duration");
			sd.Append('\t');

			sd.Append("Generate_random");
			sd.Append('\t');

			sd.Append("Can_repeat");
			sd.Append('\t');

			sd.Append("Param1");
			sd.Append('\t');

			sd.Append("Param2");
			sd.Append('\t');

			sd.Append("Param3");
			sd.Append('\t');

			sd.Append("Paramstring1");
			sd.Append('\t');

            return sd.ToString();
        }
    }
}
