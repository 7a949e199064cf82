/*
 * Holds one Channel row as private fields with public properties, and converts it to and from a
 * tab-separated line. fillTraductor reads a header line and records, for each of the 51 fields in
 * declaration order, which column holds it; parseData then uses that map to fill fields from a
 * data line, so column order in the source does not matter and absent columns leave fields
 * untouched. formatData and getColumnNames write values and names in the same fixed order, so
 * their output reads back through the same two methods. Save and Delete pass the object to the
 * static DAOExcel.Channel store.
 */
using System;
using System.Text;
using System.Collections.Generic;
using UnityEngine;

namespace DAO
{
    public class Channel : DAOData
    {

	/// <summary>
	/// Set-once through the Id property; parseData and the copy constructor write it directly and
	/// bypass that check.
	/// </summary>
	private long _Id;
	private string _Name;
	private long _Type;
	private long _Views;
	private long _Subscribers;
	private float _Trending;
	private float _Status;
	private float _ContentDesire;
	private float _PublicationDesire;
	private float _ExposureDesire;
	private float _Bufmodificator;
	private float _Bufduration;
	private long _Id_savegame;
	private long _Language;
	/// <summary>
	/// The numbered groups Seriuous0–4, Know0–4, Age0–4 and Sex0–4 are separate fields, not arrays,
	/// and each member is handled one by one in every method below.
	/// </summary>
	private long _Seriuous0;
	private long _Seriuous1;
	private long _Seriuous2;
	private long _Seriuous3;
	private long _Seriuous4;
	private long _Know0;
	private long _Know1;
	private long _Know2;
	private long _Know3;
	private long _Know4;
	private long _Age0;
	private long _Age1;
	private long _Age2;
	private long _Age3;
	private long _Age4;
	private long _Sex0;
	private long _Sex1;
	private long _Sex2;
	private long _Sex3;
	private long _Sex4;
	private long _Id_youtuber;
	private long _Last_video_views;
	private float _Last_video_date;
	private float _Creation_date;
	private long _Num_videos;
	private float _Video_needed;
	private long _Record_creativity;
	private long _Record_recording;
	private long _Record_edition;
	private float _Status_down;
	private float _Status_up;
	private float _Content_down;
	private float _Content_up;
	private float _Publication_down;
	private float _Publication_up;
	private float _Exposure_down;
	private float _Exposure_up;

        /// <summary>
        /// Leaves every field at its default: Id 0, so the Id setter and autoincrement treat it as
        /// unset, and Name null.
        /// </summary>
        public Channel()
        {
        }

        /// <summary>
        /// Field-by-field copy of another Channel; assigning the backing fields instead of the
        /// properties lets it copy a nonzero Id without hitting the set-once exception.
        /// </summary>
        public Channel(Channel o)
        {
		_Id = o.Id;
		_Name = o.Name;
		_Type = o.Type;
		_Views = o.Views;
		_Subscribers = o.Subscribers;
		_Trending = o.Trending;
		_Status = o.Status;
		_ContentDesire = o.ContentDesire;
		_PublicationDesire = o.PublicationDesire;
		_ExposureDesire = o.ExposureDesire;
		_Bufmodificator = o.Bufmodificator;
		_Bufduration = o.Bufduration;
		_Id_savegame = o.Id_savegame;
		_Language = o.Language;
		_Seriuous0 = o.Seriuous0;
		_Seriuous1 = o.Seriuous1;
		_Seriuous2 = o.Seriuous2;
		_Seriuous3 = o.Seriuous3;
		_Seriuous4 = o.Seriuous4;
		_Know0 = o.Know0;
		_Know1 = o.Know1;
		_Know2 = o.Know2;
		_Know3 = o.Know3;
		_Know4 = o.Know4;
		_Age0 = o.Age0;
		_Age1 = o.Age1;
		_Age2 = o.Age2;
		_Age3 = o.Age3;
		_Age4 = o.Age4;
		_Sex0 = o.Sex0;
		_Sex1 = o.Sex1;
		_Sex2 = o.Sex2;
		_Sex3 = o.Sex3;
		_Sex4 = o.Sex4;
		_Id_youtuber = o.Id_youtuber;
		_Last_video_views = o.Last_video_views;
		_Last_video_date = o.Last_video_date;
		_Creation_date = o.Creation_date;
		_Num_videos = o.Num_videos;
		_Video_needed = o.Video_needed;
		_Record_creativity = o.Record_creativity;
		_Record_recording = o.Record_recording;
		_Record_edition = o.Record_edition;
		_Status_down = o.Status_down;
		_Status_up = o.Status_up;
		_Content_down = o.Content_down;
		_Content_up = o.Content_up;
		_Publication_down = o.Publication_down;
		_Publication_up = o.Publication_up;
		_Exposure_down = o.Exposure_down;
		_Exposure_up = o.Exposure_up;
	}

    	/// <summary>
    	/// A zero Id counts as unset: the first nonzero value sticks, and any later assignment
    	/// while nonzero throws, even of the same value; assigning 0 while still 0 changes nothing.
    	/// </summary>
    	public long Id
	{
	   get { return _Id; }
	   set { 
		  if (_Id == 0)
			  _Id = value;
		  else
			  throw new System.ArgumentException("no puedes cambiar el id una vez establecido","original"); }
	}
	public string Name
	{
	   get { return _Name; }
	   set {  _Name = value; }
	}
	public long Type
	{
	   get { return _Type; }
	   set {  _Type = value; }
	}
	public long Views
	{
	   get { return _Views; }
	   set {  _Views = value; }
	}
	public long Subscribers
	{
	   get { return _Subscribers; }
	   set {  _Subscribers = value; }
	}
	public float Trending
	{
	   get { return _Trending; }
	   set {  _Trending = value; }
	}
	public float Status
	{
	   get { return _Status; }
	   set {  _Status = value; }
	}
	public float ContentDesire
	{
	   get { return _ContentDesire; }
	   set {  _ContentDesire = value; }
	}
	public float PublicationDesire
	{
	   get { return _PublicationDesire; }
	   set {  _PublicationDesire = value; }
	}
	public float ExposureDesire
	{
	   get { return _ExposureDesire; }
	   set {  _ExposureDesire = value; }
	}
	public float Bufmodificator
	{
	   get { return _Bufmodificator; }
	   set {  _Bufmodificator = value; }
	}
	public float Bufduration
	{
	   get { return _Bufduration; }
	   set {  _Bufduration = value; }
	}
	public long Id_savegame
	{
	   get { return _Id_savegame; }
	   set {  _Id_savegame = value; }
	}
	public long Language
	{
	   get { return _Language; }
	   set {  _Language = value; }
	}
	public long Seriuous0
	{
	   get { return _Seriuous0; }
	   set {  _Seriuous0 = value; }
	}
	public long Seriuous1
	{
	   get { return _Seriuous1; }
	   set {  _Seriuous1 = value; }
	}
	public long Seriuous2
	{
	   get { return _Seriuous2; }
	   set {  _Seriuous2 = value; }
	}
	public long Seriuous3
	{
	   get { return _Seriuous3; }
	   set {  _Seriuous3 = value; }
	}
	public long Seriuous4
	{
	   get { return _Seriuous4; }
	   set {  _Seriuous4 = value; }
	}
	public long Know0
	{
	   get { return _Know0; }
	   set {  _Know0 = value; }
	}
	public long Know1
	{
	   get { return _Know1; }
	   set {  _Know1 = value; }
	}
	public long Know2
	{
	   get { return _Know2; }
	   set {  _Know2 = value; }
	}
	public long Know3
	{
	   get { return _Know3; }
	   set {  _Know3 = value; }
	}
	public long Know4
	{
	   get { return _Know4; }
	   set {  _Know4 = value; }
	}
	public long Age0
	{
	   get { return _Age0; }
	   set {  _Age0 = value; }
	}
	public long Age1
	{
	   get { return _Age1; }
	   set {  _Age1 = value; }
	}
	public long Age2
	{
	   get { return _Age2; }
	   set {  _Age2 = value; }
	}
	public long Age3
	{
	   get { return _Age3; }
	   set {  _Age3 = value; }
	}
	public long Age4
	{
	   get { return _Age4; }
	   set {  _Age4 = value; }
	}
	public long Sex0
	{
	   get { return _Sex0; }
	   set {  _Sex0 = value; }
	}
	public long Sex1
	{
	   get { return _Sex1; }
	   set {  _Sex1 = value; }
	}
	public long Sex2
	{
	   get { return _Sex2; }
	   set {  _Sex2 = value; }
	}
	public long Sex3
	{
	   get { return _Sex3; }
	   set {  _Sex3 = value; }
	}
	public long Sex4
	{
	   get { return _Sex4; }
	   set {  _Sex4 = value; }
	}
	public long Id_youtuber
	{
	   get { return _Id_youtuber; }
	   set {  _Id_youtuber = value; }
	}
	public long Last_video_views
	{
	   get { return _Last_video_views; }
	   set {  _Last_video_views = value; }
	}
	public float Last_video_date
	{
	   get { return _Last_video_date; }
	   set {  _Last_video_date = value; }
	}
	public float Creation_date
	{
	   get { return _Creation_date; }
	   set {  _Creation_date = value; }
	}
	public long Num_videos
	{
	   get { return _Num_videos; }
	   set {  _Num_videos = value; }
	}
	public float Video_needed
	{
	   get { return _Video_needed; }
	   set {  _Video_needed = value; }
	}
	public long Record_creativity
	{
	   get { return _Record_creativity; }
	   set {  _Record_creativity = value; }
	}
	public long Record_recording
	{
	   get { return _Record_recording; }
	   set {  _Record_recording = value; }
	}
	public long Record_edition
	{
	   get { return _Record_edition; }
	   set {  _Record_edition = value; }
	}
	public float Status_down
	{
	   get { return _Status_down; }
	   set {  _Status_down = value; }
	}
	public float Status_up
	{
	   get { return _Status_up; }
	   set {  _Status_up = value; }
	}
	public float Content_down
	{
	   get { return _Content_down; }
	   set {  _Content_down = value; }
	}
	public float Content_up
	{
	   get { return _Content_up; }
	   set {  _Content_up = value; }
	}
	public float Publication_down
	{
	   get { return _Publication_down; }
	   set {  _Publication_down = value; }
	}
	public float Publication_up
	{
	   get { return _Publication_up; }
	   set {  _Publication_up = value; }
	}
	public float Exposure_down
	{
	   get { return _Exposure_down; }
	   set {  _Exposure_down = value; }
	}
	public float Exposure_up
	{
	   get { return _Exposure_up; }
	   set {  _Exposure_up = value; }
	}

		public void Save()
		{
			DAOExcel.Channel.save(this, true);
		}
		public void Delete()
		{
            DAOExcel.Channel.Delete(this);
		}
		/// <summary>
		/// Fills fields from one tab-separated line using a map built by fillTraductor: slot i of
		/// traductor is the column index for the i-th field in declaration order, or negative when
		/// the header lacks it.
		/// </summary>
		public override bool parseData(string tsv, int[] traductor, int numberOfFields)
		{
			// The line is not trimmed, so a trailing tab, as formatData writes, yields an extra
			// empty last cell; that only raises ss.Length and still passes the check below.
			string[] ss = tsv.Split('\t');
			// Rejects short lines before any field is touched, so a failed parse leaves the object
			// unchanged; the header column count returned by fillTraductor fits here as
			// numberOfFields.
			if (ss.Length < numberOfFields)
			{
				// The message shows the actual and expected cell counts, for example 10 and 51 for
				// a 10-cell line against a 51-column header.
				Debug.Log("<color=yellow>Wrong parse data Channel " + ss.Length + " " + numberOfFields + "</color>" );
				return false;
			}
			// i walks the field slots in the same order fillTraductor filled them; inserting a
			// field here without inserting it at the same position there shifts every later field
			// onto the wrong column.
			int i = 0;
			// The Id goes straight to the field, so a row can set any Id, even on an object whose
			// Id is already nonzero.
			if (traductor[i] >= 0)
				_Id = parselong(ss[traductor[i]]);
			++i;
			// Example: header "Name\tId" gives traductor[0] = 1 and traductor[1] = 0, so the line
			// "x\t7" sets _Id to 7 and _Name to x, while slots 2 to 50 stay -1 and their fields
			// keep their values.
			if (traductor[i] >= 0)
				_Name = parsestring(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_Type = parselong(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_Views = parselong(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_Subscribers = parselong(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_Trending = parsefloat(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_Status = parsefloat(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_ContentDesire = parsefloat(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_PublicationDesire = parsefloat(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_ExposureDesire = parsefloat(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_Bufmodificator = parsefloat(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_Bufduration = parsefloat(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_Id_savegame = parselong(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_Language = parselong(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_Seriuous0 = parselong(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_Seriuous1 = parselong(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_Seriuous2 = parselong(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_Seriuous3 = parselong(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_Seriuous4 = parselong(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_Know0 = parselong(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_Know1 = parselong(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_Know2 = parselong(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_Know3 = parselong(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_Know4 = parselong(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_Age0 = parselong(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_Age1 = parselong(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_Age2 = parselong(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_Age3 = parselong(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_Age4 = parselong(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_Sex0 = parselong(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_Sex1 = parselong(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_Sex2 = parselong(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_Sex3 = parselong(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_Sex4 = parselong(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_Id_youtuber = parselong(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_Last_video_views = parselong(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_Last_video_date = parsefloat(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_Creation_date = parsefloat(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_Num_videos = parselong(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_Video_needed = parsefloat(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_Record_creativity = parselong(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_Record_recording = parselong(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_Record_edition = parselong(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_Status_down = parsefloat(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_Status_up = parsefloat(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_Content_down = parsefloat(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_Content_up = parsefloat(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_Publication_down = parsefloat(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_Publication_up = parsefloat(ss[traductor[i]]);
			++i;
			if (traductor[i] >= 0)
				_Exposure_down = parsefloat(ss[traductor[i]]);
			++i;
			// Exposure_up is slot 50, the last one; traductor needs at least 51 entries or this
			// read throws IndexOutOfRangeException.
			if (traductor[i] >= 0)
				_Exposure_up = parsefloat(ss[traductor[i]]);
			++i;
			// Returns true even when no column matched, since missing columns are skipped, not
			// reported.
			return true;
		}

		/// <summary>
		/// Assigns an Id from the counter au when this one is unset and returns the counter's next
		/// value, or moves the counter past an Id the object already has. Example with au = 1 over
		/// Ids 0, 5, 0: the first gets 1 and au becomes 2, the second pushes au to 6, the third
		/// gets 6 and au becomes 7. An existing Id below au leaves au unchanged.
		/// </summary>
		public long autoincrement(long au)
		{
			if (_Id == 0)
				_Id = au++;
			else if (_Id >= au)
				au = _Id + 1;
			return au;
		}

		public override int fillTraductor(string campos, int[] traductor)
		{
			// The header is trimmed, so the trailing tab that getColumnNames writes does not
			// become an empty extra column; a header from getColumnNames therefore yields 51
			// columns.
			string[] ss = campos.Trim().Split('\t');
			List<string> columnas = new List<string>(ss);
			// Resets every slot to -1 first, so slots beyond the 51 written below stay marked
			// absent when the array is longer.
			for (int i = 0; i < traductor.Length; ++i)
				traductor[i] = -1;
			int j = 0;
			// IndexOf matches names case-sensitively and takes the first hit, so a duplicated
			// header name maps to its leftmost column; a missing name leaves -1, which parseData
			// skips. j must follow the field declaration order used by i in parseData.
			traductor[j++] = columnas.IndexOf("Id");
			traductor[j++] = columnas.IndexOf("Name");
			traductor[j++] = columnas.IndexOf("Type");
			traductor[j++] = columnas.IndexOf("Views");
			traductor[j++] = columnas.IndexOf("Subscribers");
			traductor[j++] = columnas.IndexOf("Trending");
			traductor[j++] = columnas.IndexOf("Status");
			traductor[j++] = columnas.IndexOf("ContentDesire");
			traductor[j++] = columnas.IndexOf("PublicationDesire");
			traductor[j++] = columnas.IndexOf("ExposureDesire");
			traductor[j++] = columnas.IndexOf("Bufmodificator");
			traductor[j++] = columnas.IndexOf("Bufduration");
			traductor[j++] = columnas.IndexOf("Id_savegame");
			traductor[j++] = columnas.IndexOf("Language");
			traductor[j++] = columnas.IndexOf("Seriuous0");
			traductor[j++] = columnas.IndexOf("Seriuous1");
			traductor[j++] = columnas.IndexOf("Seriuous2");
			traductor[j++] = columnas.IndexOf("Seriuous3");
			traductor[j++] = columnas.IndexOf("Seriuous4");
			traductor[j++] = columnas.IndexOf("Know0");
			traductor[j++] = columnas.IndexOf("Know1");
			traductor[j++] = columnas.IndexOf("Know2");
			traductor[j++] = columnas.IndexOf("Know3");
			traductor[j++] = columnas.IndexOf("Know4");
			traductor[j++] = columnas.IndexOf("Age0");
			traductor[j++] = columnas.IndexOf("Age1");
			traductor[j++] = columnas.IndexOf("Age2");
			traductor[j++] = columnas.IndexOf("Age3");
			traductor[j++] = columnas.IndexOf("Age4");
			traductor[j++] = columnas.IndexOf("Sex0");
			traductor[j++] = columnas.IndexOf("Sex1");
			traductor[j++] = columnas.IndexOf("Sex2");
			traductor[j++] = columnas.IndexOf("Sex3");
			traductor[j++] = columnas.IndexOf("Sex4");
			traductor[j++] = columnas.IndexOf("Id_youtuber");
			traductor[j++] = columnas.IndexOf("Last_video_views");
			traductor[j++] = columnas.IndexOf("Last_video_date");
			traductor[j++] = columnas.IndexOf("Creation_date");
			traductor[j++] = columnas.IndexOf("Num_videos");
			traductor[j++] = columnas.IndexOf("Video_needed");
			traductor[j++] = columnas.IndexOf("Record_creativity");
			traductor[j++] = columnas.IndexOf("Record_recording");
			traductor[j++] = columnas.IndexOf("Record_edition");
			traductor[j++] = columnas.IndexOf("Status_down");
			traductor[j++] = columnas.IndexOf("Status_up");
			traductor[j++] = columnas.IndexOf("Content_down");
			traductor[j++] = columnas.IndexOf("Content_up");
			traductor[j++] = columnas.IndexOf("Publication_down");
			traductor[j++] = columnas.IndexOf("Publication_up");
			traductor[j++] = columnas.IndexOf("Exposure_down");
			traductor[j++] = columnas.IndexOf("Exposure_up");
			// Returns the number of header columns, not the number of fields matched; it can be
			// larger or smaller than 51.
			return columnas.Count;
		}

		/// <summary>
		/// Writes each field followed by a tab, in the same slot order as parseData, giving 51
		/// values and a trailing tab. Numbers go through StringBuilder.Append, so floats use the
		/// current culture's formatting.
		/// </summary>
		public override string formatData()
		{
            StringBuilder sb = new StringBuilder();
			sb.Append(_Id);
			sb.Append('\t');
			// Name is written as is, with no escaping, so it must hold no tab for the line to read
			// back with columns aligned; a null Name appends nothing and leaves an empty cell.
			sb.Append(_Name);
			sb.Append('\t');
			sb.Append(_Type);
			sb.Append('\t');
			sb.Append(_Views);
			sb.Append('\t');
			sb.Append(_Subscribers);
			sb.Append('\t');
			sb.Append(_Trending);
			sb.Append('\t');
			sb.Append(_Status);
			sb.Append('\t');
			sb.Append(_ContentDesire);
			sb.Append('\t');
			sb.Append(_PublicationDesire);
			sb.Append('\t');
			sb.Append(_ExposureDesire);
			sb.Append('\t');
			sb.Append(_Bufmodificator);
			sb.Append('\t');
			sb.Append(_Bufduration);
			sb.Append('\t');
			sb.Append(_Id_savegame);
			sb.Append('\t');
			sb.Append(_Language);
			sb.Append('\t');
			sb.Append(_Seriuous0);
			sb.Append('\t');
			sb.Append(_Seriuous1);
			sb.Append('\t');
			sb.Append(_Seriuous2);
			sb.Append('\t');
			sb.Append(_Seriuous3);
			sb.Append('\t');
			sb.Append(_Seriuous4);
			sb.Append('\t');
			sb.Append(_Know0);
			sb.Append('\t');
			sb.Append(_Know1);
			sb.Append('\t');
			sb.Append(_Know2);
			sb.Append('\t');
			sb.Append(_Know3);
			sb.Append('\t');
			sb.Append(_Know4);
			sb.Append('\t');
			sb.Append(_Age0);
			sb.Append('\t');
			sb.Append(_Age1);
			sb.Append('\t');
			sb.Append(_Age2);
			sb.Append('\t');
			sb.Append(_Age3);
			sb.Append('\t');
			sb.Append(_Age4);
			sb.Append('\t');
			sb.Append(_Sex0);
			sb.Append('\t');
			sb.Append(_Sex1);
			sb.Append('\t');
			sb.Append(_Sex2);
			sb.Append('\t');
			sb.Append(_Sex3);
			sb.Append('\t');
			sb.Append(_Sex4);
			sb.Append('\t');
			sb.Append(_Id_youtuber);
			sb.Append('\t');
			sb.Append(_Last_video_views);
			sb.Append('\t');
			sb.Append(_Last_video_date);
			sb.Append('\t');
			sb.Append(_Creation_date);
			sb.Append('\t');
			sb.Append(_Num_videos);
			sb.Append('\t');
			sb.Append(_Video_needed);
			sb.Append('\t');
			sb.Append(_Record_creativity);
			sb.Append('\t');
			sb.Append(_Record_recording);
			sb.Append('\t');
			sb.Append(_Record_edition);
			sb.Append('\t');
			sb.Append(_Status_down);
			sb.Append('\t');
			sb.Append(_Status_up);
			sb.Append('\t');
			sb.Append(_Content_down);
			sb.Append('\t');
			sb.Append(_Content_up);
			sb.Append('\t');
			sb.Append(_Publication_down);
			sb.Append('\t');
			sb.Append(_Publication_up);
			sb.Append('\t');
			sb.Append(_Exposure_down);
			sb.Append('\t');
			sb.Append(_Exposure_up);
			sb.Append('\t');
            return sb.ToString();
		}
        /// <summary>
        /// Header line matching formatData column for column, with names spelled as fillTraductor
        /// looks them up; like formatData it ends with a tab, which fillTraductor trims away.
        /// </summary>
        public virtual string getColumnNames()
        {
            StringBuilder sb = new StringBuilder();
			sb.Append("Id");
			sb.Append('\t');
			sb.Append("Name");
			sb.Append('\t');
			sb.Append("Type");
			sb.Append('\t');
			sb.Append("Views");
			sb.Append('\t');
			sb.Append("Subscribers");
			sb.Append('\t');
			sb.Append("Trending");
			sb.Append('\t');
			sb.Append("Status");
			sb.Append('\t');
			sb.Append("ContentDesire");
			sb.Append('\t');
			sb.Append("PublicationDesire");
			sb.Append('\t');
			sb.Append("ExposureDesire");
			sb.Append('\t');
			sb.Append("Bufmodificator");
			sb.Append('\t');
			sb.Append("Bufduration");
			sb.Append('\t');
			sb.Append("Id_savegame");
			sb.Append('\t');
			sb.Append("Language");
			sb.Append('\t');
			sb.Append("Seriuous0");
			sb.Append('\t');
			sb.Append("Seriuous1");
			sb.Append('\t');
			sb.Append("Seriuous2");
			sb.Append('\t');
			sb.Append("Seriuous3");
			sb.Append('\t');
			sb.Append("Seriuous4");
			sb.Append('\t');
			sb.Append("Know0");
			sb.Append('\t');
			sb.Append("Know1");
			sb.Append('\t');
			sb.Append("Know2");
			sb.Append('\t');
			sb.Append("Know3");
			sb.Append('\t');
			sb.Append("Know4");
			sb.Append('\t');
			sb.Append("Age0");
			sb.Append('\t');
			sb.Append("Age1");
			sb.Append('\t');
			sb.Append("Age2");
			sb.Append('\t');
			sb.Append("Age3");
			sb.Append('\t');
			sb.Append("Age4");
			sb.Append('\t');
			sb.Append("Sex0");
			sb.Append('\t');
			sb.Append("Sex1");
			sb.Append('\t');
			sb.Append("Sex2");
			sb.Append('\t');
			sb.Append("Sex3");
			sb.Append('\t');
			sb.Append("Sex4");
			sb.Append('\t');
			sb.Append("Id_youtuber");
			sb.Append('\t');
			sb.Append("Last_video_views");
			sb.Append('\t');
			sb.Append("Last_video_date");
			sb.Append('\t');
			sb.Append("Creation_date");
			sb.Append('\t');
			sb.Append("Num_videos");
			sb.Append('\t');
			sb.Append("Video_needed");
			sb.Append('\t');
			sb.Append("Record_creativity");
			sb.Append('\t');
			sb.Append("Record_recording");
			sb.Append('\t');
			sb.Append("Record_edition");
			sb.Append('\t');
			sb.Append("Status_down");
			sb.Append('\t');
			sb.Append("Status_up");
			sb.Append('\t');
			sb.Append("Content_down");
			sb.Append('\t');
			sb.Append("Content_up");
			sb.Append('\t');
			sb.Append("Publication_down");
			sb.Append('\t');
			sb.Append("Publication_up");
			sb.Append('\t');
			sb.Append("Exposure_down");
			sb.Append('\t');
			// Last name, in the same position as Exposure_up in formatData; a new field needs its
			// name added at the matching place here, in formatData, parseData, fillTraductor and
			// the copy constructor.
			sb.Append("Exposure_up");
			sb.Append('\t');
            return sb.ToString();
        }
    }
}
