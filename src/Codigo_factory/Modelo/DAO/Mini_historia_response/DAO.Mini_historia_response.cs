/*
 * Holds one Mini_historia_response row in settable fields and converts it to and from
 * tab-separated text using the same header-map scheme as the other tables. fillTraductor maps the
 * four fields Id, Id_minihistoria, Date_response and Response to header columns, parseData reads a
 * row through that map, and formatData and getColumnNames write values and header in that order.
 * The Id setter accepts a value only while Id is 0, and Save and Delete forward the instance to
 * the shared DAOExcel.Mini_historia_response store.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Text;

namespace DAO
{
	/// <summary>
	/// Clase Mini_historia_responseEntity
	/// </summary>
	public class Mini_historia_response : DAOData
	{
		#region Atributos
		
		 private long _Id;
		
		 private long _Id_minihistoria;
		
		 private float _Date_response;
		
		 private long _Response;
		#endregion
		
		#region Constructores
		
		/// <summary>
		/// Constructor por defecto. Inicializa los valores por defecto de la tabla Mini_historia_response en la base de datos.
		/// </summary>
		public Mini_historia_response()
		{
		}
		
		/// <summary>
		/// Constructor copia
		/// </summary>
		public Mini_historia_response(Mini_historia_response o)
		{
			this._Id = o.Id;
			this._Id_minihistoria = o.Id_minihistoria;
			this._Date_response = o.Date_response;
			this._Response = o.Response;
		}
		#endregion
		#region Propiedades
		public long Id
		{
			get { return this._Id; }
			// Once Id is nonzero, any further set throws ArgumentException, even when the new
			// value equals the current one. Setting 0 while Id is 0 leaves it unassigned.
			// parseData and autoincrement write the field directly and skip this check.
			set {
				if (this._Id == 0) {
					this._Id = value;
				} else {
					throw new System.ArgumentException("no puedes cambiar el id una vez establecido", "original");
				}
			}
		}
		public long Id_minihistoria
		{
			get { return this._Id_minihistoria; }
			set { this._Id_minihistoria = value; }
		}
		public float Date_response
		{
			get { return this._Date_response; }
			set { this._Date_response = value; }
		}
		public long Response
		{
			get { return this._Response; }
			set { this._Response = value; }
		}
		#endregion
		public void Save()
		{
			DAOExcel.Mini_historia_response.save(this, true);
		}

		public void Delete()
		{
			DAOExcel.Mini_historia_response.Delete(this);
		}

		/// <summary>
		/// Same rules as the other tables: four field slots, -1 in traductor leaves a field
		/// unchanged, and a row with fewer pieces than numberOfFields is logged and rejected.
		/// </summary>
		public override bool parseData(string tsv, int[] traductor, int numberOfFields)
		{
			string[] parsedData = tsv.Split('\t');
			if (parsedData.Length < numberOfFields)
			{
				Debug.Log("<color=yellow>Wrong parse data Mini_historia_response " + parsedData.Length + " " + numberOfFields + "</color>");
				return false;
			}
			int pos = 0;
			if (traductor[pos]>=0) this._Id = parselong(parsedData[traductor[pos]]) ;
			pos++;
			if (traductor[pos] >= 0) this._Id_minihistoria = parselong(parsedData[traductor[pos]]) ;
			pos++;
			if (traductor[pos] >= 0) this._Date_response = parsefloat(parsedData[traductor[pos]]) ;
			pos++;
			if (traductor[pos] >= 0) this._Response = parselong(parsedData[traductor[pos]]) ;
			pos++;

			return true;
		}

		/// <summary>
		/// Example: au=1 with Id 0 sets Id to 1 and returns 2; Id 4 returns 5; Id 1 with au=3
		/// returns 3.
		/// </summary>
		public long autoincrement(long au)
		{
			if (this._Id == 0) this._Id = au++;
			else if (this._Id >= au) au = this._Id + 1;
			return au;
		}

		public override int fillTraductor(string campos, int[] traductor)
		{
			string[] campsInFile = campos.Trim().Split('\t');

			List<string> campsList = new List<string>(campsInFile);

			for (int i = 0; i < traductor.Length; i++) traductor[i] = -1;
			int pos = 0;
			traductor[pos] = campsList.IndexOf("Id");
			pos++;
			traductor[pos] = campsList.IndexOf("Id_minihistoria");
			pos++;
			traductor[pos] = campsList.IndexOf("Date_response");
			pos++;
			traductor[pos] = campsList.IndexOf("Response");
			pos++;
			return campsList.Count;
		}

		public override string formatData()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(this._Id);
			sb.Append('\t');
			sb.Append(this._Id_minihistoria);
			sb.Append('\t');
			sb.Append(this._Date_response);
			sb.Append('\t');
			sb.Append(this._Response);
			// The trailing tab makes Split return five pieces for the four columns.
			sb.Append('\t');
			return sb.ToString();
		}

		public virtual string getColumnNames()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("Id");
			sb.Append('\t');
			sb.Append("Id_minihistoria");
			sb.Append('\t');
			sb.Append("Date_response");
			sb.Append('\t');
			sb.Append("Response");
			sb.Append('\t');
			return sb.ToString();
		}
	}
}
