/*
 * Keeps two record types in memory, each in a store keyed by a long Id: Gaming_platform (record
 * type not shown) and Gaming_platforms_owned, which also reads and writes itself as tab-separated
 * text. Each store holds the dictionary datos as the real data and a cached list, listaDatos;
 * every save, delete and clear sets the cache to null, and fill rebuilds it on demand. Saving with
 * autoinc passes the store's counter through the record's own autoincrement, so Ids come from one
 * sequence per store. The List subclasses copy records out of the stores reached through DAOExcel.
 * For Gaming_platforms_owned, fillTraductor must run on a header line before parseData can map row
 * columns to fields.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;


namespace DAO
{
	/// <summary>
	/// Store for Gaming_platform records. Lookups by Id go through the dictionary; lookups by any
	/// other field scan every entry.
	/// </summary>
	public class Gaming_platformDAO
	{
		public Dictionary<long, Gaming_platform> datos;
		/// <summary>
		/// Snapshot of datos.Values. Null means stale; fill is the only place that rebuilds it.
		/// </summary>
		public List<Gaming_platform> listaDatos;
		public const bool isReadOnly = true;	
		public Gaming_platformDAO() {
			datos = new Dictionary<long, Gaming_platform>();
		}
		
		/// <summary>
		/// Clearing the cache as well means the next fill returns an empty list rather than the old
		/// snapshot.
		/// </summary>
		public void clear()
		{
			datos.Clear();
			listaDatos = null;
		}
		
		/// <summary>
		/// A null table is ignored. Each row is saved with autoinc, so the counter moves past the
		/// loaded Ids. A later row with the same Id replaces an earlier one.
		/// </summary>
		public void load(List<Gaming_platform> tabla)
		{
			if (tabla==null) return;
			foreach (var o in tabla) 
				save(o, true);
		}
		/// <summary>
		/// Next Id to hand out, starting at 1. Each store instance keeps its own counter.
		/// </summary>
		long au = 1;
		void autoincrement( Gaming_platform o)
		{
 			au = o.autoincrement(au);
		}
		
		/// <summary>
		/// The indexer assignment adds the record or replaces the one stored under the same Id.
		/// With autoinc false, the record's current Id is used unchanged, and a 0 Id is stored
		/// under key 0.
		/// </summary>
		public void save(Gaming_platform o, bool autoinc=true)
		{
			if( autoinc) autoincrement(  o);
			
			datos[o.Id] = o;
			listaDatos = null;
		}
		
		/// <summary>
		/// Matches on Id only, so a different instance with the same Id removes the stored one. The
		/// cache is reset only when something is removed; returns false otherwise.
		/// </summary>
		public bool Delete(Gaming_platform o )
		{
			if(datos.ContainsKey(o.Id))
			{
				datos.Remove(o.Id);
				listaDatos = null;
				return true;
			}
			else return false;
		}
		
		/// <summary>
		/// Returns null when the key is absent, because TryGetValue leaves d at its default.
		/// </summary>
		public Gaming_platform getByid(long _pk)
		{
			Gaming_platform d = null;
			datos.TryGetValue(_pk, out d);
			return d;
		}
		
		/// <summary>
		/// Returns the cached list itself rather than a copy, in dictionary enumeration order.
		/// Changes a caller makes to it last until the next save, Delete or clear rebuilds the
		/// cache.
		/// </summary>
		public List<Gaming_platform> fill()
		{
			if (listaDatos==null)
				listaDatos =  datos.Values.ToList();
			return listaDatos;
		}
		
		/// <summary>
		/// A null predicate returns every Id. The result is a new list, so it does not follow later
		/// changes to the store.
		/// </summary>
		public List<long> GetIdsList (Predicate<Gaming_platform> pred) {
			var lista = new List<long>();
			fill();
			List<Gaming_platform> temp = null;
			if (pred==null)
				 temp= listaDatos;
			else
				temp = listaDatos.FindAll(pred);
			foreach(var r in temp)
				lista.Add(r.Id);
			return lista;
	}
		
		/// <summary>
		/// Builds a new list, so callers can sort or trim it without touching the cache. Shuffle
		/// takes priority: when isShuffle is set, comp is ignored. Trimming happens last, after
		/// ordering. For example, with 10 matches, a comparison and limit 3, the code sorts all 10,
		/// then RemoveRange(3, 7) keeps the first three. A limit of 0 or less, or one not below the
		/// count, keeps everything.
		/// </summary>
		public List<Gaming_platform> FillData(Predicate<Gaming_platform> pred, Comparison<Gaming_platform> comp = null,
        int limit= -1,
        bool isShuffle= false){
	        
	        List<Gaming_platform> array = new List<Gaming_platform>();
	        
	        if (pred != null)
	        {
	            fill();

	            // Fast path: only with a predicate and limit 1 and no ordering. Find stops at the
	            // first match, which gives the same result as FindAll followed by trimming to one.
	            if (limit == 1 && !isShuffle && comp == null)
	            {
	                Gaming_platform o = listaDatos.Find(pred);

	                if (o != null)
	                    array.Add(o);
	            }
	            else
	                array.AddRange(listaDatos.FindAll(pred));

	        }
	        else {
	            // With no predicate, the whole cache is copied. Limit 1 then trims afterwards
	            // instead of taking the fast path.
	            array.AddRange(fill());

	        }

	        if (isShuffle)
	            array.Shuffle();
	        else if (comp != null)
	            array.Sort(comp);

	        if (limit > 0 && limit < array.Count)
	            array.RemoveRange(limit, array.Count - limit);

	        return array;
	    }
		
		public delegate void UpdateFunction(Gaming_platform obj);
		
		/// <summary>
		/// The callback gets the stored instances themselves, so its changes take effect in place.
		/// No save is called, so dictionary keys and the cache stay as they were. A null callback
		/// does nothing, but fill still runs.
		/// </summary>
		public void UpdateData( UpdateFunction _updateFunc, Predicate<Gaming_platform> pred){
		    fill();
			
			List<Gaming_platform>objetos = null;
			if (pred==null)
				 objetos= listaDatos;
			else
				objetos = listaDatos.FindAll(pred);

			if (_updateFunc != null)
			{
				foreach (var v in objetos)
					_updateFunc(v);
			}
		}
		public static bool blocked = false;

		/// <summary>
		/// Each matching record removes itself through its own Delete method rather than through
		/// this store directly. The loop walks a list obtained before any removal.
		/// </summary>
		public void DeleteData( Predicate<Gaming_platform> pred){
		    fill();
			
			List<Gaming_platform>objetos = null;
			if (pred==null)
				 objetos= listaDatos;
			else
				objetos = listaDatos.FindAll(pred);

			foreach (var o in objetos)
				o.Delete();
		}
		
		/// <summary>
		/// Linear scan that returns the first match in dictionary enumeration order, or null.
		/// Floats are compared with exact ==, so a value off by rounding does not match.
		/// </summary>
		public Gaming_platform getByAnounce_date(float _Anounce_date)
		{		
			 foreach(var dato in datos)
                if(dato.Value.Anounce_date == _Anounce_date)
				    return dato.Value;
			return null;			
		}
		public Gaming_platform getByLaunch_date(float _Launch_date)
		{		
			 foreach(var dato in datos)
                if(dato.Value.Launch_date == _Launch_date)
				    return dato.Value;
			return null;			
		}
		public Gaming_platform getByAnounce_retire_date(float _Anounce_retire_date)
		{		
			 foreach(var dato in datos)
                if(dato.Value.Anounce_retire_date == _Anounce_retire_date)
				    return dato.Value;
			return null;			
		}
		public Gaming_platform getByRetire_date(float _Retire_date)
		{		
			 foreach(var dato in datos)
                if(dato.Value.Retire_date == _Retire_date)
				    return dato.Value;
			return null;			
		}
		public Gaming_platform getByTraction(float _Traction)
		{		
			 foreach(var dato in datos)
                if(dato.Value.Traction == _Traction)
				    return dato.Value;
			return null;			
		}
		public Gaming_platform getByPrice(float _Price)
		{		
			 foreach(var dato in datos)
                if(dato.Value.Price == _Price)
				    return dato.Value;
			return null;			
		}
		/// <summary>
		/// String == compares by value, ordinal and case-sensitive. A null argument matches records
		/// whose Name is null.
		/// </summary>
		public Gaming_platform getByName(string _Name)
		{		
			 foreach(var dato in datos)
                if(dato.Value.Name == _Name)
				    return dato.Value;
			return null;			
		}
		public Gaming_platform getByImage(string _Image)
		{		
			 foreach(var dato in datos)
                if(dato.Value.Image == _Image)
				    return dato.Value;
			return null;			
		}
		/// <summary>
		/// When several records share this value, which one comes back depends on dictionary
		/// enumeration order.
		/// </summary>
		public Gaming_platform getByIs_mobile(long _Is_mobile)
		{		
			 foreach(var dato in datos)
                if(dato.Value.Is_mobile == _Is_mobile)
				    return dato.Value;
			return null;			
		}
		public Gaming_platform getByDigital_games(long _Digital_games)
		{		
			 foreach(var dato in datos)
                if(dato.Value.Digital_games == _Digital_games)
				    return dato.Value;
			return null;			
		}
		public Gaming_platform getByPhysical_games(long _Physical_games)
		{		
			 foreach(var dato in datos)
                if(dato.Value.Physical_games == _Physical_games)
				    return dato.Value;
			return null;			
		}
		public Gaming_platform getByPlatform_type(long _Platform_type)
		{		
			 foreach(var dato in datos)
                if(dato.Value.Platform_type == _Platform_type)
				    return dato.Value;
			return null;			
		}
		public Gaming_platform getById_company(long _Id_company)
		{		
			 foreach(var dato in datos)
                if(dato.Value.Id_company == _Id_company)
				    return dato.Value;
			return null;			
		}
		/// <summary>
		/// Collects every match into a new list, which is empty when nothing matches. It scans
		/// datos directly and neither uses nor rebuilds the cache.
		/// </summary>
		public List<Gaming_platform> fillByAnounce_date(float _Anounce_date)
		{
			List<Gaming_platform> array = new List<Gaming_platform>();
			
			foreach(var dato in datos)
			if(dato.Value.Anounce_date == _Anounce_date)
			array.Add(dato.Value);
			
			return array;			
		}
		public List<Gaming_platform> fillByLaunch_date(float _Launch_date)
		{
			List<Gaming_platform> array = new List<Gaming_platform>();
			
			foreach(var dato in datos)
			if(dato.Value.Launch_date == _Launch_date)
			array.Add(dato.Value);
			
			return array;			
		}
		public List<Gaming_platform> fillByAnounce_retire_date(float _Anounce_retire_date)
		{
			List<Gaming_platform> array = new List<Gaming_platform>();
			
			foreach(var dato in datos)
			if(dato.Value.Anounce_retire_date == _Anounce_retire_date)
			array.Add(dato.Value);
			
			return array;			
		}
		public List<Gaming_platform> fillByRetire_date(float _Retire_date)
		{
			List<Gaming_platform> array = new List<Gaming_platform>();
			
			foreach(var dato in datos)
			if(dato.Value.Retire_date == _Retire_date)
			array.Add(dato.Value);
			
			return array;			
		}
		public List<Gaming_platform> fillByTraction(float _Traction)
		{
			List<Gaming_platform> array = new List<Gaming_platform>();
			
			foreach(var dato in datos)
			if(dato.Value.Traction == _Traction)
			array.Add(dato.Value);
			
			return array;			
		}
		public List<Gaming_platform> fillByPrice(float _Price)
		{
			List<Gaming_platform> array = new List<Gaming_platform>();
			
			foreach(var dato in datos)
			if(dato.Value.Price == _Price)
			array.Add(dato.Value);
			
			return array;			
		}
		/// <summary>
		/// Same value equality as getByName. It returns all records with the given Name, not just
		/// the first.
		/// </summary>
		public List<Gaming_platform> fillByName(string _Name)
		{
			List<Gaming_platform> array = new List<Gaming_platform>();
			
			foreach(var dato in datos)
			if(dato.Value.Name == _Name)
			array.Add(dato.Value);
			
			return array;			
		}
		public List<Gaming_platform> fillByImage(string _Image)
		{
			List<Gaming_platform> array = new List<Gaming_platform>();
			
			foreach(var dato in datos)
			if(dato.Value.Image == _Image)
			array.Add(dato.Value);
			
			return array;			
		}
		public List<Gaming_platform> fillByIs_mobile(long _Is_mobile)
		{
			List<Gaming_platform> array = new List<Gaming_platform>();
			
			foreach(var dato in datos)
			if(dato.Value.Is_mobile == _Is_mobile)
			array.Add(dato.Value);
			
			return array;			
		}
		public List<Gaming_platform> fillByDigital_games(long _Digital_games)
		{
			List<Gaming_platform> array = new List<Gaming_platform>();
			
			foreach(var dato in datos)
			if(dato.Value.Digital_games == _Digital_games)
			array.Add(dato.Value);
			
			return array;			
		}
		public List<Gaming_platform> fillByPhysical_games(long _Physical_games)
		{
			List<Gaming_platform> array = new List<Gaming_platform>();
			
			foreach(var dato in datos)
			if(dato.Value.Physical_games == _Physical_games)
			array.Add(dato.Value);
			
			return array;			
		}
		public List<Gaming_platform> fillByPlatform_type(long _Platform_type)
		{
			List<Gaming_platform> array = new List<Gaming_platform>();
			
			foreach(var dato in datos)
			if(dato.Value.Platform_type == _Platform_type)
			array.Add(dato.Value);
			
			return array;			
		}
		public List<Gaming_platform> fillById_company(long _Id_company)
		{
			List<Gaming_platform> array = new List<Gaming_platform>();
			
			foreach(var dato in datos)
			if(dato.Value.Id_company == _Id_company)
			array.Add(dato.Value);
			
			return array;			
		}
		}
		
		
/// <summary>
/// A list filled from the shared Gaming_platform store. The list is a separate copy, but its
/// elements are the same objects the store holds.
/// </summary>
public class Gaming_platforms:List<Gaming_platform> {
	public Gaming_platforms(): base() {			
		}
		
		public Gaming_platforms(int initsize) : base(initsize) {			
		}
		
		/// <summary>
		/// Replaces the contents with everything in the store. Adding or removing entries here does
		/// not change the store.
		/// </summary>
		public void GetAll()
		{
			this.Clear();
			this.AddRange(DAOExcel.Gaming_platform.fill());
		}
		
		/// <summary>
		/// Replaces the contents with the store's FillData result, keeping the same filter, order
		/// and limit rules.
		/// </summary>
		public  void FillData(Predicate<Gaming_platform> pred, Comparison<Gaming_platform> comp = null,
       	int limit= -1,
        	bool isShuffle= false){
	        this.Clear();
	        this.AddRange(DAOExcel.Gaming_platform.FillData(pred, comp, limit, isShuffle));
		}
	}
/// <summary>
/// Record with six long fields that reads itself from, and writes itself to, one tab-separated row.
/// The field order in parseData, fillTraductor, formatData and getColumnNames is the same.
/// </summary>
public class Gaming_platforms_owned:DAOData {
		long _Id;
		long _Id_savegame;
		long _Id_platform;
		long _Id_group;
		long _Purchasestate;
		long _Active;
public Gaming_platforms_owned() {
	}
	/// <summary>
	/// Copies the Id as well, so saving the copy with a nonzero Id replaces the original in the
	/// store instead of adding a new entry.
	/// </summary>
	public Gaming_platforms_owned(Gaming_platforms_owned o) {
		_Id	 = o.Id;
		_Id_savegame	 = o.Id_savegame;
		_Id_platform	 = o.Id_platform;
		_Id_group	 = o.Id_group;
		_Purchasestate	 = o.Purchasestate;
		_Active	 = o.Active;
	}
	
	public long Id  {	get { return _Id; }	
					// The Id can be set only while it is still 0; any later change throws
					// ArgumentException. parseData and autoincrement write _Id directly and bypass
					// this check.
					set {if (_Id==0)					    _Id	 = value;						else						throw(new System.ArgumentException("no puedes cambiar el id una vez establecido","original"));}}
	public long Id_savegame  {	get { return _Id_savegame; }	
					set {_Id_savegame	 = value;}}
	public long Id_platform  {	get { return _Id_platform; }	
					set {_Id_platform	 = value;}}
	public long Id_group  {	get { return _Id_group; }	
					set {_Id_group	 = value;}}
	public long Purchasestate  {	get { return _Purchasestate; }	
					set {_Purchasestate	 = value;}}
	public long Active  {	get { return _Active; }	
					set {_Active	 = value;}}
	
	/// <summary>
	/// Saving with autoinc gives a record with Id 0 the store's next counter value before it is
	/// stored.
	/// </summary>
	public void Save()
	{
		DAOExcel.Gaming_platforms_owned.save(this, true);
	}
	public void Delete()
	{
		DAOExcel.Gaming_platforms_owned.Delete(this);
	}
	/// <summary>
	/// traductor[k] is the column that holds field k, filled by fillTraductor. A negative entry
	/// means the column is absent, and the field keeps its current value. For example, header
	/// "Active\tId" gives Id column 1 and Active column 0, so the row "1\t42" sets _Id=42 and
	/// _Active=1. A row with fewer pieces than numberOfFields is logged and rejected.
	/// </summary>
	public override bool parseData(string tsv, int[] traductor, int numberOfFields)
	{
		var lista= tsv.Split('\t');
		if (lista.Length < numberOfFields) {
			Debug.Log("<color=yellow>Wrong parse data Gaming_platforms_owned " + lista.Length + " " + numberOfFields + "</color>");
			return false;
			}
		
		var index= 0;
		if (traductor[index]>=0) 		_Id = parselong(lista[traductor[index]]);
		++index;
		if (traductor[index]>=0) 		_Id_savegame = parselong(lista[traductor[index]]);
		++index;
		if (traductor[index]>=0) 		_Id_platform = parselong(lista[traductor[index]]);
		++index;
		if (traductor[index]>=0) 		_Id_group = parselong(lista[traductor[index]]);
		++index;
		if (traductor[index]>=0) 		_Purchasestate = parselong(lista[traductor[index]]);
		++index;
		if (traductor[index]>=0) 		_Active = parselong(lista[traductor[index]]);
		++index;
return true;
	}	
	/// <summary>
	/// Worked values with au=5: Id 0 becomes 5 and 6 is returned; Id 9 stays and 10 is returned; Id
	/// 3 stays and 5 is returned. Load rows with explicit Ids before creating new records, because
	/// an Id handed out earlier is not checked against rows loaded later.
	/// </summary>
	public long autoincrement(long au)
	{
		if (_Id==0) _Id = au++;
		else if (_Id>=au) au = _Id+1;
		
		return au;		
	}
	
	/// <summary>
	/// Every slot is reset to -1 first, so fields missing from the header are skipped by parseData.
	/// IndexOf is an exact, case-sensitive match. traductor needs at least six slots. Trim strips
	/// the trailing tab that getColumnNames writes, so no empty name is added. Returns the number
	/// of header columns.
	/// </summary>
	public override int fillTraductor(string campos, int[] traductor)
	{
		var nombres =campos.Trim().Split('\t') ;
		List<string> listaNombres= new List<string>(nombres);
		
	for (int i=0;i<traductor.Length;i++) traductor[i]=-1;
		
		var index= 0;
		traductor[index] = listaNombres.IndexOf("Id");
		++index;
		traductor[index] = listaNombres.IndexOf("Id_savegame");
		++index;
		traductor[index] = listaNombres.IndexOf("Id_platform");
		++index;
		traductor[index] = listaNombres.IndexOf("Id_group");
		++index;
		traductor[index] = listaNombres.IndexOf("Purchasestate");
		++index;
		traductor[index] = listaNombres.IndexOf("Active");
		++index;
return listaNombres.Count;
	}	
	
	/// <summary>
	/// Writes fields in the same order as getColumnNames, with a tab after each one, including the
	/// last. Splitting such a row on tabs therefore gives seven pieces, the last of them empty.
	/// </summary>
	public  override string formatData()
	{
		var sb= new StringBuilder();
		
		sb.Append(_Id);
		sb.Append('\t');
		sb.Append(_Id_savegame);
		sb.Append('\t');
		sb.Append(_Id_platform);
		sb.Append('\t');
		sb.Append(_Id_group);
		sb.Append('\t');
		sb.Append(_Purchasestate);
		sb.Append('\t');
		sb.Append(_Active);
		sb.Append('\t');
return sb.ToString();
	}

	/// <summary>
	/// Header line that matches formatData. Passed to fillTraductor, it maps each field to its own
	/// position, 0 through 5.
	/// </summary>
	public virtual string getColumnNames()
	{
		var sb = new StringBuilder();
		sb.Append("Id");
		sb.Append('\t');
		sb.Append("Id_savegame");
		sb.Append('\t');
		sb.Append("Id_platform");
		sb.Append('\t');
		sb.Append("Id_group");
		sb.Append('\t');
		sb.Append("Purchasestate");
		sb.Append('\t');
		sb.Append("Active");
		sb.Append('\t');

		return sb.ToString();
	}
}
/// <summary>
/// Store for Gaming_platforms_owned records, with the same caching and Id rules as
/// Gaming_platformDAO. Its isReadOnly is false.
/// </summary>
public class Gaming_platforms_ownedDAO
	{
		public Dictionary<long, Gaming_platforms_owned> datos;
		public List<Gaming_platforms_owned> listaDatos;
		public const bool isReadOnly = false;	
		public Gaming_platforms_ownedDAO() {
			datos = new Dictionary<long, Gaming_platforms_owned>();
		}
		
		public void clear()
		{
			datos.Clear();
			listaDatos = null;
		}
		
		public void load(List<Gaming_platforms_owned> tabla)
		{
			if (tabla==null) return;
			foreach (var o in tabla) 
				save(o, true);
		}
		/// <summary>
		/// Id counter for this store, starting at 1.
		/// </summary>
		long au = 1;
		void autoincrement( Gaming_platforms_owned o)
		{
 			au = o.autoincrement(au);
		}
		
		/// <summary>
		/// A record whose Id is already nonzero keeps it and pushes the counter past it. For
		/// example, saving Id 7 when au is 3 makes au 8.
		/// </summary>
		public void save(Gaming_platforms_owned o, bool autoinc=true)
		{
			if( autoinc) autoincrement(  o);
			
			datos[o.Id] = o;
			listaDatos = null;
		}
		
		public bool Delete(Gaming_platforms_owned o )
		{
			if(datos.ContainsKey(o.Id))
			{
				datos.Remove(o.Id);
				listaDatos = null;
				return true;
			}
			else return false;
		}
		
		public Gaming_platforms_owned getByid(long _pk)
		{
			Gaming_platforms_owned d = null;
			datos.TryGetValue(_pk, out d);
			return d;
		}
		
		/// <summary>
		/// Returns the shared cached list, rebuilt only after a save, Delete or clear.
		/// </summary>
		public List<Gaming_platforms_owned> fill()
		{
			if (listaDatos==null)
				listaDatos =  datos.Values.ToList();
			return listaDatos;
		}
		
		public List<long> GetIdsList (Predicate<Gaming_platforms_owned> pred) {
			var lista = new List<long>();
			fill();
			List<Gaming_platforms_owned> temp = null;
			if (pred==null)
				 temp= listaDatos;
			else
				temp = listaDatos.FindAll(pred);
			foreach(var r in temp)
				lista.Add(r.Id);
			return lista;
	}
		
		/// <summary>
		/// Same rules as the Gaming_platform version: the predicate filters, a shuffle beats the
		/// comparison, and the limit trims last.
		/// </summary>
		public List<Gaming_platforms_owned> FillData(Predicate<Gaming_platforms_owned> pred, Comparison<Gaming_platforms_owned> comp = null,
        int limit= -1,
        bool isShuffle= false){
	        
	        List<Gaming_platforms_owned> array = new List<Gaming_platforms_owned>();
	        
	        if (pred != null)
	        {
	            fill();

	            if (limit == 1 && !isShuffle && comp == null)
	            {
	                Gaming_platforms_owned o = listaDatos.Find(pred);

	                if (o != null)
	                    array.Add(o);
	            }
	            else
	                array.AddRange(listaDatos.FindAll(pred));

	        }
	        else {
	            array.AddRange(fill());

	        }

	        if (isShuffle)
	            array.Shuffle();
	        else if (comp != null)
	            array.Sort(comp);

	        if (limit > 0 && limit < array.Count)
	            array.RemoveRange(limit, array.Count - limit);

	        return array;
	    }
		
		public delegate void UpdateFunction(Gaming_platforms_owned obj);
		
		/// <summary>
		/// The callback changes stored records in place. Call Save yourself only if the Id changes,
		/// since keys are not updated here.
		/// </summary>
		public void UpdateData( UpdateFunction _updateFunc, Predicate<Gaming_platforms_owned> pred){
		    fill();
			
			List<Gaming_platforms_owned>objetos = null;
			if (pred==null)
				 objetos= listaDatos;
			else
				objetos = listaDatos.FindAll(pred);

			if (_updateFunc != null)
			{
				foreach (var v in objetos)
					_updateFunc(v);
			}
		}
		public static bool blocked = false;

		/// <summary>
		/// Each record's Delete goes back to DAOExcel.Gaming_platforms_owned.Delete, which removes
		/// it from datos and resets the cache. The loop keeps walking the list it started with,
		/// because removal changes the dictionary, not that list.
		/// </summary>
		public void DeleteData( Predicate<Gaming_platforms_owned> pred){
		    fill();
			
			List<Gaming_platforms_owned>objetos = null;
			if (pred==null)
				 objetos= listaDatos;
			else
				objetos = listaDatos.FindAll(pred);

			foreach (var o in objetos)
				o.Delete();
		}
		
		/// <summary>
		/// Returns the first record with this Id_savegame in dictionary enumeration order, or null.
		/// </summary>
		public Gaming_platforms_owned getById_savegame(long _Id_savegame)
		{		
			 foreach(var dato in datos)
                if(dato.Value.Id_savegame == _Id_savegame)
				    return dato.Value;
			return null;			
		}
		public Gaming_platforms_owned getById_platform(long _Id_platform)
		{		
			 foreach(var dato in datos)
                if(dato.Value.Id_platform == _Id_platform)
				    return dato.Value;
			return null;			
		}
		public Gaming_platforms_owned getById_group(long _Id_group)
		{		
			 foreach(var dato in datos)
                if(dato.Value.Id_group == _Id_group)
				    return dato.Value;
			return null;			
		}
		public Gaming_platforms_owned getByPurchasestate(long _Purchasestate)
		{		
			 foreach(var dato in datos)
                if(dato.Value.Purchasestate == _Purchasestate)
				    return dato.Value;
			return null;			
		}
		public Gaming_platforms_owned getByActive(long _Active)
		{		
			 foreach(var dato in datos)
                if(dato.Value.Active == _Active)
				    return dato.Value;
			return null;			
		}
		/// <summary>
		/// Returns every record with the given Id_savegame in a new list, which is empty when none
		/// match.
		/// </summary>
		public List<Gaming_platforms_owned> fillById_savegame(long _Id_savegame)
		{
			List<Gaming_platforms_owned> array = new List<Gaming_platforms_owned>();
			
			foreach(var dato in datos)
			if(dato.Value.Id_savegame == _Id_savegame)
			array.Add(dato.Value);
			
			return array;			
		}
		public List<Gaming_platforms_owned> fillById_platform(long _Id_platform)
		{
			List<Gaming_platforms_owned> array = new List<Gaming_platforms_owned>();
			
			foreach(var dato in datos)
			if(dato.Value.Id_platform == _Id_platform)
			array.Add(dato.Value);
			
			return array;			
		}
		public List<Gaming_platforms_owned> fillById_group(long _Id_group)
		{
			List<Gaming_platforms_owned> array = new List<Gaming_platforms_owned>();
			
			foreach(var dato in datos)
			if(dato.Value.Id_group == _Id_group)
			array.Add(dato.Value);
			
			return array;			
		}
		public List<Gaming_platforms_owned> fillByPurchasestate(long _Purchasestate)
		{
			List<Gaming_platforms_owned> array = new List<Gaming_platforms_owned>();
			
			foreach(var dato in datos)
			if(dato.Value.Purchasestate == _Purchasestate)
			array.Add(dato.Value);
			
			return array;			
		}
		public List<Gaming_platforms_owned> fillByActive(long _Active)
		{
			List<Gaming_platforms_owned> array = new List<Gaming_platforms_owned>();
			
			foreach(var dato in datos)
			if(dato.Value.Active == _Active)
			array.Add(dato.Value);
			
			return array;			
		}
		}
		
		
/// <summary>
/// A list filled from the shared Gaming_platforms_owned store. GetAll and FillData replace the
/// current contents each time they are called.
/// </summary>
public class Gaming_platforms_owneds:List<Gaming_platforms_owned> {
	public Gaming_platforms_owneds(): base() {			
		}
		
		public Gaming_platforms_owneds(int initsize) : base(initsize) {			
		}
		
		public void GetAll()
		{
			this.Clear();
			this.AddRange(DAOExcel.Gaming_platforms_owned.fill());
		}
		
		public  void FillData(Predicate<Gaming_platforms_owned> pred, Comparison<Gaming_platforms_owned> comp = null,
       	int limit= -1,
        	bool isShuffle= false){
	        this.Clear();
	        this.AddRange(DAOExcel.Gaming_platforms_owned.FillData(pred, comp, limit, isShuffle));
		}
	}
}
