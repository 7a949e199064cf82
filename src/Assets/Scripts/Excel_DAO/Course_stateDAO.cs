using System;
using System.Collections.Generic;
using System.Linq;
using DAO;
using UnityEngine;
// Este fichero es generado automáticamente por las herramientas de diseño. Si se modifica puede que pierda los cambios.

namespace DAO { 
///<summary>
/// Implementa la clase DAO para el objeto Course_state
///</summary>	
public class Course_stateDAO {
	
	/// <summary>
	/// Rows keyed by Id. Saving a row whose Id is already present replaces the stored one.
	/// </summary>
	public Dictionary<long, Course_state> datos;
	/// <summary>
	/// Cached snapshot of datos.Values. Every change sets it to null, and fill rebuilds it on
	/// demand.
	/// </summary>
	public List<Course_state> listaDatos;
	public const bool isReadOnly = false;
	public static bool blocked = false;

	/// <summary>
	/// Next Id to assign. clear does not reset it, so Ids keep rising after the table is emptied.
	/// </summary>
	private long au= 1;
    public Course_stateDAO() {
        datos = new Dictionary<long, Course_state>();
    }
	/// <summary>
	/// Borra todos los objetos de la tabla
	/// </summary>
    public void clear() {
        datos.Clear();
		listaDatos = null;
    }

	/// <summary>
	/// Carga todos los objetos de la tabla a partir de una lista
	/// </summary>
	/// <param name="tabla">Tabla.</param>
    public void load(List<Course_state> tabla) {
        if (tabla == null) {
            return;
        }
        // Each loaded row passes through autoincrement, so afterwards au is one past the largest
        // Id and rows with Id 0 get fresh ones.
        foreach (Course_state o in tabla) {
			save(o,true);
        }
    }

	/// <summary>
	/// Auto incrementa el último identificador asociado al objeto
	/// </summary>
	/// <param name="o">The object.</param>
    private void autoincrement(Course_state o) {
		au = o.autoincrement(au);
    }

	/// <summary>
	/// Guarda el objeto indicado
	/// </summary>
	/// <param name="o">The object.</param>
	/// <param name="autoinc">If set to <c>true</c> auto inc.</param>
    public void save(Course_state o, bool autoinc= true) {
        // autoincrement must run before the dictionary write, because it may change o.Id from 0.
        // With autoinc false the counter is not raised past o.Id.
        if (autoinc) {
            autoincrement(o);
        } 
        datos[o.Id] = o;
		listaDatos = null;
    }

	/// <summary>
	/// Borra el objeto indicado
	/// </summary>
	/// <param name="o">The object</param>
	/// <returns><c>true</c>, if done, <c>false</c> otherwise.</returns>
    public bool Delete(Course_state o) {
        // Removal is by Id, so any object with the same Id removes the stored row.
        if (datos.ContainsKey(o.Id)) {
            datos.Remove(o.Id);
			listaDatos = null;
            return true;
        }
        return false;


    }

		///<summary>
		/// Recupera el objeto a partir de una primary key
		///</summary>	
        public Course_state getByid(long _pk) {
        Course_state _Course_state = null;
        datos.TryGetValue(_pk, out _Course_state);
        return _Course_state ;
        }


    /// <summary>
    /// Rellena la lista con todos los objetos
    /// </summary>
    public List<Course_state> fill() {
        if (listaDatos == null) {
            listaDatos = new List<Course_state>(datos.Values);
        }
        // Returns the cached list itself, not a copy. Changes to it alter what later calls see
        // until the next rebuild.
        return listaDatos;
    }

    /// <summary>
    /// Obtiene la lista de Ids debido a disparidades en el motor de conversion
    /// </summary>
    public List<long> GetIdsList(Predicate<Course_state> pred) {

        List<long> retList = new List<long>();
        this.fill();
        List<Course_state> lista = null;
        if (pred == null) {
            lista = listaDatos;
        } else {
            lista = listaDatos.FindAll(pred);
        }
		foreach (Course_state obj in lista) {
            retList.Add(obj.Id);
        }
        return retList;
    }


    /// <summary>
    /// Rellena la lista con todos los objetos
    /// </summary>
    public List<Course_state> FillData(Predicate<Course_state> pred, Comparison<Course_state> comp = null, int limit = -1, bool isShuffle =false) {
        List<Course_state> retList = new List<Course_state>();
        if (pred != null) {
            fill();
            // With limit 1 and no ordering, the first match from Find gives the same result as
            // filtering everything and truncating.
            if (limit == 1 && !isShuffle && comp == null) {
                Course_state dao2 = listaDatos.Find(pred);
                if (dao2 != null) {
                    retList.Add(dao2);
                }
            } else {
                retList.AddRange(listaDatos.FindAll(pred));
            }
        } else {
            retList.AddRange(fill());
        }

        // Shuffle takes precedence: comp is ignored when isShuffle is true.
        if (isShuffle) {
            Extensions.Shuffle(retList);
        } else if (comp != null) {
            retList.Sort(comp);
        }
            
        // A limit of 0 or below keeps everything. Example: 10 matches and limit 3 remove items 3
        // to 9.
        if (limit > 0 && limit < retList.Count) {
            retList.RemoveRange(limit, retList.Count - limit);
        }
        return retList;
    }


    /// <summary>
    /// Función para actualizar los datos que se obtengan mediante filtros
    /// </summary>	
    public void UpdateData(UpdateFunction _updateFunc, Predicate<Course_state> pred) {
        this.fill();
        List<Course_state> lista;
        if (pred == null) {
            lista = listaDatos;
        } else {
            lista = listaDatos.FindAll(pred);
        }
        if (_updateFunc != null) {
            foreach (Course_state obj in lista) {
                _updateFunc (obj);
            }
        }
    }

    public delegate void UpdateFunction (Course_state obj);

    /// <summary>
    /// Borra los datos que se obtengan mediante filtros
    /// </summary>
    public void DeleteData(Predicate<Course_state> pred) {
        this.fill();
        List<Course_state> lista;
        if (pred == null) {
            lista = listaDatos;
        } else {
            lista = listaDatos.FindAll(pred);
        }
        // Each match is removed through its own Delete, not directly from datos.
        foreach (Course_state obj in lista) {
            obj.Delete();
        }
    }


		///<summary>
		/// Recupera el objeto/objetos a partir de una lista de atribúltos que no sean primary key
		///</summary>	
		public Course_state getById_savegame(long _Id_savegame ) {
	        // With several matches, the one returned depends on dictionary enumeration order,
	        // which is not guaranteed. Returns null when none match.
	        foreach (KeyValuePair<long, Course_state> kvp in datos) {
	            if (kvp.Value.Id_savegame == _Id_savegame) {
	                return kvp.Value;
	            }
	        }
	        return null;
    	}
		///<summary>
		/// Recupera el objeto/objetos a partir de una lista de atribúltos que no sean primary key
		///</summary>	
		public Course_state getByCourse_type(long _Course_type ) {
	        foreach (KeyValuePair<long, Course_state> kvp in datos) {
	            if (kvp.Value.Course_type == _Course_type) {
	                return kvp.Value;
	            }
	        }
	        return null;
    	}
		///<summary>
		/// Recupera el objeto/objetos a partir de una lista de atribúltos que no sean primary key
		///</summary>	
		public Course_state getByProgress(float _Progress ) {
	        foreach (KeyValuePair<long, Course_state> kvp in datos) {
	            // Exact float comparison, so a value that differs only by rounding is not found.
	            if (kvp.Value.Progress == _Progress) {
	                return kvp.Value;
	            }
	        }
	        return null;
    	}
		///<summary>
		/// Recupera el objeto/objetos a partir de una lista de atribúltos que no sean primary key
		///</summary>	
		public Course_state getByDone(long _Done ) {
	        foreach (KeyValuePair<long, Course_state> kvp in datos) {
	            if (kvp.Value.Done == _Done) {
	                return kvp.Value;
	            }
	        }
	        return null;
    	}
		///<summary>
		/// Recupera el objeto/objetos a partir de una lista de atribúltos que no sean primary key
		///</summary>	
		public Course_state getById_youtuber(long _Id_youtuber ) {
	        foreach (KeyValuePair<long, Course_state> kvp in datos) {
	            if (kvp.Value.Id_youtuber == _Id_youtuber) {
	                return kvp.Value;
	            }
	        }
	        return null;
    	}

		///<summary>
		/// Recupera la lista de objetos a partir de una lista de atribúltos que no sean primary key
		///</summary>	
		public List<Course_state> fillById_savegame(long _Id_savegame ) {
			// Returns an empty list, never null, when nothing matches.
			List<Course_state> lista = new List<Course_state> ();
	        foreach (KeyValuePair<long, Course_state> kvp in datos) {
	            if (kvp.Value.Id_savegame == _Id_savegame) {
	                lista.Add(kvp.Value);
	            }
	        }
	        return lista;
    	}
		///<summary>
		/// Recupera la lista de objetos a partir de una lista de atribúltos que no sean primary key
		///</summary>	
		public List<Course_state> fillByCourse_type(long _Course_type ) {
			List<Course_state> lista = new List<Course_state> ();
	        foreach (KeyValuePair<long, Course_state> kvp in datos) {
	            if (kvp.Value.Course_type == _Course_type) {
	                lista.Add(kvp.Value);
	            }
	        }
	        return lista;
    	}
		///<summary>
		/// Recupera la lista de objetos a partir de una lista de atribúltos que no sean primary key
		///</summary>	
		public List<Course_state> fillByProgress(float _Progress ) {
			List<Course_state> lista = new List<Course_state> ();
	        foreach (KeyValuePair<long, Course_state> kvp in datos) {
	            if (kvp.Value.Progress == _Progress) {
	                lista.Add(kvp.Value);
	            }
	        }
	        return lista;
    	}
		///<summary>
		/// Recupera la lista de objetos a partir de una lista de atribúltos que no sean primary key
		///</summary>	
		public List<Course_state> fillByDone(long _Done ) {
			List<Course_state> lista = new List<Course_state> ();
	        foreach (KeyValuePair<long, Course_state> kvp in datos) {
	            if (kvp.Value.Done == _Done) {
	                lista.Add(kvp.Value);
	            }
	        }
	        return lista;
    	}
		///<summary>
		/// Recupera la lista de objetos a partir de una lista de atribúltos que no sean primary key
		///</summary>	
		public List<Course_state> fillById_youtuber(long _Id_youtuber ) {
			List<Course_state> lista = new List<Course_state> ();
	        foreach (KeyValuePair<long, Course_state> kvp in datos) {
	            if (kvp.Value.Id_youtuber == _Id_youtuber) {
	                lista.Add(kvp.Value);
	            }
	        }
	        return lista;
    	}


}//end Course_stateDAO
}//end namespace

#region OBJETOS_ADICIONALES
namespace DAO {


/**Esta clase permite cargar en un recordset las busquedas manuales realizadas*/
	
public class Course_states : List<Course_state> {
       
   public Course_states(): base() {
   }

   public Course_states(int  initsize):base(initsize) {
   }
	
	public void GetAll(){
		this.Clear ();
		this.AddRange(DAOExcel.Course_state.fill());
	}

	public void FillData(Predicate<Course_state> pred, Comparison<Course_state> comp=null, int limit=-1, bool isShuffle=false){
		this.Clear ();
		this.AddRange(DAOExcel.Course_state.FillData(pred, comp,limit,isShuffle));
	}
}


}//end namespace

#endregion
