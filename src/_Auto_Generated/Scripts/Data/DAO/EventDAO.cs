/*
 * Keeps the in-memory table of Event records keyed by Id and answers queries over it. Writes go to
 * the dictionary and null the cached list; fill rebuilds that list on the next read, and the
 * predicate-based queries, updates and deletes all work from it. Each Event's autoincrement sets
 * ids: it receives the running counter and returns the value to keep.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO{
	public class EventDAO{
		public delegate void UpdateFunction(Event obj);
		public static bool blocked=false;
		
		/// <summary>
		/// Records keyed by Id; a second record with the same Id replaces the first.
		/// </summary>
		public Dictionary< long, Event > datos;
		/// <summary>
		/// List view of datos. Every change sets it to null, so the next fill call rebuilds it from
		/// the dictionary.
		/// </summary>
		public List<Event> listaDatos;
		public const bool isReadOnly=false;
		/// <summary>
		/// Running counter that is passed to Event.autoincrement and replaced by its result; clear
		/// leaves it unchanged.
		/// </summary>
		private long au=1;
		
	public EventDAO(){
		datos=new Dictionary<long, Event> ();
	}
	
	
	public void clear(){
		datos.Clear();
		listaDatos=null;
	}

	
	/// <summary>
	/// Does nothing for a null table; otherwise saves each row in table order with auto-increment
	/// on.
	/// </summary>
	public void load(List<Event> tabla){
		if(tabla==null)return;
		foreach(Event vo in tabla){
			save(vo,true);
		}
	}
	
	
	/// <summary>
	/// The counter takes whatever Event.autoincrement returns.
	/// </summary>
	private void autoincrement(Event o){
		au=o.autoincrement(au);
	}
	
	public void save(Event o,bool autoinc=true){
		if(autoinc){
			autoincrement(o);
		}
		// With autoinc false, the record is stored under whatever Id it already has.
		datos[o.Id]=o;
		listaDatos=null;
	}
	
	
	public bool Delete(Event o){
		// Looks up by Id only. Returns false when nothing is stored under o.Id; otherwise removes
		// that entry, whether or not it holds the same object as o.
		if(datos.ContainsKey(o.Id)){
			datos.Remove(o.Id);
			listaDatos=null;
			return true;
		}
	return false;
	}
	
	
	public Event getByid(long _pk){
		Event ret=null;
		if(datos.TryGetValue(_pk, out ret))return ret;
		return null;
	}
	
		public List<Event> fill(){
		// The rebuilt list follows dictionary order and is returned without copying, so all
		// callers share it.
		if(listaDatos==null)listaDatos=datos.Values.ToList();
		return listaDatos;
	}
	
	public List<long> GetIdsList(Predicate<Event> pred) {
			var retVO = new List<long>();
			fill();
			List<Event> retVOpred = null;
			if (pred == null)
				retVOpred = listaDatos;
			else
				retVOpred = listaDatos.FindAll(pred);
			foreach (Event it in retVOpred) {
				retVO.Add(it.Id);
			}
			return retVO;
		}

		/// <summary>
		/// Builds a new result list. The limit 1 shortcut, used only when neither shuffle nor
		/// comparison is requested, takes the first match with Find; other calls take all matches.
		/// When both shuffle and comp are given, only the shuffle happens. The cut to limit comes
		/// last, so with comp set and limit 2 the two matches that sort first are returned.
		/// </summary>
		public List<Event> FillData(Predicate<Event> pred, Comparison<Event> comp = null, int limit = -1, bool isShuffle = false) {
			var retVO = new List<Event>();
		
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

			// A limit of zero or below, or one not below the count, leaves the list whole.
			// Example: 5 results with limit 2 remove 3 entries from index 2.
			if (limit > 0 && limit < retVO.Count) {
				retVO.RemoveRange(limit, retVO.Count - limit);
			}
			return retVO;
		}

		/// <summary>
		/// Calls _updateFunc on each record the predicate accepts, or on all records when it is
		/// null. Records change in place, and the dictionary key is not updated here even if the
		/// callback alters Id.
		/// </summary>
		public void UpdateData(EventDAO.UpdateFunction _updateFunc, Predicate<Event> pred) {
			fill();
			List<Event> l= null;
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
		/// Removes each match by calling the record's own Delete, not this instance's Delete, so
		/// Event.Delete decides where the removal goes.
		/// </summary>
		public void DeleteData(Predicate<Event> pred) {
			fill();
			List<Event> l= null;
			if(pred==null)
				l=listaDatos;
			else 
				l=listaDatos.FindAll(pred);
			foreach (Event vo in l) {
				vo.Delete();
			}
		}
	
	
	/// <summary>
	/// The getBy lookups walk every dictionary entry and return the first match in enumeration
	/// order, or null. When several records match, that order decides which one comes back.
	/// </summary>
	public Event getById_savegame(long _Id_savegame){
		foreach(var o in datos){
			if(o.Value.Id_savegame == _Id_savegame){
				return o.Value;
			}
		}
		return null;
	}
	/// <summary>
	/// Float comparison is exact, so a Day that differs only by rounding does not match.
	/// </summary>
	public Event getByDay(float _Day){
		foreach(var o in datos){
			if(o.Value.Day == _Day){
				return o.Value;
			}
		}
		return null;
	}
	public Event getByCost(long _Cost){
		foreach(var o in datos){
			if(o.Value.Cost == _Cost){
				return o.Value;
			}
		}
		return null;
	}
	public Event getByPayed(long _Payed){
		foreach(var o in datos){
			if(o.Value.Payed == _Payed){
				return o.Value;
			}
		}
		return null;
	}
	public Event getByFriends_ids(string _Friends_ids){
		foreach(var o in datos){
			if(o.Value.Friends_ids == _Friends_ids){
				return o.Value;
			}
		}
		return null;
	}
	public Event getByName(string _Name){
		foreach(var o in datos){
			if(o.Value.Name == _Name){
				return o.Value;
			}
		}
		return null;
	}
	public Event getById_event(long _Id_event){
		foreach(var o in datos){
			if(o.Value.Id_event == _Id_event){
				return o.Value;
			}
		}
		return null;
	}
	public Event getByDresscode(long _Dresscode){
		foreach(var o in datos){
			if(o.Value.Dresscode == _Dresscode){
				return o.Value;
			}
		}
		return null;
	}
	public Event getByAssisted(long _Assisted){
		foreach(var o in datos){
			if(o.Value.Assisted == _Assisted){
				return o.Value;
			}
		}
		return null;
	}
	public Event getByDresscode_color(long _Dresscode_color){
		foreach(var o in datos){
			if(o.Value.Dresscode_color == _Dresscode_color){
				return o.Value;
			}
		}
		return null;
	}
	public Event getByRead(long _Read){
		foreach(var o in datos){
			if(o.Value.Read == _Read){
				return o.Value;
			}
		}
		return null;
	}
	public Event getByParam1(long _Param1){
		foreach(var o in datos){
			if(o.Value.Param1 == _Param1){
				return o.Value;
			}
		}
		return null;
	}
	public Event getByIs_game(long _Is_game){
		foreach(var o in datos){
			if(o.Value.Is_game == _Is_game){
				return o.Value;
			}
		}
		return null;
	}
	public Event getById_company(long _Id_company){
		foreach(var o in datos){
			if(o.Value.Id_company == _Id_company){
				return o.Value;
			}
		}
		return null;
	}
	public Event getByDress_score(long _Dress_score){
		foreach(var o in datos){
			if(o.Value.Dress_score == _Dress_score){
				return o.Value;
			}
		}
		return null;
	}
	public Event getByTweeted(long _Tweeted){
		foreach(var o in datos){
			if(o.Value.Tweeted == _Tweeted){
				return o.Value;
			}
		}
		return null;
	}
	

	/// <summary>
	/// The fillBy lookups put every entry whose field equals the argument into a fresh list, empty
	/// when nothing matches. Each lookup scans the whole dictionary.
	/// </summary>
	public List<Event> fillById_savegame(long _Id_savegame){
		var ret= new List<Event>();
		foreach(var o in datos){
			if(o.Value.Id_savegame == _Id_savegame){
				ret.Add(o.Value);
			}
		}
		return ret;
	}
	public List<Event> fillByDay(float _Day){
		var ret= new List<Event>();
		foreach(var o in datos){
			if(o.Value.Day == _Day){
				ret.Add(o.Value);
			}
		}
		return ret;
	}
	public List<Event> fillByCost(long _Cost){
		var ret= new List<Event>();
		foreach(var o in datos){
			if(o.Value.Cost == _Cost){
				ret.Add(o.Value);
			}
		}
		return ret;
	}
	public List<Event> fillByPayed(long _Payed){
		var ret= new List<Event>();
		foreach(var o in datos){
			if(o.Value.Payed == _Payed){
				ret.Add(o.Value);
			}
		}
		return ret;
	}
	public List<Event> fillByFriends_ids(string _Friends_ids){
		var ret= new List<Event>();
		foreach(var o in datos){
			if(o.Value.Friends_ids == _Friends_ids){
				ret.Add(o.Value);
			}
		}
		return ret;
	}
	public List<Event> fillByName(string _Name){
		var ret= new List<Event>();
		foreach(var o in datos){
			if(o.Value.Name == _Name){
				ret.Add(o.Value);
			}
		}
		return ret;
	}
	public List<Event> fillById_event(long _Id_event){
		var ret= new List<Event>();
		foreach(var o in datos){
			if(o.Value.Id_event == _Id_event){
				ret.Add(o.Value);
			}
		}
		return ret;
	}
	public List<Event> fillByDresscode(long _Dresscode){
		var ret= new List<Event>();
		foreach(var o in datos){
			if(o.Value.Dresscode == _Dresscode){
				ret.Add(o.Value);
			}
		}
		return ret;
	}
	public List<Event> fillByAssisted(long _Assisted){
		var ret= new List<Event>();
		foreach(var o in datos){
			if(o.Value.Assisted == _Assisted){
				ret.Add(o.Value);
			}
		}
		return ret;
	}
	public List<Event> fillByDresscode_color(long _Dresscode_color){
		var ret= new List<Event>();
		foreach(var o in datos){
			if(o.Value.Dresscode_color == _Dresscode_color){
				ret.Add(o.Value);
			}
		}
		return ret;
	}
	public List<Event> fillByRead(long _Read){
		var ret= new List<Event>();
		foreach(var o in datos){
			if(o.Value.Read == _Read){
				ret.Add(o.Value);
			}
		}
		return ret;
	}
	public List<Event> fillByParam1(long _Param1){
		var ret= new List<Event>();
		foreach(var o in datos){
			if(o.Value.Param1 == _Param1){
				ret.Add(o.Value);
			}
		}
		return ret;
	}
	public List<Event> fillByIs_game(long _Is_game){
		var ret= new List<Event>();
		foreach(var o in datos){
			if(o.Value.Is_game == _Is_game){
				ret.Add(o.Value);
			}
		}
		return ret;
	}
	public List<Event> fillById_company(long _Id_company){
		var ret= new List<Event>();
		foreach(var o in datos){
			if(o.Value.Id_company == _Id_company){
				ret.Add(o.Value);
			}
		}
		return ret;
	}
	public List<Event> fillByDress_score(long _Dress_score){
		var ret= new List<Event>();
		foreach(var o in datos){
			if(o.Value.Dress_score == _Dress_score){
				ret.Add(o.Value);
			}
		}
		return ret;
	}
	public List<Event> fillByTweeted(long _Tweeted){
		var ret= new List<Event>();
		foreach(var o in datos){
			if(o.Value.Tweeted == _Tweeted){
				ret.Add(o.Value);
			}
		}
		return ret;
	}
	
	}
	
}
