/*
 * Keeps an in-memory table of Channel objects keyed by their Id, with a list view that is built on
 * demand and used for predicate queries. Writes go through save, load, Delete and clear. Each of
 * them resets the cached list, so the next fill rebuilds it from the dictionary. Queries either
 * scan the cached list with a Predicate (FillData, GetIdsList, UpdateData, DeleteData) or walk the
 * dictionary directly to match one field (the getBy and fillBy families). The au counter passes
 * through each Channel's autoincrement call on save, so the order in which objects are saved
 * decides which value each call receives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DAO;

namespace DAO
{
	/// <summary>
	/// One instance owns one table. Apart from blocked, every field here belongs to the instance,
	/// so two instances keep separate dictionaries and separate au counters.
	/// </summary>
	public class ChannelDAO
	{
		/// <summary>
		/// The main store, with one entry per Id. Saving a second Channel whose Id is already
		/// present replaces the first, so the count never exceeds the number of distinct Ids saved.
		/// </summary>
		public System.Collections.Generic.Dictionary<long, Channel> datos;
		
		/// <summary>
		/// Cached snapshot of datos.Values, or null when stale. Only fill rebuilds it. Every change
		/// made through this class sets it to null instead of editing it, so a list reference
		/// handed out earlier is never altered by this class, though it can fall out of date.
		/// </summary>
		public System.Collections.Generic.List<Channel> listaDatos;
		
		/// <summary>
		/// Callback type taken by UpdateData. It receives each selected Channel in turn and returns
		/// nothing, so any change must be made on the object it is given.
		/// </summary>
		public delegate void UpdateFunction (Channel obj);
		
		/// <summary>
		/// Running value passed to Channel.autoincrement and replaced by whatever that call
		/// returns. It starts at 1 and clear does not reset it, so after clear followed by load the
		/// counter continues from its previous value.
		/// </summary>
		private long au = 1;
		public const bool isReadOnly = false;
		
		/// <summary>
		/// Only the dictionary is created here. listaDatos stays null until the first fill.
		/// </summary>
		public ChannelDAO ()
		{
			datos = new Dictionary<long, Channel>();
		}
		
		public void clear()
		{
			// Empties the store and drops the cached list. au is left unchanged.
			datos.Clear ();
			listaDatos = null;
		}
		
		public void load(List<Channel> tabla)
		{
			// A null table is ignored, so the store stays exactly as it was. Existing entries are
			// not removed first, so load merges into whatever is already held, and matching Ids
			// are overwritten.
			if(tabla == null)
				return;
			
			foreach (var o in tabla) {
				// Each row goes through save with autoincrement on. Rows are handled in list
				// order, and each one sees the au value left by the previous row.
				save(o, true);
			}
		}
		
		private void autoincrement(Channel o)
		{
			// Hands the current counter to the Channel and keeps the returned value as the next
			// counter.
			au = o.autoincrement(au);
		}
		
		public void save (Channel o, bool autoinc = true)
		{
			// autoincrement runs before indexing, so the key used below is o.Id as it stands after
			// that call. With autoinc false, the object is stored under its current Id and au does
			// not change.
			if(autoinc)
				autoincrement (o);
			
			// Indexer assignment adds a new entry or overwrites an existing one. A duplicate Id
			// silently replaces the earlier object.
			datos[o.Id] = o;
			// Invalidates the cached list so that the next fill picks up the new or replaced
			// entry.
			listaDatos = null;
		}
		
		public bool Delete (Channel o)
		{
			// The lookup uses the Id only, so passing a different object that shares the Id
			// removes the stored one. When the Id is absent, the method returns false and leaves
			// the cache alone.
			if(datos.ContainsKey(o.Id))
			{
				datos.Remove(o.Id);
				listaDatos = null;
				return true;
			}
			return false;
		}
		
		public Channel getByid(long _pk)
		{
			// TryGetValue leaves r at null when the key is missing, so a miss returns null instead
			// of throwing. This is the only lookup here that avoids a full scan.
			Channel r = null;
			datos.TryGetValue (_pk, out r);
			return r;
		}
		
		public List<Channel> fill()
		{
			// The list is rebuilt only when stale, so repeated calls between changes return the
			// same list instance. Its order is the dictionary's enumeration order.
			if(listaDatos == null)
				listaDatos = datos.Values.ToList ();
			// Returns the cached list itself, not a copy. A caller that adds to, removes from or
			// sorts it changes what FillData, GetIdsList, UpdateData and DeleteData see, until the
			// next change resets the cache.
			return listaDatos;
		}
		
		public List<long> GetIdsList (Predicate<Channel> pred)
		{
			List<long> r = new List<long> ();
			// Called for its side effect of making listaDatos current. The local l then points
			// either at it or at a filtered copy.
			fill();
			List<Channel> l = null;
			// A null predicate selects every stored Channel.
			if(pred==null)
			{
				l = listaDatos;
			}
			else
			{
				l = listaDatos.FindAll( pred );
			}
			
			// Ids come out in list order. The result is a new list, empty when nothing matches or
			// the store is empty.
			foreach (Channel o in l) {
				r.Add (o.Id);
			}
			
			return r;
		}
		
		/// <summary>
		/// Always returns a new list, so sorting, shuffling or trimming here never touches the
		/// cache. A limit of zero or below, including the default -1, means no limit.
		/// </summary>
		public List<Channel> FillData(Predicate<Channel> pred, Comparison<Channel> comp = null, int limit = -1, bool isShuffle = false)
		{
			List<Channel> r = new List<Channel> ();
			if(pred!=null)
			{
				fill();
				// Fast path: when only one match is wanted and no reordering follows, Find stops
				// at the first hit instead of collecting every match. With a comparison or a
				// shuffle, the full match set is needed so that the limit applies after
				// reordering.
				if(limit == 1 && !isShuffle && comp == null)
				{
					Channel o = listaDatos.Find( pred );
					if(o!=null)
					{
						r.Add(o);
					}
				}
				else
				{
					r.AddRange(listaDatos.FindAll( pred ));
				}
			}
			else
			{
				// With no predicate, the whole cached list is copied into r, so the limit and
				// ordering steps below work on a copy.
				r.AddRange(fill ());
			}
			
			// Shuffle takes precedence over comp. If both are given, no sort happens.
			if(isShuffle)
			{
				r.Shuffle();
			}
			else if(comp!=null)
			{
				r.Sort(comp);
			}
			
			// Trimming comes last, so the limit keeps the first entries of the final order.
			// Example: 10 matches with limit 3 call RemoveRange(3, 7), leaving items 0 to 2. A
			// limit of -1, 0, or 10 and above leaves all 10.
			if(limit>0 && limit<r.Count)
			{
				r.RemoveRange(limit, r.Count-limit);
			}
			
			return r;
		}
		
		public void UpdateData(UpdateFunction _updateFunc,Predicate<Channel> pred)
		{
			// The selection is taken from the cached list before any callback runs, so the set of
			// visited channels is fixed up front.
			fill();
			List<Channel> l = null;
			// With no predicate, l is the cache itself. If a callback saves or deletes through
			// this DAO, listaDatos is only set to null, so the loop keeps walking the old list
			// unchanged.
			if(pred==null)
			{
				l = listaDatos;
			}
			else
			{
				l = listaDatos.FindAll( pred );
			}
			// With a null callback, nothing is updated. The only effect is that the cache gets
			// rebuilt if it was stale.
			if(_updateFunc!=null)
			{
				foreach (var o in l) {
					_updateFunc(o);
				}
			}
		}
		
		public void DeleteData(Predicate<Channel> pred)
		{
			// Matches are collected first, and then each Channel's own Delete is called. This
			// method never touches datos itself, so whether entries leave the store depends on
			// Channel.Delete.
			fill();
			List<Channel> l = null;
			if(pred==null)
			{
				l = listaDatos;
			}
			else
			{
				l = listaDatos.FindAll( pred );
			}
			// If Channel.Delete calls back into Delete here, only listaDatos is replaced with
			// null. So l, whether it is the cache or a FindAll copy, is not modified during this
			// loop.
			foreach (var o in l) {
				o.Delete();
			}
		}
		
		//GetByF & FillByF
		public Channel getByName(string _Name)
		{
			// Linear scan of datos that returns the first match in dictionary enumeration order.
			// With duplicate names, which one comes back is not fixed by this code. String ==
			// compares content, and a null _Name matches a Channel whose Name is null.
			foreach (var pair in datos) {
				if (pair.Value.Name == _Name) 
					return pair.Value;
			}
			return null;
		}

		public Channel getByType(long _Type)
		{
			// Same scan on a long field. The cost grows with the number of stored channels, unlike
			// getByid.
			foreach (var pair in datos) {
				if (pair.Value.Type == _Type) 
					return pair.Value;
			}
			return null;
		}

		public Channel getByViews(long _Views)
		{
			foreach (var pair in datos) {
				if (pair.Value.Views == _Views) 
					return pair.Value;
			}
			return null;
		}

		public Channel getBySubscribers(long _Subscribers)
		{
			foreach (var pair in datos) {
				if (pair.Value.Subscribers == _Subscribers) 
					return pair.Value;
			}
			return null;
		}

		public Channel getByTrending(float _Trending)
		{
			foreach (var pair in datos) {
				// Float fields are matched with exact ==, so a value produced by different
				// arithmetic can miss. NaN never equals anything, so passing float.NaN returns
				// null even if a stored Trending is NaN.
				if (pair.Value.Trending == _Trending) 
					return pair.Value;
			}
			return null;
		}

		public Channel getByStatus(float _Status)
		{
			foreach (var pair in datos) {
				if (pair.Value.Status == _Status) 
					return pair.Value;
			}
			return null;
		}

		public Channel getByContentDesire(float _ContentDesire)
		{
			foreach (var pair in datos) {
				if (pair.Value.ContentDesire == _ContentDesire) 
					return pair.Value;
			}
			return null;
		}

		public Channel getByPublicationDesire(float _PublicationDesire)
		{
			foreach (var pair in datos) {
				if (pair.Value.PublicationDesire == _PublicationDesire) 
					return pair.Value;
			}
			return null;
		}

		public Channel getByExposureDesire(float _ExposureDesire)
		{
			foreach (var pair in datos) {
				if (pair.Value.ExposureDesire == _ExposureDesire) 
					return pair.Value;
			}
			return null;
		}

		public Channel getByBufmodificator(float _Bufmodificator)
		{
			foreach (var pair in datos) {
				if (pair.Value.Bufmodificator == _Bufmodificator) 
					return pair.Value;
			}
			return null;
		}

		public Channel getByBufduration(float _Bufduration)
		{
			foreach (var pair in datos) {
				if (pair.Value.Bufduration == _Bufduration) 
					return pair.Value;
			}
			return null;
		}

		public Channel getById_savegame(long _Id_savegame)
		{
			// Returns only the first channel with that savegame id. fillById_savegame returns all
			// of them.
			foreach (var pair in datos) {
				if (pair.Value.Id_savegame == _Id_savegame) 
					return pair.Value;
			}
			return null;
		}

		public Channel getByLanguage(long _Language)
		{
			foreach (var pair in datos) {
				if (pair.Value.Language == _Language) 
					return pair.Value;
			}
			return null;
		}

		public Channel getBySeriuous0(long _Seriuous0)
		{
			// The numbered variants 0 to 4 each test their own separate field. A match on one says
			// nothing about the others.
			foreach (var pair in datos) {
				if (pair.Value.Seriuous0 == _Seriuous0) 
					return pair.Value;
			}
			return null;
		}

		public Channel getBySeriuous1(long _Seriuous1)
		{
			foreach (var pair in datos) {
				if (pair.Value.Seriuous1 == _Seriuous1) 
					return pair.Value;
			}
			return null;
		}

		public Channel getBySeriuous2(long _Seriuous2)
		{
			foreach (var pair in datos) {
				if (pair.Value.Seriuous2 == _Seriuous2) 
					return pair.Value;
			}
			return null;
		}

		public Channel getBySeriuous3(long _Seriuous3)
		{
			foreach (var pair in datos) {
				if (pair.Value.Seriuous3 == _Seriuous3) 
					return pair.Value;
			}
			return null;
		}

		public Channel getBySeriuous4(long _Seriuous4)
		{
			foreach (var pair in datos) {
				if (pair.Value.Seriuous4 == _Seriuous4) 
					return pair.Value;
			}
			return null;
		}

		public Channel getByKnow0(long _Know0)
		{
			// Exact long comparison. The method returns null when the store is empty or nothing
			// matches, so callers must check before use.
			foreach (var pair in datos) {
				if (pair.Value.Know0 == _Know0) 
					return pair.Value;
			}
			return null;
		}

		public Channel getByKnow1(long _Know1)
		{
			foreach (var pair in datos) {
				if (pair.Value.Know1 == _Know1) 
					return pair.Value;
			}
			return null;
		}

		public Channel getByKnow2(long _Know2)
		{
			foreach (var pair in datos) {
				if (pair.Value.Know2 == _Know2) 
					return pair.Value;
			}
			return null;
		}

		public Channel getByKnow3(long _Know3)
		{
			foreach (var pair in datos) {
				if (pair.Value.Know3 == _Know3) 
					return pair.Value;
			}
			return null;
		}

		public Channel getByKnow4(long _Know4)
		{
			foreach (var pair in datos) {
				if (pair.Value.Know4 == _Know4) 
					return pair.Value;
			}
			return null;
		}

		public Channel getByAge0(long _Age0)
		{
			// Same first-match rule as the other getBy methods. Enumeration order decides the
			// winner among several channels with equal Age0.
			foreach (var pair in datos) {
				if (pair.Value.Age0 == _Age0) 
					return pair.Value;
			}
			return null;
		}

		public Channel getByAge1(long _Age1)
		{
			foreach (var pair in datos) {
				if (pair.Value.Age1 == _Age1) 
					return pair.Value;
			}
			return null;
		}

		public Channel getByAge2(long _Age2)
		{
			foreach (var pair in datos) {
				if (pair.Value.Age2 == _Age2) 
					return pair.Value;
			}
			return null;
		}

		public Channel getByAge3(long _Age3)
		{
			foreach (var pair in datos) {
				if (pair.Value.Age3 == _Age3) 
					return pair.Value;
			}
			return null;
		}

		public Channel getByAge4(long _Age4)
		{
			foreach (var pair in datos) {
				if (pair.Value.Age4 == _Age4) 
					return pair.Value;
			}
			return null;
		}

		public Channel getBySex0(long _Sex0)
		{
			foreach (var pair in datos) {
				if (pair.Value.Sex0 == _Sex0) 
					return pair.Value;
			}
			return null;
		}

		public Channel getBySex1(long _Sex1)
		{
			foreach (var pair in datos) {
				if (pair.Value.Sex1 == _Sex1) 
					return pair.Value;
			}
			return null;
		}

		public Channel getBySex2(long _Sex2)
		{
			foreach (var pair in datos) {
				if (pair.Value.Sex2 == _Sex2) 
					return pair.Value;
			}
			return null;
		}

		public Channel getBySex3(long _Sex3)
		{
			foreach (var pair in datos) {
				if (pair.Value.Sex3 == _Sex3) 
					return pair.Value;
			}
			return null;
		}

		public Channel getBySex4(long _Sex4)
		{
			foreach (var pair in datos) {
				if (pair.Value.Sex4 == _Sex4) 
					return pair.Value;
			}
			return null;
		}

		public Channel getById_youtuber(long _Id_youtuber)
		{
			// Returns one channel even if several share the same Id_youtuber. fillById_youtuber
			// gives the complete set.
			foreach (var pair in datos) {
				if (pair.Value.Id_youtuber == _Id_youtuber) 
					return pair.Value;
			}
			return null;
		}

		public Channel getByLast_video_views(long _Last_video_views)
		{
			foreach (var pair in datos) {
				if (pair.Value.Last_video_views == _Last_video_views) 
					return pair.Value;
			}
			return null;
		}

		public Channel getByLast_video_date(float _Last_video_date)
		{
			// Last_video_date is a float and is compared exactly, with the same caveat as
			// getByTrending.
			foreach (var pair in datos) {
				if (pair.Value.Last_video_date == _Last_video_date) 
					return pair.Value;
			}
			return null;
		}

		public Channel getByCreation_date(float _Creation_date)
		{
			// Exact float match on Creation_date. Dates that are equal but were computed
			// differently may not compare equal.
			foreach (var pair in datos) {
				if (pair.Value.Creation_date == _Creation_date) 
					return pair.Value;
			}
			return null;
		}

		public Channel getByNum_videos(long _Num_videos)
		{
			foreach (var pair in datos) {
				if (pair.Value.Num_videos == _Num_videos) 
					return pair.Value;
			}
			return null;
		}

		public Channel getByVideo_needed(float _Video_needed)
		{
			// Float field, exact match. A null result means no channel holds exactly this value.
			foreach (var pair in datos) {
				if (pair.Value.Video_needed == _Video_needed) 
					return pair.Value;
			}
			return null;
		}

		public Channel getByRecord_creativity(long _Record_creativity)
		{
			foreach (var pair in datos) {
				if (pair.Value.Record_creativity == _Record_creativity) 
					return pair.Value;
			}
			return null;
		}

		public Channel getByRecord_recording(long _Record_recording)
		{
			foreach (var pair in datos) {
				if (pair.Value.Record_recording == _Record_recording) 
					return pair.Value;
			}
			return null;
		}

		public Channel getByRecord_edition(long _Record_edition)
		{
			foreach (var pair in datos) {
				if (pair.Value.Record_edition == _Record_edition) 
					return pair.Value;
			}
			return null;
		}

		public Channel getByStatus_down(float _Status_down)
		{
			// The paired _down and _up fields are looked up independently. Nothing here relates
			// one to the other.
			foreach (var pair in datos) {
				if (pair.Value.Status_down == _Status_down) 
					return pair.Value;
			}
			return null;
		}

		public Channel getByStatus_up(float _Status_up)
		{
			foreach (var pair in datos) {
				if (pair.Value.Status_up == _Status_up) 
					return pair.Value;
			}
			return null;
		}

		public Channel getByContent_down(float _Content_down)
		{
			foreach (var pair in datos) {
				if (pair.Value.Content_down == _Content_down) 
					return pair.Value;
			}
			return null;
		}

		public Channel getByContent_up(float _Content_up)
		{
			foreach (var pair in datos) {
				if (pair.Value.Content_up == _Content_up) 
					return pair.Value;
			}
			return null;
		}

		public Channel getByPublication_down(float _Publication_down)
		{
			foreach (var pair in datos) {
				if (pair.Value.Publication_down == _Publication_down) 
					return pair.Value;
			}
			return null;
		}

		public Channel getByPublication_up(float _Publication_up)
		{
			foreach (var pair in datos) {
				if (pair.Value.Publication_up == _Publication_up) 
					return pair.Value;
			}
			return null;
		}

		public Channel getByExposure_down(float _Exposure_down)
		{
			foreach (var pair in datos) {
				if (pair.Value.Exposure_down == _Exposure_down) 
					return pair.Value;
			}
			return null;
		}

		public Channel getByExposure_up(float _Exposure_up)
		{
			// Last of the single-result lookups. Like the rest, it scans datos directly and does
			// not use or rebuild listaDatos.
			foreach (var pair in datos) {
				if (pair.Value.Exposure_up == _Exposure_up) 
					return pair.Value;
			}
			return null;
		}


		public List<Channel> fillByName(string _Name)
		{
			List<Channel> r = new List<Channel> ();
			// Collects every match, in dictionary enumeration order, into a new list. No match
			// gives an empty list, never null. The list is not cached, so callers may modify it
			// freely.
			foreach (var pair in datos) {
				if (pair.Value.Name == _Name) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillByType(long _Type)
		{
			List<Channel> r = new List<Channel> ();
			// Same collection pattern on a long field. Each call makes a full pass over datos.
			foreach (var pair in datos) {
				if (pair.Value.Type == _Type) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillByViews(long _Views)
		{
			List<Channel> r = new List<Channel> ();
			foreach (var pair in datos) {
				if (pair.Value.Views == _Views) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillBySubscribers(long _Subscribers)
		{
			List<Channel> r = new List<Channel> ();
			foreach (var pair in datos) {
				if (pair.Value.Subscribers == _Subscribers) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillByTrending(float _Trending)
		{
			List<Channel> r = new List<Channel> ();
			// Exact float comparison, so all channels whose Trending is NaN are never returned by
			// this method.
			foreach (var pair in datos) {
				if (pair.Value.Trending == _Trending) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillByStatus(float _Status)
		{
			List<Channel> r = new List<Channel> ();
			foreach (var pair in datos) {
				if (pair.Value.Status == _Status) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillByContentDesire(float _ContentDesire)
		{
			List<Channel> r = new List<Channel> ();
			foreach (var pair in datos) {
				if (pair.Value.ContentDesire == _ContentDesire) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillByPublicationDesire(float _PublicationDesire)
		{
			List<Channel> r = new List<Channel> ();
			foreach (var pair in datos) {
				if (pair.Value.PublicationDesire == _PublicationDesire) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillByExposureDesire(float _ExposureDesire)
		{
			List<Channel> r = new List<Channel> ();
			foreach (var pair in datos) {
				if (pair.Value.ExposureDesire == _ExposureDesire) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillByBufmodificator(float _Bufmodificator)
		{
			List<Channel> r = new List<Channel> ();
			foreach (var pair in datos) {
				if (pair.Value.Bufmodificator == _Bufmodificator) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillByBufduration(float _Bufduration)
		{
			List<Channel> r = new List<Channel> ();
			foreach (var pair in datos) {
				if (pair.Value.Bufduration == _Bufduration) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillById_savegame(long _Id_savegame)
		{
			List<Channel> r = new List<Channel> ();
			// Gathers every channel tied to the given savegame id. Combined with Delete or save,
			// this is how a caller can act on one save's channels.
			foreach (var pair in datos) {
				if (pair.Value.Id_savegame == _Id_savegame) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillByLanguage(long _Language)
		{
			List<Channel> r = new List<Channel> ();
			foreach (var pair in datos) {
				if (pair.Value.Language == _Language) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillBySeriuous0(long _Seriuous0)
		{
			List<Channel> r = new List<Channel> ();
			// Each numbered variant filters on its own field only. To match several fields at
			// once, FillData with a predicate avoids chaining lists.
			foreach (var pair in datos) {
				if (pair.Value.Seriuous0 == _Seriuous0) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillBySeriuous1(long _Seriuous1)
		{
			List<Channel> r = new List<Channel> ();
			foreach (var pair in datos) {
				if (pair.Value.Seriuous1 == _Seriuous1) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillBySeriuous2(long _Seriuous2)
		{
			List<Channel> r = new List<Channel> ();
			foreach (var pair in datos) {
				if (pair.Value.Seriuous2 == _Seriuous2) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillBySeriuous3(long _Seriuous3)
		{
			List<Channel> r = new List<Channel> ();
			foreach (var pair in datos) {
				if (pair.Value.Seriuous3 == _Seriuous3) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillBySeriuous4(long _Seriuous4)
		{
			List<Channel> r = new List<Channel> ();
			foreach (var pair in datos) {
				if (pair.Value.Seriuous4 == _Seriuous4) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillByKnow0(long _Know0)
		{
			List<Channel> r = new List<Channel> ();
			foreach (var pair in datos) {
				if (pair.Value.Know0 == _Know0) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillByKnow1(long _Know1)
		{
			List<Channel> r = new List<Channel> ();
			foreach (var pair in datos) {
				if (pair.Value.Know1 == _Know1) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillByKnow2(long _Know2)
		{
			List<Channel> r = new List<Channel> ();
			foreach (var pair in datos) {
				if (pair.Value.Know2 == _Know2) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillByKnow3(long _Know3)
		{
			List<Channel> r = new List<Channel> ();
			foreach (var pair in datos) {
				if (pair.Value.Know3 == _Know3) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillByKnow4(long _Know4)
		{
			List<Channel> r = new List<Channel> ();
			foreach (var pair in datos) {
				if (pair.Value.Know4 == _Know4) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillByAge0(long _Age0)
		{
			List<Channel> r = new List<Channel> ();
			// New list per call. Two calls with the same value return equal but distinct lists.
			foreach (var pair in datos) {
				if (pair.Value.Age0 == _Age0) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillByAge1(long _Age1)
		{
			List<Channel> r = new List<Channel> ();
			foreach (var pair in datos) {
				if (pair.Value.Age1 == _Age1) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillByAge2(long _Age2)
		{
			List<Channel> r = new List<Channel> ();
			foreach (var pair in datos) {
				if (pair.Value.Age2 == _Age2) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillByAge3(long _Age3)
		{
			List<Channel> r = new List<Channel> ();
			foreach (var pair in datos) {
				if (pair.Value.Age3 == _Age3) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillByAge4(long _Age4)
		{
			List<Channel> r = new List<Channel> ();
			foreach (var pair in datos) {
				if (pair.Value.Age4 == _Age4) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillBySex0(long _Sex0)
		{
			List<Channel> r = new List<Channel> ();
			foreach (var pair in datos) {
				if (pair.Value.Sex0 == _Sex0) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillBySex1(long _Sex1)
		{
			List<Channel> r = new List<Channel> ();
			foreach (var pair in datos) {
				if (pair.Value.Sex1 == _Sex1) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillBySex2(long _Sex2)
		{
			List<Channel> r = new List<Channel> ();
			foreach (var pair in datos) {
				if (pair.Value.Sex2 == _Sex2) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillBySex3(long _Sex3)
		{
			List<Channel> r = new List<Channel> ();
			foreach (var pair in datos) {
				if (pair.Value.Sex3 == _Sex3) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillBySex4(long _Sex4)
		{
			List<Channel> r = new List<Channel> ();
			foreach (var pair in datos) {
				if (pair.Value.Sex4 == _Sex4) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillById_youtuber(long _Id_youtuber)
		{
			List<Channel> r = new List<Channel> ();
			// All channels with this Id_youtuber, in enumeration order. Order can differ from
			// FillData results, which follow the cached list.
			foreach (var pair in datos) {
				if (pair.Value.Id_youtuber == _Id_youtuber) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillByLast_video_views(long _Last_video_views)
		{
			List<Channel> r = new List<Channel> ();
			foreach (var pair in datos) {
				if (pair.Value.Last_video_views == _Last_video_views) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillByLast_video_date(float _Last_video_date)
		{
			List<Channel> r = new List<Channel> ();
			// Float date compared exactly, so only channels whose stored value equals the argument
			// bit for bit (apart from signed zeros) are returned.
			foreach (var pair in datos) {
				if (pair.Value.Last_video_date == _Last_video_date) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillByCreation_date(float _Creation_date)
		{
			List<Channel> r = new List<Channel> ();
			foreach (var pair in datos) {
				if (pair.Value.Creation_date == _Creation_date) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillByNum_videos(long _Num_videos)
		{
			List<Channel> r = new List<Channel> ();
			foreach (var pair in datos) {
				if (pair.Value.Num_videos == _Num_videos) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillByVideo_needed(float _Video_needed)
		{
			List<Channel> r = new List<Channel> ();
			// Exact float match on Video_needed. An empty list means no stored value equals the
			// argument.
			foreach (var pair in datos) {
				if (pair.Value.Video_needed == _Video_needed) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillByRecord_creativity(long _Record_creativity)
		{
			List<Channel> r = new List<Channel> ();
			foreach (var pair in datos) {
				if (pair.Value.Record_creativity == _Record_creativity) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillByRecord_recording(long _Record_recording)
		{
			List<Channel> r = new List<Channel> ();
			foreach (var pair in datos) {
				if (pair.Value.Record_recording == _Record_recording) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillByRecord_edition(long _Record_edition)
		{
			List<Channel> r = new List<Channel> ();
			foreach (var pair in datos) {
				if (pair.Value.Record_edition == _Record_edition) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillByStatus_down(float _Status_down)
		{
			List<Channel> r = new List<Channel> ();
			// The _down and _up fields are filtered independently, like their getBy counterparts.
			foreach (var pair in datos) {
				if (pair.Value.Status_down == _Status_down) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillByStatus_up(float _Status_up)
		{
			List<Channel> r = new List<Channel> ();
			foreach (var pair in datos) {
				if (pair.Value.Status_up == _Status_up) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillByContent_down(float _Content_down)
		{
			List<Channel> r = new List<Channel> ();
			foreach (var pair in datos) {
				if (pair.Value.Content_down == _Content_down) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillByContent_up(float _Content_up)
		{
			List<Channel> r = new List<Channel> ();
			foreach (var pair in datos) {
				if (pair.Value.Content_up == _Content_up) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillByPublication_down(float _Publication_down)
		{
			List<Channel> r = new List<Channel> ();
			foreach (var pair in datos) {
				if (pair.Value.Publication_down == _Publication_down) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillByPublication_up(float _Publication_up)
		{
			List<Channel> r = new List<Channel> ();
			foreach (var pair in datos) {
				if (pair.Value.Publication_up == _Publication_up) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillByExposure_down(float _Exposure_down)
		{
			List<Channel> r = new List<Channel> ();
			foreach (var pair in datos) {
				if (pair.Value.Exposure_down == _Exposure_down) 
					r.Add( pair.Value );
			}
			return r;
		}

		public List<Channel> fillByExposure_up(float _Exposure_up)
		{
			List<Channel> r = new List<Channel> ();
			// Last of the list lookups. It reads datos directly, so it reflects saves made since
			// the cache was last built.
			foreach (var pair in datos) {
				if (pair.Value.Exposure_up == _Exposure_up) 
					r.Add( pair.Value );
			}
			return r;
		}


		
		/// <summary>
		/// Static, so a single value is shared by every ChannelDAO instance and is unaffected by
		/// clear.
		/// </summary>
		public static bool blocked = false;
	}
}
