/*
 * List of Music_song_owned that GetAll and FillData refill from DAOExcel.Music_song_owned, copying
 * the returned records into this list rather than keeping the DAO's cache.
 */
using System.Collections.Generic;
using System;

namespace DAO
{

public class Music_song_owneds : List<Music_song_owned>
{

    public Music_song_owneds() : base()
    {
     
    }

    public Music_song_owneds(int initsize) : base(initsize)
    {
    
    }

    public void GetAll()
    {
        this.Clear();
        this.AddRange(DAOExcel.Music_song_owned.fill());
    }

    public void FillData(Predicate<Music_song_owned> pred, Comparison<Music_song_owned> comp = null, int limit = -1, bool isShuffle = false)
    {
        this.Clear();
        this.AddRange(DAOExcel.Music_song_owned.FillData(pred, comp, limit, isShuffle));
    }
} 
}
