using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace DAO
{
	/// <summary>
	/// Tabla Music_song_artist ... lee / escribe la tabla <code>music_song_artist</code>
	/// </summary>
	public class Music_song_artistDAO {
		
		/// <summary>
		/// @campos datos Diccionario de datos de la tabla <code>music_song_artist</code> (<code>datos</code>
		/// </summary>
		public Dictionary<long, Music_song_artist> datos = null;
		/// <summary>
		/// @campos listaDatos Lista de datos de la tabla <code>music_song_artist</code> (<code>listaDatos</code>)
		/// </summary>
		public List<Music_song_artist> listaDatos;
		/// <summary>
		/// @campos isReadOnly la tabla <code>music_song_artist</code> es ReadOnly (<code>isReadOnly = true</code>)
		/// </summary>
		public const bool isReadOnly = true;
		
		/// <summary>
		/// variable autonumerico para la inserción (long)
		/// </summary>
		private 		long au=1;
		
		/// <summary>
		/// constructor de la tabla <code>music_song_artist</code>
		/// </summary>
		public Music_song_artistDAO() {
			// Keyed by Id, so the table holds at most one object per Id.
			datos  = new Dictionary<long, Music_song_artist>();
		}
		
		/// <summary>
		/// Metodo <code>clear</code> vacía el diccionario de la tabla <code>music_song_artist</code>
		/// </summary>
		public void clear()
		{
			// Dropping listaDatos makes the next fill rebuild it from the emptied dictionary.
			datos.Clear();	// borra rl diccionario
			listaDatos = null;
		}
		
		/// <summary>
		/// Metodo <code>load</code> que carga en el diccionario de la tabla <code>music_song_artist</code> la lista <code>tabla</code>
		/// </summary>
		public void load(List<Music_song_artist> tabla) 
		{
			// A null list is ignored. Rows are merged into what is already stored, not swapped in:
			// an existing Id is overwritten, and rows with Id 0 get a new one.
			if (tabla==null) return ;
			// la tabla se pierde al salir
			foreach (Music_song_artist t in tabla)
			{
				save(t);
			}
		}
		/// <summary>
		/// Metodo <code>autoincrement</code> que asigna o actualiza el autonumerico con el objeto <code>o</code> de la tabla <code>music_song_artist</code>
		/// </summary>
		private void autoincrement(Music_song_artist o) {
			// au starts at 1, so the first generated Id is 1 and 0 stays free to mean
			// "unassigned".
			au=o.autoincrement(au);
		}
		
		/// <summary>
		/// Metodo <code>save</code> que guarda en el diccionario de la tabla <code>music_song_artist</code> el objeto <code>o</code>
		/// </summary>
		public void save(Music_song_artist o, bool autoinc = true) {
			// This must run before indexing so that an object with Id 0 is stored under its new
			// Id. With autoinc false, an Id-0 object goes under key 0 and replaces whatever was
			// stored there.
			if (autoinc) autoincrement(o);
			datos[o.Id] = o;
			// Any change to datos nulls the cached list so that fill rebuilds it.
			listaDatos = null;
		}
		
		/// <summary>
		/// Metodo <code>Delete</code> que elimina en el diccionario de la tabla <code>music_song_artist</code> el objeto tenga el mismo Id que <code>o</code>
		/// </summary>
		public bool Delete(Music_song_artist o) {
			// Only the Id is compared, so a different instance with the same Id removes the stored
			// one.
			if (datos.ContainsKey(o.Id)) {
				datos.Remove(o.Id);
				listaDatos = null;
				return true;
			} else
				return false;
		}
		
		
		/// <summary>
		/// Metodo <code>getByid</code> que recupera en el diccionario de la tabla <code>music_song_artist</code> el objeto con Id <code>_pk</code>
		/// </summary>
		public Music_song_artist getByid(long _pk) {
			Music_song_artist obj = null;
			datos.TryGetValue(_pk, out obj);
			return obj;
		}
		
		/// <summary>
		/// Metodo <code>fill</code> que carga en listaDatos de la tabla <code>music_song_artist</code> todos los datos y lo retorna
		/// </summary>
		public List<Music_song_artist> fill() 
		{
			if (listaDatos==null) {
				// Rebuilt only when null. Callers get the cached list itself, and it is reused
				// until the next save, Delete or clear.
				listaDatos = System.Linq.Enumerable.ToList(datos.Values);			
			}
			return listaDatos;
		}
		
		/// <summary>
		/// Metodo <code>GetIdsList</code> que recupera una lista de Id que satisface un predicado (o no) en la tabla <code>music_song_artist</code>
		/// </summary>
		public List<long> GetIdsList(Predicate<Music_song_artist> pred) 
		{
			List<long> lista = new List<long>();
			fill();
			List<Music_song_artist> filtered;
			// With a null predicate, the cached list itself is used, not a copy.
			if (pred==null) filtered = listaDatos;
			else {
				filtered = listaDatos.FindAll(pred);
			}
			foreach( Music_song_artist _current in filtered ) {
				lista.Add( _current.Id );
			}
			return lista;
		}
		
		/// <summary>
		/// Metodo <code>FillData</code> que recupera una lista de elementos que satisfacen un predicado (o todos) en la tabla <code>music_song_artist</code>
		/// </summary>
		public List<Music_song_artist> FillData(Predicate<Music_song_artist> pred, Comparison<Music_song_artist> comp=null, int limit=-1, bool isShuffle = false) 
		{
			List<Music_song_artist> lista = new List<Music_song_artist>();
			if (pred!=null) {
				fill();
				// A single result with no sort or shuffle just takes the first match in the cached
				// list's order.
				if (limit==1 && isShuffle==false && comp==null) {
					Music_song_artist da = listaDatos.Find(pred);
					if (da!=null) 
						lista.Add(da);
				} else {
					lista.AddRange(listaDatos.FindAll(pred));
				}
			} else {
				lista.AddRange(fill());
			}
			// Shuffle takes precedence: when isShuffle is true, comp is ignored.
			if (isShuffle)
				lista.Shuffle();
			else if(comp!=null)
				lista.Sort(comp);
			// A limit of 0 or less means no limit. The cut is made after sorting or shuffling.
			if (limit > 0 && limit < lista.Count) 
				lista.RemoveRange(limit, lista.Count - limit);
			return lista;
		}
				
		/// <summary>
		/// @campos blocked variable para evitar escrituras en tablas que son ReadOnly (<code>false</code>)
		/// </summary>
		public static bool blocked = false;
		
		/// <summary>
		/// Delegate externo para update dentro del método <code>UpdateData</code>
		/// </summary>
		public delegate void UpdateFunction(Music_song_artist obj);
		
		/// <summary>
		/// Metodo <code>UpdateData</code> que recupera actualizar segun el delegate <code>_updateFunc</code> una lista de elementos que satisface el predicado <code>pred</code> (o todos) en la tabla <code>music_song_artist</code>
		/// </summary>
		public void UpdateData(UpdateFunction _updateFunc, Predicate<Music_song_artist> pred)
		{
			// The callback edits the stored objects in place. Nothing is re-indexed or re-saved,
			// and the cached list is kept.
			fill(); List<Music_song_artist> filtered;
			if (pred==null) filtered = listaDatos;
			else {
				filtered = listaDatos.FindAll(pred);
			}
			if (_updateFunc != null) {
				foreach (Music_song_artist da in filtered) {
					_updateFunc(da);
				}
			}
		}
		
		/// <summary>
		/// Metodo <code>DeleteData</code> que recupera borrar los elementos que satisface un predicado (o todos) en la tabla <code>music_song_artist</code>
		/// </summary>
		public void DeleteData(Predicate<Music_song_artist> pred)
		{
			fill(); List<Music_song_artist> filtered;
			if (pred==null) filtered = listaDatos;
			else {
				filtered = listaDatos.FindAll(pred);
			}
			// The loop runs over a list fixed before it starts. This class's Delete only nulls
			// listaDatos and does not change that list, so removals do not disturb the iteration.
			foreach (Music_song_artist da in filtered) {
				da.Delete();
			}
		}
		
		//***********metodos de acceso a cada campo unico 
		
		/// <summary>
		/// Metodo <code>getByName</code> que recupera en el diccionario de la tabla <code>music_song_artist</code> el objeto con Name <code>_Name</code> (campo <code>Name</code> es unico)
		/// </summary>
		public Music_song_artist getByName(string _Name)
		{
			// Returns the first match in dictionary order, or null if there is none. == compares
			// strings exactly, so case matters.
			foreach(KeyValuePair<long, Music_song_artist> de in datos) {
				if (de.Value.Name == _Name) {
					return de.Value;
				}
			}
	
			return null;
		}
		
		/// <summary>
		/// Metodo <code>fillByName</code> que recupera de el diccionario de la tabla <code>music_song_artist</code> el objeto (y sus objetos combinados) con Name <code>_Name</code> (campo <code>Name</code> no es unico)
		/// </summary>
		public List<Music_song_artist> fillByName(string _Name) 
		{
			// Returns an empty list, never null, when nothing matches.
			List<Music_song_artist> lista = new List<Music_song_artist>();
			foreach(KeyValuePair<long, Music_song_artist> de in datos) {
				if (de.Value.Name == _Name) {
					lista.Add(de.Value);
				}
			}
	
			return lista;
		}
		
	}//class
} // namespace
