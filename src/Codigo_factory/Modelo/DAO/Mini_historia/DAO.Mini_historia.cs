/*
 * Holds one row of the Mini_historia table in read-only fields and moves it to and from
 * tab-separated text. fillTraductor reads a header line and builds a column map, and parseData
 * needs that map and the header's column count to fill the fields from each data row. formatData
 * and getColumnNames write the values and the header back out in one fixed order of 35 columns.
 * fillTraductor, parseData, formatData and getColumnNames all share that order, so a new column
 * must go in at the same position in all four. autoincrement hands out Ids from a running counter,
 * and Save and Delete forward the instance to the shared DAOExcel.Mini_historia store.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Text;

namespace DAO
{
	/// <summary>
	/// Clase Mini_historiaEntity
	/// </summary>
	public class Mini_historia : DAOData
	{
		#region Atributos
		
		 /// <summary>
		 /// Stays 0 until parseData, the copy constructor or autoincrement sets it, and
		 /// autoincrement treats 0 as not yet assigned; with no setter these are the only ways to
		 /// change it.
		 /// </summary>
		 private long _Id;
		
		 private string _Description;
		
		 private string _Key_title;
		
		 private string _Key_positive_button;
		
		 private string _Key_negative_button;
		
		 private string _Key_positive_response;
		
		 private string _Key_negative_response;
		
		 private string _Escenario;
		
		 private string _Keypoint;
		
		 private string _Var_name;
		
		 private long _Var_min;
		
		 private long _Var_max;
		
		 private float _Probabilidad;
		
		 private long _Repetible;
		
		 private long _Parent;
		
		 private long _Parent_answer;
		
		 private string _Render_imagen;
		
		 private string _Item;
		
		 private long _Money_positivo;
		
		 private long _Fama_positivo;
		
		 private long _Cansancio_positivo;
		
		 private long _Hambre_positivo;
		
		 private long _Subscriptores_positivo;
		
		 private long _Status_subscriptores_positivo;
		
		 private long _Nivel_amigo_positivo;
		
		 private long _Item_positivo;
		
		 private long _Money_negativo;
		
		 private long _Fama_negativo;
		
		 private long _Cansancio_negativo;
		
		 private long _Hambre_negativo;
		
		 private long _Subscriptores_negativo;
		
		 private long _Status_subscriptores_negativo;
		
		 private long _Nivel_amigo_negativo;
		
		 private long _Item_negativo;
		
		 private long _Channel_type;
		#endregion
		
		#region Constructores
		
		/// <summary>
		/// Constructor por defecto. Inicializa los valores por defecto de la tabla Mini_historia en la base de datos.
		/// </summary>
		public Mini_historia()
		{
		}
		
		/// <summary>
		/// Constructor copia
		/// </summary>
		public Mini_historia(Mini_historia o)
		{
			// Copies field by field through the source's getters, so the copy keeps the same Id
			// and shares the same string instances, which cannot change because strings are
			// immutable.
			this._Id = o.Id;
			this._Description = o.Description;
			this._Key_title = o.Key_title;
			this._Key_positive_button = o.Key_positive_button;
			this._Key_negative_button = o.Key_negative_button;
			this._Key_positive_response = o.Key_positive_response;
			this._Key_negative_response = o.Key_negative_response;
			this._Escenario = o.Escenario;
			this._Keypoint = o.Keypoint;
			this._Var_name = o.Var_name;
			this._Var_min = o.Var_min;
			this._Var_max = o.Var_max;
			this._Probabilidad = o.Probabilidad;
			this._Repetible = o.Repetible;
			this._Parent = o.Parent;
			this._Parent_answer = o.Parent_answer;
			this._Render_imagen = o.Render_imagen;
			this._Item = o.Item;
			this._Money_positivo = o.Money_positivo;
			this._Fama_positivo = o.Fama_positivo;
			this._Cansancio_positivo = o.Cansancio_positivo;
			this._Hambre_positivo = o.Hambre_positivo;
			this._Subscriptores_positivo = o.Subscriptores_positivo;
			this._Status_subscriptores_positivo = o.Status_subscriptores_positivo;
			this._Nivel_amigo_positivo = o.Nivel_amigo_positivo;
			this._Item_positivo = o.Item_positivo;
			this._Money_negativo = o.Money_negativo;
			this._Fama_negativo = o.Fama_negativo;
			this._Cansancio_negativo = o.Cansancio_negativo;
			this._Hambre_negativo = o.Hambre_negativo;
			this._Subscriptores_negativo = o.Subscriptores_negativo;
			this._Status_subscriptores_negativo = o.Status_subscriptores_negativo;
			this._Nivel_amigo_negativo = o.Nivel_amigo_negativo;
			this._Item_negativo = o.Item_negativo;
			this._Channel_type = o.Channel_type;
		}
		#endregion
		#region Propiedades
		/// <summary>
		/// Every property is get-only, so after construction a row changes only through parseData,
		/// autoincrement or the copy constructor.
		/// </summary>
		public long Id
		{
			get { return this._Id; }
		}
		public string Description
		{
			get { return this._Description; }
		}
		public string Key_title
		{
			get { return this._Key_title; }
		}
		public string Key_positive_button
		{
			get { return this._Key_positive_button; }
		}
		public string Key_negative_button
		{
			get { return this._Key_negative_button; }
		}
		public string Key_positive_response
		{
			get { return this._Key_positive_response; }
		}
		public string Key_negative_response
		{
			get { return this._Key_negative_response; }
		}
		public string Escenario
		{
			get { return this._Escenario; }
		}
		public string Keypoint
		{
			get { return this._Keypoint; }
		}
		public string Var_name
		{
			get { return this._Var_name; }
		}
		public long Var_min
		{
			get { return this._Var_min; }
		}
		public long Var_max
		{
			get { return this._Var_max; }
		}
		public float Probabilidad
		{
			get { return this._Probabilidad; }
		}
		public long Repetible
		{
			get { return this._Repetible; }
		}
		public long Parent
		{
			get { return this._Parent; }
		}
		public long Parent_answer
		{
			get { return this._Parent_answer; }
		}
		public string Render_imagen
		{
			get { return this._Render_imagen; }
		}
		public string Item
		{
			get { return this._Item; }
		}
		public long Money_positivo
		{
			get { return this._Money_positivo; }
		}
		public long Fama_positivo
		{
			get { return this._Fama_positivo; }
		}
		public long Cansancio_positivo
		{
			get { return this._Cansancio_positivo; }
		}
		public long Hambre_positivo
		{
			get { return this._Hambre_positivo; }
		}
		public long Subscriptores_positivo
		{
			get { return this._Subscriptores_positivo; }
		}
		public long Status_subscriptores_positivo
		{
			get { return this._Status_subscriptores_positivo; }
		}
		public long Nivel_amigo_positivo
		{
			get { return this._Nivel_amigo_positivo; }
		}
		public long Item_positivo
		{
			get { return this._Item_positivo; }
		}
		public long Money_negativo
		{
			get { return this._Money_negativo; }
		}
		public long Fama_negativo
		{
			get { return this._Fama_negativo; }
		}
		public long Cansancio_negativo
		{
			get { return this._Cansancio_negativo; }
		}
		public long Hambre_negativo
		{
			get { return this._Hambre_negativo; }
		}
		public long Subscriptores_negativo
		{
			get { return this._Subscriptores_negativo; }
		}
		public long Status_subscriptores_negativo
		{
			get { return this._Status_subscriptores_negativo; }
		}
		public long Nivel_amigo_negativo
		{
			get { return this._Nivel_amigo_negativo; }
		}
		public long Item_negativo
		{
			get { return this._Item_negativo; }
		}
		public long Channel_type
		{
			get { return this._Channel_type; }
		}
		#endregion
		/// <summary>
		/// Save and Delete do no work of their own; both forward this instance to the shared
		/// DAOExcel.Mini_historia store, where storing and removing take place.
		/// </summary>
		public void Save()
		{
			DAOExcel.Mini_historia.save(this, true);
		}

		public void Delete()
		{
			DAOExcel.Mini_historia.Delete(this);
		}

		/// <summary>
		/// Fills the fields from one tab-separated row. traductor[p] gives the row column that
		/// holds the p-th field in the fixed order, or -1 when the header lacks it, and then the
		/// field keeps its current value. traductor needs at least 35 slots. A row with fewer
		/// pieces than numberOfFields is logged and rejected with false before any field is
		/// touched. Example: header "Key_title\tId" gives traductor[0]=1 and traductor[2]=0, so row
		/// "T1\t7" takes Id from "7" and Key_title from "T1".
		/// </summary>
		public override bool parseData(string tsv, int[] traductor, int numberOfFields)
		{
			// Split keeps empty pieces, so an empty cell between two tabs still takes up its
			// column index and the indexes from traductor stay aligned.
			string[] parsedData = tsv.Split('\t');
			// Only the counts are compared: a row with extra columns passes, and its extra pieces
			// are ignored unless traductor points at them.
			if (parsedData.Length < numberOfFields)
			{
				Debug.Log("<color=yellow>Wrong parse data Mini_historia " + parsedData.Length + " " + numberOfFields + "</color>");
				return false;
			}
			// pos walks the 35 field slots in the same order fillTraductor filled them, so each
			// increment must stay paired with its assignment.
			int pos = 0;
			// parselong, parsestring and parsefloat are inherited from DAOData and turn the raw
			// cell text into the field's type.
			if (traductor[pos]>=0) this._Id = parselong(parsedData[traductor[pos]]) ;
			pos++;
			if (traductor[pos] >= 0) this._Description = parsestring(parsedData[traductor[pos]]);
			pos++;
			if (traductor[pos] >= 0) this._Key_title = parsestring(parsedData[traductor[pos]]);
			pos++;
			if (traductor[pos] >= 0) this._Key_positive_button = parsestring(parsedData[traductor[pos]]);
			pos++;
			if (traductor[pos] >= 0) this._Key_negative_button = parsestring(parsedData[traductor[pos]]);
			pos++;
			if (traductor[pos] >= 0) this._Key_positive_response = parsestring(parsedData[traductor[pos]]);
			pos++;
			if (traductor[pos] >= 0) this._Key_negative_response = parsestring(parsedData[traductor[pos]]);
			pos++;
			if (traductor[pos] >= 0) this._Escenario = parsestring(parsedData[traductor[pos]]);
			pos++;
			if (traductor[pos] >= 0) this._Keypoint = parsestring(parsedData[traductor[pos]]);
			pos++;
			if (traductor[pos] >= 0) this._Var_name = parsestring(parsedData[traductor[pos]]);
			pos++;
			if (traductor[pos] >= 0) this._Var_min = parselong(parsedData[traductor[pos]]) ;
			pos++;
			if (traductor[pos] >= 0) this._Var_max = parselong(parsedData[traductor[pos]]) ;
			pos++;
			if (traductor[pos] >= 0) this._Probabilidad = parsefloat(parsedData[traductor[pos]]) ;
			pos++;
			if (traductor[pos] >= 0) this._Repetible = parselong(parsedData[traductor[pos]]) ;
			pos++;
			if (traductor[pos] >= 0) this._Parent = parselong(parsedData[traductor[pos]]) ;
			pos++;
			if (traductor[pos] >= 0) this._Parent_answer = parselong(parsedData[traductor[pos]]) ;
			pos++;
			if (traductor[pos] >= 0) this._Render_imagen = parsestring(parsedData[traductor[pos]]);
			pos++;
			if (traductor[pos] >= 0) this._Item = parsestring(parsedData[traductor[pos]]);
			pos++;
			if (traductor[pos] >= 0) this._Money_positivo = parselong(parsedData[traductor[pos]]) ;
			pos++;
			if (traductor[pos] >= 0) this._Fama_positivo = parselong(parsedData[traductor[pos]]) ;
			pos++;
			if (traductor[pos] >= 0) this._Cansancio_positivo = parselong(parsedData[traductor[pos]]) ;
			pos++;
			if (traductor[pos] >= 0) this._Hambre_positivo = parselong(parsedData[traductor[pos]]) ;
			pos++;
			if (traductor[pos] >= 0) this._Subscriptores_positivo = parselong(parsedData[traductor[pos]]) ;
			pos++;
			if (traductor[pos] >= 0) this._Status_subscriptores_positivo = parselong(parsedData[traductor[pos]]) ;
			pos++;
			if (traductor[pos] >= 0) this._Nivel_amigo_positivo = parselong(parsedData[traductor[pos]]) ;
			pos++;
			if (traductor[pos] >= 0) this._Item_positivo = parselong(parsedData[traductor[pos]]) ;
			pos++;
			if (traductor[pos] >= 0) this._Money_negativo = parselong(parsedData[traductor[pos]]) ;
			pos++;
			if (traductor[pos] >= 0) this._Fama_negativo = parselong(parsedData[traductor[pos]]) ;
			pos++;
			if (traductor[pos] >= 0) this._Cansancio_negativo = parselong(parsedData[traductor[pos]]) ;
			pos++;
			if (traductor[pos] >= 0) this._Hambre_negativo = parselong(parsedData[traductor[pos]]) ;
			pos++;
			if (traductor[pos] >= 0) this._Subscriptores_negativo = parselong(parsedData[traductor[pos]]) ;
			pos++;
			if (traductor[pos] >= 0) this._Status_subscriptores_negativo = parselong(parsedData[traductor[pos]]) ;
			pos++;
			if (traductor[pos] >= 0) this._Nivel_amigo_negativo = parselong(parsedData[traductor[pos]]) ;
			pos++;
			if (traductor[pos] >= 0) this._Item_negativo = parselong(parsedData[traductor[pos]]) ;
			pos++;
			if (traductor[pos] >= 0) this._Channel_type = parselong(parsedData[traductor[pos]]) ;
			pos++;

			// true only means the row had enough columns; it does not report on how each cell
			// parsed.
			return true;
		}

		/// <summary>
		/// Gives this row an Id from the running counter au when it has none, or moves the counter
		/// past the row's own Id, and returns the counter to use next. Examples: au=5 with Id 0
		/// sets Id to 5 and returns 6; au=5 with Id 9 returns 10; au=5 with Id 3 returns 5
		/// unchanged. Passing every row through in turn and carrying the returned value keeps au
		/// above every Id seen so far.
		/// </summary>
		public long autoincrement(long au)
		{
			// au++ is a post-increment, so the Id takes the old value and the local copy moves on
			// by one before it is returned.
			if (this._Id == 0) this._Id = au++;
			else if (this._Id >= au) au = this._Id + 1;
			return au;
		}

		/// <summary>
		/// Builds the column map that parseData reads. For each of the 35 fields in fixed order it
		/// stores the zero-based position of that name in the header, or -1 when the name is
		/// absent, and it returns how many columns the header has. Names must match exactly, case
		/// included, and when a name repeats IndexOf keeps its first position.
		/// </summary>
		public override int fillTraductor(string campos, int[] traductor)
		{
			// Trim removes leading and trailing whitespace, including the trailing tab that
			// getColumnNames writes, so that tab does not count as an empty extra column in the
			// returned total.
			string[] campsInFile = campos.Trim().Split('\t');

			List<string> campsList = new List<string>(campsInFile);

			// Sets every slot to -1 before the first 35 are written, so any extra slots in a
			// longer array read as absent.
			for (int i = 0; i < traductor.Length; i++) traductor[i] = -1;
			int pos = 0;
			traductor[pos] = campsList.IndexOf("Id");
			pos++;
			traductor[pos] = campsList.IndexOf("Description");
			pos++;
			traductor[pos] = campsList.IndexOf("Key_title");
			pos++;
			traductor[pos] = campsList.IndexOf("Key_positive_button");
			pos++;
			traductor[pos] = campsList.IndexOf("Key_negative_button");
			pos++;
			traductor[pos] = campsList.IndexOf("Key_positive_response");
			pos++;
			traductor[pos] = campsList.IndexOf("Key_negative_response");
			pos++;
			traductor[pos] = campsList.IndexOf("Escenario");
			pos++;
			traductor[pos] = campsList.IndexOf("Keypoint");
			pos++;
			traductor[pos] = campsList.IndexOf("Var_name");
			pos++;
			traductor[pos] = campsList.IndexOf("Var_min");
			pos++;
			traductor[pos] = campsList.IndexOf("Var_max");
			pos++;
			traductor[pos] = campsList.IndexOf("Probabilidad");
			pos++;
			traductor[pos] = campsList.IndexOf("Repetible");
			pos++;
			traductor[pos] = campsList.IndexOf("Parent");
			pos++;
			traductor[pos] = campsList.IndexOf("Parent_answer");
			pos++;
			traductor[pos] = campsList.IndexOf("Render_imagen");
			pos++;
			traductor[pos] = campsList.IndexOf("Item");
			pos++;
			traductor[pos] = campsList.IndexOf("Money_positivo");
			pos++;
			traductor[pos] = campsList.IndexOf("Fama_positivo");
			pos++;
			traductor[pos] = campsList.IndexOf("Cansancio_positivo");
			pos++;
			traductor[pos] = campsList.IndexOf("Hambre_positivo");
			pos++;
			traductor[pos] = campsList.IndexOf("Subscriptores_positivo");
			pos++;
			traductor[pos] = campsList.IndexOf("Status_subscriptores_positivo");
			pos++;
			traductor[pos] = campsList.IndexOf("Nivel_amigo_positivo");
			pos++;
			traductor[pos] = campsList.IndexOf("Item_positivo");
			pos++;
			traductor[pos] = campsList.IndexOf("Money_negativo");
			pos++;
			traductor[pos] = campsList.IndexOf("Fama_negativo");
			pos++;
			traductor[pos] = campsList.IndexOf("Cansancio_negativo");
			pos++;
			traductor[pos] = campsList.IndexOf("Hambre_negativo");
			pos++;
			traductor[pos] = campsList.IndexOf("Subscriptores_negativo");
			pos++;
			traductor[pos] = campsList.IndexOf("Status_subscriptores_negativo");
			pos++;
			traductor[pos] = campsList.IndexOf("Nivel_amigo_negativo");
			pos++;
			traductor[pos] = campsList.IndexOf("Item_negativo");
			pos++;
			traductor[pos] = campsList.IndexOf("Channel_type");
			pos++;
			// Example: header "Id\tDescription\tExtra" maps Id to 0 and Description to 1, leaves
			// the other 33 fields at -1 and returns 3, which parseData then uses as the minimum
			// row width.
			return campsList.Count;
		}

		/// <summary>
		/// Writes the 35 fields as one tab-separated line in the same order as getColumnNames, so
		/// the line can be read back through fillTraductor and parseData.
		/// </summary>
		public override string formatData()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(this._Id);
			sb.Append('\t');
			// A null string field appends nothing, which leaves an empty cell that still keeps the
			// later columns in place.
			sb.Append(this._Description);
			sb.Append('\t');
			sb.Append(this._Key_title);
			sb.Append('\t');
			sb.Append(this._Key_positive_button);
			sb.Append('\t');
			sb.Append(this._Key_negative_button);
			sb.Append('\t');
			sb.Append(this._Key_positive_response);
			sb.Append('\t');
			sb.Append(this._Key_negative_response);
			sb.Append('\t');
			sb.Append(this._Escenario);
			sb.Append('\t');
			sb.Append(this._Keypoint);
			sb.Append('\t');
			sb.Append(this._Var_name);
			sb.Append('\t');
			sb.Append(this._Var_min);
			sb.Append('\t');
			sb.Append(this._Var_max);
			sb.Append('\t');
			sb.Append(this._Probabilidad);
			sb.Append('\t');
			sb.Append(this._Repetible);
			sb.Append('\t');
			sb.Append(this._Parent);
			sb.Append('\t');
			sb.Append(this._Parent_answer);
			sb.Append('\t');
			sb.Append(this._Render_imagen);
			sb.Append('\t');
			sb.Append(this._Item);
			sb.Append('\t');
			sb.Append(this._Money_positivo);
			sb.Append('\t');
			sb.Append(this._Fama_positivo);
			sb.Append('\t');
			sb.Append(this._Cansancio_positivo);
			sb.Append('\t');
			sb.Append(this._Hambre_positivo);
			sb.Append('\t');
			sb.Append(this._Subscriptores_positivo);
			sb.Append('\t');
			sb.Append(this._Status_subscriptores_positivo);
			sb.Append('\t');
			sb.Append(this._Nivel_amigo_positivo);
			sb.Append('\t');
			sb.Append(this._Item_positivo);
			sb.Append('\t');
			sb.Append(this._Money_negativo);
			sb.Append('\t');
			sb.Append(this._Fama_negativo);
			sb.Append('\t');
			sb.Append(this._Cansancio_negativo);
			sb.Append('\t');
			sb.Append(this._Hambre_negativo);
			sb.Append('\t');
			sb.Append(this._Subscriptores_negativo);
			sb.Append('\t');
			sb.Append(this._Status_subscriptores_negativo);
			sb.Append('\t');
			sb.Append(this._Nivel_amigo_negativo);
			sb.Append('\t');
			sb.Append(this._Item_negativo);
			sb.Append('\t');
			sb.Append(this._Channel_type);
			// The line ends with a tab after the last field, so splitting it gives 36 pieces for
			// 35 columns, and parseData's width check against the trimmed header's 35 accepts
			// that.
			sb.Append('\t');
			return sb.ToString();
		}

		/// <summary>
		/// Writes the header line that fillTraductor reads, with the same names in the same order
		/// as formatData's values and the same trailing tab, which fillTraductor's Trim removes.
		/// </summary>
		public virtual string getColumnNames()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("Id");
			sb.Append('\t');
			sb.Append("Description");
			sb.Append('\t');
			sb.Append("Key_title");
			sb.Append('\t');
			sb.Append("Key_positive_button");
			sb.Append('\t');
			sb.Append("Key_negative_button");
			sb.Append('\t');
			sb.Append("Key_positive_response");
			sb.Append('\t');
			sb.Append("Key_negative_response");
			sb.Append('\t');
			sb.Append("Escenario");
			sb.Append('\t');
			sb.Append("Keypoint");
			sb.Append('\t');
			sb.Append("Var_name");
			sb.Append('\t');
			sb.Append("Var_min");
			sb.Append('\t');
			sb.Append("Var_max");
			sb.Append('\t');
			sb.Append("Probabilidad");
			sb.Append('\t');
			sb.Append("Repetible");
			sb.Append('\t');
			sb.Append("Parent");
			sb.Append('\t');
			sb.Append("Parent_answer");
			sb.Append('\t');
			sb.Append("Render_imagen");
			sb.Append('\t');
			sb.Append("Item");
			sb.Append('\t');
			sb.Append("Money_positivo");
			sb.Append('\t');
			sb.Append("Fama_positivo");
			sb.Append('\t');
			sb.Append("Cansancio_positivo");
			sb.Append('\t');
			sb.Append("Hambre_positivo");
			sb.Append('\t');
			sb.Append("Subscriptores_positivo");
			sb.Append('\t');
			sb.Append("Status_subscriptores_positivo");
			sb.Append('\t');
			sb.Append("Nivel_amigo_positivo");
			sb.Append('\t');
			sb.Append("Item_positivo");
			sb.Append('\t');
			sb.Append("Money_negativo");
			sb.Append('\t');
			sb.Append("Fama_negativo");
			sb.Append('\t');
			sb.Append("Cansancio_negativo");
			sb.Append('\t');
			sb.Append("Hambre_negativo");
			sb.Append('\t');
			sb.Append("Subscriptores_negativo");
			sb.Append('\t');
			sb.Append("Status_subscriptores_negativo");
			sb.Append('\t');
			sb.Append("Nivel_amigo_negativo");
			sb.Append('\t');
			sb.Append("Item_negativo");
			sb.Append('\t');
			sb.Append("Channel_type");
			sb.Append('\t');
			return sb.ToString();
		}
	}
}
