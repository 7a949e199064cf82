/*
 * Keeps game records in in-memory tables keyed by a long id, and lets records read and write
 * themselves as tab-separated rows. Reading a row takes two steps: fillTraductor builds a column
 * map from the header line, then parseData reads each data line through that map; formatData and
 * getColumnNames write the same fields back in one fixed order. Each DAO class holds its records
 * in a dictionary and builds a cached list from it only when asked; save, Delete and clear drop
 * that cache so the next query rebuilds it. The autoincrement methods shown move a running counter
 * past every id they see and give the next value to records whose id is 0. The plural list
 * classes, and the records' Save and Delete, reach the tables through the static DAOExcel members.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace DAO
{
	/// <summary>
	/// Table for Npc_proactive_actions records. datos is the store and listaDatos is a snapshot of
	/// its values built by fill. Queries hand back the stored instances themselves, so changing a
	/// returned object changes the table's record.
	/// </summary>
	public class Npc_proactive_actionsDAO
	{

		/// <summary>
		/// Records by Id. A save with an Id that is already present replaces the earlier record.
		/// </summary>
		public Dictionary<long,Npc_proactive_actions> datos;
		/// <summary>
		/// Cached list of datos.Values, where null means stale. Every change to datos sets it back
		/// to null so that fill rebuilds it.
		/// </summary>
		public List<Npc_proactive_actions> listaDatos;

		public const bool isReadOnly = true;
		public static bool blocked = false;
		/// <summary>
		/// Counter for auto-numbering. It starts at 1 and is replaced by whatever the record's
		/// autoincrement returns on each auto-numbered save.
		/// </summary>
		private long au = 1;
		public Npc_proactive_actionsDAO ()
		{
	 		datos = new Dictionary <long,Npc_proactive_actions>();
		}

		/// <summary>
		/// Callback type for UpdateData. It receives the stored record and may change it in place.
		/// </summary>
		public delegate void UpdateFunction(Npc_proactive_actions obj);

		/// <summary>
		/// Empties the table but keeps au, so ids handed out after a clear continue from the old
		/// counter.
		/// </summary>
		public void clear()
		{
			datos.Clear ();
			listaDatos = null;
		}

		/// <summary>
		/// Adds every record of tabla with auto-numbering, in list order. A null table does
		/// nothing, existing records are kept, and rows with an Id already stored overwrite it.
		/// </summary>
		public void load(List<Npc_proactive_actions> tabla){
			if (tabla == null) {
				return;
			}
			foreach (Npc_proactive_actions o in tabla) {
				save (o, true);
			}
		}

		private void autoincrement (Npc_proactive_actions o)
		{
			au = o.autoincrement (au);
		}

		/// <summary>
		/// With autoinc, the record's id is settled by its autoincrement before the insert, because
		/// the dictionary key is read from o.Id afterwards. With autoinc false the id is used as it
		/// is, so records sharing an id replace each other.
		/// </summary>
		public void save(Npc_proactive_actions o, bool autoinc = true)
		{
			if (autoinc) autoincrement (o);
				datos [o.Id] = o;
			listaDatos = null;
		}


		//borra solo los datos en esta DAO no en la base de datos
		public bool Delete(Npc_proactive_actions o)
		{
			// Removal goes by id, so a stored record with the same Id is removed even when it is a
			// different object from o. The result tells whether one was there.
			if (datos.ContainsKey (o.Id)) {
				datos.Remove (o.Id);
				listaDatos = null;
				return true;
			}
			return false;
		}





		/// <summary>
		/// Dictionary lookup that returns null when no record has that id.
		/// </summary>
		public Npc_proactive_actions getByid (long _pk)
		{
			Npc_proactive_actions retorno = null;
			datos.TryGetValue (_pk, out retorno);	
			return retorno;
		}



		/// <summary>
		/// Returns the cache itself, not a copy. A caller that adds to or removes from the returned
		/// list changes what later queries see, until the next save, Delete or clear forces a
		/// rebuild. The order is that of datos.Values.
		/// </summary>
		public List<Npc_proactive_actions> fill()
		{
			if (listaDatos == null) {
				listaDatos = new List<Npc_proactive_actions> (datos.Values);
			}
			return listaDatos;
		}

		/// <summary>
		/// Ids of the records matching pred, or of all records when pred is null, in cache order.
		/// The result is empty, never null, when nothing matches.
		/// </summary>
		public List<long> GetIdsList(Predicate<Npc_proactive_actions> pred)
		{
			List<long> ret = new List<long>();

			fill ( );
			List<Npc_proactive_actions> _tmp = null;
			if(pred == null)
			{
				_tmp = listaDatos;
			}
			else
			{
				_tmp = listaDatos.FindAll(pred);
			}

			foreach(Npc_proactive_actions element in _tmp)
			{
				ret.Add(element.Id);
			}

			return ret;
		}






		/// <summary>
		/// Builds a fresh result list, so sorting, shuffling and trimming never reorder the cache.
		/// Example: with 10 matches, comp ordering by Id and limit 3, the result is the first 3 in
		/// that order. A limit of 0, -1, or 10 or more keeps all 10.
		/// </summary>
		public List<Npc_proactive_actions> FillData(Predicate<Npc_proactive_actions> pred,Comparison<Npc_proactive_actions>comp = null,int limit = -1, bool isShuffle = false)
		{
			List<Npc_proactive_actions> ret = new List<Npc_proactive_actions>();
			if(pred != null)
			{
				fill();
				// Fast path: when one record is wanted and nothing reorders, Find stops at the
				// first match in cache order instead of collecting every match.
				if(limit == 1 && isShuffle == false && comp == null )
				{
					Npc_proactive_actions tmp = listaDatos.Find(pred);
					if(tmp!=null)
						ret.Add(tmp);
				}
				else
					ret.AddRange(listaDatos.FindAll(pred));
			}
			else
			{
				ret.AddRange(fill());
			}
			// When isShuffle is set, comp is ignored: the list goes to Extensions.Shuffle and is
			// not sorted.
			if(isShuffle)
			{
				Extensions.Shuffle(ret);
			}
			else if(comp != null){
				ret.Sort (comp);
			}



			// Trims after reordering, so the limit keeps the front of the sorted or shuffled list.
			// Example: limit 3 with 8 items removes 5 entries starting at index 3.
			if(limit > 0 && limit < ret.Count)
			{
				ret.RemoveRange(limit,ret.Count - limit);
			}



			return ret;

		}



		/// <summary>
		/// Calls _updateFunc on each matching record, or on all records when pred is null. The
		/// records are the stored instances, so the changes take effect in the table without a
		/// save. With a null function only the cache is built.
		/// </summary>
		public void UpdateData(UpdateFunction _updateFunc, Predicate<Npc_proactive_actions> pred)
		{
			fill();
			List<Npc_proactive_actions> _tmp = null;
			if(pred == null)
			{
				_tmp = listaDatos;
			}
			else
			{
				_tmp = listaDatos.FindAll(pred);
			}
		
			if(_updateFunc != null)
				foreach(Npc_proactive_actions element in _tmp)
				{
					_updateFunc(element);
				}
		}
		/// <summary>
		/// Each matching record is asked to delete itself through its own Delete; nothing is
		/// removed here directly.
		/// </summary>
		public void DeleteData(Predicate<Npc_proactive_actions> pred)
		{
			fill();
			List<Npc_proactive_actions> _tmp = null;
			if(pred == null)
			{
				_tmp = listaDatos;
			}
			else
			{
				_tmp = listaDatos.FindAll(pred);
			}

			foreach(Npc_proactive_actions element in _tmp)
			{
				element.Delete();
			}
		}

		



		

		// Enumerabla por  String Relation
		public Npc_proactive_actions getByRelation(string _Relation)
		{
			// Linear scan that returns the first match in dictionary enumeration order, or null.
			// Every getBy method below uses this pattern, so when several records match, which one
			// comes back is not fixed. String fields compare by value with ==, and a null argument
			// matches a null field.
			foreach (KeyValuePair<long,Npc_proactive_actions> pair in datos)
			{
				if((pair.Value.Relation == _Relation))
					return pair.Value;
			}
			return null;
		}
		// Enumerabla por  Int64 Affinity_min
		public Npc_proactive_actions getByAffinity_min(Int64 _Affinity_min)
		{
			foreach (KeyValuePair<long,Npc_proactive_actions> pair in datos)
			{
				if((pair.Value.Affinity_min == _Affinity_min))
					return pair.Value;
			}
			return null;
		}
		// Enumerabla por  Int64 Affinity_max
		public Npc_proactive_actions getByAffinity_max(Int64 _Affinity_max)
		{
			foreach (KeyValuePair<long,Npc_proactive_actions> pair in datos)
			{
				if((pair.Value.Affinity_max == _Affinity_max))
					return pair.Value;
			}
			return null;
		}
		// Enumerabla por  Int64 Only_not_engaged
		public Npc_proactive_actions getByOnly_not_engaged(Int64 _Only_not_engaged)
		{
			foreach (KeyValuePair<long,Npc_proactive_actions> pair in datos)
			{
				if((pair.Value.Only_not_engaged == _Only_not_engaged))
					return pair.Value;
			}
			return null;
		}
		// Enumerabla por  Int64 Probablility
		public Npc_proactive_actions getByProbablility(Int64 _Probablility)
		{
			foreach (KeyValuePair<long,Npc_proactive_actions> pair in datos)
			{
				if((pair.Value.Probablility == _Probablility))
					return pair.Value;
			}
			return null;
		}
		// Enumerabla por  String Via
		public Npc_proactive_actions getByVia(string _Via)
		{
			foreach (KeyValuePair<long,Npc_proactive_actions> pair in datos)
			{
				if((pair.Value.Via == _Via))
					return pair.Value;
			}
			return null;
		}
		// Enumerabla por  String Npc_action
		public Npc_proactive_actions getByNpc_action(string _Npc_action)
		{
			foreach (KeyValuePair<long,Npc_proactive_actions> pair in datos)
			{
				if((pair.Value.Npc_action == _Npc_action))
					return pair.Value;
			}
			return null;
		}
		// Enumerabla por  String Scene
		public Npc_proactive_actions getByScene(string _Scene)
		{
			foreach (KeyValuePair<long,Npc_proactive_actions> pair in datos)
			{
				if((pair.Value.Scene == _Scene))
					return pair.Value;
			}
			return null;
		}
		// Enumerabla por  Int64 Affinity_yes
		public Npc_proactive_actions getByAffinity_yes(Int64 _Affinity_yes)
		{
			foreach (KeyValuePair<long,Npc_proactive_actions> pair in datos)
			{
				if((pair.Value.Affinity_yes == _Affinity_yes))
					return pair.Value;
			}
			return null;
		}
		// Enumerabla por  Int64 Affinity_no
		public Npc_proactive_actions getByAffinity_no(Int64 _Affinity_no)
		{
			foreach (KeyValuePair<long,Npc_proactive_actions> pair in datos)
			{
				if((pair.Value.Affinity_no == _Affinity_no))
					return pair.Value;
			}
			return null;
		}





		// Enumerabla por  String Relation
		public List<Npc_proactive_actions>  fillByRelation(string _Relation)
		{
			// Collects every record whose field equals the argument, in dictionary enumeration
			// order, and returns an empty list when none match. Each fillBy method below has this
			// form.
			List<Npc_proactive_actions> ret = new List<Npc_proactive_actions> ();
			foreach (KeyValuePair<long,Npc_proactive_actions> pair in datos)
			{
				if((pair.Value.Relation == _Relation))
					ret.Add( pair.Value);
			}
			return ret;
		}
		// Enumerabla por  Int64 Affinity_min
		public List<Npc_proactive_actions>  fillByAffinity_min(Int64 _Affinity_min)
		{
			List<Npc_proactive_actions> ret = new List<Npc_proactive_actions> ();
			foreach (KeyValuePair<long,Npc_proactive_actions> pair in datos)
			{
				if((pair.Value.Affinity_min == _Affinity_min))
					ret.Add( pair.Value);
			}
			return ret;
		}
		// Enumerabla por  Int64 Affinity_max
		public List<Npc_proactive_actions>  fillByAffinity_max(Int64 _Affinity_max)
		{
			List<Npc_proactive_actions> ret = new List<Npc_proactive_actions> ();
			foreach (KeyValuePair<long,Npc_proactive_actions> pair in datos)
			{
				if((pair.Value.Affinity_max == _Affinity_max))
					ret.Add( pair.Value);
			}
			return ret;
		}
		// Enumerabla por  Int64 Only_not_engaged
		public List<Npc_proactive_actions>  fillByOnly_not_engaged(Int64 _Only_not_engaged)
		{
			List<Npc_proactive_actions> ret = new List<Npc_proactive_actions> ();
			foreach (KeyValuePair<long,Npc_proactive_actions> pair in datos)
			{
				if((pair.Value.Only_not_engaged == _Only_not_engaged))
					ret.Add( pair.Value);
			}
			return ret;
		}
		// Enumerabla por  Int64 Probablility
		public List<Npc_proactive_actions>  fillByProbablility(Int64 _Probablility)
		{
			List<Npc_proactive_actions> ret = new List<Npc_proactive_actions> ();
			foreach (KeyValuePair<long,Npc_proactive_actions> pair in datos)
			{
				if((pair.Value.Probablility == _Probablility))
					ret.Add( pair.Value);
			}
			return ret;
		}
		// Enumerabla por  String Via
		public List<Npc_proactive_actions>  fillByVia(string _Via)
		{
			List<Npc_proactive_actions> ret = new List<Npc_proactive_actions> ();
			foreach (KeyValuePair<long,Npc_proactive_actions> pair in datos)
			{
				if((pair.Value.Via == _Via))
					ret.Add( pair.Value);
			}
			return ret;
		}
		// Enumerabla por  String Npc_action
		public List<Npc_proactive_actions>  fillByNpc_action(string _Npc_action)
		{
			List<Npc_proactive_actions> ret = new List<Npc_proactive_actions> ();
			foreach (KeyValuePair<long,Npc_proactive_actions> pair in datos)
			{
				if((pair.Value.Npc_action == _Npc_action))
					ret.Add( pair.Value);
			}
			return ret;
		}
		// Enumerabla por  String Scene
		public List<Npc_proactive_actions>  fillByScene(string _Scene)
		{
			List<Npc_proactive_actions> ret = new List<Npc_proactive_actions> ();
			foreach (KeyValuePair<long,Npc_proactive_actions> pair in datos)
			{
				if((pair.Value.Scene == _Scene))
					ret.Add( pair.Value);
			}
			return ret;
		}
		// Enumerabla por  Int64 Affinity_yes
		public List<Npc_proactive_actions>  fillByAffinity_yes(Int64 _Affinity_yes)
		{
			List<Npc_proactive_actions> ret = new List<Npc_proactive_actions> ();
			foreach (KeyValuePair<long,Npc_proactive_actions> pair in datos)
			{
				if((pair.Value.Affinity_yes == _Affinity_yes))
					ret.Add( pair.Value);
			}
			return ret;
		}
		// Enumerabla por  Int64 Affinity_no
		public List<Npc_proactive_actions>  fillByAffinity_no(Int64 _Affinity_no)
		{
			List<Npc_proactive_actions> ret = new List<Npc_proactive_actions> ();
			foreach (KeyValuePair<long,Npc_proactive_actions> pair in datos)
			{
				if((pair.Value.Affinity_no == _Affinity_no))
					ret.Add( pair.Value);
			}
			return ret;
		}





	}
	/// <summary>
	/// List that fills itself from the shared DAOExcel table. Both fill methods clear it first, so
	/// earlier contents are replaced, not added to.
	/// </summary>
	public class Npc_proactive_actionss : System.Collections.Generic.List<Npc_proactive_actions>
	{
		public Npc_proactive_actionss() 
		{

		}
		public Npc_proactive_actionss (int initsize) : base(initsize) 
		{
		}
		/// <summary>
		/// Copies the table's current records into this list. Records saved or deleted in the table
		/// later do not change which records this list holds.
		/// </summary>
		public void GetAll()
		{
			Clear();
			AddRange(DAOExcel.Npc_proactive_actions.fill());
		}
		/// <summary>
		/// Takes the same parameters as the DAO's FillData and copies its result into this list.
		/// </summary>
		public void FillData(Predicate<Npc_proactive_actions> pred,Comparison<Npc_proactive_actions> comp = null,int limit = -1, bool isShuffle = false)
		{
			Clear();

			AddRange(DAOExcel.Npc_proactive_actions.FillData(pred,comp,limit, isShuffle));
		}

	}
}

namespace DAO
{
	/// <summary>
	/// One response action row with read-only properties. Its fields are set only by parseData, the
	/// copy constructor and autoincrement.
	/// </summary>
	public class Npc_response_action : DAOData
	{
		private long _Id;
		private string _Name;
		private long _Min_affinity;
		private long _Dispersion_affinity;
		private long _Inc_affinity_per_day;
		private long _Inc_affinity_constant;
		private long _Inc_social_life;
		private long _Inc_relation;

		public Npc_response_action ()
		{
		}

		/// <summary>
		/// Copies every field of o. A null o throws NullReferenceException.
		/// </summary>
		public Npc_response_action (Npc_response_action o)
		{
			_Id = o.Id;
			_Name = o.Name;
			_Min_affinity = o.Min_affinity;
			_Dispersion_affinity = o.Dispersion_affinity;
			_Inc_affinity_per_day = o.Inc_affinity_per_day;
			_Inc_affinity_constant = o.Inc_affinity_constant;
			_Inc_social_life = o.Inc_social_life;
			_Inc_relation = o.Inc_relation;
		}

		public long Id
		{
			get { return _Id; }
		}
		public string Name
		{
			get { return _Name; }
		}
		public long Min_affinity
		{
			get { return _Min_affinity; }
		}
		public long Dispersion_affinity
		{
			get { return _Dispersion_affinity; }
		}
		public long Inc_affinity_per_day
		{
			get { return _Inc_affinity_per_day; }
		}
		public long Inc_affinity_constant
		{
			get { return _Inc_affinity_constant; }
		}
		public long Inc_social_life
		{
			get { return _Inc_social_life; }
		}
		public long Inc_relation
		{
			get { return _Inc_relation; }
		}

		public void Save()
		{
			DAOExcel.Npc_response_action.save (this, true);
		}

		public void Delete()
		{
			DAOExcel.Npc_response_action.Delete (this);
		}

		/// <summary>
		/// Reads one tab-separated row using the map from fillTraductor. Slot k of traductor holds
		/// the cell index of the k-th field, in the order Id, Name, Min_affinity,
		/// Dispersion_affinity, Inc_affinity_per_day, Inc_affinity_constant, Inc_social_life,
		/// Inc_relation. A slot of -1 leaves that field unchanged.
		/// </summary>
		public override bool parseData(string tsv, int[] traductor, int numberOfFields)
		{
			string[] campos = tsv.Split ('\t');
			// A row with fewer cells than numberOfFields is logged to the Unity console and
			// rejected before any field is set, so the record stays as it was.
			if (campos.Length < numberOfFields) {
				UnityEngine.Debug.Log ("<color=yellow>Wrong parse data Npc_response_action " + campos.Length + " " + numberOfFields + "</color>");
				return false;
			}
			int indice = 0;
			// Needs traductor to have at least eight entries, and each mapped index must be below
			// the row's cell count.
			if (traductor [indice] >= 0)
				_Id = parselong (campos [traductor [indice]]);
			indice++;
			if (traductor [indice] >= 0)
				_Name = parsestring (campos [traductor [indice]]);
			indice++;
			if (traductor [indice] >= 0)
				_Min_affinity = parselong (campos [traductor [indice]]);
			indice++;
			if (traductor [indice] >= 0)
				_Dispersion_affinity = parselong (campos [traductor [indice]]);
			indice++;
			if (traductor [indice] >= 0)
				_Inc_affinity_per_day = parselong (campos [traductor [indice]]);
			indice++;
			if (traductor [indice] >= 0)
				_Inc_affinity_constant = parselong (campos [traductor [indice]]);
			indice++;
			if (traductor [indice] >= 0)
				_Inc_social_life = parselong (campos [traductor [indice]]);
			indice++;
			if (traductor [indice] >= 0)
				_Inc_relation = parselong (campos [traductor [indice]]);
			indice++;
			return true;
		}

		/// <summary>
		/// Assigns or tracks ids against the running counter and returns the new counter. Example
		/// with au = 1: Id 0 becomes 1 and 2 is returned. Then Id 5 keeps its id and 6 is returned.
		/// Then Id 3 changes nothing and 6 comes back.
		/// </summary>
		public long autoincrement (long au)
		{
			if (_Id == 0) {
				// Post-increment: the id takes the current counter value, and the returned counter
				// is one past it.
				_Id = au++;
			} else if (_Id >= au) {
				au = _Id + 1;
			}
			return au;
		}

		/// <summary>
		/// Builds the column map from a header line: traductor[k] becomes the position of the k-th
		/// field name in the header, or -1 when that name is absent. Example: a header of Name then
		/// Id gives traductor[0] = 1, traductor[1] = 0 and -1 for the other six. Names must match
		/// exactly, case included.
		/// </summary>
		public override int fillTraductor(string campos, int[] traductor)
		{
			List<string> columnas = new List<string> (campos.Trim ().Split ('\t'));
			for (int i = 0; i < traductor.Length; i++) {
				// Every slot is reset first, so any slots beyond the eight fields also read -1.
				traductor [i] = -1;
			}
			int indice = 0;
			traductor [indice] = columnas.IndexOf ("Id");
			indice++;
			traductor [indice] = columnas.IndexOf ("Name");
			indice++;
			traductor [indice] = columnas.IndexOf ("Min_affinity");
			indice++;
			traductor [indice] = columnas.IndexOf ("Dispersion_affinity");
			indice++;
			traductor [indice] = columnas.IndexOf ("Inc_affinity_per_day");
			indice++;
			traductor [indice] = columnas.IndexOf ("Inc_affinity_constant");
			indice++;
			traductor [indice] = columnas.IndexOf ("Inc_social_life");
			indice++;
			traductor [indice] = columnas.IndexOf ("Inc_relation");
			indice++;
			// Returns the number of header columns, counting those that map to no field.
			return columnas.Count;
		}

		/// <summary>
		/// Writes the fields in getColumnNames order, each followed by a tab, so a row ends in a
		/// tab and lines up with the header column for column.
		/// </summary>
		public override string formatData()
		{
			StringBuilder sb = new StringBuilder ();
			sb.Append (_Id);
			sb.Append ('\t');
			sb.Append (_Name);
			sb.Append ('\t');
			sb.Append (_Min_affinity);
			sb.Append ('\t');
			sb.Append (_Dispersion_affinity);
			sb.Append ('\t');
			sb.Append (_Inc_affinity_per_day);
			sb.Append ('\t');
			sb.Append (_Inc_affinity_constant);
			sb.Append ('\t');
			sb.Append (_Inc_social_life);
			sb.Append ('\t');
			sb.Append (_Inc_relation);
			sb.Append ('\t');
			return sb.ToString ();
		}

		/// <summary>
		/// Header line in formatData's order. Its trailing tab is removed by the Trim in
		/// fillTraductor before splitting.
		/// </summary>
		public virtual string getColumnNames()
		{
			StringBuilder sb = new StringBuilder ();
			sb.Append ("Id");
			sb.Append ('\t');
			sb.Append ("Name");
			sb.Append ('\t');
			sb.Append ("Min_affinity");
			sb.Append ('\t');
			sb.Append ("Dispersion_affinity");
			sb.Append ('\t');
			sb.Append ("Inc_affinity_per_day");
			sb.Append ('\t');
			sb.Append ("Inc_affinity_constant");
			sb.Append ('\t');
			sb.Append ("Inc_social_life");
			sb.Append ('\t');
			sb.Append ("Inc_relation");
			sb.Append ('\t');
			return sb.ToString ();
		}
	}

	/// <summary>
	/// Table for Npc_response_action records, built like Npc_proactive_actionsDAO: a dictionary by
	/// Id, a list cache rebuilt on demand and a running id counter.
	/// </summary>
	public class Npc_response_actionDAO
	{

		public Dictionary<long,Npc_response_action> datos;
		public List<Npc_response_action> listaDatos;

		public const bool isReadOnly = true;
		public static bool blocked = false;
		private long au = 1;
		public Npc_response_actionDAO ()
		{
	 		datos = new Dictionary <long,Npc_response_action>();
		}

		public delegate void UpdateFunction(Npc_response_action obj);

		public void clear()
		{
			datos.Clear ();
			listaDatos = null;
		}

		public void load(List<Npc_response_action> tabla){
			if (tabla == null) {
				return;
			}
			foreach (Npc_response_action o in tabla) {
				save (o, true);
			}
		}

		private void autoincrement (Npc_response_action o)
		{
			au = o.autoincrement (au);
		}

		/// <summary>
		/// Auto-numbering goes through Npc_response_action.autoincrement, so a record with Id 0
		/// gets the counter value before it is used as a key. Id has no setter, so this is the way
		/// a new record gets an id.
		/// </summary>
		public void save(Npc_response_action o, bool autoinc = true)
		{
			if (autoinc) autoincrement (o);
				datos [o.Id] = o;
			listaDatos = null;
		}


		//borra solo los datos en esta DAO no en la base de datos
		public bool Delete(Npc_response_action o)
		{
			if (datos.ContainsKey (o.Id)) {
				datos.Remove (o.Id);
				listaDatos = null;
				return true;
			}
			return false;
		}





		public Npc_response_action getByid (long _pk)
		{
			Npc_response_action retorno = null;
			datos.TryGetValue (_pk, out retorno);	
			return retorno;
		}



		/// <summary>
		/// Returns the shared cache list, rebuilding it from datos only after a change has set it
		/// to null.
		/// </summary>
		public List<Npc_response_action> fill()
		{
			if (listaDatos == null) {
				listaDatos = new List<Npc_response_action> (datos.Values);
			}
			return listaDatos;
		}

		public List<long> GetIdsList(Predicate<Npc_response_action> pred)
		{
			List<long> ret = new List<long>();

			fill ( );
			List<Npc_response_action> _tmp = null;
			if(pred == null)
			{
				_tmp = listaDatos;
			}
			else
			{
				_tmp = listaDatos.FindAll(pred);
			}

			foreach(Npc_response_action element in _tmp)
			{
				ret.Add(element.Id);
			}

			return ret;
		}






		/// <summary>
		/// Same behaviour as Npc_proactive_actionsDAO.FillData: pred filters, isShuffle wins over
		/// comp, and limit trims only when it is between 1 and the result count minus one.
		/// </summary>
		public List<Npc_response_action> FillData(Predicate<Npc_response_action> pred,Comparison<Npc_response_action>comp = null,int limit = -1, bool isShuffle = false)
		{
			List<Npc_response_action> ret = new List<Npc_response_action>();
			if(pred != null)
			{
				fill();
				if(limit == 1 && isShuffle == false && comp == null )
				{
					Npc_response_action tmp = listaDatos.Find(pred);
					if(tmp!=null)
						ret.Add(tmp);
				}
				else
					ret.AddRange(listaDatos.FindAll(pred));
			}
			else
			{
				ret.AddRange(fill());
			}
			if(isShuffle)
			{
				Extensions.Shuffle(ret);
			}
			else if(comp != null){
				ret.Sort (comp);
			}



			if(limit > 0 && limit < ret.Count)
			{
				ret.RemoveRange(limit,ret.Count - limit);
			}



			return ret;

		}



		public void UpdateData(UpdateFunction _updateFunc, Predicate<Npc_response_action> pred)
		{
			fill();
			List<Npc_response_action> _tmp = null;
			if(pred == null)
			{
				_tmp = listaDatos;
			}
			else
			{
				_tmp = listaDatos.FindAll(pred);
			}
		
			if(_updateFunc != null)
				foreach(Npc_response_action element in _tmp)
				{
					_updateFunc(element);
				}
		}
		public void DeleteData(Predicate<Npc_response_action> pred)
		{
			fill();
			List<Npc_response_action> _tmp = null;
			if(pred == null)
			{
				_tmp = listaDatos;
			}
			else
			{
				_tmp = listaDatos.FindAll(pred);
			}

			// Npc_response_action.Delete calls DAOExcel.Npc_response_action.Delete. This class's
			// Delete only sets listaDatos to null and leaves the list object unchanged, so with
			// pred null this loop still runs over the whole snapshot it took.
			foreach(Npc_response_action element in _tmp)
			{
				element.Delete();
			}
		}

		



		

		// Enumerabla por  String Name
		public Npc_response_action getByName(string _Name)
		{
			// Returns the first record with that Name in dictionary order, or null. Nothing here
			// makes Name unique, so fillByName returns all records with that Name.
			foreach (KeyValuePair<long,Npc_response_action> pair in datos)
			{
				if((pair.Value.Name == _Name))
					return pair.Value;
			}
			return null;
		}
		// Enumerabla por  Int64 Min_affinity
		public Npc_response_action getByMin_affinity(Int64 _Min_affinity)
		{
			foreach (KeyValuePair<long,Npc_response_action> pair in datos)
			{
				if((pair.Value.Min_affinity == _Min_affinity))
					return pair.Value;
			}
			return null;
		}
		// Enumerabla por  Int64 Dispersion_affinity
		public Npc_response_action getByDispersion_affinity(Int64 _Dispersion_affinity)
		{
			foreach (KeyValuePair<long,Npc_response_action> pair in datos)
			{
				if((pair.Value.Dispersion_affinity == _Dispersion_affinity))
					return pair.Value;
			}
			return null;
		}
		// Enumerabla por  Int64 Inc_affinity_per_day
		public Npc_response_action getByInc_affinity_per_day(Int64 _Inc_affinity_per_day)
		{
			foreach (KeyValuePair<long,Npc_response_action> pair in datos)
			{
				if((pair.Value.Inc_affinity_per_day == _Inc_affinity_per_day))
					return pair.Value;
			}
			return null;
		}
		// Enumerabla por  Int64 Inc_affinity_constant
		public Npc_response_action getByInc_affinity_constant(Int64 _Inc_affinity_constant)
		{
			foreach (KeyValuePair<long,Npc_response_action> pair in datos)
			{
				if((pair.Value.Inc_affinity_constant == _Inc_affinity_constant))
					return pair.Value;
			}
			return null;
		}
		// Enumerabla por  Int64 Inc_social_life
		public Npc_response_action getByInc_social_life(Int64 _Inc_social_life)
		{
			foreach (KeyValuePair<long,Npc_response_action> pair in datos)
			{
				if((pair.Value.Inc_social_life == _Inc_social_life))
					return pair.Value;
			}
			return null;
		}
		// Enumerabla por  Int64 Inc_relation
		public Npc_response_action getByInc_relation(Int64 _Inc_relation)
		{
			foreach (KeyValuePair<long,Npc_response_action> pair in datos)
			{
				if((pair.Value.Inc_relation == _Inc_relation))
					return pair.Value;
			}
			return null;
		}





		// Enumerabla por  String Name
		public List<Npc_response_action>  fillByName(string _Name)
		{
			List<Npc_response_action> ret = new List<Npc_response_action> ();
			foreach (KeyValuePair<long,Npc_response_action> pair in datos)
			{
				if((pair.Value.Name == _Name))
					ret.Add( pair.Value);
			}
			return ret;
		}
		// Enumerabla por  Int64 Min_affinity
		public List<Npc_response_action>  fillByMin_affinity(Int64 _Min_affinity)
		{
			List<Npc_response_action> ret = new List<Npc_response_action> ();
			foreach (KeyValuePair<long,Npc_response_action> pair in datos)
			{
				if((pair.Value.Min_affinity == _Min_affinity))
					ret.Add( pair.Value);
			}
			return ret;
		}
		// Enumerabla por  Int64 Dispersion_affinity
		public List<Npc_response_action>  fillByDispersion_affinity(Int64 _Dispersion_affinity)
		{
			List<Npc_response_action> ret = new List<Npc_response_action> ();
			foreach (KeyValuePair<long,Npc_response_action> pair in datos)
			{
				if((pair.Value.Dispersion_affinity == _Dispersion_affinity))
					ret.Add( pair.Value);
			}
			return ret;
		}
		// Enumerabla por  Int64 Inc_affinity_per_day
		public List<Npc_response_action>  fillByInc_affinity_per_day(Int64 _Inc_affinity_per_day)
		{
			List<Npc_response_action> ret = new List<Npc_response_action> ();
			foreach (KeyValuePair<long,Npc_response_action> pair in datos)
			{
				if((pair.Value.Inc_affinity_per_day == _Inc_affinity_per_day))
					ret.Add( pair.Value);
			}
			return ret;
		}
		// Enumerabla por  Int64 Inc_affinity_constant
		public List<Npc_response_action>  fillByInc_affinity_constant(Int64 _Inc_affinity_constant)
		{
			List<Npc_response_action> ret = new List<Npc_response_action> ();
			foreach (KeyValuePair<long,Npc_response_action> pair in datos)
			{
				if((pair.Value.Inc_affinity_constant == _Inc_affinity_constant))
					ret.Add( pair.Value);
			}
			return ret;
		}
		// Enumerabla por  Int64 Inc_social_life
		public List<Npc_response_action>  fillByInc_social_life(Int64 _Inc_social_life)
		{
			List<Npc_response_action> ret = new List<Npc_response_action> ();
			foreach (KeyValuePair<long,Npc_response_action> pair in datos)
			{
				if((pair.Value.Inc_social_life == _Inc_social_life))
					ret.Add( pair.Value);
			}
			return ret;
		}
		// Enumerabla por  Int64 Inc_relation
		public List<Npc_response_action>  fillByInc_relation(Int64 _Inc_relation)
		{
			List<Npc_response_action> ret = new List<Npc_response_action> ();
			foreach (KeyValuePair<long,Npc_response_action> pair in datos)
			{
				if((pair.Value.Inc_relation == _Inc_relation))
					ret.Add( pair.Value);
			}
			return ret;
		}





	}
	/// <summary>
	/// Self-filling list over the Npc_response_action table. GetAll and FillData replace its
	/// current contents.
	/// </summary>
	public class Npc_response_actions : System.Collections.Generic.List<Npc_response_action>
	{
		public Npc_response_actions() 
		{

		}
		public Npc_response_actions (int initsize) : base(initsize) 
		{
		}
		public void GetAll()
		{
			Clear();
			AddRange(DAOExcel.Npc_response_action.fill());
		}
		public void FillData(Predicate<Npc_response_action> pred,Comparison<Npc_response_action> comp = null,int limit = -1, bool isShuffle = false)
		{
			Clear();

			AddRange(DAOExcel.Npc_response_action.FillData(pred,comp,limit, isShuffle));
		}

	}
}

namespace DAO
{
	/// <summary>
	/// Name and value record of player data. Unlike Npc_response_action, its properties have
	/// setters, and its Id can be set once.
	/// </summary>
	public class Player_data : DAOData
	{
		private long _Id;
		private string _Name_field;
		private string _Value_field;

		public Player_data ()
		{
		}

		/// <summary>
		/// Copies the fields directly, so the copy gets o's Id without going through the Id setter.
		/// </summary>
		public Player_data (Player_data o)
		{
			_Id = o.Id;
			_Name_field = o.Name_field;
			_Value_field = o.Value_field;
		}

		public long Id
		{
			get { return _Id; }
			set {
				// The id can be set only while it is still 0. Any later set throws
				// ArgumentException, even with the same value, while setting 0 on an id of 0 is
				// allowed and changes nothing.
				if (_Id == 0) {
					_Id = value;
				} else {
					throw new ArgumentException ("no puedes cambiar el id una vez establecido", "original");
				}
			}
		}
		public string Name_field
		{
			get { return _Name_field; }
			set { _Name_field = value; }
		}
		public string Value_field
		{
			get { return _Value_field; }
			set { _Value_field = value; }
		}

		public void Save()
		{
			DAOExcel.Player_data.save (this, true);
		}

		public void Delete()
		{
			DAOExcel.Player_data.Delete (this);
		}

		/// <summary>
		/// Same row format as Npc_response_action.parseData, with the three fields Id, Name_field
		/// and Value_field, so traductor needs three slots.
		/// </summary>
		public override bool parseData(string tsv, int[] traductor, int numberOfFields)
		{
			string[] campos = tsv.Split ('\t');
			if (campos.Length < numberOfFields) {
				UnityEngine.Debug.Log ("<color=yellow>Wrong parse data Player_data " + campos.Length + " " + numberOfFields + "</color>");
				return false;
			}
			int indice = 0;
			if (traductor [indice] >= 0)
				_Id = parselong (campos [traductor [indice]]);
			indice++;
			if (traductor [indice] >= 0)
				_Name_field = parsestring (campos [traductor [indice]]);
			indice++;
			if (traductor [indice] >= 0)
				_Value_field = parsestring (campos [traductor [indice]]);
			indice++;
			return true;
		}

		/// <summary>
		/// Same counter rule as Npc_response_action.autoincrement. It writes _Id directly and so
		/// skips the one-time check in the Id setter.
		/// </summary>
		public long autoincrement (long au)
		{
			if (_Id == 0) {
				_Id = au++;
			} else if (_Id >= au) {
				au = _Id + 1;
			}
			return au;
		}

		/// <summary>
		/// Maps the three header names to their column positions, or -1 when absent, and returns
		/// the header's column count.
		/// </summary>
		public override int fillTraductor(string campos, int[] traductor)
		{
			List<string> columnas = new List<string> (campos.Trim ().Split ('\t'));
			for (int i = 0; i < traductor.Length; i++) {
				traductor [i] = -1;
			}
			int indice = 0;
			traductor [indice] = columnas.IndexOf ("Id");
			indice++;
			traductor [indice] = columnas.IndexOf ("Name_field");
			indice++;
			traductor [indice] = columnas.IndexOf ("Value_field");
			indice++;
			return columnas.Count;
		}

		/// <summary>
		/// Writes Id, Name_field and Value_field, each followed by a tab. A null string appends
		/// nothing, which leaves an empty cell.
		/// </summary>
		public override string formatData()
		{
			StringBuilder sb = new StringBuilder ();
			sb.Append (_Id);
			sb.Append ('\t');
			sb.Append (_Name_field);
			sb.Append ('\t');
			sb.Append (_Value_field);
			sb.Append ('\t');
			return sb.ToString ();
		}

		/// <summary>
		/// Header for formatData's three columns, in the same order and with the same trailing tab.
		/// </summary>
		public virtual string getColumnNames()
		{
			StringBuilder sb = new StringBuilder ();
			sb.Append ("Id");
			sb.Append ('\t');
			sb.Append ("Name_field");
			sb.Append ('\t');
			sb.Append ("Value_field");
			sb.Append ('\t');
			return sb.ToString ();
		}
	}
}
