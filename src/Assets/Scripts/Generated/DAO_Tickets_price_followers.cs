/*
 * One row of the ticket price table, with an Id, a minimum follower count, a price and a
 * percentage sold. Rows are read from tab-separated text: fillTraductor maps header names to
 * column positions, then parseData uses that map on each row, and formatData with getColumnNames
 * writes the same four columns back out. Save and Delete hand the row to the shared
 * DAOExcel.Tickets_price_followers store.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;

namespace DAO 
{

	public class Tickets_price_followers : DAOData
	{

		private long	_Id;
		private long	_Minimum_followers;
		private long	_Price;
		private long	_Percentage_sold;


		public				Tickets_price_followers()
		{
			
		}

		/// <summary>
		/// Copies all four fields, Id included.
		/// </summary>
		public				Tickets_price_followers(Tickets_price_followers o)
		{

			_Id = o.Id;
			_Minimum_followers = o.Minimum_followers;
			_Price = o.Price;
			_Percentage_sold = o.Percentage_sold;
		}

		public long			Id{
			get{
				return _Id;
			}
		}

		public long			Minimum_followers{
			get{
				return _Minimum_followers;
			}
		}

		public long			Price{
			get{
				return _Price;
			}
		}

		public long			Percentage_sold{
			get{
				return _Percentage_sold;
			}
		}

		public void Save()
		{
			DAOExcel.Tickets_price_followers.save(this);
		}

		public void Delete()
		{
			DAOExcel.Tickets_price_followers.Delete(this);
		}
		
		public override bool parseData(string tsv, int[] traductor, int numberOfFields){
			
			string[] campos = tsv.Split('\t');

            // Rejects rows with fewer columns than numberOfFields; the row keeps its values and
            // false is returned.
            if (campos.Length < numberOfFields)
            {
                Debug.Log("<color=yellow>Wrong parse data Tickets_price_followers " + campos.Length + " " + numberOfFields + "</color>");
                return false;
            }

            int i = 0;


            // Slot 0 is Id, 1 Minimum_followers, 2 Price, 3 Percentage_sold; a slot of -1 means
            // the header lacked that column, and the field keeps its current value.
            if (traductor[i] >= 0)
            {
                this._Id = parselong(campos[traductor[i]]);
            }
            i++;

            if (traductor[i] >= 0)
            {
                this._Minimum_followers = parselong(campos[traductor[i]]);
            }
            i++;

            if (traductor[i] >= 0)
            {
                this._Price = parselong(campos[traductor[i]]);
            }
            i++;

            if (traductor[i] >= 0)
            {
                this._Percentage_sold = parselong(campos[traductor[i]]);
            }
            i++;

			
			return true;
		}

		public long autoincrement(long au){
			// An Id of 0 takes the counter and advances it, and a larger existing Id pushes the
			// counter past it. With au 1, loading Ids 5 then 0 gives au 6, then Id 6 and au 7.
			if (this.Id == 0) {
				this._Id = au++;
			} else if (this.Id >= au){
				au = this.Id+1;
			}
			return au;
		}

		public override int fillTraductor(string campos, int[] traductor){
			
			string[] tokens = campos.Trim().Split('\t');
			List<string> campoList = new List<string>(tokens);


            // Reset every slot so any slot beyond the four filled below stays -1.
            for (int i = 0; i < traductor.Length; i++)
            {
                traductor[i] = -1;
            }

            int j = 0;


            // IndexOf gives -1 for a missing name and the first position for a repeated one. For
            // the header Price, Id the map becomes 1, -1, 0, -1.
            traductor[j] = campoList.IndexOf("Id");
            j++;
            traductor[j] = campoList.IndexOf("Minimum_followers");
            j++;
            traductor[j] = campoList.IndexOf("Price");
            j++;
            traductor[j] = campoList.IndexOf("Percentage_sold");
            j++;


            return campoList.Count;
		}

		public override string formatData()
		{
			StringBuilder tsv = new StringBuilder();
			
			tsv.Append(_Id);
			tsv.Append("\t");
			
			tsv.Append(_Minimum_followers);
			tsv.Append("\t");
			
			tsv.Append(_Price);
			tsv.Append("\t");
			
			// Every value, the last included, is followed by a tab, so a row splits into five
			// pieces with an empty last one; parseData reads only the mapped positions.
			tsv.Append(_Percentage_sold);
			tsv.Append("\t");
			
			return tsv.ToString();
		}		

    public virtual string getColumnNames() {
        StringBuilder tsv = new StringBuilder();
        
        // Same column order as formatData; the trailing tab is removed by the Trim in
        // fillTraductor when this header is read back.
        tsv.Append("Id");
        tsv.Append("\t");
        
        tsv.Append("Minimum_followers");
        tsv.Append("\t");
        
        tsv.Append("Price");
        tsv.Append("\t");
        
        tsv.Append("Percentage_sold");
        tsv.Append("\t");
        
        return tsv.ToString();
    }		
	}
}
