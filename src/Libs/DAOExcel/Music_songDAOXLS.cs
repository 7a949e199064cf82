/*
 * List of Music_song that refills itself from the shared DAOExcel.Music_song store. GetAll copies
 * every record, and FillData forwards its filter, sort, limit and shuffle arguments. Both methods
 * clear the list first.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


namespace DAO
{
    public class Music_songs : List<Music_song>
    {

        public Music_songs() : base()
        {
        }

        public Music_songs(int initsize) : base(initsize)
        {
        }

        public void GetAll()
        {
            base.Clear();
            base.AddRange(DAOExcel.Music_song.fill());
        }

        public void FillData(System.Predicate<Music_song> pred, System.Comparison<Music_song> comp = null, int limit = -1, bool isShuffle = false)
        {
            base.Clear();
            base.AddRange(DAOExcel.Music_song.FillData(pred, comp, limit, isShuffle));
        }
    }
}
