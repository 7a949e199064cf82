using System;
using System.Text;
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

namespace DAO
{   
	/// <summary>
	/// Clase Music_song_artist, que guarda los campos de la tabla <code>music_song_artist</code>
	/// </summary>
	public    	class Music_song_artist        : DAOData
   	{
		/// <summary>datos de clase
		/// 
		/// </summary>
		/// <param name="_Id">@campos publicos a guardar</param>
		/// <param name="_Name"></param>
		
		long     	_Id;     
		string   	_Name;   
		/// <summary>
		/// constructor Music_song_artist
		/// </summary> 
		public Music_song_artist        () {
						}
		/// <summary>
		/// constructor copia Music_song_artist
		/// </summary> 
		public Music_song_artist        ( Music_song_artist o ) {
			_Id = o.Id;
			_Name = o.Name;
		}

		/// <summary>
		/// Propiedad Id; acceso a la variable <code>_Id</code>
		/// <value>long from music_artist {ReadOnly}</value>
		/// </summary>
		public long Id  				{
    			// There is no setter. Id changes only through the copy constructor, parseData or
    			// autoincrement, so this table has no once-only check like Music_song's.
    			get{ return _Id;}}
		/// <summary>
		/// Propiedad Name; acceso a la variable <code>_Name</code>
		/// <value>string from music_artist {ReadOnly}</value>
		/// </summary>
		public string Name  				{
    			get{ return _Name;}}
		
		/// <summary>
		/// Metodo <code>Save</code> guarda la instancia actual en el diccionario general DAO de la tabla de <code>music_song_artist</code>
		/// </summary>
		public void Save() {DAOExcel.Music_song_artist.save(this,true);}
		
		/// <summary>
		/// Metodo <code>Delete</code> elimina la instancia actual en el diccionario general DAO de la tabla de <code>music_song_artist</code>
		/// </summary>
		public void Delete() {DAOExcel.Music_song_artist.Delete(this);}
		
		/// <summary>
		/// Metodo(abstract) <code>parseData</code> que trocea <code>tsv</code> por <code>'\t'</code> y sigue <code>traductor</code> a los campos de la tabla <code>music_song_artist</code>
		/// </summary>
		public 		override bool parseData(string tsv, int[] traductor, int numberOfFields) {
			//nombres: columnas del fichero que contiene tsv
			string[] td = tsv.Split('\t');
			// Fewer cells than numberOfFields returns false and leaves both fields as they were.
			// Extra cells are ignored.
			if (td.Length<numberOfFields) 
			{
                Debug.Log("<color=yellow>Wrong parse data Music_song_artist "+td.Length+" "+numberOfFields+"</color>");
				return false;
			}
			// Slot 0 is Id and slot 1 is Name, matching fillTraductor. A negative slot leaves the
			// field unchanged. Any non-negative slot must be below td.Length.
			int field = 0;
			if (traductor[field] >= 0) _Id = parselong(td[ traductor[field] ]);
				field++;
			if (traductor[field] >= 0) _Name = parsestring(td[ traductor[field] ]);
				field++;
			return true;
		}  // parseData()
		
		/// <summary>
		/// Metodo <code>autoincrement</code> que idenfitica el Id más grande para incrementarlo, usado en la inserción 
		/// </summary>
		public long autoincrement(long au) {
			// An Id of 0 takes au, and the counter moves on. A larger Id pushes the counter to Id
			// + 1. Example: au = 1 with Id 0 gives Id 1 and returns 2; Id 7 with au = 2 returns 8.
			if (_Id==0) {
				_Id = au++;
			} else if (_Id >= au) {
				au = _Id+1;
			}
			return au;
		}
		
		/// <summary>
		/// Metodo(abstract) <code>fillTraductor</code> rellena el <code>traductor</code> con el campo de la tabla <code>music_song_artist</code> en <code>campos</code>
		/// </summary>
		public      override int fillTraductor(string campos, int[] traductor) {
			string [] fields = campos.Trim().Split('\t');
			List<string> columnas = new List<string>(fields);
			for (int x = 0; x < traductor.Length; x++) {
				traductor[x] = -1;
			}
			int ind=0;
			traductor[ind]=columnas.IndexOf("Id");ind++;
			traductor[ind]=columnas.IndexOf("Name");ind++;
			return columnas.Count;
		}  // fillTraductor()
		
		/// <summary>
		/// Metodo(abstract) <code>formatData</code> que recupera en un string con formato las variables de la tabla <code>music_song_artist</code>
		/// </summary>
		public      override string formatData() {
			StringBuilder sb = new StringBuilder();
            // The trailing tab after Name matches the header from getColumnNames, which
            // fillTraductor trims.
            sb.Append(_Id);sb.Append('\t');
            sb.Append(_Name);sb.Append('\t');
			return sb.ToString();
		}  // formatData()
		
		/// <summary>
		/// Metodo <code>getColumnNames</code> que recupera en un string los nombres de las columnas de la tabla <code>music_song_artist</code>
		/// </summary>
		public      virtual string getColumnNames() {
			StringBuilder sb = new StringBuilder();
            sb.Append("Id");sb.Append('\t');
            sb.Append("Name");sb.Append('\t');
			return sb.ToString();
		}  // getColumnNames()
		
   	}//class
}//namespace
