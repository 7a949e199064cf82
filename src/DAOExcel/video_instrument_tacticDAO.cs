/*
 * Keeps every Video_instrument_tactic in memory keyed by Id, with a cached list for predicate
 * queries and linear scans for per-column lookups. save, load, Delete and clear reset the cache,
 * and fill rebuilds it from the dictionary. Video_instrument_tactics is a list that is refilled
 * from DAOExcel.Video_instrument_tactic.
 */
using System.Collections.Generic;
using System.Linq;

using System;
using System.Timers;
using UnityEngine;
using System.Runtime.CompilerServices;

namespace DAO
{
	/// <summary>
	/// datos holds the rows by Id. au is the next Id to assign, and it never decreases.
	/// </summary>
	public class Video_instrument_tacticDAO
	{

		//Key primaria -> datos
		[NonSerialized]
		public Dictionary<long,Video_instrument_tactic> datos;
		/// <summary>
		/// Null means stale. fill rebuilds it from datos.Values in dictionary order.
		/// </summary>
		[NonSerialized]
		public List<Video_instrument_tactic> listaDatos;
		public const bool isReadOnly = false;
		private long au=1; //autoincremente

		public Video_instrument_tacticDAO(){
	
			datos = new Dictionary<long, Video_instrument_tactic>();
		}
	
		public void clear(){
		
			datos.Clear();
			listaDatos=null;
		}
		/// <summary>
		/// Each row goes through save with autoincrement on, so a zero Id receives the next counter
		/// value. A later row whose explicit Id equals one already handed out replaces that row.
		/// </summary>
		public void load(List<Video_instrument_tactic> tabla){
			if(tabla==null)
				return;
			foreach(Video_instrument_tactic o in tabla){
				save(o);
			}
		
		}
		//Metodo que actualiza el ultimo id usado para autoincremento.
		private void autoincrement(Video_instrument_tactic o){
		
			au = o.autoincrement(au);
		}
		/// <summary>
		/// The row is keyed by o.Id after autoincrement, so a zero-Id object receives its Id here.
		/// A matching existing key is overwritten.
		/// </summary>
		public void save(Video_instrument_tactic o, bool autoinc=true){
		
		
			if(autoinc)
				autoincrement(o);
		
			datos[o.Id]=(o);
			listaDatos=null;
		
		}
		/// <summary>
		/// Returns false when nothing is stored under the object's Id.
		/// </summary>
		public bool Delete(Video_instrument_tactic o){
		
			if(datos.ContainsKey(o.Id)){
				datos.Remove(o.Id);
				listaDatos=null;
				return true;
			}
		
			return false;
		}

		public Video_instrument_tactic getByid(long _pk){
		
			Video_instrument_tactic o=null;
			datos.TryGetValue(_pk, out o);
			return o;
		
		}

		/// <summary>
		/// Returns the shared cached list, not a copy.
		/// </summary>
		public List<Video_instrument_tactic> fill(){
			
			if(listaDatos==null){

				listaDatos = datos.Values.ToList();
			}
			return listaDatos;

		}

		
		public List<long> GetIdsList(Predicate<Video_instrument_tactic> pred){
		
			List<long> listaIds = new List<long>();
		
			fill();
			List<Video_instrument_tactic> resultados;
			if(pred==null)
				resultados = listaDatos;
			else
				resultados = listaDatos.FindAll(pred);
			
			foreach(Video_instrument_tactic o in resultados)
				listaIds.Add(o.Id);
			
			return listaIds;
			
		}
		

		
		/// <summary>
		/// When limit is 1 with no shuffle and no comp, only the first match is returned. Shuffling
		/// takes precedence over comp. With 8 matches and limit 5, RemoveRange(5, 3) keeps the
		/// first 5.
		/// </summary>
		public List<Video_instrument_tactic> FillData(Predicate<Video_instrument_tactic> pred, Comparison<Video_instrument_tactic> comp=null, int limit=-1, bool isShuffle=false){
			List<Video_instrument_tactic> res = new List<Video_instrument_tactic>();
		
			if(pred!=null){
				fill();
				if(limit==1 && !isShuffle && comp == null){
					Video_instrument_tactic oe = listaDatos.Find(pred);
					if(oe != null){
						res.Add(oe);
					}
				}else{
					res.AddRange(listaDatos.FindAll(pred));
				}
			}else{
				res.AddRange(fill());
			}
			if(isShuffle){
				res.Shuffle();
			}else if(comp!=null){
				res.Sort(comp);
			}
			if(limit>0 && limit < res.Count){
				res.RemoveRange(limit, res.Count - limit);
			}
			
			return res;
		}
		
		public delegate void UpdateFunction(Video_instrument_tactic obj);
		/// <summary>
		/// The callback edits the stored objects in place and can use any public setter, although a
		/// nonzero Id cannot be changed. datos is not rekeyed afterwards.
		/// </summary>
		public void UpdateData(UpdateFunction _updateFunc, Predicate<Video_instrument_tactic> pred){
			fill();
			List<Video_instrument_tactic> resultados;
			if(pred==null)
				resultados = listaDatos;
			else
				resultados = listaDatos.FindAll(pred);
			
			if(_updateFunc!=null){
				foreach(Video_instrument_tactic obj in resultados)
				{
					_updateFunc(obj);
				}
			}
		}
		/// <summary>
		/// A null predicate deletes every row. Enumeration runs over the cached list object, which
		/// Delete here never modifies.
		/// </summary>
		public void DeleteData(Predicate<Video_instrument_tactic> pred){
		
			fill();
			List<Video_instrument_tactic> resultados;
			if(pred==null)
				resultados = listaDatos;
			else
				resultados = listaDatos.FindAll(pred);
		
			foreach(Video_instrument_tactic o in resultados)
				o.Delete();
		}
		
		//Metodos de busqueda para las columnas
		public Video_instrument_tactic getById_instrument_family(long _Id_instrument_family){
		
			// Returns the first match in dictionary order, or null. getByTecnica_num and
			// getByRecording_order scan the same way.
			foreach(KeyValuePair<long,Video_instrument_tactic> pair in datos){
			
				Video_instrument_tactic o = pair.Value;
				 if(o.Id_instrument_family == _Id_instrument_family){
					return o;
				}
		
			}
			
			return null;
		}
		public Video_instrument_tactic getByTecnica_num(long _Tecnica_num){
		
			foreach(KeyValuePair<long,Video_instrument_tactic> pair in datos){
			
				Video_instrument_tactic o = pair.Value;
				 if(o.Tecnica_num == _Tecnica_num){
					return o;
				}
		
			}
			
			return null;
		}
		public Video_instrument_tactic getByRecording_order(long _Recording_order){
		
			foreach(KeyValuePair<long,Video_instrument_tactic> pair in datos){
			
				Video_instrument_tactic o = pair.Value;
				 if(o.Recording_order == _Recording_order){
					return o;
				}
		
			}
			
			return null;
		}

		
		
		//Metodos de busqueda para crear las listas de las FK
		
		public List<Video_instrument_tactic> fillById_instrument_family(long _Id_instrument_family){
		
			// Returns every row with this value, or an empty list when there are none.
			List<Video_instrument_tactic> lista = new List<Video_instrument_tactic>();
			foreach(KeyValuePair<long,Video_instrument_tactic> pair in datos){
			
				Video_instrument_tactic o = pair.Value;
				 if(o.Id_instrument_family == _Id_instrument_family){
					lista.Add(o);
				}
		
			}
			return lista;
		}
		public List<Video_instrument_tactic> fillByTecnica_num(long _Tecnica_num){
		
			List<Video_instrument_tactic> lista = new List<Video_instrument_tactic>();
			foreach(KeyValuePair<long,Video_instrument_tactic> pair in datos){
			
				Video_instrument_tactic o = pair.Value;
				 if(o.Tecnica_num == _Tecnica_num){
					lista.Add(o);
				}
		
			}
			return lista;
		}
		public List<Video_instrument_tactic> fillByRecording_order(long _Recording_order){
		
			List<Video_instrument_tactic> lista = new List<Video_instrument_tactic>();
			foreach(KeyValuePair<long,Video_instrument_tactic> pair in datos){
			
				Video_instrument_tactic o = pair.Value;
				 if(o.Recording_order == _Recording_order){
					lista.Add(o);
				}
		
			}
			return lista;
		}


		public static bool blocked=false;

	}
	//Clase que almacena una lista de datos.
	

    [Serializable]
    public class Video_instrument_tactics:List<Video_instrument_tactic>
    {
        public Video_instrument_tactics() : base()
        {

        }

        public Video_instrument_tactics(int initsize) : base(initsize)
        {

        }

        /// <summary>
        /// Copies the cached rows into this list, so edits to the list do not reach the DAO cache,
        /// although the row objects are shared.
        /// </summary>
        public void GetAll()
        {
            base.Clear();
            base.AddRange(DAOExcel.Video_instrument_tactic.fill());
        }

        
        /// <summary>
        /// Replaces the contents with the result of the DAO's FillData called with the same
        /// arguments.
        /// </summary>
        public void FillData(Predicate<Video_instrument_tactic> pred, Comparison<Video_instrument_tactic> comp=null, int limit=-1, bool isShuffle=false){
            base.Clear();
			base.AddRange(DAOExcel.Video_instrument_tactic.FillData(pred, comp, limit, isShuffle));
		}
	
    }
}
