/*
 * Holds one recipe row of twenty fields and converts it to and from tab-separated text for the
 * DAOData layer. Reading takes two steps. fillTraductor turns a header line into a map from each
 * field slot, in the fixed order used here, to its column position. parseData then uses that map
 * to fill fields from each data line. getColumnNames and formatData write a header and rows in the
 * same order, so their output reads back through the same pair, while autoincrement hands out ids
 * and Save and Delete pass the object to DAOExcel.Cocina_receta.
 */
using System.Collections.Generic;
using UnityEngine;
using DAO;
namespace DAO{
	public class Cocina_receta: DAOData{
		//Características
		private long  _Id;
		private string _Name;
		private long _Id_gastronomia;
		private long _Id_ingrediente1;
		private long _Id_ingrediente2;
		private long _Id_ingrediente3;
		private long _Id_ingrediente4;
		private long _Peso;
		private float _Adecuacion;
		private float _Valoracion;
		private float _Trending_start;
		private float _Trending_grow;
		private float _Trending_decrease;
		private float _Trending_date_change;
		private float _Trending_current;
		private float _Hype;
		private float _Launch_date;
		private float _Retire_date;
		private long _User_created;
		private long _Special_image_id;


		public Cocina_receta()
		{
		}

		/// <summary>
		/// Copies every field from o through its getters; _Id is written directly, so the copy
		/// keeps o's id without meeting the Id setter's guard, and a null o throws on the first
		/// read.
		/// </summary>
		public Cocina_receta(Cocina_receta o)
		{//Copia el contenido en este
			_Id = o.Id;
			_Name = o.Name;
			_Id_gastronomia = o.Id_gastronomia;
			_Id_ingrediente1 = o.Id_ingrediente1;
			_Id_ingrediente2 = o.Id_ingrediente2;
			_Id_ingrediente3 = o.Id_ingrediente3;
			_Id_ingrediente4 = o.Id_ingrediente4;
			_Peso = o.Peso;
			_Adecuacion = o.Adecuacion;
			_Valoracion = o.Valoracion;
			_Trending_start = o.Trending_start;
			_Trending_grow = o.Trending_grow;
			_Trending_decrease = o.Trending_decrease;
			_Trending_date_change = o.Trending_date_change;
			_Trending_current = o.Trending_current;
			_Hype = o.Hype;
			_Launch_date = o.Launch_date;
			_Retire_date = o.Retire_date;
			_User_created = o.User_created;
			_Special_image_id = o.Special_image_id;
		}
		/// <summary>
		/// Can be set once: a set succeeds only while the stored id is 0 and throws
		/// ArgumentException afterwards, even if the new value equals the old one; setting 0 leaves
		/// it open for a later set.
		/// </summary>
		public long Id {
			get { return _Id; }
			set {
				if(_Id == 0)
				{
					_Id = value;
				}
				else
				{
					throw new System.ArgumentException("no puedes cambiar el id una vez establecido", "original");
				}
			}
		}
		public string Name {
			get { return _Name; }
			set { _Name = value; }
		}
		public long Id_gastronomia {
			get { return _Id_gastronomia; }
			set { _Id_gastronomia = value; }
		}
		public long Id_ingrediente1 {
			get { return _Id_ingrediente1; }
			set { _Id_ingrediente1 = value; }
		}
		public long Id_ingrediente2 {
			get { return _Id_ingrediente2; }
			set { _Id_ingrediente2 = value; }
		}
		public long Id_ingrediente3 {
			get { return _Id_ingrediente3; }
			set { _Id_ingrediente3 = value; }
		}
		public long Id_ingrediente4 {
			get { return _Id_ingrediente4; }
			set { _Id_ingrediente4 = value; }
		}
		public long Peso {
			get { return _Peso; }
			set { _Peso = value; }
		}
		public float Adecuacion {
			get { return _Adecuacion; }
			set { _Adecuacion = value; }
		}
		public float Valoracion {
			get { return _Valoracion; }
			set { _Valoracion = value; }
		}
		public float Trending_start {
			get { return _Trending_start; }
			set { _Trending_start = value; }
		}
		public float Trending_grow {
			get { return _Trending_grow; }
			set { _Trending_grow = value; }
		}
		public float Trending_decrease {
			get { return _Trending_decrease; }
			set { _Trending_decrease = value; }
		}
		public float Trending_date_change {
			get { return _Trending_date_change; }
			set { _Trending_date_change = value; }
		}
		public float Trending_current {
			get { return _Trending_current; }
			set { _Trending_current = value; }
		}
		public float Hype {
			get { return _Hype; }
			set { _Hype = value; }
		}
		public float Launch_date {
			get { return _Launch_date; }
			set { _Launch_date = value; }
		}
		public float Retire_date {
			get { return _Retire_date; }
			set { _Retire_date = value; }
		}
		public long User_created {
			get { return _User_created; }
			set { _User_created = value; }
		}
		public long Special_image_id {
			get { return _Special_image_id; }
			set { _Special_image_id = value; }
		}

		/// <summary>
		/// Save and Delete hold no logic of their own; the work is done by DAOExcel.Cocina_receta.
		/// </summary>
		public void Save()
		{
			DAOExcel.Cocina_receta.save(this, true);
		}


		public void Delete()
		{
			DAOExcel.Cocina_receta.Delete(this);
		}

		/// <summary>
		/// Fills fields from one tab-separated row, with traductor mapping each field slot (0 = Id
		/// through 19 = Special_image_id, as in fillTraductor) to a column index, so it needs at
		/// least 20 entries; a negative slot means the column is absent and that field keeps its
		/// current value.
		/// </summary>
		public override bool parseData(string tsv , int[] traductor, int numberOfFields)
		{
			// The row is not trimmed, so formatData's trailing tab gives one extra empty piece: 20
			// values plus the tab split into 21.
			string[] tabulaciones=tsv.Split('\t');
			// A short row is rejected with a log line before any field changes. When
			// numberOfFields is the count fillTraductor returned, every stored index is below it,
			// so each lookup below stays inside the array.
			if(tabulaciones.Length < numberOfFields)
			{
				Debug.Log("<color=yellow>Wrong parse data Cocina_receta "+tabulaciones.Length+ " "+ numberOfFields +"</color>");
				return false;
			}
			int i = 0;
			// Each block reads slot i and then advances i; the block order must match
			// fillTraductor, or values land in the wrong fields.
			if(traductor[i]>=0)
			{
				this._Id =	parselong(tabulaciones[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0)
			{
				this._Name =	parsestring(tabulaciones[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0)
			{
				this._Id_gastronomia =	parselong(tabulaciones[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0)
			{
				this._Id_ingrediente1 =	parselong(tabulaciones[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0)
			{
				this._Id_ingrediente2 =	parselong(tabulaciones[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0)
			{
				this._Id_ingrediente3 =	parselong(tabulaciones[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0)
			{
				this._Id_ingrediente4 =	parselong(tabulaciones[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0)
			{
				this._Peso =	parselong(tabulaciones[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0)
			{
				this._Adecuacion =	parsefloat(tabulaciones[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0)
			{
				this._Valoracion =	parsefloat(tabulaciones[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0)
			{
				this._Trending_start =	parsefloat(tabulaciones[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0)
			{
				this._Trending_grow =	parsefloat(tabulaciones[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0)
			{
				this._Trending_decrease =	parsefloat(tabulaciones[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0)
			{
				this._Trending_date_change =	parsefloat(tabulaciones[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0)
			{
				this._Trending_current =	parsefloat(tabulaciones[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0)
			{
				this._Hype =	parsefloat(tabulaciones[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0)
			{
				this._Launch_date =	parsefloat(tabulaciones[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0)
			{
				this._Retire_date =	parsefloat(tabulaciones[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0)
			{
				this._User_created =	parselong(tabulaciones[traductor[i]]);
			}
			i++;
			if(traductor[i]>=0)
			{
				this._Special_image_id =	parselong(tabulaciones[traductor[i]]);
			}
			i++;
			return true;
		}
		/// <summary>
		/// Gives a row with no id the value au and returns the next free id, so feeding the result
		/// into the next row's call keeps ids unique. Example: Id 0 and au 5 set Id to 5 and return
		/// 6; Id 9 and au 5 return 10; Id 3 and au 5 return 5.
		/// </summary>
		public long autoincrement(long au)
		{
			if(this._Id == 0)
			{
				// Post-increment: _Id takes the old au and the raised value is returned; the field
				// is written directly, skipping the setter's check.
				this._Id = au++;
			}
			else if(this._Id >= au)
			{
				au = this._Id + 1;
			}
			return au;
		}

		/// <summary>
		/// Builds the slot-to-column map from a header and returns its column count, which
		/// parseData can take as numberOfFields. A name missing from the header gets -1 from
		/// IndexOf, so that field is skipped on parse; matching is exact and case-sensitive, and a
		/// repeated name maps to its first column.
		/// </summary>
		public override int fillTraductor( string campos, int[] traductor)
		{
			// Trim removes the trailing tab getColumnNames writes, so it adds no empty column to
			// the count.
			string[] tabulaciones = campos.Trim().Split('\t');
			List<string> columnas = new List<string>(tabulaciones);
			// Every slot starts at -1, so slots past the twenty set below stay marked absent.
			for(int s = 0; s < traductor.Length; s++)
			{
				traductor[s] = -1;
			}
			int i = 0;
			traductor[i]=columnas.IndexOf("Id");
			i++;
			traductor[i]=columnas.IndexOf("Name");
			i++;
			traductor[i]=columnas.IndexOf("Id_gastronomia");
			i++;
			traductor[i]=columnas.IndexOf("Id_ingrediente1");
			i++;
			traductor[i]=columnas.IndexOf("Id_ingrediente2");
			i++;
			traductor[i]=columnas.IndexOf("Id_ingrediente3");
			i++;
			traductor[i]=columnas.IndexOf("Id_ingrediente4");
			i++;
			traductor[i]=columnas.IndexOf("Peso");
			i++;
			traductor[i]=columnas.IndexOf("Adecuacion");
			i++;
			traductor[i]=columnas.IndexOf("Valoracion");
			i++;
			traductor[i]=columnas.IndexOf("Trending_start");
			i++;
			traductor[i]=columnas.IndexOf("Trending_grow");
			i++;
			traductor[i]=columnas.IndexOf("Trending_decrease");
			i++;
			traductor[i]=columnas.IndexOf("Trending_date_change");
			i++;
			traductor[i]=columnas.IndexOf("Trending_current");
			i++;
			traductor[i]=columnas.IndexOf("Hype");
			i++;
			traductor[i]=columnas.IndexOf("Launch_date");
			i++;
			traductor[i]=columnas.IndexOf("Retire_date");
			i++;
			traductor[i]=columnas.IndexOf("User_created");
			i++;
			traductor[i]=columnas.IndexOf("Special_image_id");
			i++;
			return columnas.Count;
		}

		/// <summary>
		/// Writes fields in getColumnNames order, each followed by a tab, the last included.
		/// StringBuilder.Append formats floats with the current culture, so their decimal separator
		/// follows it.
		/// </summary>
		public override string formatData()
		{
			System.Text.StringBuilder str = new System.Text.StringBuilder();
			str.Append(_Id);
			str.Append('\t');
			str.Append(_Name);
			str.Append('\t');
			str.Append(_Id_gastronomia);
			str.Append('\t');
			str.Append(_Id_ingrediente1);
			str.Append('\t');
			str.Append(_Id_ingrediente2);
			str.Append('\t');
			str.Append(_Id_ingrediente3);
			str.Append('\t');
			str.Append(_Id_ingrediente4);
			str.Append('\t');
			str.Append(_Peso);
			str.Append('\t');
			str.Append(_Adecuacion);
			str.Append('\t');
			str.Append(_Valoracion);
			str.Append('\t');
			str.Append(_Trending_start);
			str.Append('\t');
			str.Append(_Trending_grow);
			str.Append('\t');
			str.Append(_Trending_decrease);
			str.Append('\t');
			str.Append(_Trending_date_change);
			str.Append('\t');
			str.Append(_Trending_current);
			str.Append('\t');
			str.Append(_Hype);
			str.Append('\t');
			str.Append(_Launch_date);
			str.Append('\t');
			str.Append(_Retire_date);
			str.Append('\t');
			str.Append(_User_created);
			str.Append('\t');
			str.Append(_Special_image_id);
			str.Append('\t');
			return str.ToString();
		}

		/// <summary>
		/// Header matching formatData column for column, with the exact names fillTraductor
		/// searches for, also ending in a tab.
		/// </summary>
		public virtual string getColumnNames()
		{
			System.Text.StringBuilder str = new System.Text.StringBuilder();
			str.Append("Id");
			str.Append('\t');
			str.Append("Name");
			str.Append('\t');
			str.Append("Id_gastronomia");
			str.Append('\t');
			str.Append("Id_ingrediente1");
			str.Append('\t');
			str.Append("Id_ingrediente2");
			str.Append('\t');
			str.Append("Id_ingrediente3");
			str.Append('\t');
			str.Append("Id_ingrediente4");
			str.Append('\t');
			str.Append("Peso");
			str.Append('\t');
			str.Append("Adecuacion");
			str.Append('\t');
			str.Append("Valoracion");
			str.Append('\t');
			str.Append("Trending_start");
			str.Append('\t');
			str.Append("Trending_grow");
			str.Append('\t');
			str.Append("Trending_decrease");
			str.Append('\t');
			str.Append("Trending_date_change");
			str.Append('\t');
			str.Append("Trending_current");
			str.Append('\t');
			str.Append("Hype");
			str.Append('\t');
			str.Append("Launch_date");
			str.Append('\t');
			str.Append("Retire_date");
			str.Append('\t');
			str.Append("User_created");
			str.Append('\t');
			str.Append("Special_image_id");
			str.Append('\t');
			return str.ToString();
		}
	}
}
