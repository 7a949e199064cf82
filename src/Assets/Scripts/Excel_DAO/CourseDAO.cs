using System;
using System.Collections.Generic;
using System.Linq;
using DAO;
using UnityEngine;
// Este fichero es generado automáticamente por las herramientas de diseño. Si se modifica puede que pierda los cambios.

namespace DAO { 
///<summary>
/// Implementa la clase DAO para el objeto Course
///</summary>	
public class CourseDAO {
	
	/// <summary>
	/// Course rows keyed by Id. A save with an Id already present replaces the earlier row.
	/// </summary>
	public Dictionary<long, Course> datos;
	/// <summary>
	/// Snapshot of datos.Values, built lazily by fill. Any save, Delete or clear sets it to null,
	/// so the next read rebuilds it.
	/// </summary>
	public List<Course> listaDatos;
	public const bool isReadOnly = true;
	public static bool blocked = false;

	/// <summary>
	/// Next Id to hand out. It starts at 1 and only grows, so an assigned Id is never 0, the value
	/// autoincrement treats as unassigned.
	/// </summary>
	private long au= 1;
    public CourseDAO() {
        datos = new Dictionary<long, Course>();
    }
	/// <summary>
	/// Borra todos los objetos de la tabla
	/// </summary>
    public void clear() {
        // Removes rows but keeps au, so the next auto-assigned Id follows the largest one seen
        // before.
        datos.Clear();
		listaDatos = null;
    }

	/// <summary>
	/// Carga todos los objetos de la tabla a partir de una lista
	/// </summary>
	/// <param name="tabla">Tabla.</param>
    public void load(List<Course> tabla) {
        // A null list is ignored and leaves the table as it was. Rows already loaded are kept
        // unless a new row has the same Id.
        if (tabla == null) {
            return;
        }
        foreach (Course o in tabla) {
			// Going through save with autoinc leaves au one past the largest Id. Rows with Id 0
			// get the next free Ids in list order.
			save(o,true);
        }
    }

	/// <summary>
	/// Auto incrementa el último identificador asociado al objeto
	/// </summary>
	/// <param name="o">The object.</param>
    private void autoincrement(Course o) {
		// The counter is owned by this table. The row decides whether to take it or to push it
		// past its own Id.
		au = o.autoincrement(au);
    }

	/// <summary>
	/// Guarda el objeto indicado
	/// </summary>
	/// <param name="o">The object.</param>
	/// <param name="autoinc">If set to <c>true</c> auto inc.</param>
    public void save(Course o, bool autoinc= true) {
        if (autoinc) {
            autoincrement(o);
        } 
        // This must run after autoincrement, because that step may change o.Id from 0. With
        // autoinc false the counter is not raised, so a later auto-assigned Id may equal this one
        // and replace the row.
        datos[o.Id] = o;
		listaDatos = null;
    }

	/// <summary>
	/// Borra el objeto indicado
	/// </summary>
	/// <param name="o">The object</param>
	/// <returns><c>true</c>, if done, <c>false</c> otherwise.</returns>
    public bool Delete(Course o) {
        // Lookup is by Id only, so a different object with the same Id removes the stored row.
        // Returns false when the Id is absent.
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
        public Course getByid(long _pk) {
        Course _Course = null;
        // Returns null when the Id is not present.
        datos.TryGetValue(_pk, out _Course);
        return _Course ;
        }


    /// <summary>
    /// Rellena la lista con todos los objetos
    /// </summary>
    public List<Course> fill() {
        // Returns the cached list itself, not a copy. A caller that changes it changes the cache
        // until the next save, Delete or clear.
        if (listaDatos == null) {
            listaDatos = new List<Course>(datos.Values);
        }
        return listaDatos;
    }

    /// <summary>
    /// Obtiene la lista de Ids debido a disparidades en el motor de conversion
    /// </summary>
    public List<long> GetIdsList(Predicate<Course> pred) {

        List<long> retList = new List<long>();
        this.fill();
        List<Course> lista = null;
        // A null predicate takes every row.
        if (pred == null) {
            lista = listaDatos;
        } else {
            lista = listaDatos.FindAll(pred);
        }
		foreach (Course obj in lista) {
            retList.Add(obj.Id);
        }
        return retList;
    }


    /// <summary>
    /// Rellena la lista con todos los objetos
    /// </summary>
    public List<Course> FillData(Predicate<Course> pred, Comparison<Course> comp = null, int limit = -1, bool isShuffle =false) {
        List<Course> retList = new List<Course>();
        // When pred is null the result is a copy of the cache, so the sorting or truncating below
        // never reorders the cache itself.
        if (pred != null) {
            fill();
            // With limit 1 and no shuffle or sort, Find stops at the first match. The result
            // equals FindAll followed by keeping one item.
            if (limit == 1 && !isShuffle && comp == null) {
                Course dao2 = listaDatos.Find(pred);
                if (dao2 != null) {
                    retList.Add(dao2);
                }
            } else {
                retList.AddRange(listaDatos.FindAll(pred));
            }
        } else {
            retList.AddRange(fill());
        }

        // Shuffle wins over comp: when isShuffle is true the comparison is not applied.
        if (isShuffle) {
            Extensions.Shuffle(retList);
        } else if (comp != null) {
            retList.Sort(comp);
        }
            
        // A limit of 0 or below means no limit. Example: 12 rows and limit 5 give RemoveRange(5,
        // 7), keeping the first five.
        if (limit > 0 && limit < retList.Count) {
            retList.RemoveRange(limit, retList.Count - limit);
        }
        return retList;
    }


    /// <summary>
    /// Función para actualizar los datos que se obtengan mediante filtros
    /// </summary>	
    public void UpdateData(UpdateFunction _updateFunc, Predicate<Course> pred) {
        this.fill();
        List<Course> lista;
        // With a null predicate every cached row is passed to the update function, and a null
        // function does nothing. Rows are changed in place and are not saved here.
        if (pred == null) {
            lista = listaDatos;
        } else {
            lista = listaDatos.FindAll(pred);
        }
        if (_updateFunc != null) {
            foreach (Course obj in lista) {
                _updateFunc (obj);
            }
        }
    }

    public delegate void UpdateFunction (Course obj);

    /// <summary>
    /// Borra los datos que se obtengan mediante filtros
    /// </summary>
    public void DeleteData(Predicate<Course> pred) {
        this.fill();
        List<Course> lista;
        if (pred == null) {
            lista = listaDatos;
        } else {
            lista = listaDatos.FindAll(pred);
        }
        // Each row is deleted through its own Delete rather than removed from datos directly.
        foreach (Course obj in lista) {
            obj.Delete();
        }
    }


		///<summary>
		/// Recupera el objeto/objetos a partir de una lista de atribúltos que no sean primary key
		///</summary>	
		public Course getByType(long _Type ) {
	        // With several matches, the row returned depends on dictionary enumeration order,
	        // which is not guaranteed. Returns null when none match. The other getBy methods below
	        // follow the same rule.
	        foreach (KeyValuePair<long, Course> kvp in datos) {
	            if (kvp.Value.Type == _Type) {
	                return kvp.Value;
	            }
	        }
	        return null;
    	}
		///<summary>
		/// Recupera el objeto/objetos a partir de una lista de atribúltos que no sean primary key
		///</summary>	
		public Course getByDays(long _Days ) {
	        foreach (KeyValuePair<long, Course> kvp in datos) {
	            if (kvp.Value.Days == _Days) {
	                return kvp.Value;
	            }
	        }
	        return null;
    	}
		///<summary>
		/// Recupera el objeto/objetos a partir de una lista de atribúltos que no sean primary key
		///</summary>	
		public Course getByRequiredLevel(long _RequiredLevel ) {
	        foreach (KeyValuePair<long, Course> kvp in datos) {
	            if (kvp.Value.RequiredLevel == _RequiredLevel) {
	                return kvp.Value;
	            }
	        }
	        return null;
    	}
		///<summary>
		/// Recupera el objeto/objetos a partir de una lista de atribúltos que no sean primary key
		///</summary>	
		public Course getByPrerequisite(long _Prerequisite ) {
	        foreach (KeyValuePair<long, Course> kvp in datos) {
	            if (kvp.Value.Prerequisite == _Prerequisite) {
	                return kvp.Value;
	            }
	        }
	        return null;
    	}
		///<summary>
		/// Recupera el objeto/objetos a partir de una lista de atribúltos que no sean primary key
		///</summary>	
		public Course getByPrice(float _Price ) {
	        foreach (KeyValuePair<long, Course> kvp in datos) {
	            // Price is compared with exact float equality, so a value that differs only by
	            // rounding finds nothing.
	            if (kvp.Value.Price == _Price) {
	                return kvp.Value;
	            }
	        }
	        return null;
    	}
		///<summary>
		/// Recupera el objeto/objetos a partir de una lista de atribúltos que no sean primary key
		///</summary>	
		public Course getByReward_personality(long _Reward_personality ) {
	        foreach (KeyValuePair<long, Course> kvp in datos) {
	            if (kvp.Value.Reward_personality == _Reward_personality) {
	                return kvp.Value;
	            }
	        }
	        return null;
    	}
		///<summary>
		/// Recupera el objeto/objetos a partir de una lista de atribúltos que no sean primary key
		///</summary>	
		public Course getByCost_hunger(long _Cost_hunger ) {
	        foreach (KeyValuePair<long, Course> kvp in datos) {
	            if (kvp.Value.Cost_hunger == _Cost_hunger) {
	                return kvp.Value;
	            }
	        }
	        return null;
    	}
		///<summary>
		/// Recupera el objeto/objetos a partir de una lista de atribúltos que no sean primary key
		///</summary>	
		public Course getByCost_energy(long _Cost_energy ) {
	        foreach (KeyValuePair<long, Course> kvp in datos) {
	            if (kvp.Value.Cost_energy == _Cost_energy) {
	                return kvp.Value;
	            }
	        }
	        return null;
    	}
		///<summary>
		/// Recupera el objeto/objetos a partir de una lista de atribúltos que no sean primary key
		///</summary>	
		public Course getByMotivation(long _Motivation ) {
	        foreach (KeyValuePair<long, Course> kvp in datos) {
	            if (kvp.Value.Motivation == _Motivation) {
	                return kvp.Value;
	            }
	        }
	        return null;
    	}
		///<summary>
		/// Recupera el objeto/objetos a partir de una lista de atribúltos que no sean primary key
		///</summary>	
		public Course getBySocial_life(long _Social_life ) {
	        foreach (KeyValuePair<long, Course> kvp in datos) {
	            if (kvp.Value.Social_life == _Social_life) {
	                return kvp.Value;
	            }
	        }
	        return null;
    	}
		///<summary>
		/// Recupera el objeto/objetos a partir de una lista de atribúltos que no sean primary key
		///</summary>	
		public Course getByScript(long _Script ) {
	        foreach (KeyValuePair<long, Course> kvp in datos) {
	            if (kvp.Value.Script == _Script) {
	                return kvp.Value;
	            }
	        }
	        return null;
    	}
		///<summary>
		/// Recupera el objeto/objetos a partir de una lista de atribúltos que no sean primary key
		///</summary>	
		public Course getByInterpret(long _Interpret ) {
	        foreach (KeyValuePair<long, Course> kvp in datos) {
	            if (kvp.Value.Interpret == _Interpret) {
	                return kvp.Value;
	            }
	        }
	        return null;
    	}
		///<summary>
		/// Recupera el objeto/objetos a partir de una lista de atribúltos que no sean primary key
		///</summary>	
		public Course getByAudio(long _Audio ) {
	        foreach (KeyValuePair<long, Course> kvp in datos) {
	            if (kvp.Value.Audio == _Audio) {
	                return kvp.Value;
	            }
	        }
	        return null;
    	}
		///<summary>
		/// Recupera el objeto/objetos a partir de una lista de atribúltos que no sean primary key
		///</summary>	
		public Course getByEdition(long _Edition ) {
	        foreach (KeyValuePair<long, Course> kvp in datos) {
	            if (kvp.Value.Edition == _Edition) {
	                return kvp.Value;
	            }
	        }
	        return null;
    	}
		///<summary>
		/// Recupera el objeto/objetos a partir de una lista de atribúltos que no sean primary key
		///</summary>	
		public Course getByEffects(long _Effects ) {
	        foreach (KeyValuePair<long, Course> kvp in datos) {
	            if (kvp.Value.Effects == _Effects) {
	                return kvp.Value;
	            }
	        }
	        return null;
    	}
		///<summary>
		/// Recupera el objeto/objetos a partir de una lista de atribúltos que no sean primary key
		///</summary>	
		public Course getByLevel_stars(long _Level_stars ) {
	        foreach (KeyValuePair<long, Course> kvp in datos) {
	            if (kvp.Value.Level_stars == _Level_stars) {
	                return kvp.Value;
	            }
	        }
	        return null;
    	}
		///<summary>
		/// Recupera el objeto/objetos a partir de una lista de atribúltos que no sean primary key
		///</summary>	
		public Course getByChannel_type(long _Channel_type ) {
	        foreach (KeyValuePair<long, Course> kvp in datos) {
	            if (kvp.Value.Channel_type == _Channel_type) {
	                return kvp.Value;
	            }
	        }
	        return null;
    	}

		///<summary>
		/// Recupera la lista de objetos a partir de una lista de atribúltos que no sean primary key
		///</summary>	
		public List<Course> fillByType(long _Type ) {
			// Scans every row on each call. The result is a new list, empty rather than null when
			// nothing matches. The other fillBy methods follow the same rule.
			List<Course> lista = new List<Course> ();
	        foreach (KeyValuePair<long, Course> kvp in datos) {
	            if (kvp.Value.Type == _Type) {
	                lista.Add(kvp.Value);
	            }
	        }
	        return lista;
    	}
		///<summary>
		/// Recupera la lista de objetos a partir de una lista de atribúltos que no sean primary key
		///</summary>	
		public List<Course> fillByDays(long _Days ) {
			List<Course> lista = new List<Course> ();
	        foreach (KeyValuePair<long, Course> kvp in datos) {
	            if (kvp.Value.Days == _Days) {
	                lista.Add(kvp.Value);
	            }
	        }
	        return lista;
    	}
		///<summary>
		/// Recupera la lista de objetos a partir de una lista de atribúltos que no sean primary key
		///</summary>	
		public List<Course> fillByRequiredLevel(long _RequiredLevel ) {
			List<Course> lista = new List<Course> ();
	        foreach (KeyValuePair<long, Course> kvp in datos) {
	            if (kvp.Value.RequiredLevel == _RequiredLevel) {
	                lista.Add(kvp.Value);
	            }
	        }
	        return lista;
    	}
		///<summary>
		/// Recupera la lista de objetos a partir de una lista de atribúltos que no sean primary key
		///</summary>	
		public List<Course> fillByPrerequisite(long _Prerequisite ) {
			List<Course> lista = new List<Course> ();
	        foreach (KeyValuePair<long, Course> kvp in datos) {
	            if (kvp.Value.Prerequisite == _Prerequisite) {
	                lista.Add(kvp.Value);
	            }
	        }
	        return lista;
    	}
		///<summary>
		/// Recupera la lista de objetos a partir de una lista de atribúltos que no sean primary key
		///</summary>	
		public List<Course> fillByPrice(float _Price ) {
			List<Course> lista = new List<Course> ();
	        foreach (KeyValuePair<long, Course> kvp in datos) {
	            // Exact float comparison, as in getByPrice.
	            if (kvp.Value.Price == _Price) {
	                lista.Add(kvp.Value);
	            }
	        }
	        return lista;
    	}
		///<summary>
		/// Recupera la lista de objetos a partir de una lista de atribúltos que no sean primary key
		///</summary>	
		public List<Course> fillByReward_personality(long _Reward_personality ) {
			List<Course> lista = new List<Course> ();
	        foreach (KeyValuePair<long, Course> kvp in datos) {
	            if (kvp.Value.Reward_personality == _Reward_personality) {
	                lista.Add(kvp.Value);
	            }
	        }
	        return lista;
    	}
		///<summary>
		/// Recupera la lista de objetos a partir de una lista de atribúltos que no sean primary key
		///</summary>	
		public List<Course> fillByCost_hunger(long _Cost_hunger ) {
			List<Course> lista = new List<Course> ();
	        foreach (KeyValuePair<long, Course> kvp in datos) {
	            if (kvp.Value.Cost_hunger == _Cost_hunger) {
	                lista.Add(kvp.Value);
	            }
	        }
	        return lista;
    	}
		///<summary>
		/// Recupera la lista de objetos a partir de una lista de atribúltos que no sean primary key
		///</summary>	
		public List<Course> fillByCost_energy(long _Cost_energy ) {
			List<Course> lista = new List<Course> ();
	        foreach (KeyValuePair<long, Course> kvp in datos) {
	            if (kvp.Value.Cost_energy == _Cost_energy) {
	                lista.Add(kvp.Value);
	            }
	        }
	        return lista;
    	}
		///<summary>
		/// Recupera la lista de objetos a partir de una lista de atribúltos que no sean primary key
		///</summary>	
		public List<Course> fillByMotivation(long _Motivation ) {
			List<Course> lista = new List<Course> ();
	        foreach (KeyValuePair<long, Course> kvp in datos) {
	            if (kvp.Value.Motivation == _Motivation) {
	                lista.Add(kvp.Value);
	            }
	        }
	        return lista;
    	}
		///<summary>
		/// Recupera la lista de objetos a partir de una lista de atribúltos que no sean primary key
		///</summary>	
		public List<Course> fillBySocial_life(long _Social_life ) {
			List<Course> lista = new List<Course> ();
	        foreach (KeyValuePair<long, Course> kvp in datos) {
	            if (kvp.Value.Social_life == _Social_life) {
	                lista.Add(kvp.Value);
	            }
	        }
	        return lista;
    	}
		///<summary>
		/// Recupera la lista de objetos a partir de una lista de atribúltos que no sean primary key
		///</summary>	
		public List<Course> fillByScript(long _Script ) {
			List<Course> lista = new List<Course> ();
	        foreach (KeyValuePair<long, Course> kvp in datos) {
	            if (kvp.Value.Script == _Script) {
	                lista.Add(kvp.Value);
	            }
	        }
	        return lista;
    	}
		///<summary>
		/// Recupera la lista de objetos a partir de una lista de atribúltos que no sean primary key
		///</summary>	
		public List<Course> fillByInterpret(long _Interpret ) {
			List<Course> lista = new List<Course> ();
	        foreach (KeyValuePair<long, Course> kvp in datos) {
	            if (kvp.Value.Interpret == _Interpret) {
	                lista.Add(kvp.Value);
	            }
	        }
	        return lista;
    	}
		///<summary>
		/// Recupera la lista de objetos a partir de una lista de atribúltos que no sean primary key
		///</summary>	
		public List<Course> fillByAudio(long _Audio ) {
			List<Course> lista = new List<Course> ();
	        foreach (KeyValuePair<long, Course> kvp in datos) {
	            if (kvp.Value.Audio == _Audio) {
	                lista.Add(kvp.Value);
	            }
	        }
	        return lista;
    	}
		///<summary>
		/// Recupera la lista de objetos a partir de una lista de atribúltos que no sean primary key
		///</summary>	
		public List<Course> fillByEdition(long _Edition ) {
			List<Course> lista = new List<Course> ();
	        foreach (KeyValuePair<long, Course> kvp in datos) {
	            if (kvp.Value.Edition == _Edition) {
	                lista.Add(kvp.Value);
	            }
	        }
	        return lista;
    	}
		///<summary>
		/// Recupera la lista de objetos a partir de una lista de atribúltos que no sean primary key
		///</summary>	
		public List<Course> fillByEffects(long _Effects ) {
			List<Course> lista = new List<Course> ();
	        foreach (KeyValuePair<long, Course> kvp in datos) {
	            if (kvp.Value.Effects == _Effects) {
	                lista.Add(kvp.Value);
	            }
	        }
	        return lista;
    	}
		///<summary>
		/// Recupera la lista de objetos a partir de una lista de atribúltos que no sean primary key
		///</summary>	
		public List<Course> fillByLevel_stars(long _Level_stars ) {
			List<Course> lista = new List<Course> ();
	        foreach (KeyValuePair<long, Course> kvp in datos) {
	            if (kvp.Value.Level_stars == _Level_stars) {
	                lista.Add(kvp.Value);
	            }
	        }
	        return lista;
    	}
		///<summary>
		/// Recupera la lista de objetos a partir de una lista de atribúltos que no sean primary key
		///</summary>	
		public List<Course> fillByChannel_type(long _Channel_type ) {
			List<Course> lista = new List<Course> ();
	        foreach (KeyValuePair<long, Course> kvp in datos) {
	            if (kvp.Value.Channel_type == _Channel_type) {
	                lista.Add(kvp.Value);
	            }
	        }
	        return lista;
    	}


}//end CourseDAO
}//end namespace

#region OBJETOS_ADICIONALES
namespace DAO {


/**Esta clase permite cargar en un recordset las busquedas manuales realizadas*/
	
public class Courses : List<Course> {
       
   public Courses(): base() {
   }

   public Courses(int  initsize):base(initsize) {
   }
	
	/// <summary>
	/// Refills this list with the table's current rows. This list is separate from the table's
	/// cache, so later saves and deletes do not show up here until GetAll runs again.
	/// </summary>
	public void GetAll(){
		this.Clear ();
		this.AddRange(DAOExcel.Course.fill());
	}

	/// <summary>
	/// Clears first, so each call replaces earlier results rather than appending. The arguments are
	/// passed through unchanged.
	/// </summary>
	public void FillData(Predicate<Course> pred, Comparison<Course> comp=null, int limit=-1, bool isShuffle=false){
		this.Clear ();
		this.AddRange(DAOExcel.Course.FillData(pred, comp,limit,isShuffle));
	}
}


}//end namespace

#endregion
