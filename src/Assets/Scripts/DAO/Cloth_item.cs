/*
 * Holds one clothing record as read-only values and converts it to and from tab-separated text.
 * Loading calls fillTraductor once on the header row to map each of the 26 fields to a column
 * position. It then calls parseData on each data row with that map, so columns may come in any
 * order or be missing. formatData and getColumnNames write the same 26 fields in one fixed order,
 * each followed by a tab. autoincrement hands out ids across a batch of records, and Save and
 * Delete pass the record on to DAOExcel.Cloth_item.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;


namespace DAO
{

public class Cloth_item : DAOData
{
		/// <summary>
		/// Zero marks a record with no id yet, and autoincrement only assigns one in that case;
		/// otherwise only parseData and the copy constructor set it.
		/// </summary>
		private long _Id;
		public Cloth_item ()
		{
		}

		/// <summary>
		/// Copies every field from o through its getters, so o must not be null; strings are shared
		/// references, which is harmless since strings are immutable.
		/// </summary>
		public Cloth_item (Cloth_item o)
		{
				_Id = o.Id;
				_Price = o.Price;
				_Level = o.Level;
				_Reward_motivation = o.Reward_motivation;
				_Reward_social = o.Reward_social;
				_Reward_script = o.Reward_script;
				_Reward_interpret = o.Reward_interpret;
				_Reward_audio = o.Reward_audio;
				_Reward_edition = o.Reward_edition;
				_Reward_effects = o.Reward_effects;
				_Type = o.Type;
				_Model = o.Model;
				_Variation = o.Variation;
				_Color = o.Color;
				_Num_house = o.Num_house;
				_Sex = o.Sex;
				_Title = o.Title;
				_Is_in_character_creation = o.Is_in_character_creation;
				_Store_icon_path = o.Store_icon_path;
				_Dresscode = o.Dresscode;
				_Dresscode_color = o.Dresscode_color;
				_Buy_location = o.Buy_location;
				_Path_prefab = o.Path_prefab;
				_Path_texture = o.Path_texture;
				_Color_hex = o.Color_hex;
				_Season = o.Season;

		}

		public long Id { get { return _Id; } }
		/// <summary>
		/// Each backing field below is set only by parseData or the copy constructor and keeps its
		/// default (0 or null) until then.
		/// </summary>
		private float _Price;
		private long _Level;
		private long _Reward_motivation;
		private long _Reward_social;
		private long _Reward_script;
		private long _Reward_interpret;
		private long _Reward_audio;
		private long _Reward_edition;
		private long _Reward_effects;
		private long _Type;
		private long _Model;
		private long _Variation;
		private long _Color;
		private long _Num_house;
		private long _Sex;
		private string _Title;
		private long _Is_in_character_creation;
		private string _Store_icon_path;
		private long _Dresscode;
		private long _Dresscode_color;
		private long _Buy_location;
		private string _Path_prefab;
		private string _Path_texture;
		private string _Color_hex;
		private long _Season;
		public float Price { get { return _Price; } }

		public long Level { get { return _Level; } }

		public long Reward_motivation { get { return _Reward_motivation; } }

		public long Reward_social { get { return _Reward_social; } }

		public long Reward_script { get { return _Reward_script; } }

		public long Reward_interpret { get { return _Reward_interpret; } }

		public long Reward_audio { get { return _Reward_audio; } }

		public long Reward_edition { get { return _Reward_edition; } }

		public long Reward_effects { get { return _Reward_effects; } }

		public long Type { get { return _Type; } }

		public long Model { get { return _Model; } }

		public long Variation { get { return _Variation; } }

		public long Color { get { return _Color; } }

		public long Num_house { get { return _Num_house; } }

		public long Sex { get { return _Sex; } }

		public string Title { get { return _Title; } }

		public long Is_in_character_creation { get { return _Is_in_character_creation; } }

		public string Store_icon_path { get { return _Store_icon_path; } }

		public long Dresscode { get { return _Dresscode; } }

		public long Dresscode_color { get { return _Dresscode_color; } }

		public long Buy_location { get { return _Buy_location; } }

		public string Path_prefab { get { return _Path_prefab; } }

		public string Path_texture { get { return _Path_texture; } }

		public string Color_hex { get { return _Color_hex; } }

		public long Season { get { return _Season; } }


		/// <summary>
		/// Passes this record to DAOExcel.Cloth_item.save with true as the second argument.
		/// </summary>
		public void Save ()
		{
				DAOExcel.Cloth_item.save (this, true);
		}

		public void Delete ()
		{
				DAOExcel.Cloth_item.Delete (this);
		}

		/// <summary>
		/// Fills fields from one tab-separated row using the map built by fillTraductor. Slot k of
		/// traductor holds the column for the k-th field in declaration order, or a negative value
		/// when the header lacked that name, in which case the field keeps its current value.
		/// Example: header "Price\tId" gives traductor[0]=1 and traductor[1]=0, so row "9.5\t7"
		/// sets Id from "7" and Price from "9.5".
		/// </summary>
		public override bool parseData (string tsv, int[] traductor, int numberOfFields)
		{

				// The row is not trimmed, unlike the header, so the trailing tab written by
				// formatData yields one extra empty entry, which the length check below accepts.
				string[] campos = tsv.Split ('\t');
				// Rows shorter than numberOfFields are logged in yellow through Unity rich text
				// and rejected with false, leaving this record unchanged.
				if (campos.Length < numberOfFields) {
						Debug.Log ("<color=yellow>Wrong parse data Cloth_item " + campos.Length + " " + numberOfFields + "</color>");
						return false;
				}
				// k must advance after every field, mapped or not, so it stays in step with the
				// slot order that fillTraductor writes.
				int k = 0;

				if (traductor [k] >= 0) {
						_Id = parselong (campos [traductor [k]]);
				}
				k++;


				if (traductor [k] >= 0) {
						_Price = parsefloat (campos [traductor [k]]);
				}
				k++;


				if (traductor [k] >= 0) {
						_Level = parselong (campos [traductor [k]]);
				}
				k++;


				if (traductor [k] >= 0) {
						_Reward_motivation = parselong (campos [traductor [k]]);
				}
				k++;


				if (traductor [k] >= 0) {
						_Reward_social = parselong (campos [traductor [k]]);
				}
				k++;


				if (traductor [k] >= 0) {
						_Reward_script = parselong (campos [traductor [k]]);
				}
				k++;


				if (traductor [k] >= 0) {
						_Reward_interpret = parselong (campos [traductor [k]]);
				}
				k++;


				if (traductor [k] >= 0) {
						_Reward_audio = parselong (campos [traductor [k]]);
				}
				k++;


				if (traductor [k] >= 0) {
						_Reward_edition = parselong (campos [traductor [k]]);
				}
				k++;


				if (traductor [k] >= 0) {
						_Reward_effects = parselong (campos [traductor [k]]);
				}
				k++;


				if (traductor [k] >= 0) {
						_Type = parselong (campos [traductor [k]]);
				}
				k++;


				if (traductor [k] >= 0) {
						_Model = parselong (campos [traductor [k]]);
				}
				k++;


				if (traductor [k] >= 0) {
						_Variation = parselong (campos [traductor [k]]);
				}
				k++;


				if (traductor [k] >= 0) {
						_Color = parselong (campos [traductor [k]]);
				}
				k++;


				if (traductor [k] >= 0) {
						_Num_house = parselong (campos [traductor [k]]);
				}
				k++;


				if (traductor [k] >= 0) {
						_Sex = parselong (campos [traductor [k]]);
				}
				k++;


				if (traductor [k] >= 0) {
						_Title = parsestring (campos [traductor [k]]);
				}
				k++;


				if (traductor [k] >= 0) {
						_Is_in_character_creation = parselong (campos [traductor [k]]);
				}
				k++;


				if (traductor [k] >= 0) {
						_Store_icon_path = parsestring (campos [traductor [k]]);
				}
				k++;


				if (traductor [k] >= 0) {
						_Dresscode = parselong (campos [traductor [k]]);
				}
				k++;


				if (traductor [k] >= 0) {
						_Dresscode_color = parselong (campos [traductor [k]]);
				}
				k++;


				if (traductor [k] >= 0) {
						_Buy_location = parselong (campos [traductor [k]]);
				}
				k++;


				if (traductor [k] >= 0) {
						_Path_prefab = parsestring (campos [traductor [k]]);
				}
				k++;


				if (traductor [k] >= 0) {
						_Path_texture = parsestring (campos [traductor [k]]);
				}
				k++;


				if (traductor [k] >= 0) {
						_Color_hex = parsestring (campos [traductor [k]]);
				}
				k++;


				if (traductor [k] >= 0) {
						_Season = parselong (campos [traductor [k]]);
				}
				k++;

				return true;

		}

		/// <summary>
		/// Threads an id counter through a batch of records and returns the next free value. With
		/// Id 0 the record takes au and au+1 is returned (au=5 gives Id 5 and returns 6). A nonzero
		/// Id at or above au pushes the counter past it (Id 9, au 5 returns 10), and a lower Id
		/// returns au unchanged.
		/// </summary>
		public long autoincrement (long au)
		{
				if (_Id == 0) {
						_Id = au++;
				} else {
						if (_Id >= au) {
								au = _Id + 1;
						}
				}
				return au;
		}


		/// <summary>
		/// Builds the column map for parseData from a header row. traductor must hold at least 26
		/// slots, one per field. Each slot i receives the header position of the i-th field name;
		/// IndexOf gives -1 for a missing name and the first position for a repeated one.
		/// </summary>
		public override int fillTraductor (string campos, int[] traductor)
		{

				// Trimming strips a trailing tab or line break, so the last header name matches
				// exactly.
				string[] arr = campos.Trim ().Split ('\t');
				List<string> aux = new List<string> (arr);
				// Slots beyond the 26 written below stay at -1.
				for (int j = 0; j < traductor.Length; ++j) {
						traductor [j] = -1;
				}

				int i = 0;

				traductor [i++] = aux.IndexOf ("Id");

				traductor [i++] = aux.IndexOf ("Price");

				traductor [i++] = aux.IndexOf ("Level");

				traductor [i++] = aux.IndexOf ("Reward_motivation");

				traductor [i++] = aux.IndexOf ("Reward_social");

				traductor [i++] = aux.IndexOf ("Reward_script");

				traductor [i++] = aux.IndexOf ("Reward_interpret");

				traductor [i++] = aux.IndexOf ("Reward_audio");

				traductor [i++] = aux.IndexOf ("Reward_edition");

				traductor [i++] = aux.IndexOf ("Reward_effects");

				traductor [i++] = aux.IndexOf ("Type");

				traductor [i++] = aux.IndexOf ("Model");

				traductor [i++] = aux.IndexOf ("Variation");

				traductor [i++] = aux.IndexOf ("Color");

				traductor [i++] = aux.IndexOf ("Num_house");

				traductor [i++] = aux.IndexOf ("Sex");

				traductor [i++] = aux.IndexOf ("Title");

				traductor [i++] = aux.IndexOf ("Is_in_character_creation");

				traductor [i++] = aux.IndexOf ("Store_icon_path");

				traductor [i++] = aux.IndexOf ("Dresscode");

				traductor [i++] = aux.IndexOf ("Dresscode_color");

				traductor [i++] = aux.IndexOf ("Buy_location");

				traductor [i++] = aux.IndexOf ("Path_prefab");

				traductor [i++] = aux.IndexOf ("Path_texture");

				traductor [i++] = aux.IndexOf ("Color_hex");

				traductor [i++] = aux.IndexOf ("Season");

				// Counts all header columns, including ones no field uses.
				return aux.Count;
		}


		/// <summary>
		/// Writes the 26 fields in the same order as getColumnNames, each followed by a tab, the
		/// last one included. Price goes through StringBuilder.Append, so it follows the current
		/// culture's number format, and null strings append nothing and become empty columns.
		/// </summary>
		public override string formatData ()
		{
				StringBuilder sb = new StringBuilder ();

				sb.Append (_Id);
				sb.Append ('\t');

				sb.Append (_Price);
				sb.Append ('\t');

				sb.Append (_Level);
				sb.Append ('\t');

				sb.Append (_Reward_motivation);
				sb.Append ('\t');

				sb.Append (_Reward_social);
				sb.Append ('\t');

				sb.Append (_Reward_script);
				sb.Append ('\t');

				sb.Append (_Reward_interpret);
				sb.Append ('\t');

				sb.Append (_Reward_audio);
				sb.Append ('\t');

				sb.Append (_Reward_edition);
				sb.Append ('\t');

				sb.Append (_Reward_effects);
				sb.Append ('\t');

				sb.Append (_Type);
				sb.Append ('\t');

				sb.Append (_Model);
				sb.Append ('\t');

				sb.Append (_Variation);
				sb.Append ('\t');

				sb.Append (_Color);
				sb.Append ('\t');

				sb.Append (_Num_house);
				sb.Append ('\t');

				sb.Append (_Sex);
				sb.Append ('\t');

				sb.Append (_Title);
				sb.Append ('\t');

				sb.Append (_Is_in_character_creation);
				sb.Append ('\t');

				sb.Append (_Store_icon_path);
				sb.Append ('\t');

				sb.Append (_Dresscode);
				sb.Append ('\t');

				sb.Append (_Dresscode_color);
				sb.Append ('\t');

				sb.Append (_Buy_location);
				sb.Append ('\t');

				sb.Append (_Path_prefab);
				sb.Append ('\t');

				sb.Append (_Path_texture);
				sb.Append ('\t');

				sb.Append (_Color_hex);
				sb.Append ('\t');

				sb.Append (_Season);
				sb.Append ('\t');


				return sb.ToString ();
		}

		/// <summary>
		/// Returns the header row in formatData's column order, using the same names fillTraductor
		/// looks for, so a header and rows written by these two methods map back field for field.
		/// </summary>
		public virtual string getColumnNames ()
		{
				StringBuilder sb = new StringBuilder ();

				sb.Append ("Id");
				sb.Append ('\t');
				sb.Append ("Price");
				sb.Append ('\t');
				sb.Append ("Level");
				sb.Append ('\t');
				sb.Append ("Reward_motivation");
				sb.Append ('\t');
				sb.Append ("Reward_social");
				sb.Append ('\t');
				sb.Append ("Reward_script");
				sb.Append ('\t');
				sb.Append ("Reward_interpret");
				sb.Append ('\t');
				sb.Append ("Reward_audio");
				sb.Append ('\t');
				sb.Append ("Reward_edition");
				sb.Append ('\t');
				sb.Append ("Reward_effects");
				sb.Append ('\t');
				sb.Append ("Type");
				sb.Append ('\t');
				sb.Append ("Model");
				sb.Append ('\t');
				sb.Append ("Variation");
				sb.Append ('\t');
				sb.Append ("Color");
				sb.Append ('\t');
				sb.Append ("Num_house");
				sb.Append ('\t');
				sb.Append ("Sex");
				sb.Append ('\t');
				sb.Append ("Title");
				sb.Append ('\t');
				sb.Append ("Is_in_character_creation");
				sb.Append ('\t');
				sb.Append ("Store_icon_path");
				sb.Append ('\t');
				sb.Append ("Dresscode");
				sb.Append ('\t');
				sb.Append ("Dresscode_color");
				sb.Append ('\t');
				sb.Append ("Buy_location");
				sb.Append ('\t');
				sb.Append ("Path_prefab");
				sb.Append ('\t');
				sb.Append ("Path_texture");
				sb.Append ('\t');
				sb.Append ("Color_hex");
				sb.Append ('\t');
				sb.Append ("Season");
				sb.Append ('\t');


				return sb.ToString ();
		}
}
}
