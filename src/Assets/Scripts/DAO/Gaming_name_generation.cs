/*
 * Holds one row of a tab-separated table and converts it to and from text. fillTraductor must run
 * on the header line first. It maps each of the seven fields to its column, so parseData can then
 * read data rows through that map even when columns come in any order or are missing. formatData
 * and getColumnNames write the fields back in one fixed order, and autoincrement hands out ids
 * from a running counter.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using System.Text;
using Community.CsharpSqlite;

namespace DAO
{
	/// <summary>
	/// Record of the Gaming_name_generation table.
	/// </summary>
	public class Gaming_name_generation: DAOData {
				
		private long _Id;
		private string _Name;
		private long _Position;
		private long _Genre;
		private long _Channel_type;
		private long _Name_type;
		private long _Group;

		public Gaming_name_generation() {					
		}
		/// <summary>
		/// Copies every field including Id, so the copy keeps the original's key.
		/// </summary>
		public Gaming_name_generation(Gaming_name_generation o) {
			this._Id=o.Id;
			this._Name=o.Name;
			this._Position=o.Position;
			this._Genre=o.Genre;
			this._Channel_type=o.Channel_type;
			this._Name_type=o.Name_type;
			this._Group=o.Group;
		}

		public long Id { get { return _Id; } }
		public string Name { get { return _Name; } }
		public long Position { get { return _Position; } }
		public long Genre { get { return _Genre; } }
		public long Channel_type { get { return _Channel_type; } }
		public long Name_type { get { return _Name_type; } }
		public long Group { get { return _Group; } }
		
				
		public void Save() {
			DAOExcel.Gaming_name_generation.save(this,true);
		}
		
		public void Delete() {
			DAOExcel.Gaming_name_generation.Delete(this);
		}
        
		/// <summary>
		/// traductor needs at least seven entries. Entry k holds the column of the k-th field in
		/// declaration order, or a negative value when the header lacked it.
		/// </summary>
		public override bool parseData(string tsv, int[] traductor, int numberOfFields){
			string[] data = tsv.Split ('\t');
			
			// Short rows are logged and rejected before any field is touched.
			if (data.Length < numberOfFields)
			{
				Debug.Log("<color=yellow>Wrong parse data Gaming_name_generation "+data.Length+" "+numberOfFields+"</color>");
				return false;
			}
				
			int i = 0;
			
			
			// A negative entry skips the field, so it keeps its prior value: 0 or null on a new
			// record.
			if(traductor[i] >= 0)
			{
				_Id = parselong(data[traductor[i]]);
			}			
			i++;
			
			
			
			if(traductor[i] >= 0)
			{
				_Name = parsestring(data[traductor[i]]);
			}			
			i++;
			
			
			
			if(traductor[i] >= 0)
			{
				_Position = parselong(data[traductor[i]]);
			}			
			i++;
			
			
			
			if(traductor[i] >= 0)
			{
				_Genre = parselong(data[traductor[i]]);
			}			
			i++;
			
			
			
			if(traductor[i] >= 0)
			{
				_Channel_type = parselong(data[traductor[i]]);
			}			
			i++;
			
			
			
			if(traductor[i] >= 0)
			{
				_Name_type = parselong(data[traductor[i]]);
			}			
			i++;
			
			
			
			if(traductor[i] >= 0)
			{
				_Group = parselong(data[traductor[i]]);
			}			
			i++;
			
			
			
			return true;
		}
		
		/// <summary>
		/// An Id of 0 takes the counter's value and the advanced counter is returned, while a
		/// larger existing Id pushes the counter past it. With au 5, Id 0 becomes 5 and 6 is
		/// returned, Id 9 returns 10, and Id 3 returns 5.
		/// </summary>
		public long autoincrement(long au)
		{
			if(_Id == 0)
			{
				_Id = au++;
			}
			else if(_Id >= au) au = _Id+1;
			return au;
		}
		
		public override int fillTraductor(string campos, int[] traductor)
		{
	        // Only the header is trimmed, which drops the trailing tab that getColumnNames emits.
	        // Data rows stay untrimmed, so their positions stay aligned.
	        var camposA = campos.Trim().Split('\t');
	        var lista = new List<string>(camposA);

            // Every slot starts at -1, so names absent from the header are skipped by parseData.
            for(int k = 0; k < traductor.Length; k++)
            {
                traductor[k] = -1;
            }
			
			int i = 0;

                        
			traductor[i] = lista.IndexOf("Id");
			i++;
                        
						
			traductor[i] = lista.IndexOf("Name");
			i++;
                        
						
			traductor[i] = lista.IndexOf("Position");
			i++;
                        
						
			traductor[i] = lista.IndexOf("Genre");
			i++;
                        
						
			traductor[i] = lista.IndexOf("Channel_type");
			i++;
                        
						
			traductor[i] = lista.IndexOf("Name_type");
			i++;
                        
						
			traductor[i] = lista.IndexOf("Group");
			i++;
                        

			return lista.Count; // devolvemos el número de campos del fichero origen
		}

		
		/// <summary>
		/// Writes the fields in declaration order with a tab after each one, including the last.
		/// Splitting the result on tabs therefore gives eight parts, the last of them empty.
		/// </summary>
		public override string formatData()
		{
			StringBuilder sb = new StringBuilder();
						
			
			sb.Append(_Id);
			sb.Append('\t');

			
			
			sb.Append(_Name);
			sb.Append('\t');

			
			
			sb.Append(_Position);
			sb.Append('\t');

			
			
			sb.Append(_Genre);
			sb.Append('\t');

			
			
			sb.Append(_Channel_type);
			sb.Append('\t');

			
			
			sb.Append(_Name_type);
			sb.Append('\t');

			
			
			sb.Append(_Group);
			sb.Append('\t');

			

			return sb.ToString();
		}

		
		public virtual string getColumnNames()
		{
			StringBuilder sb = new StringBuilder ();
			sb.Append("Id");
			sb.Append ('\t');
			sb.Append("Name");
			sb.Append ('\t');
			sb.Append("Position");
			sb.Append ('\t');
			sb.Append("Genre");
			sb.Append ('\t');
			sb.Append("Channel_type");
			sb.Append ('\t');
			sb.Append("Name_type");
			sb.Append ('\t');
			sb.Append("Group");
			sb.Append ('\t');

			return sb.ToString();
		}
	}
}
