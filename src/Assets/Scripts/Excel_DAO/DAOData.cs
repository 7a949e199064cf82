/*
 * Base for records kept as tab-separated text lines; subclasses override the four virtual methods
 * to map columns, parse, format and name fields, and the defaults return false, empty or zero. The
 * parse helpers give 0 for text they cannot read.
 */
using DAO;
using System.Globalization;
using UnityEngine;

// Esta clase es genérica para todos y no es necesario cambiar esta clase
public class DAOData {

	public const char fieldSeparator = '\t';
	public const char separator = fieldSeparator;
	public DAOData(){
	}

	public virtual bool parseData(string tsv,int[] traductor, int numberOfFields){
		return false;
	}

	public virtual string formatData(){
        return string.Empty;
    }
    
    public virtual string getColumnNames(){
        return string.Empty;
    }
	public virtual int fillTraductor(string campos, int[] traductor){
		return 0;
	}

	public long parselong(string data){
		long v;
		if (long.TryParse (data, out v)) {
			return v;
		}
		return 0;
	}

	public string parsestring(string data){
		return data;
	}

	/// <summary>
	/// Invariant culture with thousands allowed, so "1,234.5" parses as 1234.5 whatever the device
	/// locale.
	/// </summary>
	public float parsefloat(string data){
		float v;
		if (float.TryParse (data, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out v)) {
			return v;
		}
		return 0;
	}
}
