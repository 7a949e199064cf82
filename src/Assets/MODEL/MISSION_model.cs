/*
 * Holds one record of eight numeric values and converts it to and from tab-separated text in the
 * same way as Mission_data. fillTraductor turns a header line into a column map, parseData reads
 * data lines through it, and formatData and getColumnNames write values and names in one fixed
 * order. Unlike Mission_data, every value has a setter, but Id can only be assigned while it is
 * still 0.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
namespace DAO {
public class Mission : DAOData {
    private long _Id;
    private long _Id_mission;
    private long _Id_savegame;
    private long _Progress;
    private long _Progress_extra;
    private long _Completed;
    private long _Milestone;
    private long _Claimed;
    public Mission() {}
    /// <summary>
    /// Copies through o's getters straight into the fields, so an Id copied here bypasses the
    /// setter's once-only rule.
    /// </summary>
    public Mission (Mission o) { //Conversor
        _Id = o.Id;
        _Id_mission = o.Id_mission;
        _Id_savegame = o.Id_savegame;
        _Progress = o.Progress;
        _Progress_extra = o.Progress_extra;
        _Completed = o.Completed;
        _Milestone = o.Milestone;
        _Claimed = o.Claimed;
    }


    public long Id {
        get {
         return _Id;
        }
        // Id can be set only while it is 0. Setting 7 on a new instance works, but any later set,
        // even to 7 again, throws ArgumentException. Setting 0 while it is 0 is allowed and leaves
        // it unset.
        set {
         if (_Id == 0) {
            _Id = value;
            }
         else {
            throw new ArgumentException("no puedes cambiar el id una vez establecido", "original");
            }
        }
    }
    public long Id_mission {
        get {
         return _Id_mission;
        }
        set {
         _Id_mission = value; 
        }
    }
    public long Id_savegame {
        get {
         return _Id_savegame;
        }
        set {
         _Id_savegame = value; 
        }
    }
    public long Progress {
        get {
         return _Progress;
        }
        set {
         _Progress = value; 
        }
    }
    public long Progress_extra {
        get {
         return _Progress_extra;
        }
        set {
         _Progress_extra = value; 
        }
    }
    public long Completed {
        get {
         return _Completed;
        }
        set {
         _Completed = value; 
        }
    }
    public long Milestone {
        get {
         return _Milestone;
        }
        set {
         _Milestone = value; 
        }
    }
    public long Claimed {
        get {
         return _Claimed;
        }
        set {
         _Claimed = value; 
        }
    }

    public void Save() // es posible hacer save - lo que fuerza el INSERT
    {
            DAOExcel.Mission.save(this,true);
    }

    public void Delete() 
    {
            DAOExcel.Mission.Delete(this);
    }
    /// <summary>
    /// The fields are written directly, so a line's Id replaces an existing one without the
    /// setter's check. The traductor slot order here must match fillTraductor, and traductor needs
    /// at least eight entries.
    /// </summary>
    public override bool parseData(string tsv, int[] traductor, int numberOfFields)
    {
        string[] columna = tsv.Split('\t');
        if (columna.Length < numberOfFields) {
            Debug.Log("<color=yellow>Wrong parse data Mission " + columna.Length + " " + numberOfFields + "</color>");
            return false;
        }
        // el orden los he cogido de la instrucción del create mostrada

        int indice = 0;
        if (traductor[indice] >= 0) {
        _Id = parselong(columna[traductor[indice]]);
        }
        indice++;
        if (traductor[indice] >= 0) {
        _Id_mission = parselong(columna[traductor[indice]]);
        }
        indice++;
        if (traductor[indice] >= 0) {
        _Id_savegame = parselong(columna[traductor[indice]]);
        }
        indice++;
        if (traductor[indice] >= 0) {
        _Progress = parselong(columna[traductor[indice]]);
        }
        indice++;
        if (traductor[indice] >= 0) {
        _Progress_extra = parselong(columna[traductor[indice]]);
        }
        indice++;
        if (traductor[indice] >= 0) {
        _Completed = parselong(columna[traductor[indice]]);
        }
        indice++;
        if (traductor[indice] >= 0) {
        _Milestone = parselong(columna[traductor[indice]]);
        }
        indice++;
        if (traductor[indice] >= 0) {
        _Claimed = parselong(columna[traductor[indice]]);
        }
        indice++;
        return true;
    }
    /// <summary>
    /// Numbers a zero Id from counter au and returns the next counter. For example, au 5 and Id 0
    /// give Id 5 and return 6, while Id 9 returns 10. The field is written directly, so the
    /// setter's rule is not involved.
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
    /// <summary>
    /// Returns the header's column count, the minimum used by parseData. A missing name leaves its
    /// slot at -1, so that field is skipped when parsing.
    /// </summary>
    public override int fillTraductor(string campos, int[] traductor) {
        string[] vcampos = campos.Trim().Split('\t');
        List<string> valores = new List<string>(vcampos);
        for (int i = 0; i < traductor.Length; i++) {
            traductor[i] = -1;
        }
        int indice = 0;
            traductor[indice] = valores.IndexOf("Id");
            indice++;
            traductor[indice] = valores.IndexOf("Id_mission");
            indice++;
            traductor[indice] = valores.IndexOf("Id_savegame");
            indice++;
            traductor[indice] = valores.IndexOf("Progress");
            indice++;
            traductor[indice] = valores.IndexOf("Progress_extra");
            indice++;
            traductor[indice] = valores.IndexOf("Completed");
            indice++;
            traductor[indice] = valores.IndexOf("Milestone");
            indice++;
            traductor[indice] = valores.IndexOf("Claimed");
            indice++;
        return valores.Count;
    }
    /// <summary>
    /// The order matches getColumnNames and parseData, and the line ends with a tab that
    /// parseData's column check allows for.
    /// </summary>
    public override string formatData() {
        System.Text.StringBuilder st=new System.Text.StringBuilder();
        st.Append(_Id);
        st.Append('\t');
        st.Append(_Id_mission);
        st.Append('\t');
        st.Append(_Id_savegame);
        st.Append('\t');
        st.Append(_Progress);
        st.Append('\t');
        st.Append(_Progress_extra);
        st.Append('\t');
        st.Append(_Completed);
        st.Append('\t');
        st.Append(_Milestone);
        st.Append('\t');
        st.Append(_Claimed);
        st.Append('\t');
       return st.ToString(); 
    }
   // saca los nombres de los campos, separados por tabulador
    public virtual string getColumnNames() {
        System.Text.StringBuilder st=new System.Text.StringBuilder();
        st.Append("Id");
        st.Append('\t');
        st.Append("Id_mission");
        st.Append('\t');
        st.Append("Id_savegame");
        st.Append('\t');
        st.Append("Progress");
        st.Append('\t');
        st.Append("Progress_extra");
        st.Append('\t');
        st.Append("Completed");
        st.Append('\t');
        st.Append("Milestone");
        st.Append('\t');
        st.Append("Claimed");
        st.Append('\t');
        return st.ToString();
    }
}
}
