/*
 * Keeps Video_type rows in memory in a dictionary keyed by Id and answers lookups over them. Rows
 * enter through load or save, which hand out Ids from a running counter, and leave through Delete
 * or clear. A list snapshot, listaDatos, is built lazily and backs the predicate-driven queries.
 * It is dropped on every change so the next query rebuilds it. Video_types is a list that refills
 * itself from the shared DAOExcel.Video_type instance through fill or FillData.
 */
using System.Collections.Generic;
using System.Linq;

namespace DAO {

	public class Video_typeDAO {
		//delegate declaration
		public delegate void UpdateFunction(Video_type obj);
		//Public variables
		public Dictionary<long, Video_type> datos;
		/// <summary>
		/// Cached copy of datos.Values; null means stale, and fill rebuilds it on demand.
		/// </summary>
		public List<Video_type> listaDatos;
		public const bool isReadOnly = true;
		//Private variables
		long au = 1;
		static public bool blocked = false;

		public Video_typeDAO() {
			datos = new Dictionary<long, Video_type>();
		}

		public void clear() {
			this.datos.Clear();
			// Clearing the snapshot as well keeps fill from returning rows that were just removed.
			this.listaDatos = null;
		}

		/// <summary>
		/// A null table is ignored. Each row goes through save with autoinc on, so Id-0 rows get
		/// fresh Ids and the counter moves past every explicit Id seen.
		/// </summary>
		public void load(List<Video_type> tabla) {
			if(tabla == null) return;
			foreach (Video_type o in tabla) {
				save(o, true);
			}
		}

		/// <summary>
		/// The row sets its own Id from the counter au, which starts at 1, and returns the next
		/// free value. For example, with au 1 and rows with Ids 5, 0, 0 loaded in that order, the
		/// Ids become 5, 6, 7 and au ends at 8.
		/// </summary>
		void autoincrement(Video_type o) {
			this.au = o.autoincrement(this.au);
		}

		public void save(Video_type o, bool autoinc = true) {
			if(autoinc)
				autoincrement(o);
			// Indexer assignment replaces any row already stored under the same Id instead of
			// throwing.
			this.datos[o.Id] = o;
			this.listaDatos = null;
		}

		public bool Delete(Video_type o) {
			// Removal goes by Id, so a different object with the same Id also removes the stored
			// row. An unknown Id returns false and keeps the snapshot.
			if (this.datos.ContainsKey(o.Id)) {
				this.datos.Remove(o.Id);
				this.listaDatos = null;
				return true;
			}
			return false;
		}

		//Find functions 
		public Video_type getByid(long _pk) {
			Video_type res = null;
			// TryGetValue leaves res at null when the key is missing, so an absent Id returns null
			// rather than throwing.
			this.datos.TryGetValue(_pk, out res);
			return res;
		}

		/// <summary>
		/// Returns the cached list itself, not a copy, so callers that add to or remove from it
		/// change the snapshot until the next save, Delete or clear.
		/// </summary>
		public List<Video_type> fill() {
			if(this.listaDatos == null)
				this.listaDatos = this.datos.Values.ToList();
			return this.listaDatos;
		}

		public List<long> GetIdsList(System.Predicate<Video_type> pred) {
			List<long> idsList = new List<long>();
			this.fill();
			List<Video_type> itemsList = null;
			// A null predicate selects every row; Ids come back in snapshot order.
			if(pred == null)
				itemsList = this.listaDatos;
			else
				itemsList = this.listaDatos.FindAll(pred);
			foreach(Video_type o in itemsList)
				idsList.Add(o.Id);
			return idsList;
		}
		/// <summary>
		/// Always returns a new list, so the caller may change it without touching the snapshot.
		/// </summary>
		public List<Video_type> FillData(System.Predicate<Video_type> pred, System.Comparison<Video_type> comp = null, int limit = -1, bool isShuffle = false) {
			List<Video_type> itemsList = new List<Video_type>();
			if(pred != null) {
				this.fill();
				// When only one result is wanted and there is no ordering, Find stops at the first
				// match instead of collecting all of them.
				if(limit == 1 && !isShuffle && comp == null) {
					Video_type o = this.listaDatos.Find(pred);
					if(o != null) itemsList.Add(o);
				} else
					itemsList.AddRange(this.listaDatos.FindAll(pred));
			} else {
				itemsList.AddRange(this.fill());
			} 
			// Shuffling takes precedence, so comp is ignored whenever isShuffle is true.
			if(isShuffle) itemsList.Shuffle();
			else if(comp != null)
				itemsList.Sort(comp);
			// A limit of zero or below means no cap. For example, 10 matches with limit 3 run
			// RemoveRange(3, 7) and keep the first 3.
			if(limit > 0) {
				if(limit < itemsList.Count) itemsList.RemoveRange(limit, itemsList.Count-limit);
			}
			return itemsList;
		}
		/// <summary>
		/// The delegate edits the stored objects in place, so its changes show through both datos
		/// and the snapshot; a null delegate does nothing.
		/// </summary>
		public void UpdateData(UpdateFunction _updateFunc, System.Predicate<Video_type> pred) {
			this.fill();
			List<Video_type> items = null;
			if(pred == null)
				items = this.listaDatos;
			else
				items = this.listaDatos.FindAll(pred);
			if(_updateFunc != null) {
				foreach(Video_type o in items) {
					_updateFunc(o);
				}
			}
		}
		/// <summary>
		/// Rows are picked from the snapshot first, then each one removes itself through its own
		/// Delete.
		/// </summary>
		public void DeleteData(System.Predicate<Video_type> pred) {
			this.fill();
			List<Video_type> items = null;
			if(pred == null)
				items = this.listaDatos;
			else
				items = this.listaDatos.FindAll(pred);
			foreach(Video_type o in items) {
				o.Delete();
			}
		}
		/// <summary>
		/// Linear scan in dictionary enumeration order; the first row whose Name equals the
		/// argument is returned, or null if none does. String == compares by value, so a null
		/// argument matches a row with a null Name.
		/// </summary>
		public Video_type getByName(string _Name) {
			foreach(KeyValuePair<long, Video_type> kv in this.datos) {
				if(kv.Value.Name == _Name)
					return kv.Value;
			}
			return null;
		}
		/// <summary>
		/// Same first-match scan as getByName, over Channel_type; the other getBy methods below
		/// follow this pattern for their own column.
		/// </summary>
		public Video_type getByChannel_type(long _Channel_type) {
			foreach(KeyValuePair<long, Video_type> kv in this.datos) {
				if(kv.Value.Channel_type == _Channel_type)
					return kv.Value;
			}
			return null;
		}
		public Video_type getByMax_videos_per_item(long _Max_videos_per_item) {
			foreach(KeyValuePair<long, Video_type> kv in this.datos) {
				if(kv.Value.Max_videos_per_item == _Max_videos_per_item)
					return kv.Value;
			}
			return null;
		}
		public Video_type getByBest_sound_set(long _Best_sound_set) {
			foreach(KeyValuePair<long, Video_type> kv in this.datos) {
				if(kv.Value.Best_sound_set == _Best_sound_set)
					return kv.Value;
			}
			return null;
		}
		public Video_type getByBest_background_music(long _Best_background_music) {
			foreach(KeyValuePair<long, Video_type> kv in this.datos) {
				if(kv.Value.Best_background_music == _Best_background_music)
					return kv.Value;
			}
			return null;
		}
		public Video_type getByChroma_required(long _Chroma_required) {
			foreach(KeyValuePair<long, Video_type> kv in this.datos) {
				if(kv.Value.Chroma_required == _Chroma_required)
					return kv.Value;
			}
			return null;
		}
		public Video_type getByRequires_channel_item(long _Requires_channel_item) {
			foreach(KeyValuePair<long, Video_type> kv in this.datos) {
				if(kv.Value.Requires_channel_item == _Requires_channel_item)
					return kv.Value;
			}
			return null;
		}
		public Video_type getByScript(long _Script) {
			foreach(KeyValuePair<long, Video_type> kv in this.datos) {
				if(kv.Value.Script == _Script)
					return kv.Value;
			}
			return null;
		}
		public Video_type getByActing(long _Acting) {
			foreach(KeyValuePair<long, Video_type> kv in this.datos) {
				if(kv.Value.Acting == _Acting)
					return kv.Value;
			}
			return null;
		}
		public Video_type getByAudio(long _Audio) {
			foreach(KeyValuePair<long, Video_type> kv in this.datos) {
				if(kv.Value.Audio == _Audio)
					return kv.Value;
			}
			return null;
		}
		public Video_type getByVideo(long _Video) {
			foreach(KeyValuePair<long, Video_type> kv in this.datos) {
				if(kv.Value.Video == _Video)
					return kv.Value;
			}
			return null;
		}
		/// <summary>
		/// Collects every row with an equal Name into a new list, empty when nothing matches; the
		/// fillBy methods below do the same for their column.
		/// </summary>
		public List<Video_type> fillByName(string _Name) {
			List<Video_type> l = new List<Video_type>();
			foreach(KeyValuePair<long, Video_type> kv in this.datos) {
				if(kv.Value.Name == _Name)
					l.Add(kv.Value);
			}
			return l;
		}
		public List<Video_type> fillByChannel_type(long _Channel_type) {
			List<Video_type> l = new List<Video_type>();
			foreach(KeyValuePair<long, Video_type> kv in this.datos) {
				if(kv.Value.Channel_type == _Channel_type)
					l.Add(kv.Value);
			}
			return l;
		}
		public List<Video_type> fillByMax_videos_per_item(long _Max_videos_per_item) {
			List<Video_type> l = new List<Video_type>();
			foreach(KeyValuePair<long, Video_type> kv in this.datos) {
				if(kv.Value.Max_videos_per_item == _Max_videos_per_item)
					l.Add(kv.Value);
			}
			return l;
		}
		public List<Video_type> fillByBest_sound_set(long _Best_sound_set) {
			List<Video_type> l = new List<Video_type>();
			foreach(KeyValuePair<long, Video_type> kv in this.datos) {
				if(kv.Value.Best_sound_set == _Best_sound_set)
					l.Add(kv.Value);
			}
			return l;
		}
		public List<Video_type> fillByBest_background_music(long _Best_background_music) {
			List<Video_type> l = new List<Video_type>();
			foreach(KeyValuePair<long, Video_type> kv in this.datos) {
				if(kv.Value.Best_background_music == _Best_background_music)
					l.Add(kv.Value);
			}
			return l;
		}
		public List<Video_type> fillByChroma_required(long _Chroma_required) {
			List<Video_type> l = new List<Video_type>();
			foreach(KeyValuePair<long, Video_type> kv in this.datos) {
				if(kv.Value.Chroma_required == _Chroma_required)
					l.Add(kv.Value);
			}
			return l;
		}
		public List<Video_type> fillByRequires_channel_item(long _Requires_channel_item) {
			List<Video_type> l = new List<Video_type>();
			foreach(KeyValuePair<long, Video_type> kv in this.datos) {
				if(kv.Value.Requires_channel_item == _Requires_channel_item)
					l.Add(kv.Value);
			}
			return l;
		}
		public List<Video_type> fillByScript(long _Script) {
			List<Video_type> l = new List<Video_type>();
			foreach(KeyValuePair<long, Video_type> kv in this.datos) {
				if(kv.Value.Script == _Script)
					l.Add(kv.Value);
			}
			return l;
		}
		public List<Video_type> fillByActing(long _Acting) {
			List<Video_type> l = new List<Video_type>();
			foreach(KeyValuePair<long, Video_type> kv in this.datos) {
				if(kv.Value.Acting == _Acting)
					l.Add(kv.Value);
			}
			return l;
		}
		public List<Video_type> fillByAudio(long _Audio) {
			List<Video_type> l = new List<Video_type>();
			foreach(KeyValuePair<long, Video_type> kv in this.datos) {
				if(kv.Value.Audio == _Audio)
					l.Add(kv.Value);
			}
			return l;
		}
		public List<Video_type> fillByVideo(long _Video) {
			List<Video_type> l = new List<Video_type>();
			foreach(KeyValuePair<long, Video_type> kv in this.datos) {
				if(kv.Value.Video == _Video)
					l.Add(kv.Value);
			}
			return l;
		}
	}

	/// <summary>
	/// List of Video_type rows that reloads itself from the shared DAO; both methods clear first,
	/// so earlier contents are always replaced.
	/// </summary>
	public class Video_types : List<Video_type> {
		public Video_types() : base() {}
		public Video_types(int initsize) : base(initsize) {}

		public void GetAll() {
			base.Clear();
			// AddRange copies the row references, so later adds or removals on this list leave the
			// DAO snapshot as it is.
			base.AddRange(DAOExcel.Video_type.fill());
		}
		public void FillData(System.Predicate<Video_type> pred, System.Comparison<Video_type> comp = null, int limit = -1, bool isShuffle = false) {
			base.Clear();
			base.AddRange(DAOExcel.Video_type.FillData(pred, comp, limit, isShuffle));
		}
	}
}
