/*
 * Holds one mission record of twenty values and converts it to and from tab-separated text.
 * fillTraductor reads a header line and records, for each field in a fixed order, which column
 * holds it. parseData then uses that map to fill the fields from each data line, and skips any
 * field the header lacks. formatData and getColumnNames write values and names in that same order,
 * so their output can be read back through the same two steps. From outside, the values can only
 * be read; they are set by parsing or by copying another instance.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
namespace DAO {
public class Mission_data : DAOData {
    private long _Id;
    private long _House_req;
    private long _Type;
    private string _Objective;
    private long _Week;
    private long _Value_min;
    private long _Value_house_0;
    private long _Value_house_2;
    private long _Value_house_4;
    private long _Reward_mult_xp;
    private long _Reward_mult_personality;
    private long _Incremental;
    private long _Milestone;
    private long _Rewardcash;
    private long _Rewardxp;
    private long _Rewarditem;
    private long _Extracash;
    private long _Extraxp;
    private long _Extraitem;
    private long _Rewardxp_perc;
    public Mission_data() {}
    /// <summary>
    /// Copies all twenty fields from o through its getters, so o must not be null. Besides
    /// parseData, this is the only way to give an instance values.
    /// </summary>
    public Mission_data (Mission_data o) { //Conversor
        _Id = o.Id;
        _House_req = o.House_req;
        _Type = o.Type;
        _Objective = o.Objective;
        _Week = o.Week;
        _Value_min = o.Value_min;
        _Value_house_0 = o.Value_house_0;
        _Value_house_2 = o.Value_house_2;
        _Value_house_4 = o.Value_house_4;
        _Reward_mult_xp = o.Reward_mult_xp;
        _Reward_mult_personality = o.Reward_mult_personality;
        _Incremental = o.Incremental;
        _Milestone = o.Milestone;
        _Rewardcash = o.Rewardcash;
        _Rewardxp = o.Rewardxp;
        _Rewarditem = o.Rewarditem;
        _Extracash = o.Extracash;
        _Extraxp = o.Extraxp;
        _Extraitem = o.Extraitem;
        _Rewardxp_perc = o.Rewardxp_perc;
    }


    public long Id {
        get {
         return _Id;
        }
    }
    public long House_req {
        get {
         return _House_req;
        }
    }
    public long Type {
        get {
         return _Type;
        }
    }
    public string Objective {
        get {
         return _Objective;
        }
    }
    public long Week {
        get {
         return _Week;
        }
    }
    public long Value_min {
        get {
         return _Value_min;
        }
    }
    public long Value_house_0 {
        get {
         return _Value_house_0;
        }
    }
    public long Value_house_2 {
        get {
         return _Value_house_2;
        }
    }
    public long Value_house_4 {
        get {
         return _Value_house_4;
        }
    }
    public long Reward_mult_xp {
        get {
         return _Reward_mult_xp;
        }
    }
    public long Reward_mult_personality {
        get {
         return _Reward_mult_personality;
        }
    }
    public long Incremental {
        get {
         return _Incremental;
        }
    }
    public long Milestone {
        get {
         return _Milestone;
        }
    }
    public long Rewardcash {
        get {
         return _Rewardcash;
        }
    }
    public long Rewardxp {
        get {
         return _Rewardxp;
        }
    }
    public long Rewarditem {
        get {
         return _Rewarditem;
        }
    }
    public long Extracash {
        get {
         return _Extracash;
        }
    }
    public long Extraxp {
        get {
         return _Extraxp;
        }
    }
    public long Extraitem {
        get {
         return _Extraitem;
        }
    }
    public long Rewardxp_perc {
        get {
         return _Rewardxp_perc;
        }
    }

    public void Save() // es posible hacer save - lo que fuerza el INSERT
    {
            DAOExcel.Mission_data.save(this,true);
    }

    public void Delete() 
    {
            DAOExcel.Mission_data.Delete(this);
    }
    /// <summary>
    /// Fills the fields from one data line, using traductor from fillTraductor: slot k of traductor
    /// belongs to the k-th field in the order below and holds that field's column in the line. For
    /// example, with header "Type\tId", slot 0 (Id) is 1 and slot 2 (Type) is 0, so line "3\t17"
    /// gives Id 17 and Type 3. traductor needs at least twenty entries. Each non-negative entry
    /// must also be a valid column index.
    /// </summary>
    public override bool parseData(string tsv, int[] traductor, int numberOfFields)
    {
        string[] columna = tsv.Split('\t');
        // numberOfFields is the header count returned by fillTraductor. A line written by
        // formatData ends in a tab, so it splits into one piece more than its values and still
        // passes this check.
        if (columna.Length < numberOfFields) {
            Debug.Log("<color=yellow>Wrong parse data Mission_data " + columna.Length + " " + numberOfFields + "</color>");
            return false;
        }
        // el orden los he cogido de la instrucción del create mostrada

        int indice = 0;
        // A negative slot means the header lacks the column. The field then keeps its current
        // value, which is 0, or null for Objective, on a new instance.
        if (traductor[indice] >= 0) {
        _Id = parselong(columna[traductor[indice]]);
        }
        indice++;
        if (traductor[indice] >= 0) {
        _House_req = parselong(columna[traductor[indice]]);
        }
        indice++;
        if (traductor[indice] >= 0) {
        _Type = parselong(columna[traductor[indice]]);
        }
        indice++;
        if (traductor[indice] >= 0) {
        _Objective = parsestring(columna[traductor[indice]]);
        }
        indice++;
        if (traductor[indice] >= 0) {
        _Week = parselong(columna[traductor[indice]]);
        }
        indice++;
        if (traductor[indice] >= 0) {
        _Value_min = parselong(columna[traductor[indice]]);
        }
        indice++;
        if (traductor[indice] >= 0) {
        _Value_house_0 = parselong(columna[traductor[indice]]);
        }
        indice++;
        if (traductor[indice] >= 0) {
        _Value_house_2 = parselong(columna[traductor[indice]]);
        }
        indice++;
        if (traductor[indice] >= 0) {
        _Value_house_4 = parselong(columna[traductor[indice]]);
        }
        indice++;
        if (traductor[indice] >= 0) {
        _Reward_mult_xp = parselong(columna[traductor[indice]]);
        }
        indice++;
        if (traductor[indice] >= 0) {
        _Reward_mult_personality = parselong(columna[traductor[indice]]);
        }
        indice++;
        if (traductor[indice] >= 0) {
        _Incremental = parselong(columna[traductor[indice]]);
        }
        indice++;
        if (traductor[indice] >= 0) {
        _Milestone = parselong(columna[traductor[indice]]);
        }
        indice++;
        if (traductor[indice] >= 0) {
        _Rewardcash = parselong(columna[traductor[indice]]);
        }
        indice++;
        if (traductor[indice] >= 0) {
        _Rewardxp = parselong(columna[traductor[indice]]);
        }
        indice++;
        if (traductor[indice] >= 0) {
        _Rewarditem = parselong(columna[traductor[indice]]);
        }
        indice++;
        if (traductor[indice] >= 0) {
        _Extracash = parselong(columna[traductor[indice]]);
        }
        indice++;
        if (traductor[indice] >= 0) {
        _Extraxp = parselong(columna[traductor[indice]]);
        }
        indice++;
        if (traductor[indice] >= 0) {
        _Extraitem = parselong(columna[traductor[indice]]);
        }
        indice++;
        if (traductor[indice] >= 0) {
        _Rewardxp_perc = parselong(columna[traductor[indice]]);
        }
        indice++;
        return true;
    }
    /// <summary>
    /// Gives a zero Id the next free number and returns the counter to use next. For au 5 and Id 0,
    /// Id becomes 5 and 6 is returned. For Id 9, 10 is returned. For Id 3, 5 comes back unchanged.
    /// Feeding each record's result into the next call therefore keeps new Ids above every Id
    /// already seen in that pass.
    /// </summary>
    public long autoincrement(long au) {
        if (_Id == 0) {
            _Id = au++;
        }
        else if (_Id >= au) {
            au = _Id + 1;
        }
        return au;
    }
    public override int fillTraductor(string campos, int[] traductor) {
        string[] vcampos = campos.Trim().Split('\t');
        List<string> valores = new List<string>(vcampos);
        // Slots beyond the twenty set below stay at -1.
        for (int i = 0; i < traductor.Length; i++) {
            traductor[i] = -1;
        }
        int indice = 0;
            // IndexOf gives -1 for a missing name, which is the skip marker parseData checks.
            // Names must match exactly, case included, and for a repeated header name only the
            // first column is used.
            traductor[indice] = valores.IndexOf("Id");
            indice++;
            traductor[indice] = valores.IndexOf("House_req");
            indice++;
            traductor[indice] = valores.IndexOf("Type");
            indice++;
            traductor[indice] = valores.IndexOf("Objective");
            indice++;
            traductor[indice] = valores.IndexOf("Week");
            indice++;
            traductor[indice] = valores.IndexOf("Value_min");
            indice++;
            traductor[indice] = valores.IndexOf("Value_house_0");
            indice++;
            traductor[indice] = valores.IndexOf("Value_house_2");
            indice++;
            traductor[indice] = valores.IndexOf("Value_house_4");
            indice++;
            traductor[indice] = valores.IndexOf("Reward_mult_xp");
            indice++;
            traductor[indice] = valores.IndexOf("Reward_mult_personality");
            indice++;
            traductor[indice] = valores.IndexOf("Incremental");
            indice++;
            traductor[indice] = valores.IndexOf("Milestone");
            indice++;
            traductor[indice] = valores.IndexOf("Rewardcash");
            indice++;
            traductor[indice] = valores.IndexOf("Rewardxp");
            indice++;
            traductor[indice] = valores.IndexOf("Rewarditem");
            indice++;
            traductor[indice] = valores.IndexOf("Extracash");
            indice++;
            traductor[indice] = valores.IndexOf("Extraxp");
            indice++;
            traductor[indice] = valores.IndexOf("Extraitem");
            indice++;
            traductor[indice] = valores.IndexOf("Rewardxp_perc");
            indice++;
        // The header's column count becomes the minimum number of pieces each data line must split
        // into in parseData.
        return valores.Count;
    }
    /// <summary>
    /// Writes the values in the same order as getColumnNames and fillTraductor. When adding a
    /// field, change this method, getColumnNames, fillTraductor, parseData and the copy constructor
    /// together.
    /// </summary>
    public override string formatData() {
        System.Text.StringBuilder st=new System.Text.StringBuilder();
        st.Append(_Id);
        st.Append('\t');
        st.Append(_House_req);
        st.Append('\t');
        st.Append(_Type);
        st.Append('\t');
        // Objective is appended as-is. It must not contain a tab, or the line would gain a column
        // and every later field would be read from the wrong place.
        st.Append(_Objective);
        st.Append('\t');
        st.Append(_Week);
        st.Append('\t');
        st.Append(_Value_min);
        st.Append('\t');
        st.Append(_Value_house_0);
        st.Append('\t');
        st.Append(_Value_house_2);
        st.Append('\t');
        st.Append(_Value_house_4);
        st.Append('\t');
        st.Append(_Reward_mult_xp);
        st.Append('\t');
        st.Append(_Reward_mult_personality);
        st.Append('\t');
        st.Append(_Incremental);
        st.Append('\t');
        st.Append(_Milestone);
        st.Append('\t');
        st.Append(_Rewardcash);
        st.Append('\t');
        st.Append(_Rewardxp);
        st.Append('\t');
        st.Append(_Rewarditem);
        st.Append('\t');
        st.Append(_Extracash);
        st.Append('\t');
        st.Append(_Extraxp);
        st.Append('\t');
        st.Append(_Extraitem);
        st.Append('\t');
        st.Append(_Rewardxp_perc);
        // Every value, the last one included, is followed by a tab.
        st.Append('\t');
       return st.ToString(); 
    }
   // saca los nombres de los campos, separados por tabulador
    public virtual string getColumnNames() {
        System.Text.StringBuilder st=new System.Text.StringBuilder();
        st.Append("Id");
        st.Append('\t');
        st.Append("House_req");
        st.Append('\t');
        st.Append("Type");
        st.Append('\t');
        st.Append("Objective");
        st.Append('\t');
        st.Append("Week");
        st.Append('\t');
        st.Append("Value_min");
        st.Append('\t');
        st.Append("Value_house_0");
        st.Append('\t');
        st.Append("Value_house_2");
        st.Append('\t');
        st.Append("Value_house_4");
        st.Append('\t');
        st.Append("Reward_mult_xp");
        st.Append('\t');
        st.Append("Reward_mult_personality");
        st.Append('\t');
        st.Append("Incremental");
        st.Append('\t');
        st.Append("Milestone");
        st.Append('\t');
        st.Append("Rewardcash");
        st.Append('\t');
        st.Append("Rewardxp");
        st.Append('\t');
        st.Append("Rewarditem");
        st.Append('\t');
        st.Append("Extracash");
        st.Append('\t');
        st.Append("Extraxp");
        st.Append('\t');
        st.Append("Extraitem");
        st.Append('\t');
        st.Append("Rewardxp_perc");
        st.Append('\t');
        return st.ToString();
    }
}
}
