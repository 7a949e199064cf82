/*
 * Holds one platform row of a tab-separated table, fourteen fields mixing long, float and string
 * values, and converts it to and from text. fillTraductor must first read the header line and
 * record which column holds each field. parseData then pulls each data row's fields through that
 * map, skipping any column the header lacked. formatData and getColumnNames emit the fields in one
 * fixed order, and autoincrement assigns ids from a running counter.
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
	/// Record of the Gaming_platform table.
	/// </summary>
	public class Gaming_platform: DAOData {
				
		/// <summary>
		/// Fields are private and exposed only through getters, so within this class they change
		/// only through parseData, autoincrement or the copy constructor.
		/// </summary>
		private long _Id;
		private float _Anounce_date;
		private float _Launch_date;
		private float _Anounce_retire_date;
		private float _Retire_date;
		private float _Traction;
		private float _Price;
		private string _Name;
		private string _Image;
		private long _Is_mobile;
		private long _Digital_games;
		private long _Physical_games;
		private long _Platform_type;
		private long _Id_company;

		public Gaming_platform() {					
		}
		/// <summary>
		/// Copies all fourteen fields, Id included, so the copy keeps the original's key.
		/// </summary>
		public Gaming_platform(Gaming_platform o) {
			this._Id=o.Id;
			this._Anounce_date=o.Anounce_date;
			this._Launch_date=o.Launch_date;
			this._Anounce_retire_date=o.Anounce_retire_date;
			this._Retire_date=o.Retire_date;
			this._Traction=o.Traction;
			this._Price=o.Price;
			this._Name=o.Name;
			this._Image=o.Image;
			this._Is_mobile=o.Is_mobile;
			this._Digital_games=o.Digital_games;
			this._Physical_games=o.Physical_games;
			this._Platform_type=o.Platform_type;
			this._Id_company=o.Id_company;
		}

		public long Id { get { return _Id; } }
		public float Anounce_date { get { return _Anounce_date; } }
		public float Launch_date { get { return _Launch_date; } }
		public float Anounce_retire_date { get { return _Anounce_retire_date; } }
		public float Retire_date { get { return _Retire_date; } }
		public float Traction { get { return _Traction; } }
		public float Price { get { return _Price; } }
		public string Name { get { return _Name; } }
		public string Image { get { return _Image; } }
		public long Is_mobile { get { return _Is_mobile; } }
		public long Digital_games { get { return _Digital_games; } }
		public long Physical_games { get { return _Physical_games; } }
		public long Platform_type { get { return _Platform_type; } }
		public long Id_company { get { return _Id_company; } }
		
				
		public void Save() {
			DAOExcel.Gaming_platform.save(this,true);
		}
		
		public void Delete() {
			DAOExcel.Gaming_platform.Delete(this);
		}
        
		/// <summary>
		/// traductor needs at least fourteen entries, with entry k holding the column of the k-th
		/// field in declaration order. The running index i follows that order, so the blocks below
		/// and fillTraductor must stay in the same sequence.
		/// </summary>
		public override bool parseData(string tsv, int[] traductor, int numberOfFields){
			string[] data = tsv.Split ('\t');
			
			// A row shorter than numberOfFields is logged and rejected with all fields left
			// unchanged.
			if (data.Length < numberOfFields)
			{
				Debug.Log("<color=yellow>Wrong parse data Gaming_platform "+data.Length+" "+numberOfFields+"</color>");
				return false;
			}
				
			int i = 0;
			
			
			// Each block reads its field only when the header had that column. Otherwise the field
			// keeps its earlier value: 0, 0f or null on a new record.
			if(traductor[i] >= 0)
			{
				_Id = parselong(data[traductor[i]]);
			}			
			i++;
			
			
			
			if(traductor[i] >= 0)
			{
				_Anounce_date = parsefloat(data[traductor[i]]);
			}			
			i++;
			
			
			
			if(traductor[i] >= 0)
			{
				_Launch_date = parsefloat(data[traductor[i]]);
			}			
			i++;
			
			
			
			if(traductor[i] >= 0)
			{
				_Anounce_retire_date = parsefloat(data[traductor[i]]);
			}			
			i++;
			
			
			
			if(traductor[i] >= 0)
			{
				_Retire_date = parsefloat(data[traductor[i]]);
			}			
			i++;
			
			
			
			if(traductor[i] >= 0)
			{
				_Traction = parsefloat(data[traductor[i]]);
			}			
			i++;
			
			
			
			if(traductor[i] >= 0)
			{
				_Price = parsefloat(data[traductor[i]]);
			}			
			i++;
			
			
			
			if(traductor[i] >= 0)
			{
				_Name = parsestring(data[traductor[i]]);
			}			
			i++;
			
			
			
			if(traductor[i] >= 0)
			{
				_Image = parsestring(data[traductor[i]]);
			}			
			i++;
			
			
			
			if(traductor[i] >= 0)
			{
				_Is_mobile = parselong(data[traductor[i]]);
			}			
			i++;
			
			
			
			if(traductor[i] >= 0)
			{
				_Digital_games = parselong(data[traductor[i]]);
			}			
			i++;
			
			
			
			if(traductor[i] >= 0)
			{
				_Physical_games = parselong(data[traductor[i]]);
			}			
			i++;
			
			
			
			if(traductor[i] >= 0)
			{
				_Platform_type = parselong(data[traductor[i]]);
			}			
			i++;
			
			
			
			if(traductor[i] >= 0)
			{
				_Id_company = parselong(data[traductor[i]]);
			}			
			i++;
			
			
			
			return true;
		}
		
		/// <summary>
		/// An Id of 0 takes the current counter value, and the counter moves one past it. A preset
		/// Id at or beyond the counter lifts the counter to Id+1, and a lower preset Id leaves it
		/// alone. With au 12, Id 0 becomes 12 and 13 is returned, Id 20 returns 21, and Id 4
		/// returns 12.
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
	        // Trimming strips the trailing tab that getColumnNames leaves, so the header splits
	        // into exactly its names. IndexOf matches those names case-sensitively and returns the
	        // first occurrence.
	        var camposA = campos.Trim().Split('\t');
	        var lista = new List<string>(camposA);

            // Resetting every slot to -1 keeps positions from an earlier header out of this map.
            for(int k = 0; k < traductor.Length; k++)
            {
                traductor[k] = -1;
            }
			
			int i = 0;

                        
			// Slots are filled in the same order parseData reads them, and a name missing from the
			// header stores -1.
			traductor[i] = lista.IndexOf("Id");
			i++;
                        
						
			traductor[i] = lista.IndexOf("Anounce_date");
			i++;
                        
						
			traductor[i] = lista.IndexOf("Launch_date");
			i++;
                        
						
			traductor[i] = lista.IndexOf("Anounce_retire_date");
			i++;
                        
						
			traductor[i] = lista.IndexOf("Retire_date");
			i++;
                        
						
			traductor[i] = lista.IndexOf("Traction");
			i++;
                        
						
			traductor[i] = lista.IndexOf("Price");
			i++;
                        
						
			traductor[i] = lista.IndexOf("Name");
			i++;
                        
						
			traductor[i] = lista.IndexOf("Image");
			i++;
                        
						
			traductor[i] = lista.IndexOf("Is_mobile");
			i++;
                        
						
			traductor[i] = lista.IndexOf("Digital_games");
			i++;
                        
						
			traductor[i] = lista.IndexOf("Physical_games");
			i++;
                        
						
			traductor[i] = lista.IndexOf("Platform_type");
			i++;
                        
						
			traductor[i] = lista.IndexOf("Id_company");
			i++;
                        

			return lista.Count; // devolvemos el número de campos del fichero origen
		}

		
		/// <summary>
		/// Appends each field followed by a tab, the last one too, so splitting the string on tabs
		/// gives fifteen parts with an empty tail. A null Name or Image yields an empty field.
		/// </summary>
		public override string formatData()
		{
			StringBuilder sb = new StringBuilder();
						
			
			sb.Append(_Id);
			sb.Append('\t');

			
			
			// StringBuilder writes floats in the current culture's format, so under a culture that
			// uses a decimal comma, 2.5 is written as 2,5.
			sb.Append(_Anounce_date);
			sb.Append('\t');

			
			
			sb.Append(_Launch_date);
			sb.Append('\t');

			
			
			sb.Append(_Anounce_retire_date);
			sb.Append('\t');

			
			
			sb.Append(_Retire_date);
			sb.Append('\t');

			
			
			sb.Append(_Traction);
			sb.Append('\t');

			
			
			sb.Append(_Price);
			sb.Append('\t');

			
			
			sb.Append(_Name);
			sb.Append('\t');

			
			
			sb.Append(_Image);
			sb.Append('\t');

			
			
			sb.Append(_Is_mobile);
			sb.Append('\t');

			
			
			sb.Append(_Digital_games);
			sb.Append('\t');

			
			
			sb.Append(_Physical_games);
			sb.Append('\t');

			
			
			sb.Append(_Platform_type);
			sb.Append('\t');

			
			
			sb.Append(_Id_company);
			sb.Append('\t');

			

			return sb.ToString();
		}

		
		/// <summary>
		/// This header matches formatData column for column, so fillTraductor can read it back and
		/// map each field to its own position.
		/// </summary>
		public virtual string getColumnNames()
		{
			StringBuilder sb = new StringBuilder ();
			sb.Append("Id");
			sb.Append ('\t');
			sb.Append("Anounce_date");
			sb.Append ('\t');
			sb.Append("Launch_date");
			sb.Append ('\t');
			sb.Append("Anounce_retire_date");
			sb.Append ('\t');
			sb.Append("Retire_date");
			sb.Append ('\t');
			sb.Append("Traction");
			sb.Append ('\t');
			sb.Append("Price");
			sb.Append ('\t');
			sb.Append("Name");
			sb.Append ('\t');
			sb.Append("Image");
			sb.Append ('\t');
			sb.Append("Is_mobile");
			sb.Append ('\t');
			sb.Append("Digital_games");
			sb.Append ('\t');
			sb.Append("Physical_games");
			sb.Append ('\t');
			sb.Append("Platform_type");
			sb.Append ('\t');
			sb.Append("Id_company");
			sb.Append ('\t');

			return sb.ToString();
		}
	}
}
