using System.Collections.Generic;
using System.Text;
using System;
namespace DAO {
	public class Cloth_ownedDAO {
		public Dictionary<long, Cloth_owned> datos;
		// lista con todos los datos
		public List<Cloth_owned> listaDatos;
		public const bool isReadOnly = false;
		public static bool blocked = false;

		public Cloth_ownedDAO () {
			datos = new Dictionary<long, Cloth_owned>();
		}

		public void clear(){
			datos.Clear();
			listaDatos = null;
		}

		public void load(List<Cloth_owned> tabla){
			if(tabla == null) return;
			foreach (Cloth_owned o in tabla) {
				// Each row goes through save with autoincrement, so rows with Id 0 get fresh Ids.
				save (o);
			}
		}
	
		private long au = 1;
		private void autoincrement(Cloth_owned o){
			au = o.autoincrement(au);
		}

		// guarda en la cache
		public void save(Cloth_owned o, bool autoinc = true ) {
			if(autoinc) autoincrement(o);
			// A row with an existing Id replaces the stored one. Clearing listaDatos makes the
			// next fill rebuild the list.
			datos[o.Id] = o;
			listaDatos = null;
		}

		// lo borra de la cache
		public bool Delete(Cloth_owned o) {
			// Rows are matched by Id only, so a different object with the same Id removes the
			// stored one.
			if(datos.ContainsKey(o.Id) ){
				datos.Remove(o.Id);
				listaDatos = null;
				return true;
			}
			return false;
		}

		// busca por campo indexado primary key
		public Cloth_owned getByid(long _pk){
			Cloth_owned o = null;
			datos.TryGetValue(_pk, out o);
			return o; 
		}

		// rellena la lista datos si es necesario con todos los datos
		public List<Cloth_owned> fill() {
			// The cached list is shared with callers. It is rebuilt only after save, Delete or
			// clear, and its order follows the dictionary.
			if(listaDatos == null){
				listaDatos = new List<Cloth_owned>(datos.Values);
			}
			return listaDatos;
		}

		// Devuelve lista de ids que cumplen un predicado 
		// null devuelve todos
		public List<long> GetIdsList(Predicate<Cloth_owned> pred) {
			List<long> lid = new List<long>();
			fill();
			List<Cloth_owned> tmp = null;
			if(pred == null) {
				tmp = listaDatos;
			} else {
				tmp = listaDatos.FindAll(pred);
			}
			foreach (Cloth_owned o in tmp) {
					lid.Add(o.Id);
			}
			return lid;
		}

		// Devuelve todos cumplen un predicado 
		// null devuelve todos
		public List<Cloth_owned> FillData(Predicate<Cloth_owned> pred, Comparison<Cloth_owned> comp = null, int limit = -1, bool isShuffle = false) {
			List<Cloth_owned> ldata = new List<Cloth_owned>();
			if(pred != null) {
				fill();
				// Find is used only for a single unsorted, unshuffled match, because it stops at
				// the first hit.
				if(limit == 1 && ! isShuffle && comp == null){
					Cloth_owned tmp = listaDatos.Find(pred);
					if(tmp != null) ldata.Add(tmp);
				}
				else {
					ldata.AddRange(listaDatos.FindAll(pred));
				}
			} else {
				ldata.AddRange(fill());
			}
			// A shuffle overrides comp, so comp is ignored when shuffling. A limit of 0 or less
			// returns every match.
			if(isShuffle){
				ldata.Shuffle();
			}else if(comp != null){
				ldata.Sort(comp);
			}
			if(limit > 0 && limit < ldata.Count) ldata.RemoveRange(limit,ldata.Count-limit );
			return ldata;
		}

		public delegate void UpdateFunction( Cloth_owned obj);
		// actualiza todos los datos que cumplen pred con el metodo UpdateFunction
		// updateFunc ej: delegate(DAO.Cloth_owned obj) { obj.campo = valor; }
		public void UpdateData(UpdateFunction _updateFunc, Predicate<Cloth_owned> pred){
			fill();
			List< Cloth_owned > tmp = null;
			if(pred == null) {
				tmp = listaDatos;
			} else {
				tmp = listaDatos.FindAll(pred);
			}
			if(_updateFunc != null){
				foreach (Cloth_owned o in tmp) {
					_updateFunc(o);
				}
			}
		}

		// para todos los datos que cumplen pred llama a Delete()
		public void DeleteData(Predicate<Cloth_owned> pred){
			fill();
			List< Cloth_owned > tmp = null;
			if(pred == null) {
				tmp = listaDatos;
			} else {
				tmp = listaDatos.FindAll(pred);
			}
			// When pred is null, tmp is the cached list itself. Each Delete only clears the
			// listaDatos field and does not change that list, so this loop keeps running over it.
			foreach (Cloth_owned o in tmp) {
					o.Delete();	
			}
		}

		// busca por campo Id_savegame
		public Cloth_owned getById_savegame(long _Id_savegame){
			// This is a linear scan. When several rows match, which one is returned depends on the
			// dictionary's enumeration order.
			foreach(var item in datos){
				if(item.Value.Id_savegame == _Id_savegame) return item.Value;
			}
			return null;
		}

		// busca por campo Id_cloth
		public Cloth_owned getById_cloth(long _Id_cloth){
			foreach(var item in datos){
				if(item.Value.Id_cloth == _Id_cloth) return item.Value;
			}
			return null;
		}

		public List<Cloth_owned> fillById_savegame(long _Id_savegame){
			List<Cloth_owned> ldata = new List<Cloth_owned>();
			foreach(var item in datos){
				if(item.Value.Id_savegame == _Id_savegame) ldata.Add(item.Value);
			}
			return ldata;
		}

		public List<Cloth_owned> fillById_cloth(long _Id_cloth){
			List<Cloth_owned> ldata = new List<Cloth_owned>();
			foreach(var item in datos){
				if(item.Value.Id_cloth == _Id_cloth) ldata.Add(item.Value);
			}
			return ldata;
		}
	}
}

namespace DAO {
	public class Cloth_owneds : List<Cloth_owned> {
		public Cloth_owneds () : base() {}
		public Cloth_owneds (int initsize) : base(initsize) {}

		public void GetAll() {
			this.Clear();
			// This copies the cached references, so later saves or deletes do not change this
			// list.
			this.AddRange(DAOExcel.Cloth_owned.fill());
		}

		public void FillData(Predicate<Cloth_owned> pred, Comparison<Cloth_owned> comp = null, int limit = -1, bool isShuffle = false){
			this.Clear();
			this.AddRange( DAOExcel.Cloth_owned.FillData(pred, comp, limit, isShuffle) );
		}

	}
}

namespace DAO {
	public class Cloth_owned : DAOData {

		private long _Id;
		private long _Id_savegame;
		private long _Id_cloth;

		public Cloth_owned() {
		}

		/// <summary>
		/// Constructor de copia del objeto
		/// </summary>
		/// <param name="o">Original.</param>
		public Cloth_owned(Cloth_owned o) {
			this._Id = o.Id; // PrimaryKey
			this._Id_savegame = o.Id_savegame;
			this._Id_cloth = o.Id_cloth;
		}

		/// <summary>
		/// No lo puedes modificar una vez establecido
		/// </summary>
		/// <returns>The identifier.</returns>
public long  Id { 
	   get { return  _Id; } 
	   // The Id can be set only while it is 0. parseData and autoincrement write _Id directly and
	   // skip this check.
	   set {if( _Id == 0 ) _Id = value;
			else throw new ArgumentException("no puedes cambiar el id una vez establecido", "original");}
}	
public long  Id_savegame { get { return  _Id_savegame; } set {  _Id_savegame = value; } }	
public long  Id_cloth { get { return  _Id_cloth; } set {  _Id_cloth = value; } }	
		/// <summary>
		/// Función para guardar los cambios realizados en este objeto.
		/// </summary>
		public void Save(){
			DAOExcel.Cloth_owned.save(this);
		}
		
		public void Delete(){
			DAOExcel.Cloth_owned.Delete(this);
		}

		/// <summary>
		/// Rellena este objeto con los datos de un string
		/// </summary>
		/// <returns><c>true</c>, if data was parsed, <c>false</c> otherwise.</returns>
		/// <param name="tsv">Tsv a parsear</param>
		/// <param name="numberOfFields">the numero de campos en el archivo</param>
		/// <param name="traductor">traductor entre el indice del vector del trozo de archivo y el campo que representa</param>
		public override bool parseData(string tsv, int[] traductor, int numberOfFields)
		{
			var campos = tsv.Split('\t');
			if(campos.Length < numberOfFields) {
				UnityEngine.Debug.Log("<color=yellow>Wrong parse data Cloth_owned "+ campos.Length +" "+ numberOfFields +"</color>");
				return false;
			}
			int i = 0;
			// i always advances, even when the column is absent. A field whose slot is -1 keeps
			// its current value.
			if (traductor[i] >= 0) _Id = parselong(campos[traductor[i]]); i++;
			if (traductor[i] >= 0) _Id_savegame = parselong(campos[traductor[i]]); i++;
			if (traductor[i] >= 0) _Id_cloth = parselong(campos[traductor[i]]); i++;

			return true;
		}

		/// <summary>
		/// Id 0 means unassigned: it takes au and au advances, while an explicit Id at or above au
		/// pushes au past it. With au=1, loading Id 5 then Id 0 gives the second row Id 6 and
		/// leaves au at 7.
		/// </summary>
		public long autoincrement(long au) {
			// autoincrement
			if(_Id == 0 ) _Id = au++;
			else if (_Id >= au) au = _Id + 1;
			return au;
		}

		/// <summary>
		/// metodo que rellena el traductor con los indices correctos 
		/// traductor[indexDelCampoEnElObjeto] = indexDelCampoEnLaLista
		/// </summary>
		/// <returns>El numero de campos</returns>
		/// <param name="campos">Campos.</param>
		/// <param name="traductor">Traductor.</param>
		public override int fillTraductor(string campos, int[] traductor){
			var tmp = campos.Trim().Split('\t');
			var listaCampos = new List<string>(tmp);
			// Every slot starts at -1 so that fields with no matching header are skipped. With the
			// header "Id_cloth\tId" this gives {1,-1,0} and returns 2.
			for (int i = 0; i < traductor.Length; traductor[i++] = -1);
			int j = 0;
			traductor[j++] = listaCampos.IndexOf("Id");
			traductor[j++] = listaCampos.IndexOf("Id_savegame");
			traductor[j++] = listaCampos.IndexOf("Id_cloth");
			return listaCampos.Count;
		}

		/// <summary>
		/// Es la funcion de serialización
		/// </summary>
		/// <returns>Los datos que quieras guardar</returns>
		public override string formatData()
		{
			StringBuilder tsv = new StringBuilder();
			tsv.Append(_Id);
			tsv.Append('\t');
			tsv.Append(_Id_savegame);
			tsv.Append('\t');
			tsv.Append(_Id_cloth);
			// The trailing tab and the column order match getColumnNames.
			tsv.Append('\t');
			return tsv.ToString();
		}

		//metodo que devuelve un string con un TAB entre los nombres de campo
		public virtual string getColumnNames() {
			StringBuilder tsv = new StringBuilder();
			tsv.Append("Id");
			tsv.Append('\t');
			tsv.Append("Id_savegame");
			tsv.Append('\t');
			tsv.Append("Id_cloth");
			tsv.Append('\t');
			return tsv.ToString();
		}

	}
}
