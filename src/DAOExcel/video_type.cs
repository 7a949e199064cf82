/*
 * Holds one row of twelve columns, an Id, a Name and ten whole-number fields, and converts it to
 * and from tab-separated text. fillTraductor turns a header line into a slot-to-column map, and
 * parseData fills the fields through that map. formatData and getColumnNames write fields and
 * names in the same fixed order. Values are readable only from outside. Save and Delete hand the
 * object to DAOExcel.Video_type, and autoincrement assigns an Id when it is 0.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Timers;
using System.Runtime.CompilerServices;
using System.Linq;

using UnityEngine;

namespace DAO {
	public class Video_type : DAOData
	{
		private long _Id;
		private string _Name;
		private long _Channel_type;
		private long _Max_videos_per_item;
		private long _Best_sound_set;
		private long _Best_background_music;
		private long _Chroma_required;
		private long _Requires_channel_item;
		private long _Script;
		private long _Acting;
		private long _Audio;
		private long _Video;
		
		public Video_type()
		{
		}
		
		/// <summary>
		/// Copies all twelve fields, Id included, so the copy and its source share one Id.
		/// </summary>
		public Video_type(Video_type o)
		{
			this._Id=o.Id;
			this._Name=o.Name;
			this._Channel_type=o.Channel_type;
			this._Max_videos_per_item=o.Max_videos_per_item;
			this._Best_sound_set=o.Best_sound_set;
			this._Best_background_music=o.Best_background_music;
			this._Chroma_required=o.Chroma_required;
			this._Requires_channel_item=o.Requires_channel_item;
			this._Script=o.Script;
			this._Acting=o.Acting;
			this._Audio=o.Audio;
			this._Video=o.Video;
		}

		public long Id
		{
			get {
				return _Id;
			}
		}
		public string Name
		{
			get {
				return _Name;
			}
		}
		public long Channel_type
		{
			get {
				return _Channel_type;
			}
		}
		public long Max_videos_per_item
		{
			get {
				return _Max_videos_per_item;
			}
		}
		public long Best_sound_set
		{
			get {
				return _Best_sound_set;
			}
		}
		public long Best_background_music
		{
			get {
				return _Best_background_music;
			}
		}
		public long Chroma_required
		{
			get {
				return _Chroma_required;
			}
		}
		public long Requires_channel_item
		{
			get {
				return _Requires_channel_item;
			}
		}
		public long Script
		{
			get {
				return _Script;
			}
		}
		public long Acting
		{
			get {
				return _Acting;
			}
		}
		public long Audio
		{
			get {
				return _Audio;
			}
		}
		public long Video
		{
			get {
				return _Video;
			}
		}

		public void Save()
		{
		
			DAOExcel.Video_type.save(this,true);
		
		}

		public void Delete()
		{
		
			DAOExcel.Video_type.Delete(this);
		
		}

		/// <summary>
		/// The line must have at least numberOfFields tab-separated parts, otherwise nothing
		/// changes and false is returned. Each of the twelve slots, from 0 for Id through 11 for
		/// Video, is read only when its entry is not -1. A sheet without a Chroma_required column
		/// therefore leaves that field at its current value.
		/// </summary>
		public override
		bool parseData(string tsv, int[] traductor, int numberOfFields){

			string[] words = tsv.Split('\t');
			if(words.Length<numberOfFields){
				UnityEngine.Debug.Log("<color=yellow>Wrong parse data Video_type " + words.Length + " " + numberOfFields +"</color>");
				return false;
			}
	
			int index=0;
		
			if(traductor[index]>=0){
				_Id = parselong(words[traductor[index]]);
			}
			index++;

			if(traductor[index]>=0){
				_Name = parsestring(words[traductor[index]]);
			}
			index++;

			if(traductor[index]>=0){
				_Channel_type = parselong(words[traductor[index]]);
			}
			index++;

			if(traductor[index]>=0){
				_Max_videos_per_item = parselong(words[traductor[index]]);
			}
			index++;

			if(traductor[index]>=0){
				_Best_sound_set = parselong(words[traductor[index]]);
			}
			index++;

			if(traductor[index]>=0){
				_Best_background_music = parselong(words[traductor[index]]);
			}
			index++;

			if(traductor[index]>=0){
				_Chroma_required = parselong(words[traductor[index]]);
			}
			index++;

			if(traductor[index]>=0){
				_Requires_channel_item = parselong(words[traductor[index]]);
			}
			index++;

			if(traductor[index]>=0){
				_Script = parselong(words[traductor[index]]);
			}
			index++;

			if(traductor[index]>=0){
				_Acting = parselong(words[traductor[index]]);
			}
			index++;

			if(traductor[index]>=0){
				_Audio = parselong(words[traductor[index]]);
			}
			index++;

			if(traductor[index]>=0){
				_Video = parselong(words[traductor[index]]);
			}
			index++;


			return true;
		}
		/// <summary>
		/// With counter 7, Id 0 becomes 7 and 8 is returned. An Id of 20 returns 21, and an Id of 3
		/// returns 7 unchanged.
		/// </summary>
		public long autoincrement(long au){
		
			if(_Id == 0){
				_Id = au++;
			}else if(_Id >= au){
				au = _Id+1;
			}
			return au;
		}
		///Metodo que rellena el array ordinal para un tipo determinado
		public override
			int fillTraductor(string campos, int[] traductor){

			// For a header of Id, Video and Name, slot 0 is 0, slot 1 (Name) is 2, slot 11 (Video)
			// is 1, and the nine other slots are -1. The method returns 3. traductor must have at
			// least 12 slots.
			string[] columns = campos.Trim().Split('\t');
			List<string> lista = new List<string>(columns);
			// Clearing every slot first stops a column absent from this header from keeping a
			// position set by an earlier call.
			for(int i=0;i<traductor.Length;i++)
				traductor[i]=-1;
			
			int index=0;
		
			//Sustituye sus indices
			traductor[index]=lista.IndexOf("Id");
			index++;
			traductor[index]=lista.IndexOf("Name");
			index++;
			traductor[index]=lista.IndexOf("Channel_type");
			index++;
			traductor[index]=lista.IndexOf("Max_videos_per_item");
			index++;
			traductor[index]=lista.IndexOf("Best_sound_set");
			index++;
			traductor[index]=lista.IndexOf("Best_background_music");
			index++;
			traductor[index]=lista.IndexOf("Chroma_required");
			index++;
			traductor[index]=lista.IndexOf("Requires_channel_item");
			index++;
			traductor[index]=lista.IndexOf("Script");
			index++;
			traductor[index]=lista.IndexOf("Acting");
			index++;
			traductor[index]=lista.IndexOf("Audio");
			index++;
			traductor[index]=lista.IndexOf("Video");
			index++;


			return lista.Count;
		}
		/// <summary>
		/// The order here matches getColumnNames and the slot order of fillTraductor. The trailing
		/// tab after Video means a split yields 13 parts.
		/// </summary>
		public override
		string formatData(){
		
			StringBuilder sb = new StringBuilder();
			
			sb.Append(_Id);
			sb.Append('\t');
			
			sb.Append(_Name);
			sb.Append('\t');
			
			sb.Append(_Channel_type);
			sb.Append('\t');
			
			sb.Append(_Max_videos_per_item);
			sb.Append('\t');
			
			sb.Append(_Best_sound_set);
			sb.Append('\t');
			
			sb.Append(_Best_background_music);
			sb.Append('\t');
			
			sb.Append(_Chroma_required);
			sb.Append('\t');
			
			sb.Append(_Requires_channel_item);
			sb.Append('\t');
			
			sb.Append(_Script);
			sb.Append('\t');
			
			sb.Append(_Acting);
			sb.Append('\t');
			
			sb.Append(_Audio);
			sb.Append('\t');
			
			sb.Append(_Video);
			sb.Append('\t');

		
			return sb.ToString();
		}
		//Metodo que devuelve la cabecera, su ordinal.
		public virtual
		string getColumnNames(){
		
			// Gives the names in slot order, each followed by a tab. fillTraductor on this string
			// returns 12 once Trim drops the final tab.
			StringBuilder sb = new StringBuilder();
			
			sb.Append("Id");
			sb.Append('\t');
			
			sb.Append("Name");
			sb.Append('\t');
			
			sb.Append("Channel_type");
			sb.Append('\t');
			
			sb.Append("Max_videos_per_item");
			sb.Append('\t');
			
			sb.Append("Best_sound_set");
			sb.Append('\t');
			
			sb.Append("Best_background_music");
			sb.Append('\t');
			
			sb.Append("Chroma_required");
			sb.Append('\t');
			
			sb.Append("Requires_channel_item");
			sb.Append('\t');
			
			sb.Append("Script");
			sb.Append('\t');
			
			sb.Append("Acting");
			sb.Append('\t');
			
			sb.Append("Audio");
			sb.Append('\t');
			
			sb.Append("Video");
			sb.Append('\t');

			return sb.ToString();

		}
	}
}
