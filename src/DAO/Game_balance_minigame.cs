/*
 * Keeps the rows of the game_balance_minigame table in memory, each an Id string with a long Value
 * and a Descripcion, and offers lookup, filtering, sorting and deletion over them.
 * Game_balance_minigame reads one tab-separated row through a column map that fillTraductor builds
 * from the header line, and writes itself back in the same column order. Game_balance_minigameDAO
 * stores the rows in a dictionary keyed by Id and caches a flat list of them, which every write
 * drops. After load it copies sixteen rows into fields named after their Ids.
 * Game_balance_minigames fills itself from the DAO instance reached through
 * DAOExcel.Game_balance_minigame.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using DAO;

namespace DAO
{
	//table: game_balance_minigame, pk: Id
	public class Game_balance_minigameDAO
	{
		/// <summary>
		/// Rows keyed by Id; save overwrites any entry with the same Id, so when Ids repeat the row
		/// saved last is kept.
		/// </summary>
		public Dictionary<string,Game_balance_minigame> datos;
		/// <summary>
		/// Cache of datos.Values that fill builds on demand; save, Delete and clear set it to null
		/// so the next fill rebuilds it.
		/// </summary>
		public List<Game_balance_minigame> listaDatos;
		/// <summary>
		/// Compares two equal literals, so it is always true.
		/// </summary>
		public const bool isReadOnly = (@"true" == "true");
		/// <summary>
		/// Each field is set by load from the row whose Id matches the field name, and is null when
		/// no such row was loaded.
		/// </summary>
		public Game_balance_minigame music_ConcertMark_F;
		public Game_balance_minigame music_ConcertMark_E;
		public Game_balance_minigame music_ConcertMark_D;
		public Game_balance_minigame music_ConcertMark_C;
		public Game_balance_minigame music_ConcertMark_B;
		public Game_balance_minigame music_ConcertMark_A;
		public Game_balance_minigame music_ConcertMark_S;
		public Game_balance_minigame music_ConcertMark_SS;
		public Game_balance_minigame cooking_MasterChefMark_F;
		public Game_balance_minigame cooking_MasterChefMark_E;
		public Game_balance_minigame cooking_MasterChefMark_D;
		public Game_balance_minigame cooking_MasterChefMark_C;
		public Game_balance_minigame cooking_MasterChefMark_B;
		public Game_balance_minigame cooking_MasterChefMark_A;
		public Game_balance_minigame cooking_MasterChefMark_S;
		public Game_balance_minigame cooking_MasterChefMark_SS;
		
		private long au = 1;
		
		public Game_balance_minigameDAO()
		{
			datos = new Dictionary<string, Game_balance_minigame>();
		}

		/// <summary>
		/// Empties the rows but leaves the sixteen named fields holding whatever load last put in
		/// them.
		/// </summary>
		public void clear()
		{
			datos.Clear();
			listaDatos = null;
		}

		/// <summary>
		/// Adds rows on top of what datos already holds rather than replacing it; a null table
		/// returns before the named fields are refreshed.
		/// </summary>
		public void load(List<Game_balance_minigame> tabla)
		{
			if (tabla == null)
				return;
			foreach(Game_balance_minigame o in tabla)
				save(o,false);

			// These lookups run only after every row is saved, so each one sees the whole table.
			music_ConcertMark_F = getByid(@"music_ConcertMark_F");
			music_ConcertMark_E = getByid(@"music_ConcertMark_E");
			music_ConcertMark_D = getByid(@"music_ConcertMark_D");
			music_ConcertMark_C = getByid(@"music_ConcertMark_C");
			music_ConcertMark_B = getByid(@"music_ConcertMark_B");
			music_ConcertMark_A = getByid(@"music_ConcertMark_A");
			music_ConcertMark_S = getByid(@"music_ConcertMark_S");
			music_ConcertMark_SS = getByid(@"music_ConcertMark_SS");
			cooking_MasterChefMark_F = getByid(@"cooking_MasterChefMark_F");
			cooking_MasterChefMark_E = getByid(@"cooking_MasterChefMark_E");
			cooking_MasterChefMark_D = getByid(@"cooking_MasterChefMark_D");
			cooking_MasterChefMark_C = getByid(@"cooking_MasterChefMark_C");
			cooking_MasterChefMark_B = getByid(@"cooking_MasterChefMark_B");
			cooking_MasterChefMark_A = getByid(@"cooking_MasterChefMark_A");
			cooking_MasterChefMark_S = getByid(@"cooking_MasterChefMark_S");
			cooking_MasterChefMark_SS = getByid(@"cooking_MasterChefMark_SS");
		}

		/// <summary>
		/// The body is empty, so the autoinc argument of save changes nothing.
		/// </summary>
		private void autoincrement(Game_balance_minigame o)
		{
		}

		public void save(Game_balance_minigame o, bool autoinc = true)
		{
			if (autoinc)
				autoincrement(o);
			// A null Id makes the dictionary throw ArgumentNullException.
			datos[o.Id] = o;
			listaDatos = null;
		}

		/// <summary>
		/// Returns false and leaves the cache untouched when no row has this Id.
		/// </summary>
		public bool Delete(Game_balance_minigame o)
		{
			if(datos.ContainsKey(o.Id))
			{
				datos.Remove(o.Id);
				listaDatos = null;
				return true;
			}
			return false;
		}
		
		//get methods
		
		public Game_balance_minigame getByid(string _pk)
		{
			Game_balance_minigame ret = null;
			// On a miss, TryGetValue leaves ret null, so an unknown Id yields null rather than an
			// exception.
			datos.TryGetValue(_pk, out ret);
			return ret;
		}
		
		public List<Game_balance_minigame> fill()
		{
			// Returns the shared cached list, so a caller that edits it changes what later fill
			// calls return until the next write.
			if(listaDatos == null)
				listaDatos = datos.Values.ToList();
			
			return listaDatos;
		}
		
		public List<string> GetIdsList(Predicate<Game_balance_minigame> pred)
		{
			List<string> l = new List<string>();

			this.fill();
			List<Game_balance_minigame> tmpList = null;
			// With no predicate the Id of every row is returned, in the order of the cache.
			if (pred == null)
			{
				tmpList = this.listaDatos;
			}
			else
			{
				tmpList = this.listaDatos.FindAll(pred);
			}
			foreach (Game_balance_minigame o in tmpList)
			{
				l.Add(o.Id);
			}
			return l;
		}
		
		public List<Game_balance_minigame> FillData(Predicate<Game_balance_minigame> pred, Comparison<Game_balance_minigame> comp = null, int limit = -1, bool isShuffle = false)
		{
			List<Game_balance_minigame> l = new List<Game_balance_minigame>();

			if (pred != null)
			{
				this.fill();

				// When one result is wanted and nothing reorders it, Find stops at the first match
				// instead of scanning every row.
				if (limit == 1 && !isShuffle && comp == null)
				{
					Game_balance_minigame o = this.listaDatos.Find(pred);
					if (o != null)
						l.Add(o);
				}
				else
				{
					l.AddRange(this.listaDatos.FindAll(pred));
				}
			}
			else
			{
				// l is always a fresh list, so the shuffle, sort and trim below never touch
				// listaDatos.
				l.AddRange(this.fill());
			}

			//despues de filtrar
			if (isShuffle)
			{
				l.Shuffle<Game_balance_minigame>();
			}
			else if (comp != null)
				l.Sort(comp);

			// A zero or negative limit keeps everything; for 10 rows and limit 3, RemoveRange(3,
			// 7) leaves the first three.
			if (limit > 0 && limit < l.Count)
				l.RemoveRange(limit, l.Count - limit);

			return l;
		}
		
		public delegate void UpdateFunction(Game_balance_minigame obj);
		public static bool blocked = false;
		public void UpdateData(DAO.Game_balance_minigameDAO.UpdateFunction _updateFunc, Predicate<Game_balance_minigame> pred)
		{
			this.fill();

			List<Game_balance_minigame> tmpList = null;
			if (pred == null)
			{
				tmpList = this.listaDatos;
			}
			else
			{
				tmpList = this.listaDatos.FindAll(pred);
			}

			// The delegate receives the stored objects themselves, so anything it changes on them
			// is seen by every later lookup.
			if(_updateFunc != null)
			{
				foreach (Game_balance_minigame o in tmpList)
				{
					_updateFunc(o);
				}
			}
		}
		
		public void DeleteData(Predicate<Game_balance_minigame> pred)
		{
			this.fill();

			List<Game_balance_minigame> tmpList = null;
			if (pred == null)
			{
				tmpList = this.listaDatos;
			}
			else
			{
				tmpList = this.listaDatos.FindAll(pred);
			}

			foreach (Game_balance_minigame o in tmpList)
			{
				// Each row removes itself through the DAO reached by
				// DAOExcel.Game_balance_minigame. tmpList is either a filtered copy or the old
				// cache object, and removing from datos does not change it, so the loop keeps
				// running.
				o.Delete();
			}
		}
		

		public Game_balance_minigame getByValue(long _Value)
		{
		// Returns the first match in dictionary enumeration order, or null when no row has this
		// Value.
		foreach (KeyValuePair<string, Game_balance_minigame> o in this.datos)
		{
			if (o.Value.Value == _Value)
				return o.Value;
		}
		
		return null;
		}
		public Game_balance_minigame getByDescripcion(string _Descripcion)
		{
		foreach (KeyValuePair<string, Game_balance_minigame> o in this.datos)
		{
			if (o.Value.Descripcion == _Descripcion)
				return o.Value;
		}
		
		return null;
		}
		public List<Game_balance_minigame> fillByValue(long _Value)
		{
			List<Game_balance_minigame> list = new List<Game_balance_minigame>();
			// Collects every row with this Value; the list is empty when none matches.
			foreach (KeyValuePair<string, Game_balance_minigame> o in this.datos)
			{
				if (o.Value.Value == _Value)
					list.Add(o.Value);
			}
			
			return list;
		}
		public List<Game_balance_minigame> fillByDescripcion(string _Descripcion)
		{
			List<Game_balance_minigame> list = new List<Game_balance_minigame>();
			foreach (KeyValuePair<string, Game_balance_minigame> o in this.datos)
			{
				if (o.Value.Descripcion == _Descripcion)
					list.Add(o.Value);
			}
			
			return list;
		}
	}
	
	
	public class Game_balance_minigames : List<Game_balance_minigame>
	{
		public Game_balance_minigames(): base()
		{
		}
		
		public Game_balance_minigames(int initsize): base(initsize)
		{
		}
		
		public void GetAll()
		{
			this.Clear();
			// Copies the contents of the DAO's cached list into this list, so later edits here
			// leave the cache alone.
			this.AddRange(DAOExcel.Game_balance_minigame.fill());
		}

		public void FillData(Predicate<Game_balance_minigame> pred, Comparison<Game_balance_minigame> comp = null, int limit = -1, bool isShuffle = false)
		{
			this.Clear();
			this.AddRange(DAOExcel.Game_balance_minigame.FillData(pred,comp,limit,isShuffle));
		}
	}

	//class bean: game_balance_minigame, pk: 
	public class Game_balance_minigame : DAOData
	{
		private string _Id;
		private long _Value;
		private string _Descripcion;
		
		/// <summary>
		/// Copies all three fields; a null argument throws NullReferenceException.
		/// </summary>
		public Game_balance_minigame(Game_balance_minigame o)
		{
			_Id = o.Id;
			_Value = o.Value;
			_Descripcion = o.Descripcion;
		}


		public Game_balance_minigame()
		{}
	
		//getter & setters

		public string Id { get {return _Id;} }
		public long Value { get {return _Value;} }
		public string Descripcion { get {return _Descripcion;} }

		//serializador
		public void Save()
		{
			DAOExcel.Game_balance_minigame.save(this);
		}
		
		
		public void Delete()
		{
			DAOExcel.Game_balance_minigame.Delete(this);
		}
		
		public override bool parseData(String tsv, int[] traductor, int numberOfFields)
		{
			// Rows are split as they come, without the Trim applied to the header in
			// fillTraductor.
			String[] arrayFields = tsv.Split('\t');
			// On a short row it logs both counts and returns false, leaving every field unchanged.
			if (arrayFields.Length < numberOfFields)
			{
				UnityEngine.Debug.Log(@"<color=yellow>Wrong parse data Game_balance_minigame " + arrayFields.Length + " " + numberOfFields + "</color>");
				return false;
			}

			int i = 0;
			// Slots 0, 1 and 2 of traductor hold the columns of Id, Value and Descripcion, or -1
			// to leave that field as it is. For the header Descripcion, Id, Value the map is 1, 2,
			// 0, so the row x, k, 5 gives Id k, Value 5 and Descripcion x.
			if (traductor[i++] >= 0)
				this._Id = parsestring(arrayFields[traductor[i-1]]);
			if (traductor[i++] >= 0)
				this._Value = parselong(arrayFields[traductor[i-1]]);
			if (traductor[i++] >= 0)
				this._Descripcion = parsestring(arrayFields[traductor[i-1]]);

			return true;
		}
		public long autoincrement(long au)
		{
			return au;
		}
		public override int fillTraductor( String campos, int[] traductor)
		{
			
			string[] arrayFields = campos.Trim().Split('\t');
			List<string> listaCampos = new List<string>(arrayFields);

			// Every slot starts at -1, so a column missing from the header reads as absent;
			// traductor needs at least three slots.
			for(int i = 0; i < traductor.Length; i++)
			    traductor[i] = -1;

			int j = 0;
			// IndexOf takes the first column with exactly this name, and gives -1 if there is
			// none.
			traductor[j++] = listaCampos.IndexOf(@"Id");
			traductor[j++] = listaCampos.IndexOf(@"Value");
			traductor[j++] = listaCampos.IndexOf(@"Descripcion");

			// Counts every header column, including columns no slot maps.
			return listaCampos.Count;
		}

		public override string formatData()
		{
			StringBuilder stb = new StringBuilder();
			// Every value, the last one included, is followed by a tab; a null Id or Descripcion
			// is written as an empty string.
			stb.Append(@"" + _Id);
			stb.Append('\t');
			
			stb.Append(@"" + _Value);
			stb.Append('\t');
			
			stb.Append(@"" + _Descripcion);
			stb.Append('\t');
			
			return stb.ToString();
		}

		public virtual string getColumnNames()
		{	
			StringBuilder stb = new StringBuilder();

			// The order matches fillTraductor and formatData, so this line can serve as the header
			// for formatted rows; the Trim in fillTraductor removes the trailing tab.
			stb.Append(@"Id");
			stb.Append('\t');
			
			stb.Append(@"Value");
			stb.Append('\t');
			
			stb.Append(@"Descripcion");
			stb.Append('\t');
			
			return stb.ToString();
		}
	}
}
