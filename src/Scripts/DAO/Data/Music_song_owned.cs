/*
 * A Music_song_owned record of five long fields, loaded from one tab-separated row and written
 * back in the same column order. fillTraductor first maps header names to column positions, and
 * parseData then uses that map, so a file whose columns are reordered or missing still loads. Id
 * can be set only while it is 0, either once through the setter or by autoincrement. Save and
 * Delete hand the record to DAOExcel.Music_song_owned.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Text;
using System.Linq;
using System;


/// <summary>
/// Instance of the class Music_song_owned
/// we create a layer to hide the functions from the external world
/// </summary>
namespace DAO
{
    [System.Serializable]
	public class Music_song_owned : DAOData 
	{
        private long _Id; 
        private long _Id_song; 
        private long _Purchasestate; 
        private long _Remaining_views; 
        private long _Id_royalty; 

        #region accessors

        public Music_song_owned() { 
        }
    
        /// <summary>
        /// Copies all five fields, including Id, so saving the copy replaces the stored original
        /// under the same key.
        /// </summary>
        public Music_song_owned(Music_song_owned o)
        {
            _Id = o.Id;
            _Id_song = o.Id_song;
            _Purchasestate = o.Purchasestate;
            _Remaining_views = o.Remaining_views;
            _Id_royalty = o.Id_royalty;
        }
        /// <summary>
        /// Settable only while 0. Any later assignment throws ArgumentException, even one that
        /// repeats the current value.
        /// </summary>
        public long Id
        {
            get { return _Id; }
            set {
                if (_Id == 0) _Id = value;
                else throw new System.ArgumentException("no puedes cambiar el id una vez establecido","original");
            }
        }
        public long Id_song
        {
            get { return _Id_song; }
            set { _Id_song = value; }
        }
        public long Purchasestate
        {
            get { return _Purchasestate; }
            set { _Purchasestate = value; }
        }
        public long Remaining_views
        {
            get { return _Remaining_views; }
            set { _Remaining_views = value; }
        }
        public long Id_royalty
        {
            get { return _Id_royalty; }
            set { _Id_royalty = value; }
        }
        #endregion
 
        /// <summary>
        /// Passes this record to DAOExcel.Music_song_owned.save.
        /// </summary>
        public void       Save()
        {
            DAOExcel.Music_song_owned.save(this);
        }

        public void       Delete()
        {
            DAOExcel.Music_song_owned.Delete(this);
        }

        /// <summary>
        /// traductor[i] is the column index of the i-th field (Id, Id_song, Purchasestate,
        /// Remaining_views, Id_royalty), or -1 to leave that field unchanged. traductor must have
        /// at least five entries.
        /// </summary>
        public override bool parseData(string tsv, int[] traductor, int numberOfFields)
		{
            //this function splits the content and fill the data at the right position in the data structure
            //it should load all the values back again ( if the tsv file is changed by another one, we can upload all the data the same way )
            string[] values = tsv.Split('\t');
            // Rows with fewer columns than numberOfFields are logged and rejected. If
            // numberOfFields is the header count from fillTraductor, every index in traductor is
            // below it, so each lookup below stays in range.
            if (values.Length < numberOfFields)
            {
                Debug.Log("<color=yellow>Wrong parse data Music_song_owned " + values.Length + " " + numberOfFields + "</color>");
                return false;
            }
            int pos = 0;


            if (traductor[pos] >= 0)
                _Id = parselong(values[traductor[pos]]);
            pos++;
            if (traductor[pos] >= 0)
                _Id_song = parselong(values[traductor[pos]]);
            pos++;
            if (traductor[pos] >= 0)
                _Purchasestate = parselong(values[traductor[pos]]);
            pos++;
            if (traductor[pos] >= 0)
                _Remaining_views = parselong(values[traductor[pos]]);
            pos++;
            if (traductor[pos] >= 0)
                _Id_royalty = parselong(values[traductor[pos]]);
            pos++;
   
			return true;
		}

        /// <summary>
        /// A zero Id takes au and the counter moves on; a set Id pushes the counter past it. For
        /// example, au 3 with Id 0 gives Id 3 and returns 4, while au 3 with Id 9 returns 10.
        /// </summary>
        public long autoincrement(long au)
        {
            if (_Id == 0)
                _Id = au++;
            else if (_Id >= au) { au = _Id + 1; }
			return au;
        }

        /// <summary>
        /// Resets every slot to -1, then looks up each field's header; a missing header stays -1.
        /// For header "Id_song\tId", slot 0 gets 1, slot 1 gets 0 and the rest stay -1, and the
        /// method returns 2.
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
            traductor[pos] = camposlist.IndexOf("Id_song");
            pos++;
            traductor[pos] = camposlist.IndexOf("Purchasestate");
            pos++;
            traductor[pos] = camposlist.IndexOf("Remaining_views");
            pos++;
            traductor[pos] = camposlist.IndexOf("Id_royalty");
            pos++;
			return camposlist.Count;
        }

        /// <summary>
        /// Fields in fixed order, each followed by a tab, including the last, matching
        /// getColumnNames column for column.
        /// </summary>
        public override string formatData()
        {
            StringBuilder result = new StringBuilder();
            result.Append(_Id);
            result.Append('\t');
            result.Append(_Id_song);
            result.Append('\t');
            result.Append(_Purchasestate);
            result.Append('\t');
            result.Append(_Remaining_views);
            result.Append('\t');
            result.Append(_Id_royalty);
            result.Append('\t');
			return result.ToString();
        }

        /// <summary>
        /// Same order and trailing tab as formatData, so a header line from here lines up with rows
        /// from formatData.
        /// </summary>
        public virtual string getColumnNames()
        {
	        StringBuilder result = new StringBuilder();
	        result.Append("Id");
	        result.Append('\t');
	        result.Append("Id_song");
	        result.Append('\t');
	        result.Append("Purchasestate");
	        result.Append('\t');
	        result.Append("Remaining_views");
	        result.Append('\t');
	        result.Append("Id_royalty");
	        result.Append('\t');
            return result.ToString();
        }
	}
}
