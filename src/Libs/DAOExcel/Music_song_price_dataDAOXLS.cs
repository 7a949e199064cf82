/*
 * List of Music_song_price_data that refills itself from the shared DAOExcel.Music_song_price_data
 * store. Both methods clear the list first, then GetAll copies every record and FillData forwards
 * the filter, sort, limit and shuffle arguments.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


namespace DAO
{
    public class Music_song_price_datas : List<Music_song_price_data>
    {

        public Music_song_price_datas() : base()
        {
        }

        public Music_song_price_datas(int initsize) : base(initsize)
        {
        }

        public void GetAll()
        {
            base.Clear();
            base.AddRange(DAOExcel.Music_song_price_data.fill());
        }

        public void FillData(System.Predicate<Music_song_price_data> pred, System.Comparison<Music_song_price_data> comp = null, int limit = -1, bool isShuffle = false)
        {
            base.Clear();
            base.AddRange(DAOExcel.Music_song_price_data.FillData( pred, comp, limit, isShuffle));
        }
    }
}
