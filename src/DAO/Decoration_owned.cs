/*
 * Holds one owned-decoration record with four long fields and converts it to and from
 * tab-separated text, using the same header-map scheme as the item record. fillTraductor maps
 * slots 0 to 3 (Id, Id_savegame, Id_decoration, Purchasestate) to header columns, and parseData
 * fills fields from a row through that map. Unlike the item record, its non-key fields have public
 * setters. Save and Delete pass the record to DAOExcel.Decoration_owned.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine; 

namespace DAO
{
	public class Decoration_owned : DAOData
	{	

		public Decoration_owned(){
		}

		public Decoration_owned(Decoration_owned o){
			_Id = o.Id; 
			_Id_savegame = o.Id_savegame; 
			_Id_decoration = o.Id_decoration; 
			_Purchasestate = o.Purchasestate; 
		} 


		//ATRIBUTOS 
		private long _Id; 
		private long _Id_savegame; 
		private long _Id_decoration; 
		private long _Purchasestate; 


		//GETTERS


		public long Id{ 
			get {return _Id;} 
			// Id can be set only while it is 0; any later set throws ArgumentException. parseData
			// and autoincrement write _Id directly and so are not bound by this rule.
			set{
				if (_Id == 0) {
					_Id = value;
				} else {
					throw new ArgumentException("no puedes cambiar el id una vez establecido", "original");
				}

			}
		} 

		public long Id_savegame{ 
			get {return _Id_savegame;} 
			set { _Id_savegame= value;} 
		} 

		public long Id_decoration{ 
			get {return _Id_decoration;} 
			set { _Id_decoration= value;} 
		} 

		public long Purchasestate{ 
			get {return _Purchasestate;} 
			set { _Purchasestate= value;} 
		} 


		//OPERACIONES SOBRE EL DAO
		public void Save() {
			DAOExcel.Decoration_owned.save(this);
		}	

		public void Delete() {
			DAOExcel.Decoration_owned.Delete(this);
		}

		/// <summary>
		/// traductor needs at least four entries; a -1 entry leaves its field unchanged, and a row
		/// shorter than numberOfFields is rejected before any write.
		/// </summary>
		public override bool parseData(string tsv, int[]traductor, int numberOfFields ){
			string[] entrada = tsv.Split('\t');
			if (entrada.Length < numberOfFields){
				UnityEngine.Debug.Log("<color=yellow>Wrong parse data Decoration_owned " + entrada.Length + " " + numberOfFields+ "</color>");
				return false;
			} 
			int numFields = 0; 


			if (traductor[numFields] >= 0) {
				_Id = parselong(entrada[traductor[numFields]]); 
			} 
			numFields++; 

			if (traductor[numFields] >= 0) {
				_Id_savegame = parselong(entrada[traductor[numFields]]); 
			} 
			numFields++; 

			if (traductor[numFields] >= 0) {
				_Id_decoration = parselong(entrada[traductor[numFields]]); 
			} 
			numFields++; 

			if (traductor[numFields] >= 0) {
				_Purchasestate = parselong(entrada[traductor[numFields]]); 
			} 
			numFields++; 

			return true;  
		} 


		/// <summary>
		/// Same counter rule as the item record: Id 0 takes au and au+1 is returned, an Id at or
		/// above au returns Id+1, and otherwise au comes back unchanged.
		/// </summary>
		public long autoincrement(long au){
			if (_Id == 0) {
				_Id = au++;
			}
			else if (_Id >= au){
				au = _Id + 1;
			}
			return au;
		}


		public override int fillTraductor(string campos, int[]traductor) {
			string[] fields = campos.Trim().Split('\t');
			List<string> nombreCampos = new List<string>(fields);
			for(int i = 0; i < traductor.Length; i++){
				traductor[i] = -1; 
			} 
			int numFields = 0; 
			traductor[numFields] = nombreCampos.IndexOf("Id");
			numFields++; 
			traductor[numFields] = nombreCampos.IndexOf("Id_savegame");
			numFields++; 
			traductor[numFields] = nombreCampos.IndexOf("Id_decoration");
			numFields++; 
			traductor[numFields] = nombreCampos.IndexOf("Purchasestate");
			numFields++; 

			return (nombreCampos.Count); 

		}

			
		/// <summary>
		/// Writes the four values, each followed by a tab, in getColumnNames' order.
		/// </summary>
		public override string formatData(){
			StringBuilder builder = new StringBuilder();
			builder.Append( _Id ); 
			builder.Append('\t'); 
			builder.Append( _Id_savegame ); 
			builder.Append('\t'); 
			builder.Append( _Id_decoration ); 
			builder.Append('\t'); 
			builder.Append( _Purchasestate ); 
			builder.Append('\t'); 


			return builder.ToString();
		} 

		public virtual string getColumnNames(){
			StringBuilder builder = new StringBuilder();
			builder.Append("Id");
			builder.Append('\t');
			builder.Append("Id_savegame");
			builder.Append('\t');
			builder.Append("Id_decoration");
			builder.Append('\t');
			builder.Append("Purchasestate");
			builder.Append('\t');
			return builder.ToString();
		} 


	}

}
