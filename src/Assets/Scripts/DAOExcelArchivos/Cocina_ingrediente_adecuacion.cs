/*
 * Holds one row of a four-column tab-separated table and converts it to and from text.
 * fillTraductor maps header names to column positions, parseData fills the fields through that
 * map, and formatData writes them back in the fixed column order. The properties have no setters,
 * so values change only through parsing, the copy constructor or Id assignment in autoincrement.
 * Save and Delete go through the shared DAOExcel.Cocina_ingrediente_adecuacion store.
 */
namespace DAO
{
	using System;
	using System.Text;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using UnityEngine;
	using System.Linq;

	///////////////////////CRUD & Filtering & Select & Relational methods
	#region CRUD

	// **********
	// Cocina_ingrediente_adecuacion
	// ********** 

		public class Cocina_ingrediente_adecuacion : DAOData
		{
			private long _Id;
/// <summary>
/// With no setter and no guard, only parseData, the copy constructor and autoincrement can change
/// Id, and parseData overwrites an Id already set.
/// </summary>
public long Id { get { return _Id; }}
private long _Id_familia1;
public long Id_familia1 { get { return _Id_familia1; }}
private long _Id_familia2;
public long Id_familia2 { get { return _Id_familia2; }}
private long _Adecuacion;
public long Adecuacion { get { return _Adecuacion; }}

		    public Cocina_ingrediente_adecuacion()
			 {     	 
			 	 
			 }



            public Cocina_ingrediente_adecuacion(Cocina_ingrediente_adecuacion o)
            {	
				_Id = o.Id; 	                
          
				_Id_familia1 = o.Id_familia1; 	                
          
				_Id_familia2 = o.Id_familia2; 	                
          
				_Adecuacion = o.Adecuacion; 	            
            }
		


			// Redirect save and delete functions
		    public void Save()
			{
					DAOExcel.Cocina_ingrediente_adecuacion.save(this, true);
			}
			public void Delete()
			{
					DAOExcel.Cocina_ingrediente_adecuacion.Delete(this);
			}
			


			/// <summary>
			/// Parse Data
			/// </summary>
		    public override bool parseData(string tsv, int[] traductor, int numberOfFields)
		    {
		        string[] campos_ = tsv.Split('\t');

				// A short line is logged and rejected, leaving every field as it was.
				if (campos_.Length < numberOfFields)
				{
					Debug.Log("<color=yellow>Wrong parse data Cocina_ingrediente_adecuacion " + campos_.Length + " " + numberOfFields + "</color>");
		        	return false;
				}
		        int index = 0;
		        // Slots follow the fixed order Id, Id_familia1, Id_familia2, Adecuacion, and a
		        // slot of -1 keeps the current value.
		        if(traductor[index]>=0) _Id = parselong(campos_[traductor[index]]);
				index++;
		        if(traductor[index]>=0) _Id_familia1 = parselong(campos_[traductor[index]]);
				index++;
		        if(traductor[index]>=0) _Id_familia2 = parselong(campos_[traductor[index]]);
				index++;
		        if(traductor[index]>=0) _Adecuacion = parselong(campos_[traductor[index]]);
				index++;
		        return true;
			}
			/// <summary>
			/// Autoincrement primary key (index) for preserve uniqueness 
			/// </summary>
			public long autoincrement(long au)
			{
				// An Id of 0 takes au and au+1 is returned: au=5 gives Id 5 and returns 6. An
				// existing Id of 9 with au=5 returns 10, and a smaller Id leaves au as is.
				if(_Id==0) _Id = au++;
				else if(_Id>=au) au = _Id + 1;

				return au;
			}
			/// <summary>
			/// Fill Traductor
			/// </summary>
            public override int fillTraductor(string campos, int[] traductor)
            {
            	string[] campos_ = campos.Trim().Split('\t');
				List<string> lista = new List<string>(campos_);
				// Resetting to -1 first makes every missing header name skip its field in
				// parseData.
				for(int i=0;i<traductor.Length;i++) traductor[i] = -1;
				int index=0;
				traductor[index] = lista.IndexOf("Id");
				index++;
	        	traductor[index] = lista.IndexOf("Id_familia1");
				index++;
	        	traductor[index] = lista.IndexOf("Id_familia2");
				index++;
	        	traductor[index] = lista.IndexOf("Adecuacion");
				index++;
				return lista.Count;
			}
			/// <summary>
			/// Format tsv data for save
			/// </summary>
            public override string formatData()
            {
				// Each field, the last included, is followed by a tab, matching the header from
				// getColumnNames.
				StringBuilder str = new StringBuilder();
		        str.Append(_Id);
				str.Append('\t');
			    str.Append(_Id_familia1);
				str.Append('\t');
			    str.Append(_Id_familia2);
				str.Append('\t');
			    str.Append(_Adecuacion);
				str.Append('\t');
		        return str.ToString();
		    }

            public virtual string getColumnNames()
            {
                StringBuilder str = new StringBuilder();
                str.Append("Id");
                str.Append('\t');
                str.Append("Id_familia1");
                str.Append('\t');
                str.Append("Id_familia2");
                str.Append('\t');
                str.Append("Adecuacion");
                str.Append('\t');
                return str.ToString();
            }
		}




	#endregion CRUD
}
