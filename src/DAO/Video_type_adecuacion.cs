/*
 * Defines the Video_type_adecuacion row, which reads itself from and writes itself to
 * tab-separated text, plus an in-memory store and a list wrapper for such rows. A header line is
 * first turned into a column map by fillTraductor, then parseData uses that map to fill each row's
 * fields. formatData and getColumnNames produce the reverse, in the same fixed field order.
 * Video_type_adecuacionDAO keeps rows in a dictionary keyed by Id with a lazily rebuilt list
 * snapshot. A row's Save and Delete go through the shared DAOExcel.Video_type_adecuacion instance,
 * and Video_type_adecuacions refills a plain list from that instance.
 */
using System.Collections.Generic;
using System.Linq;

namespace DAO {

	/// <summary>
	/// Row with six read-only fields, set only by the copy constructor, parseData and
	/// autoincrement.
	/// </summary>
	public class Video_type_adecuacion : DAOData {
		private long _Id;
		private long _Channel;
		private string _Video_next;
		private long _Num;
		private string _Video_new;
		private string _Indicator;

		public Video_type_adecuacion() { }
		/// <summary>
		/// Copies each field from o, which must not be null.
		/// </summary>
		public Video_type_adecuacion(Video_type_adecuacion o) {
			this._Id = o.Id;
			this._Channel = o.Channel;
			this._Video_next = o.Video_next;
			this._Num = o.Num;
			this._Video_new = o.Video_new;
			this._Indicator = o.Indicator;
		}

		public long Id { get { return _Id; } }
		public long Channel { get { return _Channel; } }
		public string Video_next { get { return _Video_next; } }
		public long Num { get { return _Num; } }
		public string Video_new { get { return _Video_new; } }
		public string Indicator { get { return _Indicator; } }

		/// <summary>
		/// Passes autoinc true, so a row with Id 0 gets the next free Id before it is stored; a
		/// non-zero Id replaces any stored row with that Id.
		/// </summary>
		public void Save() {
			DAOExcel.Video_type_adecuacion.save(this, true);
		}

		public void Delete() {
			DAOExcel.Video_type_adecuacion.Delete(this);
		}

		/// <summary>
		/// traductor maps each field slot (0 for Id through 5 for Indicator) to a column index in
		/// the line; -1 means the column is absent and the field keeps its current value.
		/// </summary>
		public override bool parseData(string tsv, int[] traductor, int numberOfFields) {
			string[] partes = tsv.Split('\t');
			// When numberOfFields is the column count returned by fillTraductor, this check keeps
			// every mapped index inside partes. Short lines are logged and rejected with no field
			// changed.
			if(partes.Length < numberOfFields) {
				UnityEngine.Debug.Log("<color=yellow>Wrong parse data Video_type_adecuacion "+partes.Length+" "+numberOfFields+"</color>");
				return false;
			}
			int f = 0;
			if(traductor[f] >=0)
				this._Id = parselong(partes[traductor[f]]);
			f++;
			if(traductor[f] >=0)
				this._Channel = parselong(partes[traductor[f]]);
			f++;
			if(traductor[f] >=0)
				this._Video_next = parsestring(partes[traductor[f]]);
			f++;
			if(traductor[f] >=0)
				this._Num = parselong(partes[traductor[f]]);
			f++;
			if(traductor[f] >=0)
				this._Video_new = parsestring(partes[traductor[f]]);
			f++;
			if(traductor[f] >=0)
				this._Indicator = parsestring(partes[traductor[f]]);
			f++;
			return true;
		}

		/// <summary>
		/// An Id of 0 takes au and the counter steps on; an explicit Id at or above au pushes the
		/// counter past it. For example, au 4 with Id 0 gives Id 4 and returns 5, while au 4 with
		/// Id 9 keeps 9 and returns 10.
		/// </summary>
		public long autoincrement(long au) {
			if(this._Id == 0) this._Id = au++;
			else if(this._Id >= au) au = (this._Id+1);
			return au;
		}

		/// <summary>
		/// traductor must have at least six slots; any slots past the sixth stay -1 after the
		/// reset.
		/// </summary>
		public override int fillTraductor(string campos, int[] traductor) {
			// Trim removes surrounding whitespace, including the trailing tab that getColumnNames
			// writes, so no empty last column appears.
			string[] c = campos.Trim().Split('\t');
			List<string> cl = new List<string>(c);
			for(int i=0;i<traductor.Length;i++)
				traductor[i] = -1;
			int f = 0;
			// IndexOf needs an exact, case-sensitive match. For a header "Num\tId", slot 0 gets 1,
			// slot 3 gets 0, the rest stay -1, and the method returns 2.
			traductor[f] = cl.IndexOf("Id"); f++;
			traductor[f] = cl.IndexOf("Channel"); f++;
			traductor[f] = cl.IndexOf("Video_next"); f++;
			traductor[f] = cl.IndexOf("Num"); f++;
			traductor[f] = cl.IndexOf("Video_new"); f++;
			traductor[f] = cl.IndexOf("Indicator"); f++;
			return cl.Count;
		}

		/// <summary>
		/// Fields follow the same order as getColumnNames, each followed by a tab, so the line ends
		/// with a tab; null strings append nothing.
		/// </summary>
		public override string formatData() {
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append(this._Id).Append('\t');
			sb.Append(this._Channel).Append('\t');
			sb.Append(this._Video_next).Append('\t');
			sb.Append(this._Num).Append('\t');
			sb.Append(this._Video_new).Append('\t');
			sb.Append(this._Indicator).Append('\t');
			return sb.ToString();
		}
		
		public virtual string getColumnNames() {
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("Id").Append('\t');
			sb.Append("Channel").Append('\t');
			sb.Append("Video_next").Append('\t');
			sb.Append("Num").Append('\t');
			sb.Append("Video_new").Append('\t');
			sb.Append("Indicator").Append('\t');
			return sb.ToString();
		}
	}

	/// <summary>
	/// Same store shape as Video_typeDAO, but for Video_type_adecuacion rows: datos keyed by Id,
	/// with listaDatos as a snapshot that fill rebuilds after any change.
	/// </summary>
	public class Video_type_adecuacionDAO {
		//delegate declaration
		public delegate void UpdateFunction(Video_type_adecuacion obj);
		//Public variables
		public Dictionary<long, Video_type_adecuacion> datos;
		public List<Video_type_adecuacion> listaDatos;
		public const bool isReadOnly = true;
		//Private variables
		long au = 1;
		static public bool blocked = false;

		public Video_type_adecuacionDAO() {
			datos = new Dictionary<long, Video_type_adecuacion>();
		}

		public void clear() {
			this.datos.Clear();
			this.listaDatos = null;
		}

		public void load(List<Video_type_adecuacion> tabla) {
			if(tabla == null) return;
			foreach (Video_type_adecuacion o in tabla) {
				save(o, true);
			}
		}

		void autoincrement(Video_type_adecuacion o) {
			this.au = o.autoincrement(this.au);
		}

		/// <summary>
		/// Without autoinc, an Id-0 row is stored under key 0 and the counter does not move.
		/// </summary>
		public void save(Video_type_adecuacion o, bool autoinc = true) {
			if(autoinc)
				autoincrement(o);
			this.datos[o.Id] = o;
			this.listaDatos = null;
		}

		/// <summary>
		/// Matching is by Id alone; a missing Id returns false and leaves the snapshot in place.
		/// </summary>
		public bool Delete(Video_type_adecuacion o) {
			if (this.datos.ContainsKey(o.Id)) {
				this.datos.Remove(o.Id);
				this.listaDatos = null;
				return true;
			}
			return false;
		}

		//Find functions 
		public Video_type_adecuacion getByid(long _pk) {
			Video_type_adecuacion res = null;
			this.datos.TryGetValue(_pk, out res);
			return res;
		}

		/// <summary>
		/// Hands out the cached list itself, so edits to it persist until the next save, Delete or
		/// clear.
		/// </summary>
		public List<Video_type_adecuacion> fill() {
			if(this.listaDatos == null)
				this.listaDatos = this.datos.Values.ToList();
			return this.listaDatos;
		}

		public List<long> GetIdsList(System.Predicate<Video_type_adecuacion> pred) {
			List<long> idsList = new List<long>();
			this.fill();
			List<Video_type_adecuacion> itemsList = null;
			if(pred == null)
				itemsList = this.listaDatos;
			else
				itemsList = this.listaDatos.FindAll(pred);
			foreach(Video_type_adecuacion o in itemsList)
				idsList.Add(o.Id);
			return idsList;
		}
		/// <summary>
		/// The result is always a fresh list. Limit 1 with no sort or shuffle uses Find, isShuffle
		/// overrides comp, and a limit of 0 or below keeps everything; with 5 matches and limit 2,
		/// RemoveRange(2, 3) leaves the first 2.
		/// </summary>
		public List<Video_type_adecuacion> FillData(System.Predicate<Video_type_adecuacion> pred, System.Comparison<Video_type_adecuacion> comp = null, int limit = -1, bool isShuffle = false) {
			List<Video_type_adecuacion> itemsList = new List<Video_type_adecuacion>();
			if(pred != null) {
				this.fill();
				if(limit == 1 && !isShuffle && comp == null) {
					Video_type_adecuacion o = this.listaDatos.Find(pred);
					if(o != null) itemsList.Add(o);
				} else
					itemsList.AddRange(this.listaDatos.FindAll(pred));
			} else {
				itemsList.AddRange(this.fill());
			} 
			if(isShuffle) itemsList.Shuffle();
			else if(comp != null)
				itemsList.Sort(comp);
			if(limit > 0) {
				if(limit < itemsList.Count) itemsList.RemoveRange(limit, itemsList.Count-limit);
			}
			return itemsList;
		}
		public void UpdateData(UpdateFunction _updateFunc, System.Predicate<Video_type_adecuacion> pred) {
			this.fill();
			List<Video_type_adecuacion> items = null;
			if(pred == null)
				items = this.listaDatos;
			else
				items = this.listaDatos.FindAll(pred);
			if(_updateFunc != null) {
				foreach(Video_type_adecuacion o in items) {
					_updateFunc(o);
				}
			}
		}
		/// <summary>
		/// Matches are gathered first, then each row calls its own Delete, which goes through
		/// DAOExcel.Video_type_adecuacion. The DAO's Delete only resets the listaDatos field and
		/// leaves the list object walked here unchanged.
		/// </summary>
		public void DeleteData(System.Predicate<Video_type_adecuacion> pred) {
			this.fill();
			List<Video_type_adecuacion> items = null;
			if(pred == null)
				items = this.listaDatos;
			else
				items = this.listaDatos.FindAll(pred);
			foreach(Video_type_adecuacion o in items) {
				o.Delete();
			}
		}
		public Video_type_adecuacion getByChannel(long _Channel) {
			foreach(KeyValuePair<long, Video_type_adecuacion> kv in this.datos) {
				if(kv.Value.Channel == _Channel)
					return kv.Value;
			}
			return null;
		}
		/// <summary>
		/// Strings compare by value with ==, so a null argument finds the first row whose
		/// Video_next is null. The result is the first hit in dictionary order, or null.
		/// </summary>
		public Video_type_adecuacion getByVideo_next(string _Video_next) {
			foreach(KeyValuePair<long, Video_type_adecuacion> kv in this.datos) {
				if(kv.Value.Video_next == _Video_next)
					return kv.Value;
			}
			return null;
		}
		public Video_type_adecuacion getByNum(long _Num) {
			foreach(KeyValuePair<long, Video_type_adecuacion> kv in this.datos) {
				if(kv.Value.Num == _Num)
					return kv.Value;
			}
			return null;
		}
		public Video_type_adecuacion getByVideo_new(string _Video_new) {
			foreach(KeyValuePair<long, Video_type_adecuacion> kv in this.datos) {
				if(kv.Value.Video_new == _Video_new)
					return kv.Value;
			}
			return null;
		}
		public Video_type_adecuacion getByIndicator(string _Indicator) {
			foreach(KeyValuePair<long, Video_type_adecuacion> kv in this.datos) {
				if(kv.Value.Indicator == _Indicator)
					return kv.Value;
			}
			return null;
		}
		/// <summary>
		/// Returns a new list of every row with that Channel, empty when none match; the other
		/// fillBy methods do the same for their column.
		/// </summary>
		public List<Video_type_adecuacion> fillByChannel(long _Channel) {
			List<Video_type_adecuacion> l = new List<Video_type_adecuacion>();
			foreach(KeyValuePair<long, Video_type_adecuacion> kv in this.datos) {
				if(kv.Value.Channel == _Channel)
					l.Add(kv.Value);
			}
			return l;
		}
		public List<Video_type_adecuacion> fillByVideo_next(string _Video_next) {
			List<Video_type_adecuacion> l = new List<Video_type_adecuacion>();
			foreach(KeyValuePair<long, Video_type_adecuacion> kv in this.datos) {
				if(kv.Value.Video_next == _Video_next)
					l.Add(kv.Value);
			}
			return l;
		}
		public List<Video_type_adecuacion> fillByNum(long _Num) {
			List<Video_type_adecuacion> l = new List<Video_type_adecuacion>();
			foreach(KeyValuePair<long, Video_type_adecuacion> kv in this.datos) {
				if(kv.Value.Num == _Num)
					l.Add(kv.Value);
			}
			return l;
		}
		public List<Video_type_adecuacion> fillByVideo_new(string _Video_new) {
			List<Video_type_adecuacion> l = new List<Video_type_adecuacion>();
			foreach(KeyValuePair<long, Video_type_adecuacion> kv in this.datos) {
				if(kv.Value.Video_new == _Video_new)
					l.Add(kv.Value);
			}
			return l;
		}
		public List<Video_type_adecuacion> fillByIndicator(string _Indicator) {
			List<Video_type_adecuacion> l = new List<Video_type_adecuacion>();
			foreach(KeyValuePair<long, Video_type_adecuacion> kv in this.datos) {
				if(kv.Value.Indicator == _Indicator)
					l.Add(kv.Value);
			}
			return l;
		}
	}

	/// <summary>
	/// Each call clears the list and copies rows in from the shared DAO, so its contents do not
	/// follow later adds or removals in the store.
	/// </summary>
	public class Video_type_adecuacions : List<Video_type_adecuacion> {
		public Video_type_adecuacions() : base() {}
		public Video_type_adecuacions(int initsize) : base(initsize) {}

		public void GetAll() {
			base.Clear();
			base.AddRange(DAOExcel.Video_type_adecuacion.fill());
		}
		public void FillData(System.Predicate<Video_type_adecuacion> pred, System.Comparison<Video_type_adecuacion> comp = null, int limit = -1, bool isShuffle = false) {
			base.Clear();
			base.AddRange(DAOExcel.Video_type_adecuacion.FillData(pred, comp, limit, isShuffle));
		}
	}
}
