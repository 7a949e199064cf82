/*
 * Keeps the rows of the game_balance_narrativa table in memory, each an Id string with a long
 * Value and a Descripcion, and lets other code look up, filter, sort, update and delete them. A
 * Game_balance_narrativa is filled from one tab-separated line through a column map that
 * fillTraductor derives from the header, so the file's columns may come in any order.
 * Game_balance_narrativaDAO keys the rows by Id in a dictionary and keeps a lazily built list of
 * them, which is thrown away on each save, Delete or clear. Once load has stored every row,
 * forty-four public fields are bound to the rows whose Ids equal their names, so callers can read
 * those entries directly. Game_balance_narrativas is a List that copies its contents out of the
 * DAO instance reached through DAOExcel.Game_balance_narrativa.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using DAO;


namespace DAO
{
	//table: game_balance_narrativa, pk: Id
	public class Game_balance_narrativaDAO
	{
		/// <summary>
		/// Primary store; writing to an existing Id replaces that row, so only one row per Id
		/// survives.
		/// </summary>
		public Dictionary<string,Game_balance_narrativa> datos;
		/// <summary>
		/// Built from datos by fill and reset to null by every write, so it never holds rows that
		/// have since been removed or replaced.
		/// </summary>
		public List<Game_balance_narrativa> listaDatos;
		/// <summary>
		/// Both literals are equal, so the constant is always true.
		/// </summary>
		public const bool isReadOnly = (@"true" == "true");
		/// <summary>
		/// Each named field is bound by load to the row with the same Id, and stays null when the
		/// table has no such row.
		/// </summary>
		public Game_balance_narrativa RequisitoSubscriptores_PrimerEncargo;
		public Game_balance_narrativa Casa1_DiasEsperaEncargo;
		public Game_balance_narrativa Casa1_DiasEsperaEvento;
		public Game_balance_narrativa RequisitoSubscriptores_MiConcierto;
		public Game_balance_narrativa RequisitoSubscriptores_MiRestaurante;
		public Game_balance_narrativa RequisitoSubscriptores_IrCasa3;
		public Game_balance_narrativa RequisitoSubscriptores_IrCasa5;
		public Game_balance_narrativa Casa1_EngargoId_Gaming;
		public Game_balance_narrativa Casa1_EngargoId_Music;
		public Game_balance_narrativa Casa1_EngargoId_Cocina;
		public Game_balance_narrativa Casa1_EngargoDias;
		public Game_balance_narrativa Casa1_FeriaId;
		public Game_balance_narrativa Casa1_CostFeria;
		public Game_balance_narrativa Casa1_FeriaDiaMaximo;
		public Game_balance_narrativa Casa1_RestauranteId;
		public Game_balance_narrativa Casa1_RestauranteDiaMaximo;
		public Game_balance_narrativa Casa1_RestauranteDiasDelay;
		public Game_balance_narrativa Casa1_CostRestaurante;
		public Game_balance_narrativa Casa1_ConciertoId;
		public Game_balance_narrativa Casa1_ConciertoSongId;
		public Game_balance_narrativa Casa1_ConciertoDiaMaximo;
		public Game_balance_narrativa Casa1_ConciertoDiasDelay;
		public Game_balance_narrativa Casa1_CostConcierto;
		public Game_balance_narrativa Casa2_CostPresentacion;
		public Game_balance_narrativa Casa4_CostPresentacion;
		public Game_balance_narrativa Casa5_CostPresentacion;
		public Game_balance_narrativa Casa2_PresentacionSumaDias;
		public Game_balance_narrativa Casa4_PresentacionSumaDias;
		public Game_balance_narrativa Casa5_PresentacionSumaDias;
		public Game_balance_narrativa Casa3_MinVideosTo_NewPC;
		public Game_balance_narrativa Casa3_MinVideosTo_NewHouse;
		public Game_balance_narrativa Casa5_RestauranteId;
		public Game_balance_narrativa Casa5_RestauranteDiasDelay;
		public Game_balance_narrativa Casa6_RestauranteDiasDelay;
		public Game_balance_narrativa Casa2_MinblackberryPublications;
		public Game_balance_narrativa Casa4_MinSelfiesMade;
		public Game_balance_narrativa Casa5_ConciertoId;
		public Game_balance_narrativa Casa5_ConciertoScoreToBeat;
		public Game_balance_narrativa Casa5_ConciertoDiasDelay;
		public Game_balance_narrativa Casa6_ConciertoScoreToBeat;
		public Game_balance_narrativa Casa6_ConciertoDiasDelay;
		public Game_balance_narrativa Blackberry_PresentationDiscount;
		public Game_balance_narrativa IPhone_PresentationDiscount;
		public Game_balance_narrativa Casa3_PrecioPC;
		
		private long au = 1;
		
		public Game_balance_narrativaDAO()
		{
			datos = new Dictionary<string, Game_balance_narrativa>();
		}

		/// <summary>
		/// Drops every row and the cache, but the forty-four named fields still point at the rows
		/// from the last load.
		/// </summary>
		public void clear()
		{
			datos.Clear();
			listaDatos = null;
		}

		/// <summary>
		/// Merges into the current rows instead of starting empty; when tabla is null nothing
		/// happens, not even a refresh of the named fields.
		/// </summary>
		public void load(List<Game_balance_narrativa> tabla)
		{
			if (tabla == null)
				return;
			foreach(Game_balance_narrativa o in tabla)
				save(o,false);

			// Each lookup runs after the save loop, so it finds rows from anywhere in the table.
			RequisitoSubscriptores_PrimerEncargo = getByid(@"RequisitoSubscriptores_PrimerEncargo");
			Casa1_DiasEsperaEncargo = getByid(@"Casa1_DiasEsperaEncargo");
			Casa1_DiasEsperaEvento = getByid(@"Casa1_DiasEsperaEvento");
			RequisitoSubscriptores_MiConcierto = getByid(@"RequisitoSubscriptores_MiConcierto");
			RequisitoSubscriptores_MiRestaurante = getByid(@"RequisitoSubscriptores_MiRestaurante");
			RequisitoSubscriptores_IrCasa3 = getByid(@"RequisitoSubscriptores_IrCasa3");
			RequisitoSubscriptores_IrCasa5 = getByid(@"RequisitoSubscriptores_IrCasa5");
			Casa1_EngargoId_Gaming = getByid(@"Casa1_EngargoId_Gaming");
			Casa1_EngargoId_Music = getByid(@"Casa1_EngargoId_Music");
			Casa1_EngargoId_Cocina = getByid(@"Casa1_EngargoId_Cocina");
			Casa1_EngargoDias = getByid(@"Casa1_EngargoDias");
			Casa1_FeriaId = getByid(@"Casa1_FeriaId");
			Casa1_CostFeria = getByid(@"Casa1_CostFeria");
			Casa1_FeriaDiaMaximo = getByid(@"Casa1_FeriaDiaMaximo");
			Casa1_RestauranteId = getByid(@"Casa1_RestauranteId");
			Casa1_RestauranteDiaMaximo = getByid(@"Casa1_RestauranteDiaMaximo");
			Casa1_RestauranteDiasDelay = getByid(@"Casa1_RestauranteDiasDelay");
			Casa1_CostRestaurante = getByid(@"Casa1_CostRestaurante");
			Casa1_ConciertoId = getByid(@"Casa1_ConciertoId");
			Casa1_ConciertoSongId = getByid(@"Casa1_ConciertoSongId");
			Casa1_ConciertoDiaMaximo = getByid(@"Casa1_ConciertoDiaMaximo");
			Casa1_ConciertoDiasDelay = getByid(@"Casa1_ConciertoDiasDelay");
			Casa1_CostConcierto = getByid(@"Casa1_CostConcierto");
			Casa2_CostPresentacion = getByid(@"Casa2_CostPresentacion");
			Casa4_CostPresentacion = getByid(@"Casa4_CostPresentacion");
			Casa5_CostPresentacion = getByid(@"Casa5_CostPresentacion");
			Casa2_PresentacionSumaDias = getByid(@"Casa2_PresentacionSumaDias");
			Casa4_PresentacionSumaDias = getByid(@"Casa4_PresentacionSumaDias");
			Casa5_PresentacionSumaDias = getByid(@"Casa5_PresentacionSumaDias");
			Casa3_MinVideosTo_NewPC = getByid(@"Casa3_MinVideosTo_NewPC");
			Casa3_MinVideosTo_NewHouse = getByid(@"Casa3_MinVideosTo_NewHouse");
			Casa5_RestauranteId = getByid(@"Casa5_RestauranteId");
			Casa5_RestauranteDiasDelay = getByid(@"Casa5_RestauranteDiasDelay");
			Casa6_RestauranteDiasDelay = getByid(@"Casa6_RestauranteDiasDelay");
			Casa2_MinblackberryPublications = getByid(@"Casa2_MinblackberryPublications");
			Casa4_MinSelfiesMade = getByid(@"Casa4_MinSelfiesMade");
			Casa5_ConciertoId = getByid(@"Casa5_ConciertoId");
			Casa5_ConciertoScoreToBeat = getByid(@"Casa5_ConciertoScoreToBeat");
			Casa5_ConciertoDiasDelay = getByid(@"Casa5_ConciertoDiasDelay");
			Casa6_ConciertoScoreToBeat = getByid(@"Casa6_ConciertoScoreToBeat");
			Casa6_ConciertoDiasDelay = getByid(@"Casa6_ConciertoDiasDelay");
			Blackberry_PresentationDiscount = getByid(@"Blackberry_PresentationDiscount");
			IPhone_PresentationDiscount = getByid(@"IPhone_PresentationDiscount");
			Casa3_PrecioPC = getByid(@"Casa3_PrecioPC");
		}

		/// <summary>
		/// The body does nothing, which makes autoinc in save irrelevant.
		/// </summary>
		private void autoincrement(Game_balance_narrativa o)
		{
		}

		public void save(Game_balance_narrativa o, bool autoinc = true)
		{
			if (autoinc)
				autoincrement(o);
			// A null Id throws ArgumentNullException from the dictionary.
			datos[o.Id] = o;
			listaDatos = null;
		}

		/// <summary>
		/// Returns true only when a row with this Id existed and was removed.
		/// </summary>
		public bool Delete(Game_balance_narrativa o)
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
		
		public Game_balance_narrativa getByid(string _pk)
		{
			Game_balance_narrativa ret = null;
			// An unknown Id leaves ret null, so the caller gets null and no exception.
			datos.TryGetValue(_pk, out ret);
			return ret;
		}
		
		public List<Game_balance_narrativa> fill()
		{
			// The list is rebuilt only after a write has cleared it, and the same object is handed
			// out each time, so edits to it show in later calls.
			if(listaDatos == null)
				listaDatos = datos.Values.ToList();
			
			return listaDatos;
		}
		
		public List<string> GetIdsList(Predicate<Game_balance_narrativa> pred)
		{
			List<string> l = new List<string>();

			this.fill();
			List<Game_balance_narrativa> tmpList = null;
			// Without a predicate the cached list is read directly; with one, FindAll makes a
			// filtered copy first.
			if (pred == null)
			{
				tmpList = this.listaDatos;
			}
			else
			{
				tmpList = this.listaDatos.FindAll(pred);
			}
			foreach (Game_balance_narrativa o in tmpList)
			{
				l.Add(o.Id);
			}
			return l;
		}
		
		public List<Game_balance_narrativa> FillData(Predicate<Game_balance_narrativa> pred, Comparison<Game_balance_narrativa> comp = null, int limit = -1, bool isShuffle = false)
		{
			List<Game_balance_narrativa> l = new List<Game_balance_narrativa>();

			if (pred != null)
			{
				this.fill();

				// The single-result shortcut applies only when there is no shuffle and no
				// comparison, because otherwise the first match found is not necessarily the one
				// that would survive the trim.
				if (limit == 1 && !isShuffle && comp == null)
				{
					Game_balance_narrativa o = this.listaDatos.Find(pred);
					if (o != null)
						l.Add(o);
				}
				else
				{
					// Scans every row even when limit is above one; the extra matches are cut
					// after sorting.
					l.AddRange(this.listaDatos.FindAll(pred));
				}
			}
			else
			{
				// AddRange copies the cached rows, so the caller's list can be reordered without
				// touching the cache.
				l.AddRange(this.fill());
			}

			//despues de filtrar
			if (isShuffle)
			{
				// With isShuffle set, comp is not applied even when given.
				l.Shuffle<Game_balance_narrativa>();
			}
			else if (comp != null)
				l.Sort(comp);

			// Trims the tail only when limit is positive and smaller than the count; for 8 matches
			// and limit 5, RemoveRange(5, 3) keeps the first five.
			if (limit > 0 && limit < l.Count)
				l.RemoveRange(limit, l.Count - limit);

			return l;
		}
		
		/// <summary>
		/// Callback used by UpdateData, called once for each selected row.
		/// </summary>
		public delegate void UpdateFunction(Game_balance_narrativa obj);
		public static bool blocked = false;
		public void UpdateData(DAO.Game_balance_narrativaDAO.UpdateFunction _updateFunc, Predicate<Game_balance_narrativa> pred)
		{
			this.fill();

			List<Game_balance_narrativa> tmpList = null;
			if (pred == null)
			{
				tmpList = this.listaDatos;
			}
			else
			{
				// FindAll returns a copy, so the callback runs over a fixed set even if it saves
				// or deletes rows.
				tmpList = this.listaDatos.FindAll(pred);
			}

			// A null callback makes the method a no-op apart from building the cache.
			if(_updateFunc != null)
			{
				foreach (Game_balance_narrativa o in tmpList)
				{
					_updateFunc(o);
				}
			}
		}
		
		public void DeleteData(Predicate<Game_balance_narrativa> pred)
		{
			this.fill();

			List<Game_balance_narrativa> tmpList = null;
			if (pred == null)
			{
				tmpList = this.listaDatos;
			}
			else
			{
				tmpList = this.listaDatos.FindAll(pred);
			}

			foreach (Game_balance_narrativa o in tmpList)
			{
				// Routes through Delete on the bean, which goes to
				// DAOExcel.Game_balance_narrativa. The loop walks tmpList, and since removing from
				// datos leaves that list as it was, the enumeration is not disturbed.
				o.Delete();
			}
		}
		

		public Game_balance_narrativa getByValue(long _Value)
		{
		// Linear scan over datos; the first row met with this Value is returned, or null when
		// there is none.
		foreach (KeyValuePair<string, Game_balance_narrativa> o in this.datos)
		{
			if (o.Value.Value == _Value)
				return o.Value;
		}
		
		return null;
		}
		public Game_balance_narrativa getByDescripcion(string _Descripcion)
		{
		// String == compares by value, so a null argument matches a row whose Descripcion is null.
		foreach (KeyValuePair<string, Game_balance_narrativa> o in this.datos)
		{
			if (o.Value.Descripcion == _Descripcion)
				return o.Value;
		}
		
		return null;
		}
		public List<Game_balance_narrativa> fillByValue(long _Value)
		{
			// Unlike getByValue, this keeps every match and returns an empty list rather than null
			// when there is none.
			List<Game_balance_narrativa> list = new List<Game_balance_narrativa>();
			foreach (KeyValuePair<string, Game_balance_narrativa> o in this.datos)
			{
				if (o.Value.Value == _Value)
					list.Add(o.Value);
			}
			
			return list;
		}
		public List<Game_balance_narrativa> fillByDescripcion(string _Descripcion)
		{
			List<Game_balance_narrativa> list = new List<Game_balance_narrativa>();
			// Every row with an equal Descripcion is gathered; the order follows the enumeration
			// of datos.
			foreach (KeyValuePair<string, Game_balance_narrativa> o in this.datos)
			{
				if (o.Value.Descripcion == _Descripcion)
					list.Add(o.Value);
			}
			
			return list;
		}
	}
	
	
	public class Game_balance_narrativas : List<Game_balance_narrativa>
	{
		public Game_balance_narrativas(): base()
		{
		}
		
		public Game_balance_narrativas(int initsize): base(initsize)
		{
		}
		
		public void GetAll()
		{
			this.Clear();
			// Clear first so repeated calls do not pile up rows, then copy everything from the
			// DAO's cache.
			this.AddRange(DAOExcel.Game_balance_narrativa.fill());
		}

		public void FillData(Predicate<Game_balance_narrativa> pred, Comparison<Game_balance_narrativa> comp = null, int limit = -1, bool isShuffle = false)
		{
			this.Clear();
			// The limit, sort and shuffle are applied by the DAO before the rows are copied in.
			this.AddRange(DAOExcel.Game_balance_narrativa.FillData(pred,comp,limit,isShuffle));
		}
	}

	//class bean: game_balance_narrativa, pk: 
	public class Game_balance_narrativa : DAOData
	{
		private string _Id;
		private long _Value;
		private string _Descripcion;
		
		/// <summary>
		/// Field-by-field copy of another row; passing null throws NullReferenceException.
		/// </summary>
		public Game_balance_narrativa(Game_balance_narrativa o)
		{
			_Id = o.Id;
			_Value = o.Value;
			_Descripcion = o.Descripcion;
		}


		public Game_balance_narrativa()
		{}
	
		//getter & setters

		public string Id { get {return _Id;} }
		/// <summary>
		/// Read-only; the value is set only by parseData or the copy constructor.
		/// </summary>
		public long Value { get {return _Value;} }
		public string Descripcion { get {return _Descripcion;} }

		//serializador
		public void Save()
		{
			// Calls save with its default autoinc of true, which replaces any stored row with the
			// same Id.
			DAOExcel.Game_balance_narrativa.save(this);
		}
		
		
		public void Delete()
		{
			DAOExcel.Game_balance_narrativa.Delete(this);
		}
		
		public override bool parseData(String tsv, int[] traductor, int numberOfFields)
		{
			// The line is split on tabs as given; it is not trimmed first.
			String[] arrayFields = tsv.Split('\t');
			// Too few fields: the mismatch is logged and false is returned, with the row left as
			// it was.
			if (arrayFields.Length < numberOfFields)
			{
				UnityEngine.Debug.Log(@"<color=yellow>Wrong parse data Game_balance_narrativa " + arrayFields.Length + " " + numberOfFields + "</color>");
				return false;
			}

			int i = 0;
			// Each slot of traductor gives the column for one field in the order Id, Value,
			// Descripcion; -1 skips that field. With the header Value, Descripcion, Id the map is
			// 2, 0, 1, so the row 7, y, k sets Id k, Value 7 and Descripcion y.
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

			// Resets the whole map, so slots beyond the three fields stay -1; the array must have
			// room for at least three.
			for(int i = 0; i < traductor.Length; i++)
			    traductor[i] = -1;

			int j = 0;
			// A header without this exact name leaves -1 here, and parseData then skips the field.
			traductor[j++] = listaCampos.IndexOf(@"Id");
			traductor[j++] = listaCampos.IndexOf(@"Value");
			traductor[j++] = listaCampos.IndexOf(@"Descripcion");

			// Returns the number of header columns, counting unmapped ones too.
			return listaCampos.Count;
		}

		public override string formatData()
		{
			StringBuilder stb = new StringBuilder();
			// A tab follows every value, even the last, and a null string is written as empty.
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

			// Names appear in the same order as formatData writes values and fillTraductor reads
			// them back; the final tab is stripped by that method's Trim.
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
