/*
 * A Music_song_price_data record of five long fields with getters only, filled from a
 * tab-separated row or copied from another record. fillTraductor maps header names to column
 * positions, and parseData reads each field through that map, so columns may appear in any order
 * or be missing. Id changes only through parseData, the copy constructor or autoincrement, and
 * autoincrement leaves an existing non-zero Id alone. Save and Delete pass the record to
 * DAOExcel.Music_song_price_data.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Text;
using System.Linq;
using System;


/// <summary>
/// Instance of the class Music_song_price_data
/// we create a layer to hide the functions from the external world
/// </summary>
namespace DAO
{
    [System.Serializable]
	public class Music_song_price_data : DAOData 
	{
        private long _Id; 
        private long _Song_stars; 
        private long _Id_royalty; 
        private long _Min_price; 
        private long _Max_price; 

        #region accessors

        public Music_song_price_data() { 
        }
    
        /// <summary>
        /// Copies all fields, Id included, so the copy shares the original's key when saved.
        /// </summary>
        public Music_song_price_data(Music_song_price_data o)
        {
            _Id = o.Id;
            _Song_stars = o.Song_stars;
            _Id_royalty = o.Id_royalty;
            _Min_price = o.Min_price;
            _Max_price = o.Max_price;
        }
        /// <summary>
        /// Getter only; Id is set through parseData, the copy constructor or autoincrement.
        /// </summary>
        public long Id
        {
            get { return _Id; }
        }
        public long Song_stars
        {
            get { return _Song_stars; }
        }
        public long Id_royalty
        {
            get { return _Id_royalty; }
        }
        public long Min_price
        {
            get { return _Min_price; }
        }
        public long Max_price
        {
            get { return _Max_price; }
        }
        #endregion
 
        public void       Save()
        {
            DAOExcel.Music_song_price_data.save(this);
        }

        public void       Delete()
        {
            DAOExcel.Music_song_price_data.Delete(this);
        }

        /// <summary>
        /// Slot order in traductor is Id, Song_stars, Id_royalty, Min_price, Max_price. A slot of
        /// -1 leaves that field at its current value, which is 0 on a new record.
        /// </summary>
        public override bool parseData(string tsv, int[] traductor, int numberOfFields)
		{
            //this function splits the content and fill the data at the right position in the data structure
            //it should load all the values back again ( if the tsv file is changed by another one, we can upload all the data the same way )
            string[] values = tsv.Split('\t');
            // Rejects and logs rows with fewer columns than numberOfFields; when that count comes
            // from fillTraductor, the column lookups below stay in range.
            if (values.Length < numberOfFields)
            {
                Debug.Log("<color=yellow>Wrong parse data Music_song_price_data " + values.Length + " " + numberOfFields + "</color>");
                return false;
            }
            int pos = 0;


            if (traductor[pos] >= 0)
                _Id = parselong(values[traductor[pos]]);
            pos++;
            if (traductor[pos] >= 0)
                _Song_stars = parselong(values[traductor[pos]]);
            pos++;
            if (traductor[pos] >= 0)
                _Id_royalty = parselong(values[traductor[pos]]);
            pos++;
            if (traductor[pos] >= 0)
                _Min_price = parselong(values[traductor[pos]]);
            pos++;
            if (traductor[pos] >= 0)
                _Max_price = parselong(values[traductor[pos]]);
            pos++;
   
			return true;
		}

        /// <summary>
        /// Assigns au to an Id of 0 and returns au + 1. Otherwise it keeps the Id and returns Id +
        /// 1 if the Id is not below au: au 5 with Id 2 returns 5, and with Id 8 returns 9.
        /// </summary>
        public long autoincrement(long au)
        {
            if (_Id == 0)
                _Id = au++;
            else if (_Id >= au) { au = _Id + 1; }
			return au;
        }

        /// <summary>
        /// The header is trimmed before splitting, so a trailing tab or newline does not add an
        /// empty column name. For header "Max_price\tId\tMin_price", slots 0, 3 and 4 become 1, 2
        /// and 0, and the method returns 3.
        /// </summary>
        public override int fillTraductor(string campos, int[] traductor)
        {
            string[] strCampos = campos.Trim().Split('\t');
            List<string> camposlist = new List<string>(strCampos);
			for (int i = 0; i < traductor.Length; i++)
				traductor [i] = -1;
            int pos = 0;
            traductor[pos] = camposlist.IndexOf("Id");
            pos++;
            traductor[pos] = camposlist.IndexOf("Song_stars");
            pos++;
            traductor[pos] = camposlist.IndexOf("Id_royalty");
            pos++;
            traductor[pos] = camposlist.IndexOf("Min_price");
            pos++;
            traductor[pos] = camposlist.IndexOf("Max_price");
            pos++;
			return camposlist.Count;
        }

        /// <summary>
        /// Writes fields in traductor slot order, each followed by a tab, the last one included.
        /// </summary>
        public override string formatData()
        {
            StringBuilder result = new StringBuilder();
            result.Append(_Id);
            result.Append('\t');
            result.Append(_Song_stars);
            result.Append('\t');
            result.Append(_Id_royalty);
            result.Append('\t');
            result.Append(_Min_price);
            result.Append('\t');
            result.Append(_Max_price);
            result.Append('\t');
			return result.ToString();
        }

        /// <summary>
        /// Header in the same order as formatData, with the same trailing tab.
        /// </summary>
        public virtual string getColumnNames()
        {
	        StringBuilder result = new StringBuilder();
	        result.Append("Id");
	        result.Append('\t');
	        result.Append("Song_stars");
	        result.Append('\t');
	        result.Append("Id_royalty");
	        result.Append('\t');
	        result.Append("Min_price");
	        result.Append('\t');
	        result.Append("Max_price");
	        result.Append('\t');
            return result.ToString();
        }
	}
}
