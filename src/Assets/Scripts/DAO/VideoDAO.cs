/*
 * Keeps Video records in memory, keyed by Id in the datos dictionary, and answers lookups,
 * filtered lists and bulk updates against them. Records enter through save, one at a time or
 * through load, which passes each one through the Video's autoincrement with the shared counter au
 * before storing it. fill builds listaDatos on demand as a snapshot of the dictionary's values.
 * save, Delete and clear set it back to null so the next fill rebuilds it, and GetIdsList,
 * FillData, UpdateData and DeleteData all read through that cache. The search methods at the end
 * scan datos directly on every call, either returning the first Video whose field equals the
 * argument or collecting every such Video into a fresh list.
 */
using System.Collections.Generic;
using System;
using System.Linq;
//VideoDAO

namespace DAO
{
    /// <summary>
    /// Has no storage beyond the two collections below. The only other per-instance state is the
    /// counter au, so two VideoDAO instances never share records or counters.
    /// </summary>
    public class VideoDAO 
    {
        public static bool blocked = false;
        /// <summary>
        /// Primary store, with at most one entry per Id: a later save with the same Id replaces the
        /// earlier object instead of adding a second one. The key is fixed when the entry is
        /// written, so changing a stored Video's Id afterwards leaves it filed under its old key.
        /// </summary>
        public Dictionary<long, Video> datos;
        /// <summary>
        /// Cached list of datos.Values, or null when it has to be rebuilt. Its order is the
        /// dictionary's enumeration order, which the library does not guarantee, so callers should
        /// not rely on it matching insertion order.
        /// </summary>
        public List<Video> listaDatos;
        public const bool isReadOnly = false;
        /// <summary>
        /// Callback shape used by UpdateData. It receives each selected Video and changes it in
        /// place; it returns nothing, so it cannot swap the object held in datos for another.
        /// </summary>
        public delegate void UpdateFunction(Video obj);

        /// <summary>
        /// Counter passed to Video.autoincrement on every autoincrementing save; whatever that call
        /// returns becomes the value the next save sees. It starts at 1 for a new instance, and
        /// clear does not reset it, so its value carries over into records saved after a clear.
        /// </summary>
        private long au = 1;

        /// <summary>
        /// Only datos is created here; listaDatos stays null until the first call that goes through
        /// fill.
        /// </summary>
        public VideoDAO()
        {
            datos = new Dictionary<long, Video>();
        }

        /// <summary>
        /// Empties the store and drops the cache, so the next fill returns an empty list. The
        /// counter au is left untouched.
        /// </summary>
        public void clear()
        {
            datos.Clear();
            // Nulling the field, instead of calling Clear on the old list, means a list a caller
            // already got from fill keeps its contents rather than being emptied under them.
            listaDatos = null;
        }

        /// <summary>
        /// Stores every element of tabla in order, each one through save with autoincrement on. A
        /// null table is ignored and an empty one changes nothing. If two elements end up with the
        /// same Id after autoincrement, the later one overwrites the earlier in datos.
        /// </summary>
        public void load(List<Video> tabla)
        {
            if (tabla == null) return;
            foreach (Video t in tabla)
                save(t,true);
        }

        /// <summary>
        /// Threads the counter through the Video: o receives the current au and returns a value
        /// that is stored back as the new au. Two saves in a row therefore see the counter as the
        /// first one left it.
        /// </summary>
        private void autoincrement(Video o)
        {
            au = o.autoincrement(au);
        }

        /// <summary>
        /// Insert-or-replace. The order matters: autoincrement runs before the dictionary write, so
        /// the key is o.Id as it stands after that call. Passing false stores o under its current
        /// Id unchanged and leaves au as it was.
        /// </summary>
        public void save(Video o, bool autoinc = true)
        {
           if (autoinc) autoincrement(o);
             datos[o.Id] = o;
            // The cache is dropped on every save, even when an existing key is only overwritten,
            // so the next fill always reflects the new contents.
            listaDatos = null;
        }

        /// <summary>
        /// Removes by o.Id, not by reference: whatever Video is stored under that Id goes, even if
        /// it is a different object from o. When no entry has that Id, it returns false and leaves
        /// the cache in place.
        /// </summary>
        public Boolean Delete(Video o)
        {
            if (datos.ContainsKey(o.Id))
            {
                datos.Remove(o.Id);
                listaDatos = null;
                return true;
            }
            return false;
        }



        /// <summary>
        /// Direct keyed lookup, unlike the scans further down. TryGetValue leaves objReturn null
        /// when the key is missing, so an unknown Id yields null rather than an exception.
        /// </summary>
        public Video getByid(long _pk)
        {
            Video objReturn = null;
            datos.TryGetValue(_pk, out objReturn);
            return objReturn;

        }



        /// <summary>
        /// Returns the cached list itself, not a copy. A caller that adds to, removes from or sorts
        /// it changes what later fill, GetIdsList, UpdateData and DeleteData calls see, while datos
        /// stays as it was, until the next save, Delete or clear rebuilds the cache.
        /// </summary>
        public List<Video> fill()
        {
            if (listaDatos == null)
            {

                // ToList takes a snapshot of the values as they are now. Later dictionary changes
                // reach the cache only because every method that changes datos also nulls this
                // field.
                listaDatos = datos.Values.ToList();
                
            }
                return listaDatos;
        }

        /// <summary>
        /// Returns the Ids of the Videos that pred accepts, or of all Videos when pred is null, in
        /// cache order. For example, Videos with Ids 4, 7 and 9 and a predicate true for 7 and 9
        /// give a list holding 7 and 9. The result is always a new list, empty rather than null
        /// when nothing matches.
        /// </summary>
        public List<long> GetIdsList(Predicate<Video> pred) {
            List<long> listReturn = new List<long>();
            // Called only so that listaDatos exists. The return value is not used because the
            // field is read directly below.
            fill();
            List<Video> lista = null;
            // FindAll builds a new list, so with a predicate the loop walks a copy; with a null
            // predicate it walks the cache itself.
            if (pred == null) lista = listaDatos; else lista = listaDatos.FindAll(pred);
            
            foreach (Video elem in lista)
            {
                listReturn.Add(elem.Id);
            }
            return listReturn;

        }

        /// <summary>
        /// Main query entry. It filters first, then shuffles or sorts, and trims to limit last, so
        /// the limit applies to the ordered result. For example, with 5 matches, a comp ordering by
        /// views and limit 3, all 5 are sorted and RemoveRange(3, 2) keeps the first three in that
        /// order. The returned list is always a new one.
        /// </summary>
        public List<Video> FillData(Predicate<Video> pred, Comparison<Video> comp = null, int limit = -1, bool isShuffle = false)
        {
            List<Video> listReturn = new List<Video>();
            if (pred != null)
            {
                fill();
                // Fast path for a single unordered result. Find stops at the first match instead
                // of collecting all of them, and gives the same Video the general path would keep
                // after trimming to one, since FindAll preserves the cache order.
                if (limit == 1 && !isShuffle && comp == null)
                {
                    Video a = listaDatos.Find(pred);
                    // Find returns null when nothing matches; the check keeps a null out of the
                    // result, which then stays empty.
                    if(a != null) listReturn.Add(a);
                }
                else
                {
                    listReturn.AddRange(listaDatos.FindAll(pred));
                }
            }
            else
            {
                // With no predicate the whole cache is copied into listReturn, so the reordering
                // and trimming below never touch listaDatos.
                listReturn.AddRange(fill());
            }

            // Shuffle takes precedence: when isShuffle is true, comp is ignored entirely. With a
            // limit, the list is shuffled first and then trimmed, so the kept items are whichever
            // ones the shuffle put first.
            if (isShuffle) listReturn.Shuffle();
            else if (comp != null) listReturn.Sort(comp);
            // A limit of zero or less, including the default -1, means no limit, and a limit at or
            // above the count leaves the list whole. For example, 8 items with limit 3 give
            // RemoveRange(3, 5), keeping indexes 0 to 2.
            if (limit > 0 && limit < listReturn.Count) listReturn.RemoveRange(limit, listReturn.Count - limit);
            return listReturn;
        }
        
        /// <summary>
        /// Applies _updateFunc to every Video that pred accepts, or to all of them when pred is
        /// null. The selection runs even when _updateFunc is null, in which case nothing changes.
        /// The callback edits the stored objects themselves, so the results show up at once through
        /// datos and the cache. A changed Id, however, does not move the entry in datos; the Video
        /// has to be saved again for the new key to exist.
        /// </summary>
        public void UpdateData(UpdateFunction _updateFunc, Predicate<Video> pred)
        {

            fill();
            List<Video> lista = null;
            // With a null predicate the loop walks listaDatos directly. If the callback calls save
            // or Delete on this instance, the field is reset to null, but the loop keeps going
            // over the list it already holds, so it still visits every Video that was present when
            // it started.
            if (pred == null) lista = listaDatos; else lista = listaDatos.FindAll(pred);
            
            if (_updateFunc != null)
            {
                foreach (Video elem in lista)
                {
                    _updateFunc(elem);
                }
            }
        }

        /// <summary>
        /// Calls Delete on each selected Video, or on all of them when pred is null. This method
        /// itself never touches datos or the cache, so whether entries leave this store depends
        /// entirely on what Video.Delete does.
        /// </summary>
        public void DeleteData(Predicate<Video> pred)
        {

            fill();
            List<Video> lista = null;
            if (pred == null) lista = listaDatos; else lista = listaDatos.FindAll(pred);
            // lista is captured before the loop, so nulling listaDatos during it, as this class's
            // Delete(Video) does, does not disturb the iteration. Removing entries from datos is
            // also fine here, because the loop reads a list, not the dictionary.
            foreach (Video elem in lista)
            {
                elem.Delete();
            }
        }

        #region Funcionesde busqueda
        /// <summary>
        /// Scans every entry of datos and returns the first Video whose Id_savegame equals the
        /// argument, or null when none does. The cost grows with the number of stored Videos. When
        /// several share the value, which one comes back follows the dictionary's enumeration
        /// order, which the library leaves unspecified; fillById_savegame returns all of them.
        /// </summary>
        public Video getById_savegame(long _Id_savegame)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                // Returning from inside the foreach ends the scan at the first hit, so later
                // matches are never examined.
                if (item.Value.Id_savegame == _Id_savegame)
                    return item.Value;

            }

            return null;
        }

        /// <summary>
        /// Same first-match scan on Id_channel. It reads datos rather than listaDatos, so it
        /// neither rebuilds nor depends on the cached list.
        /// </summary>
        public Video getById_channel(long _Id_channel)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Id_channel == _Id_channel)
                    return item.Value;

            }

            return null;
        }

        /// <summary>
        /// First Video whose Id_youtuber equals the argument, else null. Because the dictionary
        /// holds references, a field changed on a stored Video after saving is seen here
        /// immediately, with no further save.
        /// </summary>
        public Video getById_youtuber(long _Id_youtuber)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Id_youtuber == _Id_youtuber)
                    return item.Value;

            }

            return null;
        }

        /// <summary>
        /// First match on Video_type. A null result covers both an empty store and a store with no
        /// Video of this value.
        /// </summary>
        public Video getByVideo_type(long _Video_type)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Video_type == _Video_type)
                    return item.Value;

            }

            return null;
        }

        /// <summary>
        /// Uses string ==, which compares contents ordinally and case-sensitively, so "Intro" does
        /// not match "intro". A null argument matches only a Video whose Title is null.
        /// </summary>
        public Video getByTitle(String _Title)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Title == _Title)
                    return item.Value;

            }

            return null;
        }

        /// <summary>
        /// First Video with the given Status. Any condition other than plain equality, such as a
        /// range of values, has to go through FillData or GetIdsList with a predicate instead.
        /// </summary>
        public Video getByStatus(long _Status)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Status == _Status)
                    return item.Value;

            }

            return null;
        }

        public Video getByViews(long _Views)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Views == _Views)
                    return item.Value;

            }

            return null;
        }

        /// <summary>
        /// Linear first-match scan on Subscribers. Stored objects are returned as they are, not
        /// copied, so edits the caller makes to the result change the Video held in datos.
        /// </summary>
        public Video getBySubscribers(long _Subscribers)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Subscribers == _Subscribers)
                    return item.Value;

            }

            return null;
        }

        public Video getByLikes(long _Likes)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Likes == _Likes)
                    return item.Value;

            }

            return null;
        }

        /// <summary>
        /// First match on Dislikes, else null. Callers must check for null before reading fields
        /// from the result.
        /// </summary>
        public Video getByDislikes(long _Dislikes)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Dislikes == _Dislikes)
                    return item.Value;

            }

            return null;
        }

        public Video getByExtra_id(long _Extra_id)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Extra_id == _Extra_id)
                    return item.Value;

            }

            return null;
        }

        /// <summary>
        /// First match on Channel_type. An int argument is widened to long by the compiler, so
        /// passing 2 compares against 2L.
        /// </summary>
        public Video getByChannel_type(long _Channel_type)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Channel_type == _Channel_type)
                    return item.Value;

            }

            return null;
        }

        /// <summary>
        /// Money is a float, so matching is exact ==. A value that went through different
        /// arithmetic may differ in its last bits and miss, and a NaN argument never matches,
        /// because NaN is unequal even to itself. Positive and negative zero do compare equal.
        /// </summary>
        public Video getByMoney(float _Money)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Money == _Money)
                    return item.Value;

            }

            return null;
        }

        /// <summary>
        /// Exact float equality again. To find Videos within a band of Score_script values, use
        /// FillData with a predicate such as v =&gt; v.Score_script &gt;= 5.
        /// </summary>
        public Video getByScore_script(float _Score_script)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Score_script == _Score_script)
                    return item.Value;

            }

            return null;
        }

        public Video getByScore_acting(float _Score_acting)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Score_acting == _Score_acting)
                    return item.Value;

            }

            return null;
        }

        public Video getByScore_audio(float _Score_audio)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Score_audio == _Score_audio)
                    return item.Value;

            }

            return null;
        }

        /// <summary>
        /// Returns null rather than throwing when nothing matches, and it costs a full pass over
        /// datos in that case.
        /// </summary>
        public Video getByScore_video(float _Score_video)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Score_video == _Score_video)
                    return item.Value;

            }

            return null;
        }

        public Video getByScore_edition(float _Score_edition)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Score_edition == _Score_edition)
                    return item.Value;

            }

            return null;
        }

        public Video getByRender_time(float _Render_time)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Render_time == _Render_time)
                    return item.Value;

            }

            return null;
        }

        public Video getByUpload_time(float _Upload_time)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Upload_time == _Upload_time)
                    return item.Value;

            }

            return null;
        }

        /// <summary>
        /// First Video whose Published_time equals the argument exactly. An integer literal such as
        /// 10 converts to 10f without loss, so it compares as expected.
        /// </summary>
        public Video getByPublished_time(float _Published_time)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Published_time == _Published_time)
                    return item.Value;

            }

            return null;
        }

        public Video getByStart_phase_time(float _Start_phase_time)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Start_phase_time == _Start_phase_time)
                    return item.Value;

            }

            return null;
        }

        public Video getBySubscribers_views(float _Subscribers_views)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Subscribers_views == _Subscribers_views)
                    return item.Value;

            }

            return null;
        }

        public Video getByLike_ratio_external_factor(float _Like_ratio_external_factor)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Like_ratio_external_factor == _Like_ratio_external_factor)
                    return item.Value;

            }

            return null;
        }

        /// <summary>
        /// First match on Like_ratio by exact float comparison. For a single hit under a custom
        /// condition, FillData(pred, null, 1) takes the Find fast path instead.
        /// </summary>
        public Video getByLike_ratio(float _Like_ratio)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Like_ratio == _Like_ratio)
                    return item.Value;

            }

            return null;
        }

        public Video getByVideo_age(float _Video_age)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Video_age == _Video_age)
                    return item.Value;

            }

            return null;
        }

        public Video getByLast_total_views(long _Last_total_views)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Last_total_views == _Last_total_views)
                    return item.Value;

            }

            return null;
        }

        /// <summary>
        /// Whole-string, case-sensitive equality on Progress_values: a Video whose value merely
        /// contains the argument is not found.
        /// </summary>
        public Video getByProgress_values(String _Progress_values)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Progress_values == _Progress_values)
                    return item.Value;

            }

            return null;
        }

        /// <summary>
        /// Same string rule for Views_graf. Passing null finds the first Video whose Views_graf is
        /// null.
        /// </summary>
        public Video getByViews_graf(String _Views_graf)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Views_graf == _Views_graf)
                    return item.Value;

            }

            return null;
        }

        public Video getByVideo_effects(long _Video_effects)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Video_effects == _Video_effects)
                    return item.Value;

            }

            return null;
        }

        /// <summary>
        /// Scan on the long Audio_effects field. It reads the current field values of the stored
        /// objects, so changes made through UpdateData count immediately.
        /// </summary>
        public Video getByAudio_effects(long _Audio_effects)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Audio_effects == _Audio_effects)
                    return item.Value;

            }

            return null;
        }

        public Video getByNum_clips(long _Num_clips)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Num_clips == _Num_clips)
                    return item.Value;

            }

            return null;
        }

        public Video getById_group_pc(long _Id_group_pc)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Id_group_pc == _Id_group_pc)
                    return item.Value;

            }

            return null;
        }

        public Video getByPuntos_puzzle_edicion(long _Puntos_puzzle_edicion)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Puntos_puzzle_edicion == _Puntos_puzzle_edicion)
                    return item.Value;

            }

            return null;
        }

        /// <summary>
        /// Virality is compared as a float; NaN arguments never match.
        /// </summary>
        public Video getByVirality(float _Virality)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Virality == _Virality)
                    return item.Value;

            }

            return null;
        }

        public Video getByStarting_trending_1(long _Starting_trending_1)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Starting_trending_1 == _Starting_trending_1)
                    return item.Value;

            }

            return null;
        }

        public Video getByStarting_trending_2(long _Starting_trending_2)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Starting_trending_2 == _Starting_trending_2)
                    return item.Value;

            }

            return null;
        }

        /// <summary>
        /// Trending_video_type is a float field even though it is compared like a category. An
        /// integer argument such as 2 becomes exactly 2f.
        /// </summary>
        public Video getByTrending_video_type(float _Trending_video_type)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Trending_video_type == _Trending_video_type)
                    return item.Value;

            }

            return null;
        }

        public Video getByLast_subscribers_views(long _Last_subscribers_views)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Last_subscribers_views == _Last_subscribers_views)
                    return item.Value;

            }

            return null;
        }

        public Video getByPromo_factor(float _Promo_factor)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Promo_factor == _Promo_factor)
                    return item.Value;

            }

            return null;
        }

        /// <summary>
        /// First match on Target_knowledge_entertainment with exact float equality, else null.
        /// </summary>
        public Video getByTarget_knowledge_entertainment(float _Target_knowledge_entertainment)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Target_knowledge_entertainment == _Target_knowledge_entertainment)
                    return item.Value;

            }

            return null;
        }

        public Video getByTarget_serious_humour(float _Target_serious_humour)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Target_serious_humour == _Target_serious_humour)
                    return item.Value;

            }

            return null;
        }

        public Video getByTarget_age(float _Target_age)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Target_age == _Target_age)
                    return item.Value;

            }

            return null;
        }

        /// <summary>
        /// First match on Target_sex, again an exact float comparison; the order among several
        /// matches is unspecified.
        /// </summary>
        public Video getByTarget_sex(float _Target_sex)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Target_sex == _Target_sex)
                    return item.Value;

            }

            return null;
        }

        public Video getByTarget_adequation(float _Target_adequation)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Target_adequation == _Target_adequation)
                    return item.Value;

            }

            return null;
        }

        public Video getByCam_resolution(long _Cam_resolution)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Cam_resolution == _Cam_resolution)
                    return item.Value;

            }

            return null;
        }

        /// <summary>
        /// Long comparison on Mic_filter; the whole dictionary is scanned when nothing matches.
        /// </summary>
        public Video getByMic_filter(long _Mic_filter)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Mic_filter == _Mic_filter)
                    return item.Value;

            }

            return null;
        }

        public Video getByMic_recording(long _Mic_recording)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Mic_recording == _Mic_recording)
                    return item.Value;

            }

            return null;
        }

        public Video getByEnergy_points(long _Energy_points)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Energy_points == _Energy_points)
                    return item.Value;

            }

            return null;
        }

        public Video getByRender_points(long _Render_points)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Render_points == _Render_points)
                    return item.Value;

            }

            return null;
        }

        /// <summary>
        /// Exact float comparison on Total_score_contents. A stored value computed from other
        /// scores must be bit-for-bit equal to the argument to be found.
        /// </summary>
        public Video getByTotal_score_contents(float _Total_score_contents)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Total_score_contents == _Total_score_contents)
                    return item.Value;

            }

            return null;
        }

        public Video getByTotal_score_quality(float _Total_score_quality)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Total_score_quality == _Total_score_quality)
                    return item.Value;

            }

            return null;
        }

        public Video getByTotal_score_edition(float _Total_score_edition)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Total_score_edition == _Total_score_edition)
                    return item.Value;

            }

            return null;
        }

        public Video getByRendered_time(float _Rendered_time)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Rendered_time == _Rendered_time)
                    return item.Value;

            }

            return null;
        }

        /// <summary>
        /// First match on Uploaded_time, else null. It reads datos directly, so it is unaffected by
        /// changes a caller made to the list returned by fill.
        /// </summary>
        public Video getByUploaded_time(float _Uploaded_time)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Uploaded_time == _Uploaded_time)
                    return item.Value;

            }

            return null;
        }

        public Video getByMoney_crowdfunding(float _Money_crowdfunding)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Money_crowdfunding == _Money_crowdfunding)
                    return item.Value;

            }

            return null;
        }

        public Video getByInterest(float _Interest)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Interest == _Interest)
                    return item.Value;

            }

            return null;
        }

        /// <summary>
        /// First Video whose Automatic equals the argument. The field is a long, so any long value
        /// is accepted, not only zero or one.
        /// </summary>
        public Video getByAutomatic(long _Automatic)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Automatic == _Automatic)
                    return item.Value;

            }

            return null;
        }

        public Video getByPublish_asap(long _Publish_asap)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Publish_asap == _Publish_asap)
                    return item.Value;

            }

            return null;
        }

        public Video getByCopyright(long _Copyright)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Copyright == _Copyright)
                    return item.Value;

            }

            return null;
        }

        /// <summary>
        /// First match on Strike; with several matches, which Video comes back is not defined by
        /// the dictionary.
        /// </summary>
        public Video getByStrike(long _Strike)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Strike == _Strike)
                    return item.Value;

            }

            return null;
        }

        public Video getByStrike_fixed(long _Strike_fixed)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Strike_fixed == _Strike_fixed)
                    return item.Value;

            }

            return null;
        }

        public Video getByViews_organic(long _Views_organic)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Views_organic == _Views_organic)
                    return item.Value;

            }

            return null;
        }

        public Video getByViews_subcribers(long _Views_subcribers)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Views_subcribers == _Views_subcribers)
                    return item.Value;

            }

            return null;
        }

        /// <summary>
        /// First match on Id_interviewed. This is a value scan, not an indexed lookup; only getByid
        /// uses the dictionary key.
        /// </summary>
        public Video getById_interviewed(long _Id_interviewed)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Id_interviewed == _Id_interviewed)
                    return item.Value;

            }

            return null;
        }

        public Video getByScene(long _Scene)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Scene == _Scene)
                    return item.Value;

            }

            return null;
        }

        /// <summary>
        /// Publish_date is compared as a float with exact ==, so the argument has to carry the same
        /// value the Video stored.
        /// </summary>
        public Video getByPublish_date(float _Publish_date)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Publish_date == _Publish_date)
                    return item.Value;

            }

            return null;
        }

        public Video getByAbsolute_score(float _Absolute_score)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Absolute_score == _Absolute_score)
                    return item.Value;

            }

            return null;
        }

        public Video getByPercent_score(float _Percent_score)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Percent_score == _Percent_score)
                    return item.Value;

            }

            return null;
        }

        /// <summary>
        /// First Video whose Extra_id2 equals the argument, else null.
        /// </summary>
        public Video getByExtra_id2(long _Extra_id2)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Extra_id2 == _Extra_id2)
                    return item.Value;

            }

            return null;
        }

        public Video getByCroma(long _Croma)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Croma == _Croma)
                    return item.Value;

            }

            return null;
        }

        public Video getByExtra_id3(long _Extra_id3)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Extra_id3 == _Extra_id3)
                    return item.Value;

            }

            return null;
        }

        /// <summary>
        /// First match on Collaborator_extra via a full linear scan.
        /// </summary>
        public Video getByCollaborator_extra(long _Collaborator_extra)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Collaborator_extra == _Collaborator_extra)
                    return item.Value;

            }

            return null;
        }

        public Video getByNum_likes_comments(long _Num_likes_comments)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Num_likes_comments == _Num_likes_comments)
                    return item.Value;

            }

            return null;
        }

        public Video getByColab_interest(long _Colab_interest)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Colab_interest == _Colab_interest)
                    return item.Value;

            }

            return null;
        }

        /// <summary>
        /// First match on Money_spent. Unlike Money, this field is a long, so the comparison is
        /// exact integer equality.
        /// </summary>
        public Video getByMoney_spent(long _Money_spent)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Money_spent == _Money_spent)
                    return item.Value;

            }

            return null;
        }

        public Video getByReply_comments(long _Reply_comments)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Reply_comments == _Reply_comments)
                    return item.Value;

            }

            return null;
        }

        /// <summary>
        /// Last of the single-result scans: exact float equality on Bufmodificator, returning null
        /// when nothing matches.
        /// </summary>
        public Video getByBufmodificator(float _Bufmodificator)
        {
            foreach (KeyValuePair<long, Video> item in datos)
            {
                if (item.Value.Bufmodificator == _Bufmodificator)
                    return item.Value;

            }

            return null;
        }

        /// <summary>
        /// Collects every Video whose Id_savegame equals the argument into a new list, empty rather
        /// than null when none match. The list is built fresh on each call, so a caller may change
        /// it freely without affecting datos or the cache.
        /// </summary>
        public List<Video> fillById_savegame(long _Id_savegame)
        {
            List<Video> lista = new List<Video>();
            // Walks datos rather than listaDatos, so the result reflects the dictionary as it is
            // at call time.
            foreach (var item in datos)
            {
                if (item.Value.Id_savegame == _Id_savegame)
                    lista.Add(item.Value);

            }

            // List order follows the dictionary's enumeration order; sort the result if a stable
            // order is needed.
            return lista;
        }

        /// <summary>
        /// All Videos on a given Id_channel. This is equivalent to FillData(v =&gt; v.Id_channel ==
        /// x) except that it skips the cache and offers no sorting or limit.
        /// </summary>
        public List<Video> fillById_channel(long _Id_channel)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Id_channel == _Id_channel)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillById_youtuber(long _Id_youtuber)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Id_youtuber == _Id_youtuber)
                    lista.Add(item.Value);

            }

            return lista;
        }

        /// <summary>
        /// Every Video with the given Video_type, collected in dictionary order.
        /// </summary>
        public List<Video> fillByVideo_type(long _Video_type)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Video_type == _Video_type)
                    lista.Add(item.Value);

            }

            return lista;
        }

        /// <summary>
        /// Gathers Videos whose Title equals the argument under ordinal, case-sensitive string
        /// equality. A null argument gathers those with a null Title.
        /// </summary>
        public List<Video> fillByTitle(String _Title)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Title == _Title)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillByStatus(long _Status)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Status == _Status)
                    lista.Add(item.Value);

            }

            return lista;
        }

        /// <summary>
        /// All Videos with exactly this Views value. The list holds references to the stored
        /// objects, not copies.
        /// </summary>
        public List<Video> fillByViews(long _Views)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Views == _Views)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillBySubscribers(long _Subscribers)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Subscribers == _Subscribers)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillByLikes(long _Likes)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Likes == _Likes)
                    lista.Add(item.Value);

            }

            return lista;
        }

        /// <summary>
        /// All Videos with this Dislikes count; the result is empty when the store is empty.
        /// </summary>
        public List<Video> fillByDislikes(long _Dislikes)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Dislikes == _Dislikes)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillByExtra_id(long _Extra_id)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Extra_id == _Extra_id)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillByChannel_type(long _Channel_type)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Channel_type == _Channel_type)
                    lista.Add(item.Value);

            }

            return lista;
        }

        /// <summary>
        /// All Videos whose float Money equals the argument exactly. A NaN argument always yields
        /// an empty list.
        /// </summary>
        public List<Video> fillByMoney(float _Money)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Money == _Money)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillByScore_script(float _Score_script)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Score_script == _Score_script)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillByScore_acting(float _Score_acting)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Score_acting == _Score_acting)
                    lista.Add(item.Value);

            }

            return lista;
        }

        /// <summary>
        /// Exact float filter on Score_audio; for ranges, a predicate through FillData or
        /// GetIdsList is needed.
        /// </summary>
        public List<Video> fillByScore_audio(float _Score_audio)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Score_audio == _Score_audio)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillByScore_video(float _Score_video)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Score_video == _Score_video)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillByScore_edition(float _Score_edition)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Score_edition == _Score_edition)
                    lista.Add(item.Value);

            }

            return lista;
        }

        /// <summary>
        /// All Videos whose Render_time equals the argument exactly, in dictionary order.
        /// </summary>
        public List<Video> fillByRender_time(float _Render_time)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Render_time == _Render_time)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillByUpload_time(float _Upload_time)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Upload_time == _Upload_time)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillByPublished_time(float _Published_time)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Published_time == _Published_time)
                    lista.Add(item.Value);

            }

            return lista;
        }

        /// <summary>
        /// Collects Videos with this Start_phase_time by exact float equality, in a new list on
        /// each call.
        /// </summary>
        public List<Video> fillByStart_phase_time(float _Start_phase_time)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Start_phase_time == _Start_phase_time)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillBySubscribers_views(float _Subscribers_views)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Subscribers_views == _Subscribers_views)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillByLike_ratio_external_factor(float _Like_ratio_external_factor)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Like_ratio_external_factor == _Like_ratio_external_factor)
                    lista.Add(item.Value);

            }

            return lista;
        }

        /// <summary>
        /// All Videos with exactly this Like_ratio; values that differ only in their last bits are
        /// left out.
        /// </summary>
        public List<Video> fillByLike_ratio(float _Like_ratio)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Like_ratio == _Like_ratio)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillByVideo_age(float _Video_age)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Video_age == _Video_age)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillByLast_total_views(long _Last_total_views)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Last_total_views == _Last_total_views)
                    lista.Add(item.Value);

            }

            return lista;
        }

        /// <summary>
        /// Whole-string, case-sensitive filter on Progress_values, returning a new list.
        /// </summary>
        public List<Video> fillByProgress_values(String _Progress_values)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Progress_values == _Progress_values)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillByViews_graf(String _Views_graf)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Views_graf == _Views_graf)
                    lista.Add(item.Value);

            }

            return lista;
        }

        /// <summary>
        /// All Videos with this Video_effects value. Each call rescans datos, so repeated calls
        /// cost a full pass every time.
        /// </summary>
        public List<Video> fillByVideo_effects(long _Video_effects)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Video_effects == _Video_effects)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillByAudio_effects(long _Audio_effects)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Audio_effects == _Audio_effects)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillByNum_clips(long _Num_clips)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Num_clips == _Num_clips)
                    lista.Add(item.Value);

            }

            return lista;
        }

        /// <summary>
        /// All Videos in the given Id_group_pc, collected from the dictionary at call time.
        /// </summary>
        public List<Video> fillById_group_pc(long _Id_group_pc)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Id_group_pc == _Id_group_pc)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillByPuntos_puzzle_edicion(long _Puntos_puzzle_edicion)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Puntos_puzzle_edicion == _Puntos_puzzle_edicion)
                    lista.Add(item.Value);

            }

            return lista;
        }

        /// <summary>
        /// Exact float filter on Virality; positive and negative zero both match a zero argument.
        /// </summary>
        public List<Video> fillByVirality(float _Virality)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Virality == _Virality)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillByStarting_trending_1(long _Starting_trending_1)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Starting_trending_1 == _Starting_trending_1)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillByStarting_trending_2(long _Starting_trending_2)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Starting_trending_2 == _Starting_trending_2)
                    lista.Add(item.Value);

            }

            return lista;
        }

        /// <summary>
        /// All Videos whose float Trending_video_type equals the argument, such as 1f for a literal
        /// 1.
        /// </summary>
        public List<Video> fillByTrending_video_type(float _Trending_video_type)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Trending_video_type == _Trending_video_type)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillByLast_subscribers_views(long _Last_subscribers_views)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Last_subscribers_views == _Last_subscribers_views)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillByPromo_factor(float _Promo_factor)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Promo_factor == _Promo_factor)
                    lista.Add(item.Value);

            }

            return lista;
        }

        /// <summary>
        /// Exact float filter on Target_knowledge_entertainment, empty when nothing matches.
        /// </summary>
        public List<Video> fillByTarget_knowledge_entertainment(float _Target_knowledge_entertainment)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Target_knowledge_entertainment == _Target_knowledge_entertainment)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillByTarget_serious_humour(float _Target_serious_humour)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Target_serious_humour == _Target_serious_humour)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillByTarget_age(float _Target_age)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Target_age == _Target_age)
                    lista.Add(item.Value);

            }

            return lista;
        }

        /// <summary>
        /// All Videos with exactly this Target_sex value, in unspecified order.
        /// </summary>
        public List<Video> fillByTarget_sex(float _Target_sex)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Target_sex == _Target_sex)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillByTarget_adequation(float _Target_adequation)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Target_adequation == _Target_adequation)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillByCam_resolution(long _Cam_resolution)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Cam_resolution == _Cam_resolution)
                    lista.Add(item.Value);

            }

            return lista;
        }

        /// <summary>
        /// All Videos with the given Mic_filter, collected as references to the stored objects.
        /// </summary>
        public List<Video> fillByMic_filter(long _Mic_filter)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Mic_filter == _Mic_filter)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillByMic_recording(long _Mic_recording)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Mic_recording == _Mic_recording)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillByEnergy_points(long _Energy_points)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Energy_points == _Energy_points)
                    lista.Add(item.Value);

            }

            return lista;
        }

        /// <summary>
        /// All Videos with this Render_points value; edits to the returned Videos change the stored
        /// ones.
        /// </summary>
        public List<Video> fillByRender_points(long _Render_points)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Render_points == _Render_points)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillByTotal_score_contents(float _Total_score_contents)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Total_score_contents == _Total_score_contents)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillByTotal_score_quality(float _Total_score_quality)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Total_score_quality == _Total_score_quality)
                    lista.Add(item.Value);

            }

            return lista;
        }

        /// <summary>
        /// Exact float filter on Total_score_edition, returning a fresh list each call.
        /// </summary>
        public List<Video> fillByTotal_score_edition(float _Total_score_edition)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Total_score_edition == _Total_score_edition)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillByRendered_time(float _Rendered_time)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Rendered_time == _Rendered_time)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillByUploaded_time(float _Uploaded_time)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Uploaded_time == _Uploaded_time)
                    lista.Add(item.Value);

            }

            return lista;
        }

        /// <summary>
        /// All Videos whose Money_crowdfunding equals the argument exactly; a NaN argument gives an
        /// empty list.
        /// </summary>
        public List<Video> fillByMoney_crowdfunding(float _Money_crowdfunding)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Money_crowdfunding == _Money_crowdfunding)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillByInterest(float _Interest)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Interest == _Interest)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillByAutomatic(long _Automatic)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Automatic == _Automatic)
                    lista.Add(item.Value);

            }

            return lista;
        }

        /// <summary>
        /// All Videos with this Publish_asap value. The field is a long and is compared as such.
        /// </summary>
        public List<Video> fillByPublish_asap(long _Publish_asap)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Publish_asap == _Publish_asap)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillByCopyright(long _Copyright)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Copyright == _Copyright)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillByStrike(long _Strike)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Strike == _Strike)
                    lista.Add(item.Value);

            }

            return lista;
        }

        /// <summary>
        /// All Videos with the given Strike_fixed value, in dictionary order.
        /// </summary>
        public List<Video> fillByStrike_fixed(long _Strike_fixed)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Strike_fixed == _Strike_fixed)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillByViews_organic(long _Views_organic)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Views_organic == _Views_organic)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillByViews_subcribers(long _Views_subcribers)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Views_subcribers == _Views_subcribers)
                    lista.Add(item.Value);

            }

            return lista;
        }

        /// <summary>
        /// All Videos with this Id_interviewed, gathered by a full scan of datos.
        /// </summary>
        public List<Video> fillById_interviewed(long _Id_interviewed)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Id_interviewed == _Id_interviewed)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillByScene(long _Scene)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Scene == _Scene)
                    lista.Add(item.Value);

            }

            return lista;
        }

        /// <summary>
        /// Exact float filter on Publish_date, returning an empty list rather than null when
        /// nothing matches.
        /// </summary>
        public List<Video> fillByPublish_date(float _Publish_date)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Publish_date == _Publish_date)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillByAbsolute_score(float _Absolute_score)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Absolute_score == _Absolute_score)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillByPercent_score(float _Percent_score)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Percent_score == _Percent_score)
                    lista.Add(item.Value);

            }

            return lista;
        }

        /// <summary>
        /// All Videos with the given Extra_id2, collected into a new list.
        /// </summary>
        public List<Video> fillByExtra_id2(long _Extra_id2)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Extra_id2 == _Extra_id2)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillByCroma(long _Croma)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Croma == _Croma)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillByExtra_id3(long _Extra_id3)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Extra_id3 == _Extra_id3)
                    lista.Add(item.Value);

            }

            return lista;
        }

        /// <summary>
        /// All Videos with this Collaborator_extra value; the list is independent of the cache.
        /// </summary>
        public List<Video> fillByCollaborator_extra(long _Collaborator_extra)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Collaborator_extra == _Collaborator_extra)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillByNum_likes_comments(long _Num_likes_comments)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Num_likes_comments == _Num_likes_comments)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillByColab_interest(long _Colab_interest)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Colab_interest == _Colab_interest)
                    lista.Add(item.Value);

            }

            return lista;
        }

        /// <summary>
        /// All Videos whose long Money_spent equals the argument.
        /// </summary>
        public List<Video> fillByMoney_spent(long _Money_spent)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Money_spent == _Money_spent)
                    lista.Add(item.Value);

            }

            return lista;
        }

        public List<Video> fillByReply_comments(long _Reply_comments)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Reply_comments == _Reply_comments)
                    lista.Add(item.Value);

            }

            return lista;
        }

        /// <summary>
        /// Last filter: exact float equality on Bufmodificator, collecting every match from datos
        /// into a new list.
        /// </summary>
        public List<Video> fillByBufmodificator(float _Bufmodificator)
        {
            List<Video> lista = new List<Video>();
            foreach (var item in datos)
            {
                if (item.Value.Bufmodificator == _Bufmodificator)
                    lista.Add(item.Value);

            }

            return lista;
        }

        #endregion
    }
}
