using System;
using System.Collections.Generic;
using UnityEngine;
// Este fichero es generado automáticamente por las herramientas de diseño. Si se modifica puede que pierda los cambios.
namespace DAO {
/// <summary>
/// One row of the Course_state table. An Id of 0 means no Id has been assigned yet; autoincrement
/// gives it the next free one on save.
/// </summary>
public class Course_state : DAOData {
	private long _Id;
	private long _Id_savegame;
	private long _Course_type;
	private float _Progress;
	private long _Done;
	private long _Id_youtuber;
    public Course_state(){
    }

	/// <summary>
	/// Copies straight into the backing fields, so the copy keeps the same Id without going through
	/// the once-only Id setter. Saving the copy replaces the original's entry in the table.
	/// </summary>
	public Course_state(Course_state o) {
		this._Id = o.Id;
		this._Id_savegame = o.Id_savegame;
		this._Course_type = o.Course_type;
		this._Progress = o.Progress;
		this._Done = o.Done;
		this._Id_youtuber = o.Id_youtuber;
	}

	// Property accessors
    /// <summary>
    /// Get/set Id
    /// <para>Read/Write</para>
    /// </summary>
    public long Id {
        get {
            return this._Id;
        } set {
	        // The Id may be set only while it is still 0. Any later assignment throws, even one
	        // with the same value.
	        if (_Id == 0)
	        {
		        this._Id = value;
	        }
	        else
	        {
		        throw new ArgumentException("no puedes cambiar el id una vez establecido", "original");
	        }
	        
        }
    }

    /// <summary>
    /// Get/set Id_savegame
    /// <para>Read/Write</para>
    /// </summary>
    public long Id_savegame {
        get {
            return this._Id_savegame;
        } set {
	        this._Id_savegame = value; 
        }
    }

    /// <summary>
    /// Get/set Course_type
    /// <para>Read/Write</para>
    /// </summary>
    public long Course_type {
        get {
            return this._Course_type;
        } set {
	        this._Course_type = value; 
        }
    }

    /// <summary>
    /// Get/set Progress
    /// <para>Read/Write</para>
    /// </summary>
    public float Progress {
        get {
            return this._Progress;
        } set {
	        this._Progress = value; 
        }
    }

    /// <summary>
    /// Get/set Done
    /// <para>Read/Write</para>
    /// </summary>
    public long Done {
        get {
            return this._Done;
        } set {
	        this._Done = value; 
        }
    }

    /// <summary>
    /// Get/set Id_youtuber
    /// <para>Read/Write</para>
    /// </summary>
    public long Id_youtuber {
        get {
            return this._Id_youtuber;
        } set {
	        this._Id_youtuber = value; 
        }
    }

    ///<summary>
    /// Guarda la instancia del objeto en los datos del servicio de datos   
	///</summary>
	public void Save() {
		DAOExcel.Course_state.save(this,true);
	}

    ///<summary>
    /// Borra la instancia del objeto en los datos del servicio de datos
	///</summary>	
	public void Delete() {
		DAOExcel.Course_state.Delete (this);
	}

	///<summary>
	/// Parsea una linea obtenida desde el servicio de datos   
	///</summary>	
	public override bool parseData(string tsv,int[] traductor, int numberOfFields){
		string[] linea = tsv.Split (DAOData.fieldSeparator);
		// A line with fewer columns than expected leaves every field unchanged.
		if (linea.Length< numberOfFields) {
            Debug.Log("<color=yellow>Wrong parse data " + "Course_state" + " " + linea.Length + " " + numberOfFields+"</color>");
			return false;
		}
		int index = 0;

		// traductor[n] holds the column of the n-th field in this file's header, or -1 when the
		// header lacks it. A missing column keeps the field's current value. Fields are assigned
		// directly, so a parsed Id does not hit the once-only setter. The length check above
		// covers these indexes only when numberOfFields is the count fillTraductor returned for
		// the same header.
		if(traductor[index] >= 0){ 
            _Id = parselong(linea[traductor[index]]);
        }
        index++;
		if(traductor[index] >= 0){ 
            _Id_savegame = parselong(linea[traductor[index]]);
        }
        index++;
		if(traductor[index] >= 0){ 
            _Course_type = parselong(linea[traductor[index]]);
        }
        index++;
		if(traductor[index] >= 0){ 
            _Progress = parsefloat(linea[traductor[index]]);
        }
        index++;
		if(traductor[index] >= 0){ 
            _Done = parselong(linea[traductor[index]]);
        }
        index++;
		if(traductor[index] >= 0){ 
            _Id_youtuber = parselong(linea[traductor[index]]);
        }
        index++;

		return true;
	}

	///<summary>
	/// Actualiza el contador del Identificador
	///</summary>
    public long autoincrement(long au){
		// Returns the next free Id. With au 5: an Id of 0 becomes 5 and 6 is returned, an Id of 9
		// returns 10, and an Id of 3 returns 5 unchanged.
		if (_Id == 0) {
			_Id = au++;
		} else if (_Id >= au) {
			au = _Id +1;
		}

        return au;
    }
	///<summary>
	/// Traduce una linea con los nombres de campo obtenida desde el servicio de datos   
	///</summary>	
	public override int fillTraductor(string campos,int[] traductor){
		// Trim drops the trailing tab that getColumnNames writes, so no empty name is added.
		string[] camposCourse_state = campos.Trim().Split (DAOData.fieldSeparator);
		List<string> listaCampos =new List<string>(camposCourse_state);

		// Every slot is reset first, so any slot beyond the six named fields stays -1.
		for (int index = 0; index <traductor.Length; index++) {
			traductor [index] = -1;
		}
		int i = 0;
		// The slot order here must match the read order in parseData. A duplicated header name
		// maps to its first column.
		traductor[i] = listaCampos.IndexOf("Id");
        i++;
		traductor[i] = listaCampos.IndexOf("Id_savegame");
        i++;
		traductor[i] = listaCampos.IndexOf("Course_type");
        i++;
		traductor[i] = listaCampos.IndexOf("Progress");
        i++;
		traductor[i] = listaCampos.IndexOf("Done");
        i++;
		traductor[i] = listaCampos.IndexOf("Id_youtuber");
        i++;

		return listaCampos.Count;


	}

	///<summary>
	/// Formatea el registro para poder salvarlo utilizando el servicio de datos   
	///</summary>	
	public override string formatData(){
		System.Text.StringBuilder line = new System.Text.StringBuilder();
		// The field order matches getColumnNames. Every field, including the last, is followed by
		// a separator.
		line.Append(_Id);
		line.Append(DAOData.fieldSeparator);
		line.Append(_Id_savegame);
		line.Append(DAOData.fieldSeparator);
		line.Append(_Course_type);
		line.Append(DAOData.fieldSeparator);
		line.Append(_Progress);
		line.Append(DAOData.fieldSeparator);
		line.Append(_Done);
		line.Append(DAOData.fieldSeparator);
		line.Append(_Id_youtuber);
		line.Append(DAOData.fieldSeparator);
		return line.ToString();
	}

	///<summary>
	/// Crea la linea de nombres de campo para salvar utilizando el servicio de datos   
	///</summary>	
	public virtual string getColumnNames() {
		System.Text.StringBuilder line = new System.Text.StringBuilder();
		line.Append("Id");
		line.Append(DAOData.fieldSeparator);
		line.Append("Id_savegame");
		line.Append(DAOData.fieldSeparator);
		line.Append("Course_type");
		line.Append(DAOData.fieldSeparator);
		line.Append("Progress");
		line.Append(DAOData.fieldSeparator);
		line.Append("Done");
		line.Append(DAOData.fieldSeparator);
		line.Append("Id_youtuber");
		line.Append(DAOData.fieldSeparator);
        return line.ToString();
	}
}
}
