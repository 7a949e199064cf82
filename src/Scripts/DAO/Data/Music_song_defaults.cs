/*
 * List of Music_song_default whose GetAll and FillData replace its contents with a copy of records
 * taken from the DAO reached through DAOExcel.Music_song_default.
 */
using System.Collections.Generic;
using System;

namespace DAO
{

public class Music_song_defaults : List<Music_song_default>
{

    public Music_song_defaults() : base()
    {
     
    }

    public Music_song_defaults(int initsize) : base(initsize)
    {
    
    }

    public void GetAll()
    {
        this.Clear();
        this.AddRange(DAOExcel.Music_song_default.fill());
    }

    public void FillData(Predicate<Music_song_default> pred, Comparison<Music_song_default> comp = null, int limit = -1, bool isShuffle = false)
    {
        this.Clear();
        this.AddRange(DAOExcel.Music_song_default.FillData(pred, comp, limit, isShuffle));
    }
} 
}
