/*
 * Holds one row of an owned-technology record and converts it to and from a tab-separated line.
 * fillTraductor reads a header line and records, for each of the eleven fields in a fixed order,
 * the column where that field sits. parseData then uses that map to read a row. formatData and
 * getColumnNames write the fields back out in that same fixed order. Save and Delete hand the
 * record to a shared store reached through DAOExcel.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;

namespace DAO
{
/// <summary>
/// Technology_owned.
/// </summary>
public class Technology_owned:DAOData
{
    #region public
    // atributos
	public Technology_owned(){
	}

	/// <summary>
	/// Copies every field straight into the backing fields, so a nonzero Id is taken over without
	/// going through the Id setter's once-only check.
	/// </summary>
	public Technology_owned(Technology_owned o){
			_Id = o.Id;
			_Id_savegame = o.Id_savegame;
			_Id_technology = o.Id_technology;
			_Id_group = o.Id_group;
			_Active = o.Active;
			_Remaining_lifetime = o.Remaining_lifetime;
			_Num_reparations = o.Num_reparations;
			_Has_mom = o.Has_mom;
			_Day_bought = o.Day_bought;
			_Purchasestate = o.Purchasestate;
			_Last_config_selected = o.Last_config_selected;
	}
			
	private long _Id;
	private long _Id_savegame;
	private long _Id_technology;
	private long _Id_group;
	private long _Active;
	private float _Remaining_lifetime;
	private long _Num_reparations;
	private long _Has_mom;
	private long _Day_bought;
	private long _Purchasestate;
	private long _Last_config_selected;

	/// <summary>
	/// Once the Id is nonzero, any further assignment throws, even one with the same value. While
	/// the Id is 0 the setter accepts any value, including 0 again.
	/// </summary>
	public long Id {
			get {
			return this._Id;
			}
			set {
					if (_Id==0)
							this._Id = value;
					else throw new ArgumentException( "no puedes cambiar el id una vez establecido", "original" );
			}
	}
			
	public long Id_savegame {
			get {
			return this._Id_savegame;
			}
			set {
				this._Id_savegame = value;
			}
	}
			
	public long Id_technology {
			get {
			return this._Id_technology;
			}
			set {
				this._Id_technology = value;
			}
	}
			
	public long Id_group {
			get {
			return this._Id_group;
			}
			set {
				this._Id_group = value;
			}
	}
			
	public long Active {
			get {
			return this._Active;
			}
			set {
				this._Active = value;
			}
	}
			
	public float Remaining_lifetime {
			get {
			return this._Remaining_lifetime;
			}
			set {
				this._Remaining_lifetime = value;
			}
	}
			
	public long Num_reparations {
			get {
			return this._Num_reparations;
			}
			set {
				this._Num_reparations = value;
			}
	}
			
	public long Has_mom {
			get {
			return this._Has_mom;
			}
			set {
				this._Has_mom = value;
			}
	}
			
	public long Day_bought {
			get {
			return this._Day_bought;
			}
			set {
				this._Day_bought = value;
			}
	}
			
	public long Purchasestate {
			get {
			return this._Purchasestate;
			}
			set {
				this._Purchasestate = value;
			}
	}
			
	public long Last_config_selected {
			get {
			return this._Last_config_selected;
			}
			set {
				this._Last_config_selected = value;
			}
	}
    #endregion
#region dao

	//manual
	public void Save() {
           // Passes true, so the store may give this record an id before keeping it.
           DAOExcel.Technology_owned.save(this, true);
	}
        public void Delete() {
            DAOExcel.Technology_owned.Delete(this);
	}


        /// <summary>
        /// Reads one tab-separated row using the column map from fillTraductor. traductor needs at
        /// least eleven entries, in the same field order as fillTraductor.
        /// </summary>
        public override bool parseData (string tsv, int[] traductor, int numberOfFields)
	{
		string[] fields=tsv.Split(new char[] {'\t'});
		// A row with fewer columns than expected is logged and rejected, and no field is changed.
		if (fields.Length < numberOfFields) {
			Debug.Log ("<color=yellow>Wrong parse data Technology_owned "+fields.Length+" "+numberOfFields+"</color>");
			return false;
		}

		int i = 0;
		// A negative entry means the header lacked that column, so the field keeps its current
		// value. _Id is written directly, bypassing the setter's once-only rule.
		if (traductor[i] >= 0) this._Id=parselong(fields[traductor[i]]);
		i++;
		if (traductor[i] >= 0) this._Id_savegame=parselong(fields[traductor[i]]);
		i++;
		if (traductor[i] >= 0) this._Id_technology=parselong(fields[traductor[i]]);
		i++;
		if (traductor[i] >= 0) this._Id_group=parselong(fields[traductor[i]]);
		i++;
		if (traductor[i] >= 0) this._Active=parselong(fields[traductor[i]]);
		i++;
		if (traductor[i] >= 0) this._Remaining_lifetime=parsefloat(fields[traductor[i]]);
		i++;
		if (traductor[i] >= 0) this._Num_reparations=parselong(fields[traductor[i]]);
		i++;
		if (traductor[i] >= 0) this._Has_mom=parselong(fields[traductor[i]]);
		i++;
		if (traductor[i] >= 0) this._Day_bought=parselong(fields[traductor[i]]);
		i++;
		if (traductor[i] >= 0) this._Purchasestate=parselong(fields[traductor[i]]);
		i++;
		if (traductor[i] >= 0) this._Last_config_selected=parselong(fields[traductor[i]]);
		i++;

		return true;
	}

        /// <summary>
        /// Example: with au 5, an Id of 0 becomes 5 and 6 is returned. An Id of 9 returns 10. An Id
        /// of 3 returns 5 unchanged, so the counter never falls behind an id already in use.
        /// </summary>
        public long autoincrement(long au)
        {
            if (_Id == 0)
                _Id = au++;
            else
                if (_Id >= au) au = _Id + 1;
            return au;
        }
        /// <summary>
        /// Exact, case-sensitive name lookup. Example: header "Active\tId" sets traductor[0] to 1
        /// and traductor[4] to 0, and leaves the other nine entries at -1.
        /// </summary>
        public override int fillTraductor(string campos,int[] traductor)
        {
            string[] f = campos.Trim().Split(new char[] { '\t' });
            List<string> listafields = new List<string>(f);
            // Resetting first marks every field as missing unless the header names it, including
            // any entries past the eleven set here.
            for (int i = 0; i < traductor.Length; i++) traductor[i] = -1;
            int pos = 0;
            traductor[pos] = listafields.IndexOf("Id");
            pos++;
            traductor[pos] = listafields.IndexOf("Id_savegame");
            pos++;
            traductor[pos] = listafields.IndexOf("Id_technology");
            pos++;
            traductor[pos] = listafields.IndexOf("Id_group");
            pos++;
            traductor[pos] = listafields.IndexOf("Active");
            pos++;
            traductor[pos] = listafields.IndexOf("Remaining_lifetime");
            pos++;
            traductor[pos] = listafields.IndexOf("Num_reparations");
            pos++;
            traductor[pos] = listafields.IndexOf("Has_mom");
            pos++;
            traductor[pos] = listafields.IndexOf("Day_bought");
            pos++;
            traductor[pos] = listafields.IndexOf("Purchasestate");
            pos++;
            traductor[pos] = listafields.IndexOf("Last_config_selected");
            pos++;
            // Returns the number of header columns, counting unknown ones too.
            return listafields.Count;
        }
        /// <summary>
        /// Writes the fields in the same order as getColumnNames and ends with a trailing tab, so a
        /// header from getColumnNames maps each column back to its field in parseData.
        /// </summary>
        public override string formatData()
        {
            StringBuilder ret = new StringBuilder();
            ret.Append(_Id);
            ret.Append('\t');
            ret.Append(_Id_savegame);
            ret.Append('\t');
            ret.Append(_Id_technology);
            ret.Append('\t');
            ret.Append(_Id_group);
            ret.Append('\t');
            ret.Append(_Active);
            ret.Append('\t');
            ret.Append(_Remaining_lifetime);
            ret.Append('\t');
            ret.Append(_Num_reparations);
            ret.Append('\t');
            ret.Append(_Has_mom);
            ret.Append('\t');
            ret.Append(_Day_bought);
            ret.Append('\t');
            ret.Append(_Purchasestate);
            ret.Append('\t');
            ret.Append(_Last_config_selected);
            ret.Append('\t');
            return ret.ToString();
     }



		
    /// <summary>
    /// Nombre de las columnas
    /// </summary>
        public virtual string getColumnNames()
        {
            // Same order and trailing tab as formatData, so its output can serve as the header
            // line for fillTraductor.
            StringBuilder ret = new StringBuilder();
            ret.Append("Id");
            ret.Append('\t');
            ret.Append("Id_savegame");
            ret.Append('\t');
            ret.Append("Id_technology");
            ret.Append('\t');
            ret.Append("Id_group");
            ret.Append('\t');
            ret.Append("Active");
            ret.Append('\t');
            ret.Append("Remaining_lifetime");
            ret.Append('\t');
            ret.Append("Num_reparations");
            ret.Append('\t');
            ret.Append("Has_mom");
            ret.Append('\t');
            ret.Append("Day_bought");
            ret.Append('\t');
            ret.Append("Purchasestate");
            ret.Append('\t');
            ret.Append("Last_config_selected");
            ret.Append('\t');
            return ret.ToString();
        }
		
#endregion
}
}
