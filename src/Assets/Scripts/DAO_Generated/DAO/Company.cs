/*
 * Holds one row of the Company table as an object whose values cannot be assigned from outside,
 * and converts it to and from tab-separated text. fillTraductor reads a header line and records
 * which column holds each of the six fields, in a fixed order. parseData then uses that map to
 * fill the private fields from a data row, and formatData and getColumnNames write the values and
 * names back in the same order. Save and Delete pass the object to DAOExcel.Company, and Companys
 * is a list that refills itself from DAOExcel.Company.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO
{
	/**
	*	<summary>
	*	<para> Class Diagram </para>
	*	<para> ------------- </para>
	*	<para> Table Provider
	*	<para> Table Name: Company
	*	<para> DAO DATA: Company
	*	<para> DAO : CompanyDAO
	* 	<para> DAO TABLE: Companys
	*	<para> </para>
	*	<para> The database of Prism-Mobile must have a Company table with the following schema: </para>
	*	<para> Id INTEGER PRIMARY KEY AUTOINCREMENT </para>
	*	<para> Name TEXT </para>
	*	<para> Icon INTEGER </para>
	*	<para> Software_signal REAL </para>
	*	<para> Hardware_signal REAL </para>
	*	<para> Story TEXT </para>
	*	</summary>
	*/
	public class Company : DAOData
	{
		/// <summary>
		/// A new object has _Id 0, which autoincrement treats as not yet assigned. The values
		/// change only through parseData, the copy constructor or autoincrement.
		/// </summary>
		private long _Id ;
		private string _Name ;
		private long _Icon ;
		private float _Software_signal ;
		private float _Hardware_signal ;
		private string _Story ;


		public Company (){}
		/// <summary>
		/// Copies every field of o through its getters, including the Id, so the copy would take
		/// the same key in a store keyed by Id.
		/// </summary>
		public Company (Company o)
		{
			this._Id = o.Id;
			this._Name = o.Name;
			this._Icon = o.Icon;
			this._Software_signal = o.Software_signal;
			this._Hardware_signal = o.Hardware_signal;
			this._Story = o.Story;
		}
		/**
		 *  <summary>
		 *  Primary key and autoincrement
		 *  </summary>
		 */
		public 
		long Id { get { return _Id; }  
		}

		public 
		string Name { get { return _Name; }  
		}

		public 
		long Icon { get { return _Icon; }  
		}

		public 
		float Software_signal { get { return _Software_signal; }  
		}

		public 
		float Hardware_signal { get { return _Hardware_signal; }  
		}
		
		public 
		string Story { get { return _Story; }  
		}
		/// <summary>
		/// The second argument is true, the same autoinc flag that Concert_dataDAO.save uses to
		/// assign an Id before storing an object.
		/// </summary>
		public void Save(){
			DAOExcel.Company.save(this , true );
		}

		public void Delete(){
			DAOExcel.Company.Delete(this);
		}



		/// <summary>
		/// Returns false without changing any field when the row splits into fewer tokens than
		/// numberOfFields. Slots are read in the order Id, Name, Icon, Software_signal,
		/// Hardware_signal, Story, and a negative slot keeps that field's old value. Example:
		/// traductor {2, 0, -1, …} reads Id from token 2 and Name from token 0, and leaves Icon
		/// unchanged.
		/// </summary>
		public override bool parseData(string tsv , int[] traductor , int numberOfFields){
			string[] tokens = tsv.Split ('\t');
			if(tokens.Length < numberOfFields){
				UnityEngine.Debug.Log("<color=yellow>Wrong parse data Company " + tokens.Length + " " + numberOfFields + "</color>");
				return false;
			}
			
			int columnCount = 0;
			if(traductor[columnCount] >= 0){
				_Id = parselong(tokens[traductor[columnCount]]);
			}
			columnCount++;
			if(traductor[columnCount] >= 0){
				_Name = parsestring(tokens[traductor[columnCount]]);
			}
			columnCount++;
			if(traductor[columnCount] >= 0){
				_Icon = parselong(tokens[traductor[columnCount]]);
			}
			columnCount++;
			if(traductor[columnCount] >= 0){
				_Software_signal = parsefloat(tokens[traductor[columnCount]]);
			}
			columnCount++;
			if(traductor[columnCount] >= 0){
				_Hardware_signal = parsefloat(tokens[traductor[columnCount]]);
			}
			columnCount++;
			if(traductor[columnCount] >= 0){
				_Story = parsestring(tokens[traductor[columnCount]]);
			}
			columnCount++;
			return true;
		}

		/// <summary>
		/// Returns the next free Id. With au 5: _Id 0 becomes 5 and 6 is returned; _Id 9 returns
		/// 10; _Id 3 returns 5 unchanged.
		/// </summary>
		public long autoincrement(long au)
		{
			if (_Id == 0)
				_Id = au++;
			else if (_Id >= au)
				au = _Id+1;
			return au;
		}

		/// <summary>
		/// Sets every slot to -1 first, so slots past the sixth and headers that IndexOf cannot
		/// find both read as missing. traductor needs at least six slots. The returned header count
		/// can serve as numberOfFields for parseData.
		/// </summary>
		public override int fillTraductor(string campos , int[] traductor){
			string[] tokens = campos.Trim().Split('\t');
			List<string> headers = new List<string>(tokens);
			for(int i = 0;i<traductor.Length;i++){
				traductor[i] = -1;
			}
			int columnCount = 0;
			
			traductor[columnCount] = headers.IndexOf("Id");
			columnCount++;

			traductor[columnCount] = headers.IndexOf("Name");
			columnCount++;

			traductor[columnCount] = headers.IndexOf("Icon");
			columnCount++;

			traductor[columnCount] = headers.IndexOf("Software_signal");
			columnCount++;

			traductor[columnCount] = headers.IndexOf("Hardware_signal");
			columnCount++;

			traductor[columnCount] = headers.IndexOf("Story");
			columnCount++;

			return headers.Count;
		}
		
		/// <summary>
		/// Writes the fields in getColumnNames order, with a tab after every value, including the
		/// last one.
		/// </summary>
		public override string formatData(){
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append( _Id);
			sb.Append('\t');
			sb.Append( _Name);
			sb.Append('\t');
			sb.Append( _Icon);
			sb.Append('\t');
			sb.Append( _Software_signal);
			sb.Append('\t');
			sb.Append( _Hardware_signal);
			sb.Append('\t');
			sb.Append( _Story);
			sb.Append('\t');
			return sb.ToString();
		}
		
		public virtual string getColumnNames(){
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("Id");
			sb.Append('\t');
			sb.Append("Name");
			sb.Append('\t');
			sb.Append("Icon");
			sb.Append('\t');
			sb.Append("Software_signal");
			sb.Append('\t');
			sb.Append("Hardware_signal");
			sb.Append('\t');
			sb.Append("Story");
			sb.Append('\t');
			return sb.ToString();
		}

	}

	public class Companys : List<Company>
	{
		public Companys(){}
		public Companys(int initsize) : base(initsize){ }

		public void GetAll(){
			this.Clear ();
			this.AddRange (DAOExcel.Company.fill ());
		}

		public void FillData(Predicate<Company> pred, Comparison<Company> comp = null, int limit = -1, bool isShuffle = false){
			this.Clear ();
			this.AddRange (DAOExcel.Company.FillData(pred, comp, limit, isShuffle));
		}

	}
}
