/*
 * Holds one row of a tab-separated table in memory, and keeps all rows in an Id-keyed dictionary
 * with query helpers. A row is read in two steps: fillTraductor first maps the header names to
 * column positions, then parseData reads each line through that map. formatData and getColumnNames
 * write the same thirteen columns back in a fixed order. Cocina_desafio_dataDAO assigns Ids
 * through the row's autoincrement, stores rows in datos and keeps a lazily built list in
 * listaDatos that saves, deletes and clear discard. Row-level Save and Delete, and
 * Cocina_desafio_datas, go through the shared DAOExcel.Cocina_desafio_data store.
 */
namespace DAO
{
	using System;
	using System.Text;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using UnityEngine;
	using System.Linq;

	///////////////////////CRUD & Filtering & Select & Relational methods
	#region CRUD

	// **********
	// Cocina_desafio_data
	// ********** 

		public class Cocina_desafio_data : DAOData
		{
			private long _Id;
/// <summary>
/// Id can be written only while it is still 0. Any later write, even of the same value or of 0,
/// throws ArgumentException, so 0 stands for "not yet assigned".
/// </summary>
public long Id { get { return _Id; } set { if(_Id==0) {_Id = value;} else throw new ArgumentException("no puedes cambiar el id una vez establecido", "original");}}
private string _Jugadores;
public string Jugadores { get { return _Jugadores; } set { _Jugadores = value;}}
private string _Platos;
public string Platos { get { return _Platos; } set { _Platos = value;}}
private long _Tema_del_dia;
public long Tema_del_dia { get { return _Tema_del_dia; } set { _Tema_del_dia = value;}}
private long _Dificultad;
public long Dificultad { get { return _Dificultad; } set { _Dificultad = value;}}
private long _Paciencia_tipo;
public long Paciencia_tipo { get { return _Paciencia_tipo; } set { _Paciencia_tipo = value;}}
private long _Puntuacion;
public long Puntuacion { get { return _Puntuacion; } set { _Puntuacion = value;}}
private long _Grabar_video;
public long Grabar_video { get { return _Grabar_video; } set { _Grabar_video = value;}}
private long _Id_organizador;
public long Id_organizador { get { return _Id_organizador; } set { _Id_organizador = value;}}
private float _Fecha_creacion;
public float Fecha_creacion { get { return _Fecha_creacion; } set { _Fecha_creacion = value;}}
private long _Combo;
public long Combo { get { return _Combo; } set { _Combo = value;}}
private long _Refresco;
public long Refresco { get { return _Refresco; } set { _Refresco = value;}}
private long _Puntuacion_a_superar;
public long Puntuacion_a_superar { get { return _Puntuacion_a_superar; } set { _Puntuacion_a_superar = value;}}

		    public Cocina_desafio_data()
			 {     	 
			 	 
			 }



            /// <summary>
            /// Copies straight into the backing fields, so the Id setter's guard is bypassed and
            /// the copy carries the source's Id, including 0.
            /// </summary>
            public Cocina_desafio_data(Cocina_desafio_data o)
            {	
				_Id = o.Id; 	                
          
				_Jugadores = o.Jugadores; 	                
          
				_Platos = o.Platos; 	                
          
				_Tema_del_dia = o.Tema_del_dia; 	                
          
				_Dificultad = o.Dificultad; 	                
          
				_Paciencia_tipo = o.Paciencia_tipo; 	                
          
				_Puntuacion = o.Puntuacion; 	                
          
				_Grabar_video = o.Grabar_video; 	                
          
				_Id_organizador = o.Id_organizador; 	                
          
				_Fecha_creacion = o.Fecha_creacion; 	                
          
				_Combo = o.Combo; 	                
          
				_Refresco = o.Refresco; 	                
          
				_Puntuacion_a_superar = o.Puntuacion_a_superar; 	            
            }
		


			// Redirect save and delete functions
		    public void Save()
			{
					DAOExcel.Cocina_desafio_data.save(this, true);
			}
			public void Delete()
			{
					DAOExcel.Cocina_desafio_data.Delete(this);
			}
			


			/// <summary>
			/// Parse Data
			/// </summary>
		    public override bool parseData(string tsv, int[] traductor, int numberOfFields)
		    {
		        // traductor comes from fillTraductor: slot k holds the column index of the k-th
		        // property, or -1 when the header lacks that name.
		        string[] campos_ = tsv.Split('\t');

				// A line with fewer fields than the header is rejected before any field is
				// touched, so the object keeps its previous values.
				if (campos_.Length < numberOfFields)
				{
					Debug.Log("<color=yellow>Wrong parse data Cocina_desafio_data " + campos_.Length + " " + numberOfFields + "</color>");
		        	return false;
				}
		        // Slots are read in the same fixed order that fillTraductor fills them, and a slot
		        // of -1 leaves its field unchanged. Example: with header "Platos\tId" and line
		        // "Sopa\t4", Id is parsed from "4" and Platos from "Sopa", while the other eleven
		        // fields stay as they were.
		        int index = 0;
		        // Assigns the backing field, so a parsed Id replaces an earlier one without the
		        // setter's exception.
		        if(traductor[index]>=0) _Id = parselong(campos_[traductor[index]]);
				index++;
		        if(traductor[index]>=0) _Jugadores = parsestring(campos_[traductor[index]]);
				index++;
		        if(traductor[index]>=0) _Platos = parsestring(campos_[traductor[index]]);
				index++;
		        if(traductor[index]>=0) _Tema_del_dia = parselong(campos_[traductor[index]]);
				index++;
		        if(traductor[index]>=0) _Dificultad = parselong(campos_[traductor[index]]);
				index++;
		        if(traductor[index]>=0) _Paciencia_tipo = parselong(campos_[traductor[index]]);
				index++;
		        if(traductor[index]>=0) _Puntuacion = parselong(campos_[traductor[index]]);
				index++;
		        if(traductor[index]>=0) _Grabar_video = parselong(campos_[traductor[index]]);
				index++;
		        if(traductor[index]>=0) _Id_organizador = parselong(campos_[traductor[index]]);
				index++;
		        if(traductor[index]>=0) _Fecha_creacion = parsefloat(campos_[traductor[index]]);
				index++;
		        if(traductor[index]>=0) _Combo = parselong(campos_[traductor[index]]);
				index++;
		        if(traductor[index]>=0) _Refresco = parselong(campos_[traductor[index]]);
				index++;
		        if(traductor[index]>=0) _Puntuacion_a_superar = parselong(campos_[traductor[index]]);
				index++;
		        return true;
			}
			/// <summary>
			/// Autoincrement primary key (index) for preserve uniqueness 
			/// </summary>
			public long autoincrement(long au)
			{
				// Returns the next free Id for the caller to keep. With au=1 and Id 0, the row
				// gets Id 1 and 2 is returned. With au=2 and an existing Id 7, 8 is returned so
				// later rows skip past 7. With au=8 and Id 3, 8 comes back unchanged.
				if(_Id==0) _Id = au++;
				else if(_Id>=au) au = _Id + 1;

				return au;
			}
			/// <summary>
			/// Fill Traductor
			/// </summary>
            public override int fillTraductor(string campos, int[] traductor)
            {
            	// Trim strips leading and trailing whitespace, including the trailing tab that
            	// getColumnNames writes, so no empty last column is counted.
            	string[] campos_ = campos.Trim().Split('\t');
				List<string> lista = new List<string>(campos_);
				// Every slot starts at -1. Slots for names absent from the header are then skipped
				// by parseData, because IndexOf yields -1 for a missing name (and the first
				// position for a duplicated one).
				for(int i=0;i<traductor.Length;i++) traductor[i] = -1;
				int index=0;
				// This slot order must match the read order in parseData; changing one without the
				// other puts columns into the wrong fields.
				traductor[index] = lista.IndexOf("Id");
				index++;
	        	traductor[index] = lista.IndexOf("Jugadores");
				index++;
	        	traductor[index] = lista.IndexOf("Platos");
				index++;
	        	traductor[index] = lista.IndexOf("Tema_del_dia");
				index++;
	        	traductor[index] = lista.IndexOf("Dificultad");
				index++;
	        	traductor[index] = lista.IndexOf("Paciencia_tipo");
				index++;
	        	traductor[index] = lista.IndexOf("Puntuacion");
				index++;
	        	traductor[index] = lista.IndexOf("Grabar_video");
				index++;
	        	traductor[index] = lista.IndexOf("Id_organizador");
				index++;
	        	traductor[index] = lista.IndexOf("Fecha_creacion");
				index++;
	        	traductor[index] = lista.IndexOf("Combo");
				index++;
	        	traductor[index] = lista.IndexOf("Refresco");
				index++;
	        	traductor[index] = lista.IndexOf("Puntuacion_a_superar");
				index++;
				// The number of header columns; parseData rejects lines with fewer fields when
				// this is passed as numberOfFields.
				return lista.Count;
			}
			/// <summary>
			/// Format tsv data for save
			/// </summary>
            public override string formatData()
            {
				// Writes the thirteen fields in getColumnNames order, each followed by a tab.
				// Splitting the result therefore yields fourteen parts, the last empty, and a file
				// written this way maps slot k to column k when read back.
				StringBuilder str = new StringBuilder();
		        str.Append(_Id);
				str.Append('\t');
			    str.Append(_Jugadores);
				str.Append('\t');
			    str.Append(_Platos);
				str.Append('\t');
			    str.Append(_Tema_del_dia);
				str.Append('\t');
			    str.Append(_Dificultad);
				str.Append('\t');
			    str.Append(_Paciencia_tipo);
				str.Append('\t');
			    str.Append(_Puntuacion);
				str.Append('\t');
			    str.Append(_Grabar_video);
				str.Append('\t');
			    str.Append(_Id_organizador);
				str.Append('\t');
			    str.Append(_Fecha_creacion);
				str.Append('\t');
			    str.Append(_Combo);
				str.Append('\t');
			    str.Append(_Refresco);
				str.Append('\t');
			    str.Append(_Puntuacion_a_superar);
				str.Append('\t');
		        return str.ToString();
		    }

            /// <summary>
            /// Header line matching formatData column for column, trailing tab included; it is
            /// declared virtual, not as an override.
            /// </summary>
            public virtual string getColumnNames()
            {
                StringBuilder str = new StringBuilder();
                str.Append("Id");
                str.Append('\t');
                str.Append("Jugadores");
                str.Append('\t');
                str.Append("Platos");
                str.Append('\t');
                str.Append("Tema_del_dia");
                str.Append('\t');
                str.Append("Dificultad");
                str.Append('\t');
                str.Append("Paciencia_tipo");
                str.Append('\t');
                str.Append("Puntuacion");
                str.Append('\t');
                str.Append("Grabar_video");
                str.Append('\t');
                str.Append("Id_organizador");
                str.Append('\t');
                str.Append("Fecha_creacion");
                str.Append('\t');
                str.Append("Combo");
                str.Append('\t');
                str.Append("Refresco");
                str.Append('\t');
                str.Append("Puntuacion_a_superar");
                str.Append('\t');
                return str.ToString();
            }
		}




		public class Cocina_desafio_dataDAO
		{
			public static bool blocked = false;

			public const bool isReadOnly = false;
			public delegate void UpdateFunction(Cocina_desafio_data obj);

			// List methods
			private long au = 1;
			/// <summary>
			/// Maps Id to row. The counter au above starts at 1, so auto-assigned Ids begin at 1
			/// and never use 0.
			/// </summary>
			public Dictionary<long, Cocina_desafio_data> datos;

			public Cocina_desafio_dataDAO()
			{
				 datos = new Dictionary<long, Cocina_desafio_data>();
			}

			/// <summary>
			/// Built lazily by fill from datos.Values and set to null by clear, save and Delete so
			/// the next fill rebuilds it. UpdateData edits rows in place without resetting it,
			/// since the list holds the same objects.
			/// </summary>
			public List<Cocina_desafio_data> listaDatos = null;
			/// <summary>
			/// au is left as it was, so Ids assigned after a clear continue from the old counter.
			/// </summary>
			public void clear()
			{
				datos.Clear();
				listaDatos=null;
			}

			/// <summary>
			/// A null table is ignored. Each row goes through save with autoincrement, so rows at
			/// Id 0 get fresh Ids and existing Ids push au past themselves.
			/// </summary>
			public void load(List<Cocina_desafio_data> tabla)
			{
				if(tabla==null) return;
				foreach(Cocina_desafio_data t in tabla)
				{
					save(t,true);
				}
			}

			private void autoincrement(Cocina_desafio_data o)
			{
				au = o.autoincrement(au);
			}

			/// <summary>
			/// With autoinc false, a row still at Id 0 is stored under key 0. A row whose Id is
			/// already present replaces the earlier entry instead of adding a second.
			/// </summary>
			public void save(Cocina_desafio_data o, bool autoinc = true)
			{
				if(autoinc) autoincrement(o);
				datos[o.Id] = o;
				listaDatos = null;
			}


			/// <summary>
			/// Matches by Id, so any object carrying that Id removes the stored entry. When the Id
			/// is absent, it returns false and the cache is kept.
			/// </summary>
			public bool Delete(Cocina_desafio_data o)
			{
				if(datos.ContainsKey(o.Id)==true)
				{
					datos.Remove(o.Id);
					listaDatos = null;
					return true;
				}
				return false;
			}

			public Cocina_desafio_data getByid(long _pk)
			{
				Cocina_desafio_data tmp = null;
				datos.TryGetValue(_pk, out tmp);
				return tmp;
			}

		    /// <summary>
		    /// Returns the cached list itself, so a caller that adds or removes items changes what
		    /// later queries see until the next save, delete or clear.
		    /// </summary>
		    public List<Cocina_desafio_data> fill()
		    {
		    	if(listaDatos==null) listaDatos = datos.Values.ToList();
		        return listaDatos;
		    }

		    /// <summary>
		    /// A null predicate returns the Ids of all rows.
		    /// </summary>
		    public List<long> GetIdsList(Predicate<Cocina_desafio_data> pred)
		    {
		        List<Cocina_desafio_data> listado;
		        List<long> ids = new List<long>();
		        fill();
		        if (pred == null) listado = listaDatos;
		        else listado = listaDatos.FindAll(pred);
		        foreach (Cocina_desafio_data o in listado)
		        {
		            ids.Add(o.Id);
		        }
		        return ids;
		    }

		    /// <summary>
		    /// Returns a new list. With a predicate and limit 1, and with no comparison and no
		    /// shuffle, Find stops at the first match; otherwise all matches are collected. Shuffle
		    /// takes precedence, so comp is ignored when isShuffle is true. The limit is applied
		    /// after ordering, and 0 or less means no limit. Example: 10 matches with limit 3 run
		    /// RemoveRange(3, 7) and keep the first three.
		    /// </summary>
		    public List<Cocina_desafio_data> FillData(Predicate<Cocina_desafio_data> pred, Comparison<Cocina_desafio_data> comp = null, int limit = -1, bool isShuffle = false)
		    {
		        List<Cocina_desafio_data> resultado = new List<Cocina_desafio_data>();
		        
		        if (pred != null)
		        {
		            fill();
		            // simple find equivalence to sqlite = limit 1
		            if (limit == 1 && isShuffle == false && comp == null)
		            {
		                Cocina_desafio_data tmp = listaDatos.Find(pred);
		                if (tmp != null) resultado.Add(tmp);
		            }
		            else resultado.AddRange(listaDatos.FindAll(pred));
		        }
		        else
		        {
		            resultado.AddRange(fill());
		        }

                if (isShuffle) resultado.Shuffle();
                else if (comp != null) resultado.Sort(comp);

                if (limit > 0 && limit < resultado.Count)
                {
                    resultado.RemoveRange(limit, resultado.Count-limit);
                }

                return resultado;
		    }

			/// <summary>
			/// Calls _updateFunc on each match, or on every row when pred is null. These are the
			/// stored objects, so changes apply directly; a null function does nothing.
			/// </summary>
			public void UpdateData(UpdateFunction _updateFunc, Predicate<Cocina_desafio_data> pred)
			{
				fill(); // fill listaDatos (lazy fill database)
				List<Cocina_desafio_data> listado;
				if (pred == null) listado = listaDatos;
				else listado = listaDatos.FindAll(pred);
				
				if(_updateFunc!=null)
				{
					foreach(Cocina_desafio_data obj in listado)
						_updateFunc(obj);
				}
			}


			/// <summary>
			/// Deletes each match, or all rows when pred is null, through the row's own Delete,
			/// which targets DAOExcel.Cocina_desafio_data rather than this instance. The loop walks
			/// the list chosen beforehand, so setting the cache field to null during deletion does
			/// not alter the enumeration.
			/// </summary>
			public void DeleteData(Predicate<Cocina_desafio_data> pred)
			{
				fill();
				List<Cocina_desafio_data> listado;
				if (pred == null) listado = listaDatos;
				else listado = listaDatos.FindAll(pred);		
				foreach (Cocina_desafio_data obj in listado)
				{
					obj.Delete();
				}
			}

			//:::::::::::::::::::::::::::::::::::::::::::
			// Relation methods
			//:::::::::::::::::::::::::::::::::::::::::::


			public Cocina_desafio_data getByJugadores(string _Jugadores)
			{
				// Linear scan returning the first match in the dictionary's enumeration order, or
				// null; every getBy method below works this way. Strings compare by value, and a
				// null argument matches a null field.
				foreach(KeyValuePair<long, Cocina_desafio_data> pair in datos)
				{
					if(pair.Value.Jugadores == _Jugadores) return pair.Value;
				}
				return null;
			}
			public Cocina_desafio_data getByPlatos(string _Platos)
			{
				foreach(KeyValuePair<long, Cocina_desafio_data> pair in datos)
				{
					if(pair.Value.Platos == _Platos) return pair.Value;
				}
				return null;
			}
			public Cocina_desafio_data getByTema_del_dia(long _Tema_del_dia)
			{
				foreach(KeyValuePair<long, Cocina_desafio_data> pair in datos)
				{
					if(pair.Value.Tema_del_dia == _Tema_del_dia) return pair.Value;
				}
				return null;
			}
			public Cocina_desafio_data getByDificultad(long _Dificultad)
			{
				foreach(KeyValuePair<long, Cocina_desafio_data> pair in datos)
				{
					if(pair.Value.Dificultad == _Dificultad) return pair.Value;
				}
				return null;
			}
			public Cocina_desafio_data getByPaciencia_tipo(long _Paciencia_tipo)
			{
				foreach(KeyValuePair<long, Cocina_desafio_data> pair in datos)
				{
					if(pair.Value.Paciencia_tipo == _Paciencia_tipo) return pair.Value;
				}
				return null;
			}
			public Cocina_desafio_data getByPuntuacion(long _Puntuacion)
			{
				foreach(KeyValuePair<long, Cocina_desafio_data> pair in datos)
				{
					if(pair.Value.Puntuacion == _Puntuacion) return pair.Value;
				}
				return null;
			}
			public Cocina_desafio_data getByGrabar_video(long _Grabar_video)
			{
				foreach(KeyValuePair<long, Cocina_desafio_data> pair in datos)
				{
					if(pair.Value.Grabar_video == _Grabar_video) return pair.Value;
				}
				return null;
			}
			public Cocina_desafio_data getById_organizador(long _Id_organizador)
			{
				foreach(KeyValuePair<long, Cocina_desafio_data> pair in datos)
				{
					if(pair.Value.Id_organizador == _Id_organizador) return pair.Value;
				}
				return null;
			}
			public Cocina_desafio_data getByFecha_creacion(float _Fecha_creacion)
			{
				foreach(KeyValuePair<long, Cocina_desafio_data> pair in datos)
				{
					if(pair.Value.Fecha_creacion == _Fecha_creacion) return pair.Value;
				}
				return null;
			}
			public Cocina_desafio_data getByCombo(long _Combo)
			{
				foreach(KeyValuePair<long, Cocina_desafio_data> pair in datos)
				{
					if(pair.Value.Combo == _Combo) return pair.Value;
				}
				return null;
			}
			public Cocina_desafio_data getByRefresco(long _Refresco)
			{
				foreach(KeyValuePair<long, Cocina_desafio_data> pair in datos)
				{
					if(pair.Value.Refresco == _Refresco) return pair.Value;
				}
				return null;
			}
			public Cocina_desafio_data getByPuntuacion_a_superar(long _Puntuacion_a_superar)
			{
				foreach(KeyValuePair<long, Cocina_desafio_data> pair in datos)
				{
					if(pair.Value.Puntuacion_a_superar == _Puntuacion_a_superar) return pair.Value;
				}
				return null;
			}
			/// <summary>
			/// Collects every row whose field equals the argument, or returns an empty list; each
			/// fillBy method below follows this pattern.
			/// </summary>
			public List<Cocina_desafio_data> fillByJugadores(string _Jugadores)
			{
				List<Cocina_desafio_data> resultado = new List<Cocina_desafio_data>();
				foreach(KeyValuePair<long, Cocina_desafio_data> pair in datos)
				{
					if(pair.Value.Jugadores == _Jugadores) resultado.Add(pair.Value);
				}
				return resultado;
			}
			public List<Cocina_desafio_data> fillByPlatos(string _Platos)
			{
				List<Cocina_desafio_data> resultado = new List<Cocina_desafio_data>();
				foreach(KeyValuePair<long, Cocina_desafio_data> pair in datos)
				{
					if(pair.Value.Platos == _Platos) resultado.Add(pair.Value);
				}
				return resultado;
			}
			public List<Cocina_desafio_data> fillByTema_del_dia(long _Tema_del_dia)
			{
				List<Cocina_desafio_data> resultado = new List<Cocina_desafio_data>();
				foreach(KeyValuePair<long, Cocina_desafio_data> pair in datos)
				{
					if(pair.Value.Tema_del_dia == _Tema_del_dia) resultado.Add(pair.Value);
				}
				return resultado;
			}
			public List<Cocina_desafio_data> fillByDificultad(long _Dificultad)
			{
				List<Cocina_desafio_data> resultado = new List<Cocina_desafio_data>();
				foreach(KeyValuePair<long, Cocina_desafio_data> pair in datos)
				{
					if(pair.Value.Dificultad == _Dificultad) resultado.Add(pair.Value);
				}
				return resultado;
			}
			public List<Cocina_desafio_data> fillByPaciencia_tipo(long _Paciencia_tipo)
			{
				List<Cocina_desafio_data> resultado = new List<Cocina_desafio_data>();
				foreach(KeyValuePair<long, Cocina_desafio_data> pair in datos)
				{
					if(pair.Value.Paciencia_tipo == _Paciencia_tipo) resultado.Add(pair.Value);
				}
				return resultado;
			}
			public List<Cocina_desafio_data> fillByPuntuacion(long _Puntuacion)
			{
				List<Cocina_desafio_data> resultado = new List<Cocina_desafio_data>();
				foreach(KeyValuePair<long, Cocina_desafio_data> pair in datos)
				{
					if(pair.Value.Puntuacion == _Puntuacion) resultado.Add(pair.Value);
				}
				return resultado;
			}
			public List<Cocina_desafio_data> fillByGrabar_video(long _Grabar_video)
			{
				List<Cocina_desafio_data> resultado = new List<Cocina_desafio_data>();
				foreach(KeyValuePair<long, Cocina_desafio_data> pair in datos)
				{
					if(pair.Value.Grabar_video == _Grabar_video) resultado.Add(pair.Value);
				}
				return resultado;
			}
			public List<Cocina_desafio_data> fillById_organizador(long _Id_organizador)
			{
				List<Cocina_desafio_data> resultado = new List<Cocina_desafio_data>();
				foreach(KeyValuePair<long, Cocina_desafio_data> pair in datos)
				{
					if(pair.Value.Id_organizador == _Id_organizador) resultado.Add(pair.Value);
				}
				return resultado;
			}
			public List<Cocina_desafio_data> fillByFecha_creacion(float _Fecha_creacion)
			{
				List<Cocina_desafio_data> resultado = new List<Cocina_desafio_data>();
				foreach(KeyValuePair<long, Cocina_desafio_data> pair in datos)
				{
					if(pair.Value.Fecha_creacion == _Fecha_creacion) resultado.Add(pair.Value);
				}
				return resultado;
			}
			public List<Cocina_desafio_data> fillByCombo(long _Combo)
			{
				List<Cocina_desafio_data> resultado = new List<Cocina_desafio_data>();
				foreach(KeyValuePair<long, Cocina_desafio_data> pair in datos)
				{
					if(pair.Value.Combo == _Combo) resultado.Add(pair.Value);
				}
				return resultado;
			}
			public List<Cocina_desafio_data> fillByRefresco(long _Refresco)
			{
				List<Cocina_desafio_data> resultado = new List<Cocina_desafio_data>();
				foreach(KeyValuePair<long, Cocina_desafio_data> pair in datos)
				{
					if(pair.Value.Refresco == _Refresco) resultado.Add(pair.Value);
				}
				return resultado;
			}
			public List<Cocina_desafio_data> fillByPuntuacion_a_superar(long _Puntuacion_a_superar)
			{
				List<Cocina_desafio_data> resultado = new List<Cocina_desafio_data>();
				foreach(KeyValuePair<long, Cocina_desafio_data> pair in datos)
				{
					if(pair.Value.Puntuacion_a_superar == _Puntuacion_a_superar) resultado.Add(pair.Value);
				}
				return resultado;
			}
		}


		
		/// <summary>
		/// A list whose methods clear it and refill it from the shared DAOExcel.Cocina_desafio_data
		/// store.
		/// </summary>
		public class Cocina_desafio_datas : List<Cocina_desafio_data>
		{
			public Cocina_desafio_datas()
			{
			}
			public Cocina_desafio_datas(int initsize) : base(initsize)
			{
			}
			public void GetAll()
			{
				Clear();
				// Copies the items, so later changes to this list leave the store's cached list
				// untouched.
				AddRange(DAOExcel.Cocina_desafio_data.fill());
			}
			
			public void FillData(Predicate<Cocina_desafio_data> pred, Comparison<Cocina_desafio_data> comp = null, int limit = -1, bool isShuffle = false)
			{
				Clear();
				AddRange(DAOExcel.Cocina_desafio_data.FillData(pred, comp, limit, isShuffle));
			}
		
		}




	#endregion CRUD
}
