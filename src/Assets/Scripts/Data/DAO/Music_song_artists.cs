using System;
using System.Collections.Generic;
using UnityEngine;

namespace DAO
{
	/// <summary>
	/// Tabla Music_song_artist ... lee / escribe la tabla <code>music_song_artist</code>
	/// </summary>
	public class Music_song_artists : List<Music_song_artist> {
		
		/// <summary>
		/// constructor de la tabla <code>music_song_artist</code>
		/// </summary>
		public Music_song_artists() : base() {}
		
		/// <summary>
		/// constructor de la tabla <code>music_song_artist</code> with initial size
		/// </summary>
		public Music_song_artists(int initsize) : base(initsize) {}
		
		/// <summary>
		/// Metodo <code>GetAll</code> que carga en la lista <code>music_song_artist</code> - base toda la tabla <code>music_song_artist</code> -
		/// </summary>
		public void GetAll() 
		{
			// Replaces the whole content with the table's current objects. The instances are
			// shared, so edits to them show in both places, but later additions or removals in the
			// table do not show here.
			this.Clear();
			this.AddRange(DAOExcel.Music_song_artist.fill());
		}
		
		/// <summary>
		/// Metodo <code>FillData</code> que carga con el predicado indicado la lista <code>music_song_artist</code> - base toda la tabla <code>music_song_artist</code> -
		/// </summary>
		/// <param name="pred"> Predicado para filtrar datos en el Diccionario</param>
		/// <param name="comp"> Comparador para ordenar datos -ej: (x, y) => x.Id.CompareTo(y.Id)- </param>
		/// <param name="limit"> Limita el retorno de datos en este metodo </param> 
		/// <param name="isShuffle"> (opcional) se aleatoriza la lista en lugar de ordenarla </param>
		public void FillData(Predicate<Music_song_artist> pred, Comparison<Music_song_artist> comp=null, int limit=-1, bool isShuffle = false) 
		{
			this.Clear();
			// The arguments pass straight through, so the table's FillData rules apply: shuffle
			// overrides comp, and a limit of 0 or less means no limit.
			this.AddRange(DAOExcel.Music_song_artist.FillData(pred, comp, limit, isShuffle));
		}
				
	}//class
} // namespace
