using System;
using System.Text;
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

namespace DAO
{   
	/// <summary>
	/// Clase Music_song_default, que guarda los campos de la tabla <code>music_song_default</code>
	/// </summary>
	public    	class Music_song_default        : DAOData
   	{
		/// <summary>datos de clase
		/// 
		/// </summary>
		/// <param name="_Id">@campos publicos a guardar</param>
		/// <param name="_Name"></param>
		/// <param name="_Id_genre"></param>
		/// <param name="_Id_company_discografica"></param>
		/// <param name="_Id_company_artist"></param>
		/// <param name="_Rating"></param>
		/// <param name="_Duration"></param>
		/// <param name="_Price"></param>
		/// <param name="_Royalties_level"></param>
		/// <param name="_Composed"></param>
		/// <param name="_Trending_start"></param>
		/// <param name="_Trending_grow"></param>
		/// <param name="_Trending_decrease"></param>
		/// <param name="_Trending_date_change"></param>
		/// <param name="_Trending_current"></param>
		/// <param name="_Hype"></param>
		/// <param name="_Launch_date"></param>
		/// <param name="_Core_data"></param>
		
		long     	_Id;                       
		string   	_Name;                     
		long     	_Id_genre;                 
		long     	_Id_company_discografica;  
		long     	_Id_company_artist;        
		long     	_Rating;                   
		float    	_Duration;                 
		float    	_Price;                    
		long     	_Royalties_level;          
		long     	_Composed;                 
		float    	_Trending_start;           
		float    	_Trending_grow;            
		float    	_Trending_decrease;        
		float    	_Trending_date_change;     
		float    	_Trending_current;         
		float    	_Hype;                     
		float    	_Launch_date;              
		string   	_Core_data;                
		/// <summary>
		/// constructor Music_song_default
		/// </summary> 
		public Music_song_default        () {
						}
		/// <summary>
		/// constructor copia Music_song_default
		/// </summary> 
		public Music_song_default        ( Music_song_default o ) {
			// This copies through the getters into the fields. Since every property is read-only,
			// this constructor, parseData and autoincrement are the only ways to set values. A
			// null source throws here.
			_Id = o.Id;
			_Name = o.Name;
			_Id_genre = o.Id_genre;
			_Id_company_discografica = o.Id_company_discografica;
			_Id_company_artist = o.Id_company_artist;
			_Rating = o.Rating;
			_Duration = o.Duration;
			_Price = o.Price;
			_Royalties_level = o.Royalties_level;
			_Composed = o.Composed;
			_Trending_start = o.Trending_start;
			_Trending_grow = o.Trending_grow;
			_Trending_decrease = o.Trending_decrease;
			_Trending_date_change = o.Trending_date_change;
			_Trending_current = o.Trending_current;
			_Hype = o.Hype;
			_Launch_date = o.Launch_date;
			_Core_data = o.Core_data;
		}

		/// <summary>
		/// Propiedad Id; acceso a la variable <code>_Id</code>
		/// <value>long que identifica el registro {ReadOnly}</value>
		/// </summary>
		public long Id  				{
    			// There is no setter, so Id has no once-only check here. It is written only by the
    			// copy constructor, parseData and autoincrement.
    			get{ return _Id;}}
		/// <summary>
		/// Propiedad Name; acceso a la variable <code>_Name</code>
		/// <value>string nombre de la cancion/musica {ReadOnly}</value>
		/// </summary>
		public string Name  				{
    			get{ return _Name;}}
		/// <summary>
		/// Propiedad Id_genre; acceso a la variable <code>_Id_genre</code>
		/// <value>long music_genre de esta cancion {ReadOnly}</value>
		/// </summary>
		public long Id_genre  				{
    			get{ return _Id_genre;}}
		/// <summary>
		/// Propiedad Id_company_discografica; acceso a la variable <code>_Id_company_discografica</code>
		/// <value>long de la compañia discografica/autor que saca esta cancion {ReadOnly}</value>
		/// </summary>
		public long Id_company_discografica  				{
    			get{ return _Id_company_discografica;}}
		/// <summary>
		/// Propiedad Id_company_artist; acceso a la variable <code>_Id_company_artist</code>
		/// <value>long id del artista {ReadOnly}</value>
		/// </summary>
		public long Id_company_artist  				{
    			get{ return _Id_company_artist;}}
		/// <summary>
		/// Propiedad Rating; acceso a la variable <code>_Rating</code>
		/// <value>long # de gente que la ha votado {ReadOnly}</value>
		/// </summary>
		public long Rating  				{
    			get{ return _Rating;}}
		/// <summary>
		/// Propiedad Duration; acceso a la variable <code>_Duration</code>
		/// <value>float duracion en minutos {ReadOnly}</value>
		/// </summary>
		public float Duration  				{
    			get{ return _Duration;}}
		/// <summary>
		/// Propiedad Price; acceso a la variable <code>_Price</code>
		/// <value>float precio {ReadOnly}</value>
		/// </summary>
		public float Price  				{
    			get{ return _Price;}}
		/// <summary>
		/// Propiedad Royalties_level; acceso a la variable <code>_Royalties_level</code>
		/// <value>long nivel de 1 a 4, numero de usuario que compra {ReadOnly}</value>
		/// </summary>
		public long Royalties_level  				{
    			get{ return _Royalties_level;}}
		/// <summary>
		/// Propiedad Composed; acceso a la variable <code>_Composed</code>
		/// <value>long Si esta compuesto por mas de una cancion. como un album {ReadOnly}</value>
		/// </summary>
		public long Composed  				{
    			get{ return _Composed;}}
		/// <summary>
		/// Propiedad Trending_start; acceso a la variable <code>_Trending_start</code>
		/// <value>float punto mas alto de trending. valor base = 1.0 {ReadOnly}</value>
		/// </summary>
		public float Trending_start  				{
    			get{ return _Trending_start;}}
		/// <summary>
		/// Propiedad Trending_grow; acceso a la variable <code>_Trending_grow</code>
		/// <value>float valor de crecimiento por dia, y para calcular tendencia actual segun fecha actual {ReadOnly}</value>
		/// </summary>
		public float Trending_grow  				{
    			get{ return _Trending_grow;}}
		/// <summary>
		/// Propiedad Trending_decrease; acceso a la variable <code>_Trending_decrease</code>
		/// <value>float valor de decrecimiento por dia, y para calcular tendencia actual segun fecha actual {ReadOnly}</value>
		/// </summary>
		public float Trending_decrease  				{
    			get{ return _Trending_decrease;}}
		/// <summary>
		/// Propiedad Trending_date_change; acceso a la variable <code>_Trending_date_change</code>
		/// <value>float fecha de cambio de calculo de trending, si la diferencia es mayor debo actualizar (grow/decrease) y actualizar fecha  {ReadOnly}</value>
		/// </summary>
		public float Trending_date_change  				{
    			get{ return _Trending_date_change;}}
		/// <summary>
		/// Propiedad Trending_current; acceso a la variable <code>_Trending_current</code>
		/// <value>float trending actual {ReadOnly}</value>
		/// </summary>
		public float Trending_current  				{
    			get{ return _Trending_current;}}
		/// <summary>
		/// Propiedad Hype; acceso a la variable <code>_Hype</code>
		/// <value>float valor que influye en las ventas y en la velocidad de crecimiento. se inicializa con la gente que sigue; que lo siga y gente que siga a la/el artista {ReadOnly}</value>
		/// </summary>
		public float Hype  				{
    			get{ return _Hype;}}
		/// <summary>
		/// Propiedad Launch_date; acceso a la variable <code>_Launch_date</code>
		/// <value>float fecha de lanzamiento ya en radio/televisiones/plataformas {ReadOnly}</value>
		/// </summary>
		public float Launch_date  				{
    			get{ return _Launch_date;}}
		/// <summary>
		/// Propiedad Core_data; acceso a la variable <code>_Core_data</code>
		/// <value>string (opcional) cadena de texto con datos en diferentes campos c1:d1;r2:d2 {ReadOnly}</value>
		/// </summary>
		public string Core_data  				{
    			get{ return _Core_data;}}
		
		/// <summary>
		/// Metodo <code>Save</code> guarda la instancia actual en el diccionario general DAO de la tabla de <code>music_song_default</code>
		/// </summary>
		public void Save() {DAOExcel.Music_song_default.save(this,true);}
		
		/// <summary>
		/// Metodo <code>Delete</code> elimina la instancia actual en el diccionario general DAO de la tabla de <code>music_song_default</code>
		/// </summary>
		public void Delete() {DAOExcel.Music_song_default.Delete(this);}
		
		/// <summary>
		/// Metodo(abstract) <code>parseData</code> que trocea <code>tsv</code> por <code>'\t'</code> y sigue <code>traductor</code> a los campos de la tabla <code>music_song_default</code>
		/// </summary>
		public 		override bool parseData(string tsv, int[] traductor, int numberOfFields) {
			//nombres: columnas del fichero que contiene tsv
			string[] td = tsv.Split('\t');
			// Fewer cells than numberOfFields logs, returns false and leaves every field as it
			// was. Longer rows pass, and extra cells are ignored.
			if (td.Length<numberOfFields) 
			{
                Debug.Log("<color=yellow>Wrong parse data Music_song_default "+td.Length+" "+numberOfFields+"</color>");
				return false;
			}
			// There are 18 slots, not 19 as in Music_song. With no Retire_date, slot 16 is
			// Launch_date and slot 17 is Core_data. traductor needs at least 18 entries, and
			// non-negative ones must be below td.Length. A negative slot keeps the field's current
			// value.
			int field = 0;
			// _Id is written directly, so parsing into an object that already has an Id replaces
			// it.
			if (traductor[field] >= 0) _Id = parselong(td[ traductor[field] ]);
				field++;
			if (traductor[field] >= 0) _Name = parsestring(td[ traductor[field] ]);
				field++;
			if (traductor[field] >= 0) _Id_genre = parselong(td[ traductor[field] ]);
				field++;
			if (traductor[field] >= 0) _Id_company_discografica = parselong(td[ traductor[field] ]);
				field++;
			if (traductor[field] >= 0) _Id_company_artist = parselong(td[ traductor[field] ]);
				field++;
			if (traductor[field] >= 0) _Rating = parselong(td[ traductor[field] ]);
				field++;
			if (traductor[field] >= 0) _Duration = parsefloat(td[ traductor[field] ]);
				field++;
			if (traductor[field] >= 0) _Price = parsefloat(td[ traductor[field] ]);
				field++;
			if (traductor[field] >= 0) _Royalties_level = parselong(td[ traductor[field] ]);
				field++;
			if (traductor[field] >= 0) _Composed = parselong(td[ traductor[field] ]);
				field++;
			if (traductor[field] >= 0) _Trending_start = parsefloat(td[ traductor[field] ]);
				field++;
			if (traductor[field] >= 0) _Trending_grow = parsefloat(td[ traductor[field] ]);
				field++;
			if (traductor[field] >= 0) _Trending_decrease = parsefloat(td[ traductor[field] ]);
				field++;
			if (traductor[field] >= 0) _Trending_date_change = parsefloat(td[ traductor[field] ]);
				field++;
			if (traductor[field] >= 0) _Trending_current = parsefloat(td[ traductor[field] ]);
				field++;
			if (traductor[field] >= 0) _Hype = parsefloat(td[ traductor[field] ]);
				field++;
			if (traductor[field] >= 0) _Launch_date = parsefloat(td[ traductor[field] ]);
				field++;
			if (traductor[field] >= 0) _Core_data = parsestring(td[ traductor[field] ]);
				field++;
			// Returns true even when some columns were missing from the header.
			return true;
		}  // parseData()
		
		/// <summary>
		/// Metodo <code>autoincrement</code> que idenfitica el Id más grande para incrementarlo, usado en la inserción 
		/// </summary>
		public long autoincrement(long au) {
			// Keeps the counter one past the largest Id seen. Example with au = 5: Id 0 becomes 5
			// and 6 is returned; Id 12 returns 13; Id 2 returns 5 unchanged.
			if (_Id==0) {
				_Id = au++;
			} else if (_Id >= au) {
				au = _Id+1;
			}
			return au;
		}
		
		/// <summary>
		/// Metodo(abstract) <code>fillTraductor</code> rellena el <code>traductor</code> con el campo de la tabla <code>music_song_default</code> en <code>campos</code>
		/// </summary>
		public      override int fillTraductor(string campos, int[] traductor) {
			// Trim removes the trailing tab of the getColumnNames header and any line break, so
			// the 18 names come through without an empty extra one.
			string [] fields = campos.Trim().Split('\t');
			List<string> columnas = new List<string>(fields);
			// Every slot starts at -1, so slots past the 18 filled below read as "column absent".
			for (int x = 0; x < traductor.Length; x++) {
				traductor[x] = -1;
			}
			int ind=0;
			// A missing name gives -1, and a repeated name gives its first position. This order
			// must match parseData slot for slot.
			traductor[ind]=columnas.IndexOf("Id");ind++;
			traductor[ind]=columnas.IndexOf("Name");ind++;
			traductor[ind]=columnas.IndexOf("Id_genre");ind++;
			traductor[ind]=columnas.IndexOf("Id_company_discografica");ind++;
			traductor[ind]=columnas.IndexOf("Id_company_artist");ind++;
			traductor[ind]=columnas.IndexOf("Rating");ind++;
			traductor[ind]=columnas.IndexOf("Duration");ind++;
			traductor[ind]=columnas.IndexOf("Price");ind++;
			traductor[ind]=columnas.IndexOf("Royalties_level");ind++;
			traductor[ind]=columnas.IndexOf("Composed");ind++;
			traductor[ind]=columnas.IndexOf("Trending_start");ind++;
			traductor[ind]=columnas.IndexOf("Trending_grow");ind++;
			traductor[ind]=columnas.IndexOf("Trending_decrease");ind++;
			traductor[ind]=columnas.IndexOf("Trending_date_change");ind++;
			traductor[ind]=columnas.IndexOf("Trending_current");ind++;
			traductor[ind]=columnas.IndexOf("Hype");ind++;
			traductor[ind]=columnas.IndexOf("Launch_date");ind++;
			traductor[ind]=columnas.IndexOf("Core_data");ind++;
			return columnas.Count;
		}  // fillTraductor()
		
		/// <summary>
		/// Metodo(abstract) <code>formatData</code> que recupera en un string con formato las variables de la tabla <code>music_song_default</code>
		/// </summary>
		public      override string formatData() {
			StringBuilder sb = new StringBuilder();
            // Written in getColumnNames order, with a tab after every value including the last. A
            // null _Name or _Core_data becomes an empty cell.
            sb.Append(_Id);sb.Append('\t');
            sb.Append(_Name);sb.Append('\t');
            sb.Append(_Id_genre);sb.Append('\t');
            sb.Append(_Id_company_discografica);sb.Append('\t');
            sb.Append(_Id_company_artist);sb.Append('\t');
            sb.Append(_Rating);sb.Append('\t');
            sb.Append(_Duration);sb.Append('\t');
            sb.Append(_Price);sb.Append('\t');
            sb.Append(_Royalties_level);sb.Append('\t');
            sb.Append(_Composed);sb.Append('\t');
            sb.Append(_Trending_start);sb.Append('\t');
            sb.Append(_Trending_grow);sb.Append('\t');
            sb.Append(_Trending_decrease);sb.Append('\t');
            sb.Append(_Trending_date_change);sb.Append('\t');
            sb.Append(_Trending_current);sb.Append('\t');
            sb.Append(_Hype);sb.Append('\t');
            sb.Append(_Launch_date);sb.Append('\t');
            sb.Append(_Core_data);sb.Append('\t');
			return sb.ToString();
		}  // formatData()
		
		/// <summary>
		/// Metodo <code>getColumnNames</code> que recupera en un string los nombres de las columnas de la tabla <code>music_song_default</code>
		/// </summary>
		public      virtual string getColumnNames() {
			// Ends with a tab like the rows from formatData. It differs from Music_song's header
			// only by having no Retire_date column.
			StringBuilder sb = new StringBuilder();
            sb.Append("Id");sb.Append('\t');
            sb.Append("Name");sb.Append('\t');
            sb.Append("Id_genre");sb.Append('\t');
            sb.Append("Id_company_discografica");sb.Append('\t');
            sb.Append("Id_company_artist");sb.Append('\t');
            sb.Append("Rating");sb.Append('\t');
            sb.Append("Duration");sb.Append('\t');
            sb.Append("Price");sb.Append('\t');
            sb.Append("Royalties_level");sb.Append('\t');
            sb.Append("Composed");sb.Append('\t');
            sb.Append("Trending_start");sb.Append('\t');
            sb.Append("Trending_grow");sb.Append('\t');
            sb.Append("Trending_decrease");sb.Append('\t');
            sb.Append("Trending_date_change");sb.Append('\t');
            sb.Append("Trending_current");sb.Append('\t');
            sb.Append("Hype");sb.Append('\t');
            sb.Append("Launch_date");sb.Append('\t');
            sb.Append("Core_data");sb.Append('\t');
			return sb.ToString();
		}  // getColumnNames()
		
   	}//class
}//namespace
