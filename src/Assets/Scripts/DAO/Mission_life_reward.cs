/*
 * Holds one Mission_life_reward row of Id, Mission and Reward, which is read-only from outside.
 * Rows are read from tab-separated text: fillTraductor maps the header to column positions, and
 * parseData then uses that map for each line, so fillTraductor must run first. formatData and
 * getColumnNames write the three columns back in a fixed order. Save and Delete pass the row on to
 * DAOExcel.Mission_life_reward.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
namespace DAO{
	public class Mission_life_reward : DAOData {
		/// <summary>
		/// Default Ctor
		/// </summary>
		public Mission_life_reward(){
		}
		/// <summary>
		/// Copy Ctor
		/// </summary>
		/// <param name="o">Object to copy</param>
		public Mission_life_reward(Mission_life_reward o){
			this._Id = o.Id;
			this._Mission = o.Mission;
			this._Reward = o.Reward;
		} 
		//////////////////
		// DAO METHODS  //
		//////////////////
		private long _Id;
		public long Id{
			get {return _Id;}
		}  
		private string _Mission;
		public string Mission{
			get {return _Mission;}
		}  
		private long _Reward;
		/// <summary>
		/// Reward for completing the mission  
		/// </summary>
		public long Reward{
			get {return _Reward;}
		}  
		public void Save(){
			DAOExcel.Mission_life_reward.save(this);
		}
		public void Delete(){
			DAOExcel.Mission_life_reward.Delete(this);
		}
		///////////////////////////////
		// TABLE CONTROL FUNCTIONS   //
		///////////////////////////////
		
		public override bool parseData(string tsv, int[] traductor, int numberOfFields){
			// A line with fewer fields than expected is rejected and the row is left unchanged. A
			// field whose map entry is -1 is skipped and keeps its current value.
			string[] fields = tsv.Split('\t');
			if(fields.Length < numberOfFields){
				UnityEngine.Debug.Log("<color=yellow>Wrong parse data Mission_life_reward "+fields.Length+" "+numberOfFields+"</color>");
				return false;
			}
			int index = 0;
			if(traductor[index] >= 0){
				_Id = parselong(fields [traductor[index]]);
			}
			index++;
			if(traductor[index] >= 0){
				_Mission = parsestring(fields [traductor[index]]);
			}
			index++;
			if(traductor[index] >= 0){
				_Reward = parselong(fields [traductor[index]]);
			}
			index++;
			
			return true;
		}
		/// <summary>
		/// Example with au at 1: a row with Id 5 returns 6. Next, a row with Id 0 gets 6 and
		/// returns 7. A row with Id 3 then returns 7 unchanged.
		/// </summary>
		public long autoincrement(long au){
			if (_Id == 0) {
				_Id = au++;
			}else if (_Id >= au) {
				au = _Id +1;
			}
			return au;
		}
			
		
		/// <summary>
		///  Get real position in data
		/// </summary>
		public override int fillTraductor(string campos,int[] traductor){
			// Every slot starts at -1, and IndexOf also gives -1 for a missing name. Example: the
			// header Reward, Id, Mission fills slots 1, 2, 0 and returns 3.
			string[] vcampos = campos.Trim().Split('\t');
			List<string> header = new  List<string>(vcampos);
			for(int i=0;i<traductor.Length;i++){
				traductor[i]=-1;
			}
			int index = 0;
			traductor[index] = header.IndexOf("Id");
			index++;
			traductor[index] = header.IndexOf("Mission");
			index++;
			traductor[index] = header.IndexOf("Reward");
			index++;
			return header.Count;
		}		    	
		
		/// <summary>
		/// Each value, the last one included, is followed by a tab.
		/// </summary>
		public override string formatData(){
			StringBuilder v = new StringBuilder ();
			v.Append (this._Id);
			v.Append ('\t');
			v.Append (this._Mission);
			v.Append ('\t');
			v.Append (this._Reward);
			v.Append ('\t');
			return v.ToString ();
		}
		public virtual string getColumnNames(){
			StringBuilder v = new StringBuilder ();
			v.Append ("Id");
			v.Append ('\t');
			v.Append ("Mission");
			v.Append ('\t');
			v.Append ("Reward");
			v.Append ('\t');
			return v.ToString ();
		}
		
	}
}
