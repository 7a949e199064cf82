/*
 * Keeps every Video_editor_effects in memory keyed by Id and answers lookups over them. save,
 * load, Delete and clear change the dictionary and drop the cached list, and fill rebuilds that
 * list when it is next needed. GetIdsList, FillData, UpdateData and DeleteData read through that
 * cache, while the per-column getBy and fillBy methods scan the dictionary directly.
 * Video_editor_effectss is a list that copies its contents from DAOExcel.Video_editor_effects.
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
	/// datos maps each Id to its object. au is the next Id to hand out, and it never decreases.
	/// </summary>
	public class Video_editor_effectsDAO
	{

		//Key primaria -> datos
		[NonSerialized]
		public Dictionary<long,Video_editor_effects> datos;
		/// <summary>
		/// Snapshot of datos.Values in dictionary order, or null when stale. Every change to datos
		/// sets it to null so the next fill rebuilds it.
		/// </summary>
		[NonSerialized]
		public List<Video_editor_effects> listaDatos;
		public const bool isReadOnly = true;
		private long au=1; //autoincremente

		public Video_editor_effectsDAO(){
	
			datos = new Dictionary<long, Video_editor_effects>();
		}
	
		public void clear(){
		
			datos.Clear();
			listaDatos=null;
		}
		/// <summary>
		/// Saves each row with autoincrement on, so rows with Id 0 are numbered above every
		/// explicit Id loaded before them. A null table is ignored.
		/// </summary>
		public void load(List<Video_editor_effects> tabla){
			if(tabla==null)
				return;
			foreach(Video_editor_effects o in tabla){
				save(o);
			}
		
		}
		//Metodo que actualiza el ultimo id usado para autoincremento.
		private void autoincrement(Video_editor_effects o){
		
			au = o.autoincrement(au);
		}
		/// <summary>
		/// An existing entry with the same Id is replaced. With autoinc false, a zero Id is stored
		/// under key 0 and the counter is left as it is.
		/// </summary>
		public void save(Video_editor_effects o, bool autoinc=true){
		
		
			if(autoinc)
				autoincrement(o);
		
			datos[o.Id]=(o);
			listaDatos=null;
		
		}
		/// <summary>
		/// Matches only by Id, so any object carrying that Id removes the stored one. Returns false
		/// when the Id is absent.
		/// </summary>
		public bool Delete(Video_editor_effects o){
		
			if(datos.ContainsKey(o.Id)){
				datos.Remove(o.Id);
				listaDatos=null;
				return true;
			}
		
			return false;
		}

		public Video_editor_effects getByid(long _pk){
		
			Video_editor_effects o=null;
			datos.TryGetValue(_pk, out o);
			return o;
		
		}

		/// <summary>
		/// Returns the cached list itself rather than a copy, so a caller that changes it changes
		/// the cache until the next save or Delete.
		/// </summary>
		public List<Video_editor_effects> fill(){
			
			if(listaDatos==null){

				listaDatos = datos.Values.ToList();
			}
			return listaDatos;

		}

		
		/// <summary>
		/// A null predicate returns the Id of every stored row.
		/// </summary>
		public List<long> GetIdsList(Predicate<Video_editor_effects> pred){
		
			List<long> listaIds = new List<long>();
		
			fill();
			List<Video_editor_effects> resultados;
			if(pred==null)
				resultados = listaDatos;
			else
				resultados = listaDatos.FindAll(pred);
			
			foreach(Video_editor_effects o in resultados)
				listaIds.Add(o.Id);
			
			return listaIds;
			
		}
		

		
		/// <summary>
		/// With limit 1, no shuffle and no comparison, Find stops at the first match instead of
		/// collecting all of them. Shuffling takes precedence and comp is then ignored. A limit of
		/// zero or less, or one not below the count, keeps everything. With 10 matches and limit 3,
		/// RemoveRange(3, 7) keeps the first 3 after ordering. res is always a new list, so sorting
		/// never reorders the cache.
		/// </summary>
		public List<Video_editor_effects> FillData(Predicate<Video_editor_effects> pred, Comparison<Video_editor_effects> comp=null, int limit=-1, bool isShuffle=false){
			List<Video_editor_effects> res = new List<Video_editor_effects>();
		
			if(pred!=null){
				fill();
				if(limit==1 && !isShuffle && comp == null){
					Video_editor_effects oe = listaDatos.Find(pred);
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
		
		public delegate void UpdateFunction(Video_editor_effects obj);
		/// <summary>
		/// The callback receives the stored objects themselves, so its changes are seen by every
		/// later lookup. A null callback does nothing.
		/// </summary>
		public void UpdateData(UpdateFunction _updateFunc, Predicate<Video_editor_effects> pred){
			fill();
			List<Video_editor_effects> resultados;
			if(pred==null)
				resultados = listaDatos;
			else
				resultados = listaDatos.FindAll(pred);
			
			if(_updateFunc!=null){
				foreach(Video_editor_effects obj in resultados)
				{
					_updateFunc(obj);
				}
			}
		}
		/// <summary>
		/// Delete in this class only removes from datos and resets the listaDatos reference. The
		/// list object being enumerated is therefore not modified while rows are removed.
		/// </summary>
		public void DeleteData(Predicate<Video_editor_effects> pred){
		
			fill();
			List<Video_editor_effects> resultados;
			if(pred==null)
				resultados = listaDatos;
			else
				resultados = listaDatos.FindAll(pred);
		
			foreach(Video_editor_effects o in resultados)
				o.Delete();
		}
		
		//Metodos de busqueda para las columnas
		public Video_editor_effects getByName(string _Name){
		
			// Linear scan that returns the first match in dictionary order, or null. The other
			// getBy methods work the same way. String == here compares ordinally and is
			// case-sensitive.
			foreach(KeyValuePair<long,Video_editor_effects> pair in datos){
			
				Video_editor_effects o = pair.Value;
				 if(o.Name == _Name){
					return o;
				}
		
			}
			
			return null;
		}
		public Video_editor_effects getBySoftware_version(long _Software_version){
		
			foreach(KeyValuePair<long,Video_editor_effects> pair in datos){
			
				Video_editor_effects o = pair.Value;
				 if(o.Software_version == _Software_version){
					return o;
				}
		
			}
			
			return null;
		}
		public Video_editor_effects getByRender_points(long _Render_points){
		
			foreach(KeyValuePair<long,Video_editor_effects> pair in datos){
			
				Video_editor_effects o = pair.Value;
				 if(o.Render_points == _Render_points){
					return o;
				}
		
			}
			
			return null;
		}
		public Video_editor_effects getBySkill(long _Skill){
		
			foreach(KeyValuePair<long,Video_editor_effects> pair in datos){
			
				Video_editor_effects o = pair.Value;
				 if(o.Skill == _Skill){
					return o;
				}
		
			}
			
			return null;
		}
		public Video_editor_effects getByImprovement(long _Improvement){
		
			foreach(KeyValuePair<long,Video_editor_effects> pair in datos){
			
				Video_editor_effects o = pair.Value;
				 if(o.Improvement == _Improvement){
					return o;
				}
		
			}
			
			return null;
		}

		
		
		//Metodos de busqueda para crear las listas de las FK
		
		public List<Video_editor_effects> fillByName(string _Name){
		
			// Collects every match and returns an empty list, never null, when none match. The
			// other fillBy methods follow the same pattern.
			List<Video_editor_effects> lista = new List<Video_editor_effects>();
			foreach(KeyValuePair<long,Video_editor_effects> pair in datos){
			
				Video_editor_effects o = pair.Value;
				 if(o.Name == _Name){
					lista.Add(o);
				}
		
			}
			return lista;
		}
		public List<Video_editor_effects> fillBySoftware_version(long _Software_version){
		
			List<Video_editor_effects> lista = new List<Video_editor_effects>();
			foreach(KeyValuePair<long,Video_editor_effects> pair in datos){
			
				Video_editor_effects o = pair.Value;
				 if(o.Software_version == _Software_version){
					lista.Add(o);
				}
		
			}
			return lista;
		}
		public List<Video_editor_effects> fillByRender_points(long _Render_points){
		
			List<Video_editor_effects> lista = new List<Video_editor_effects>();
			foreach(KeyValuePair<long,Video_editor_effects> pair in datos){
			
				Video_editor_effects o = pair.Value;
				 if(o.Render_points == _Render_points){
					lista.Add(o);
				}
		
			}
			return lista;
		}
		public List<Video_editor_effects> fillBySkill(long _Skill){
		
			List<Video_editor_effects> lista = new List<Video_editor_effects>();
			foreach(KeyValuePair<long,Video_editor_effects> pair in datos){
			
				Video_editor_effects o = pair.Value;
				 if(o.Skill == _Skill){
					lista.Add(o);
				}
		
			}
			return lista;
		}
		public List<Video_editor_effects> fillByImprovement(long _Improvement){
		
			List<Video_editor_effects> lista = new List<Video_editor_effects>();
			foreach(KeyValuePair<long,Video_editor_effects> pair in datos){
			
				Video_editor_effects o = pair.Value;
				 if(o.Improvement == _Improvement){
					lista.Add(o);
				}
		
			}
			return lista;
		}


		public static bool blocked=false;

	}
	//Clase que almacena una lista de datos.
	

    [Serializable]
    public class Video_editor_effectss:List<Video_editor_effects>
    {
        public Video_editor_effectss() : base()
        {

        }

        public Video_editor_effectss(int initsize) : base(initsize)
        {

        }

        /// <summary>
        /// Copies the items into this list, so later changes to it leave the DAO cache untouched,
        /// although the row objects are shared.
        /// </summary>
        public void GetAll()
        {
            base.Clear();
            base.AddRange(DAOExcel.Video_editor_effects.fill());
        }

        
        /// <summary>
        /// Replaces the contents with the result of the DAO's FillData called with the same
        /// arguments.
        /// </summary>
        public void FillData(Predicate<Video_editor_effects> pred, Comparison<Video_editor_effects> comp=null, int limit=-1, bool isShuffle=false){
            base.Clear();
			base.AddRange(DAOExcel.Video_editor_effects.FillData(pred, comp, limit, isShuffle));
		}
	
    }
}
