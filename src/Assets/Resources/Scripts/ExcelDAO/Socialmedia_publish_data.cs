/*
 * Holds one social-media publish record read from a tab-separated table and writes it back in the
 * same shape. fillTraductor reads the header row and maps each of the seven fields to its column
 * position. parseData then applies that map to each data row, so fillTraductor must fill the same
 * array first. formatData and getColumnNames emit the fields in the same fixed order, and
 * autoincrement hands out Ids while a store loads records.
 */
using UnityEngine; 
using System;
using System.Collections.Generic;
using System.Text;
using DAO;


namespace DAO {
public class Socialmedia_publish_data : DAOData
{
	private long _Id;
	private string _Keys;
	private string _ChannelType;
	private long _Motivation;
	private long _Level;
	private long _Special;
	private string _Event;
	

	//Constructores	
	public Socialmedia_publish_data() {}
	
	//Constructor de copia
	public Socialmedia_publish_data(Socialmedia_publish_data o) {
		// Copies all seven fields; the string fields end up sharing the same immutable string
		// instances.
		_Id = o.Id;
		_Keys = o.Keys;
		_ChannelType = o.ChannelType;
		_Motivation = o.Motivation;
		_Level = o.Level;
		_Special = o.Special;
		_Event = o.Event;
	}
	
	public long Id {
		get {
			return _Id;
		}
	}
	
	public string Keys {
		get {
			return _Keys;
		}
	}
	
	public string ChannelType {
		get {
			return _ChannelType;
		}
	}
	
	public long Motivation {
		get {
			return _Motivation;
		}
	}
	
	public long Level {
		get {
			return _Level;
		}
	}
	
	public long Special {
		get {
			return _Special;
		}
	}
	
	public string Event {
		get {
			return _Event;
		}
	}
	
	/// <summary>
	/// Salva el objeto dentro de la tabla
	/// </summary>
	public void Save () {
		DAOExcel.Socialmedia_publish_data.save(this);
	}
	
	/// <summary>
	/// Elimina el objeto de la tabla
	/// </summary>
	public void Delete () {
		DAOExcel.Socialmedia_publish_data.Delete(this);
	}
		

		
	public override bool parseData(string tsv, int[] traductor, int numberOfFields) {
		string[] words = tsv.Split('\t');
		// A row with fewer tab-separated pieces than expected is rejected before any field is
		// touched, so the object stays unchanged and false is returned.
		if (words.Length < numberOfFields) {
								Debug.Log("<color=yellow>Wrong parse data Socialmedia_publish_data " + words.Length + " " + numberOfFields + "</color>");
			return false;
		}
		// i walks the fields in the fixed order Id, Keys, ChannelType, Motivation, Level, Special,
		// Event, which must match the order fillTraductor uses. A traductor entry of -1 means the
		// header lacked that column, and the field keeps its current value.
		int i = 0;
			




		//Id
		if (traductor[i] >= 0) {
			this._Id = parselong(words[traductor[i]]); 
		}

		i++;




		//Keys
		if (traductor[i] >= 0) {
			this._Keys = parsestring(words[traductor[i]]); 
		}

		i++;




		//ChannelType
		if (traductor[i] >= 0) {
			this._ChannelType = parsestring(words[traductor[i]]); 
		}

		i++;




		//Motivation
		if (traductor[i] >= 0) {
			this._Motivation = parselong(words[traductor[i]]); 
		}

		i++;




		//Level
		if (traductor[i] >= 0) {
			this._Level = parselong(words[traductor[i]]); 
		}

		i++;




		//Special
		if (traductor[i] >= 0) {
			this._Special = parselong(words[traductor[i]]); 
		}

		i++;




		//Event
		if (traductor[i] >= 0) {
			this._Event = parsestring(words[traductor[i]]); 
		}

		i++;





		return true;
	}
		
		//autoincrement
	public long autoincrement (long au) {
		// An Id of 0 counts as unassigned and takes the counter, which then moves on. For example,
		// with au 5, an Id of 0 becomes 5 and 6 is returned. An Id of 9 returns 10, so later Ids
		// skip past it. An Id of 3 returns 5 unchanged.
		if (this.Id == 0) {
			this._Id = au++;
		} else if (this.Id >= au) {
			au = this.Id + 1;
		}
		return au;
	}
	
	public override int fillTraductor(string campos, int[] traductor) {
	    // Create a list of the passed in fields
	    string[] fieldsArray = campos.Trim().Split('\t');
		List<string> tsv_originalFields = new List<string>(fieldsArray);
	    
	    // Initialize the traductor 
		for (int i = 0; i < traductor.Length; i++) {
			// Every slot starts at -1, so any column not found below reads as absent in parseData.
			traductor[i] = -1;
		}
		
		// IndexOf gives the column position, or -1 when the header lacks the name. For a header of
		// Keys, Id, Event, the seven slots become 1, 0, -1, -1, -1, -1, 2. traductor needs at
		// least seven slots.
		int count = 0; // real fields count
		
		
		
		// Match and fill up the traductor with its right column order



		
		// Id
		traductor[count] = tsv_originalFields.IndexOf("Id");
		count++;
		
		// Keys
		traductor[count] = tsv_originalFields.IndexOf("Keys");
		count++;
		
		// ChannelType
		traductor[count] = tsv_originalFields.IndexOf("ChannelType");
		count++;
		
		// Motivation
		traductor[count] = tsv_originalFields.IndexOf("Motivation");
		count++;
		
		// Level
		traductor[count] = tsv_originalFields.IndexOf("Level");
		count++;
		
		// Special
		traductor[count] = tsv_originalFields.IndexOf("Special");
		count++;
		
		// Event
		traductor[count] = tsv_originalFields.IndexOf("Event");
		count++;

		
		// Returns the number of header columns, not the number of fields matched; this is the
		// column count a caller can pass to parseData as numberOfFields.
		return tsv_originalFields.Count;
	}

		
		
	public override string formatData() {
	 	// Fields go out in the order parseData reads them, each followed by a tab, so the string
	 	// ends with a trailing tab. A null string field adds nothing between its tabs.
	 	StringBuilder sb = new StringBuilder();
		
		
		
		// Id
		sb.Append(this._Id);
		sb.Append('\t');

		// Keys
		sb.Append(this._Keys);
		sb.Append('\t');

		// ChannelType
		sb.Append(this._ChannelType);
		sb.Append('\t');

		// Motivation
		sb.Append(this._Motivation);
		sb.Append('\t');

		// Level
		sb.Append(this._Level);
		sb.Append('\t');

		// Special
		sb.Append(this._Special);
		sb.Append('\t');

		// Event
		sb.Append(this._Event);
		sb.Append('\t');

		
		return sb.ToString();
	}
	
	
	
	public virtual string getColumnNames () {
	 	// Names follow the formatData order with the same trailing tab. Trim drops that tab, so
	 	// feeding this line to fillTraductor maps the fields to columns 0 through 6.
	 	StringBuilder sb = new StringBuilder();
		
		
		
		// Id
		sb.Append("Id");
		sb.Append('\t');

		// Keys
		sb.Append("Keys");
		sb.Append('\t');

		// ChannelType
		sb.Append("ChannelType");
		sb.Append('\t');

		// Motivation
		sb.Append("Motivation");
		sb.Append('\t');

		// Level
		sb.Append("Level");
		sb.Append('\t');

		// Special
		sb.Append("Special");
		sb.Append('\t');

		// Event
		sb.Append("Event");
		sb.Append('\t');

		
		return sb.ToString();
	}
}

} //namespace
