/*
 * Keeps the in-memory table of Exam records keyed by id, with a list view that is rebuilt only
 * when needed. save, load and Delete change the dictionary and drop the cached list, and fill
 * rebuilds it on the next read, so the list-based queries see the current records. Ids come from a
 * counter that never decreases.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO{
	public class ExamDAO{
		public delegate void UpdateFunction(Exam obj);
		public static bool blocked=false;
		
		/// <summary>
		/// Primary store keyed by Id; storing a record whose id is already present replaces the
		/// earlier one.
		/// </summary>
		public Dictionary< long, Exam > datos;
		/// <summary>
		/// List of the dictionary's values; null means out of date, and fill rebuilds it.
		/// </summary>
		public List<Exam> listaDatos;
		public const bool isReadOnly=false;
		/// <summary>
		/// Next id to hand out; it starts at 1 because 0 marks a record without an id, and clear
		/// does not reset it.
		/// </summary>
		private long au=1;
		
	public ExamDAO(){
		datos=new Dictionary<long, Exam> ();
	}
	
	
	public void clear(){
		datos.Clear();
		listaDatos=null;
	}

	
	/// <summary>
	/// A null table is ignored. Rows that carry ids keep them and raise the counter, while rows
	/// with Id 0 get fresh ids.
	/// </summary>
	public void load(List<Exam> tabla){
		if(tabla==null)return;
		foreach(Exam vo in tabla){
			save(vo,true);
		}
	}
	
	
	private void autoincrement(Exam o){
		au=o.autoincrement(au);
	}
	
	public void save(Exam o,bool autoinc=true){
		if(autoinc){
			autoincrement(o);
		}
		// With autoinc off, a record with Id 0 is stored under key 0.
		datos[o.Id]=o;
		listaDatos=null;
	}
	
	
	public bool Delete(Exam o){
		// Removal is by id, so the record stored under o.Id is removed even if it is a different
		// object from o.
		if(datos.ContainsKey(o.Id)){
			datos.Remove(o.Id);
			listaDatos=null;
			return true;
		}
	return false;
	}
	
	
	public Exam getByid(long _pk){
		Exam ret=null;
		if(datos.TryGetValue(_pk, out ret))return ret;
		return null;
	}
	
		public List<Exam> fill(){
		// Returns the cached list itself, not a copy, so callers who change it change the cache
		// until the next save or delete drops it.
		if(listaDatos==null)listaDatos=datos.Values.ToList();
		return listaDatos;
	}
	
	public List<long> GetIdsList(Predicate<Exam> pred) {
			var retVO = new List<long>();
			fill();
			List<Exam> retVOpred = null;
			if (pred == null)
				retVOpred = listaDatos;
			else
				retVOpred = listaDatos.FindAll(pred);
			foreach (Exam it in retVOpred) {
				retVO.Add(it.Id);
			}
			return retVO;
		}

		/// <summary>
		/// Returns a new list of matches. With limit 1 and no shuffle or sort, Find stops at the
		/// first match; otherwise all matches are shuffled or else sorted, then cut. Example: 10
		/// matches with limit 3 keep the first 3; limit 0 or -1 keeps all.
		/// </summary>
		public List<Exam> FillData(Predicate<Exam> pred, Comparison<Exam> comp = null, int limit = -1, bool isShuffle = false) {
			var retVO = new List<Exam>();
		
			if (pred != null) {
				fill();
				if (limit == 1 && isShuffle == false && comp == null) {
					var obj = listaDatos.Find(pred);
					if (obj != null)
						retVO.Add(obj);
				} else {
					retVO.AddRange(listaDatos.FindAll(pred));
				}
			} else
				retVO.AddRange(fill());

			if (isShuffle)
				retVO.Shuffle();
			else if (comp != null)
				retVO.Sort(comp);

			if (limit > 0 && limit < retVO.Count) {
				retVO.RemoveRange(limit, retVO.Count - limit);
			}
			return retVO;
		}

		/// <summary>
		/// Changes matching records in place; a null predicate selects all records, and a null
		/// callback changes nothing.
		/// </summary>
		public void UpdateData(ExamDAO.UpdateFunction _updateFunc, Predicate<Exam> pred) {
			fill();
			List<Exam> l= null;
			if(pred==null)
				l=listaDatos;
			else 
				l=listaDatos.FindAll(pred);
			if (_updateFunc != null) {
				foreach (var item in l) {
					_updateFunc(item);
				}
			}
		}

		/// <summary>
		/// Removes each match through its own Exam.Delete, which goes to DAOExcel.Exam. The loop
		/// walks a list fixed before it starts, and deleting through this class does not modify
		/// that list.
		/// </summary>
		public void DeleteData(Predicate<Exam> pred) {
			fill();
			List<Exam> l= null;
			if(pred==null)
				l=listaDatos;
			else 
				l=listaDatos.FindAll(pred);
			foreach (Exam vo in l) {
				vo.Delete();
			}
		}
	
	
	/// <summary>
	/// Each getBy method scans the whole dictionary and returns the first record in enumeration
	/// order whose field equals the argument, or null; float fields are compared exactly.
	/// </summary>
	public Exam getById_savegame(long _Id_savegame){
		foreach(var o in datos){
			if(o.Value.Id_savegame == _Id_savegame){
				return o.Value;
			}
		}
		return null;
	}
	public Exam getByHours_study_week(float _Hours_study_week){
		foreach(var o in datos){
			if(o.Value.Hours_study_week == _Hours_study_week){
				return o.Value;
			}
		}
		return null;
	}
	public Exam getByTimes_study_week(long _Times_study_week){
		foreach(var o in datos){
			if(o.Value.Times_study_week == _Times_study_week){
				return o.Value;
			}
		}
		return null;
	}
	public Exam getByTimes_study_month(long _Times_study_month){
		foreach(var o in datos){
			if(o.Value.Times_study_month == _Times_study_month){
				return o.Value;
			}
		}
		return null;
	}
	public Exam getByMark(float _Mark){
		foreach(var o in datos){
			if(o.Value.Mark == _Mark){
				return o.Value;
			}
		}
		return null;
	}
	public Exam getByDay(float _Day){
		foreach(var o in datos){
			if(o.Value.Day == _Day){
				return o.Value;
			}
		}
		return null;
	}
	public Exam getByDone(long _Done){
		foreach(var o in datos){
			if(o.Value.Done == _Done){
				return o.Value;
			}
		}
		return null;
	}
	public Exam getByMom_appeared(long _Mom_appeared){
		foreach(var o in datos){
			if(o.Value.Mom_appeared == _Mom_appeared){
				return o.Value;
			}
		}
		return null;
	}
	public Exam getByMom_appeared_after(long _Mom_appeared_after){
		foreach(var o in datos){
			if(o.Value.Mom_appeared_after == _Mom_appeared_after){
				return o.Value;
			}
		}
		return null;
	}
	public Exam getByFinalized(long _Finalized){
		foreach(var o in datos){
			if(o.Value.Finalized == _Finalized){
				return o.Value;
			}
		}
		return null;
	}
	

	/// <summary>
	/// Each fillBy method collects every matching record in dictionary order and returns an empty
	/// list when none match.
	/// </summary>
	public List<Exam> fillById_savegame(long _Id_savegame){
		var ret= new List<Exam>();
		foreach(var o in datos){
			if(o.Value.Id_savegame == _Id_savegame){
				ret.Add(o.Value);
			}
		}
		return ret;
	}
	public List<Exam> fillByHours_study_week(float _Hours_study_week){
		var ret= new List<Exam>();
		foreach(var o in datos){
			if(o.Value.Hours_study_week == _Hours_study_week){
				ret.Add(o.Value);
			}
		}
		return ret;
	}
	public List<Exam> fillByTimes_study_week(long _Times_study_week){
		var ret= new List<Exam>();
		foreach(var o in datos){
			if(o.Value.Times_study_week == _Times_study_week){
				ret.Add(o.Value);
			}
		}
		return ret;
	}
	public List<Exam> fillByTimes_study_month(long _Times_study_month){
		var ret= new List<Exam>();
		foreach(var o in datos){
			if(o.Value.Times_study_month == _Times_study_month){
				ret.Add(o.Value);
			}
		}
		return ret;
	}
	public List<Exam> fillByMark(float _Mark){
		var ret= new List<Exam>();
		foreach(var o in datos){
			if(o.Value.Mark == _Mark){
				ret.Add(o.Value);
			}
		}
		return ret;
	}
	public List<Exam> fillByDay(float _Day){
		var ret= new List<Exam>();
		foreach(var o in datos){
			if(o.Value.Day == _Day){
				ret.Add(o.Value);
			}
		}
		return ret;
	}
	public List<Exam> fillByDone(long _Done){
		var ret= new List<Exam>();
		foreach(var o in datos){
			if(o.Value.Done == _Done){
				ret.Add(o.Value);
			}
		}
		return ret;
	}
	public List<Exam> fillByMom_appeared(long _Mom_appeared){
		var ret= new List<Exam>();
		foreach(var o in datos){
			if(o.Value.Mom_appeared == _Mom_appeared){
				ret.Add(o.Value);
			}
		}
		return ret;
	}
	public List<Exam> fillByMom_appeared_after(long _Mom_appeared_after){
		var ret= new List<Exam>();
		foreach(var o in datos){
			if(o.Value.Mom_appeared_after == _Mom_appeared_after){
				ret.Add(o.Value);
			}
		}
		return ret;
	}
	public List<Exam> fillByFinalized(long _Finalized){
		var ret= new List<Exam>();
		foreach(var o in datos){
			if(o.Value.Finalized == _Finalized){
				ret.Add(o.Value);
			}
		}
		return ret;
	}
	
	}
	
}
