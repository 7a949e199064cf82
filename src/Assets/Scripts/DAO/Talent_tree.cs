 /*
  * Holds one talent tree row whose fields can't be set from outside; they are filled only by
  * parsing tab-separated text, copying another instance, or assigning an id. fillTraductor must
  * run on the header line first to build the column map that parseData then uses for each row.
  * formatData and getColumnNames write the same eight fields in the same order, and Save and
  * Delete pass the object to DAOExcel.Talent_tree.
  */
 using System;
 using System.Collections.Generic;
 using System.Linq;
 using System.Text;
 using UnityEngine;

namespace DAO {
	public class Talent_tree : DAOData {
			private long _Id;
		private long _Type;
		private string _Literal;
		private long _Num_ranks;
		private string _Req_talents;
		private long _Id_talenttree;
		private long _Req_level;
		private long _Rank_initial;

		// Constructor. Rellena los datos a partir de otra clase ya existente
		public Talent_tree() {}
		/// <summary>
		/// Copies all eight fields from o; a field added to the class must also be copied here or
		/// it stays at its default.
		/// </summary>
		public Talent_tree(Talent_tree o)
		{
			this._Id = o.Id;
			this._Type = o.Type;
			this._Literal = o.Literal;
			this._Num_ranks = o.Num_ranks;
			this._Req_talents = o.Req_talents;
			this._Id_talenttree = o.Id_talenttree;
			this._Req_level = o.Req_level;
			this._Rank_initial = o.Rank_initial;
		}

		// Definicion de getters y setters
		public long Id { get { return _Id; } }
		public long Type{ get { return _Type; } }
		public string Literal{ get { return _Literal; } }
		public long Num_ranks{ get { return _Num_ranks; } }
		public string Req_talents{ get { return _Req_talents; } }
		public long Id_talenttree{ get { return _Id_talenttree; } }
		public long Req_level{ get { return _Req_level; } }
		public long Rank_initial{ get { return _Rank_initial; } }

		public void Save() {
			DAOExcel.Talent_tree.save(this);
		}
		public void Delete() {
			DAOExcel.Talent_tree.Delete(this);
		}

		// Parsea todos los campos a partir del string tsv
		public override bool parseData(string tsv, int[] traductor, int numberOfFields)
		{
			string[] campos = tsv.Split('\t');
			// A row shorter than numberOfFields is logged and rejected with no field changed; a
			// trailing tab still counts, since Split keeps the empty last element.
			if (campos.Length < numberOfFields) {
				Debug.Log("<color=yellow>Wrong parse data Talent_tree " + campos.Length + " " + numberOfFields + "</color>");
				return false;
			}
			int campo = 0;
	// traductor[k] is the column holding the k-th field in the fixed order Id, Type, Literal,
	// Num_ranks, Req_talents, Id_talenttree, Req_level, Rank_initial, and -1 leaves that field as
	// it was. Example: header "Type\tId" gives traductor[0]=1 and traductor[1]=0, so row "5\t12"
	// sets Id 12 and Type 5.
	if (traductor[campo] >= 0) _Id = parselong (campos[traductor[campo]]);
	campo++;if (traductor[campo] >= 0) _Type = parselong (campos[traductor[campo]]);
	campo++;if (traductor[campo] >= 0) _Literal = parsestring (campos[traductor[campo]]);
	campo++;if (traductor[campo] >= 0) _Num_ranks = parselong (campos[traductor[campo]]);
	campo++;if (traductor[campo] >= 0) _Req_talents = parsestring (campos[traductor[campo]]);
	campo++;if (traductor[campo] >= 0) _Id_talenttree = parselong (campos[traductor[campo]]);
	campo++;if (traductor[campo] >= 0) _Req_level = parselong (campos[traductor[campo]]);
	campo++;if (traductor[campo] >= 0) _Rank_initial = parselong (campos[traductor[campo]]);
campo++;
			return true;
		}

		// Incrementa el valor del autoincremental en la clase
		public long autoincrement(long au) {
        	// An Id of 0 means unassigned: with au 4 the object gets Id 4 and 5 is returned. A
        	// preset Id 9 with au 4 returns 10, so later generated ids stay above loaded ones; an
        	// Id below au leaves the counter unchanged.
        	if (_Id == 0) {
            _Id = au++;
        	} else if (_Id >= au) {
            au = _Id + 1;
        	}
        	return au;
		}

				// Saca el encabezado del archivo indicado, y con el crea un vector de traducción para ordenar los campos en
		// formato string separado por tabuladores
		public override int fillTraductor(string campos, int[] traductor)
		{
			// Trim drops the trailing tab that getColumnNames emits, so no empty column name is
			// read.
			string[] campos_tabla = campos.Trim().Split('\t');
			List<string> camposLeidos = new List<string> (campos_tabla);
			// traductor needs at least eight slots; every slot starts at -1 so columns missing
			// from the header are skipped by parseData.
			for (int i = 0; i < traductor.Length; i++) traductor[i] = -1;
			int campo = 0;
	traductor[campo] = camposLeidos.IndexOf ("Id");
			campo++;traductor[campo] = camposLeidos.IndexOf ("Type");
			campo++;traductor[campo] = camposLeidos.IndexOf ("Literal");
			campo++;traductor[campo] = camposLeidos.IndexOf ("Num_ranks");
			campo++;traductor[campo] = camposLeidos.IndexOf ("Req_talents");
			campo++;traductor[campo] = camposLeidos.IndexOf ("Id_talenttree");
			campo++;traductor[campo] = camposLeidos.IndexOf ("Req_level");
			campo++;traductor[campo] = camposLeidos.IndexOf ("Rank_initial");
campo++;
			return  camposLeidos.Count;
		}
		public override string formatData()
		{
			// Every field, the last included, is followed by a tab, in getColumnNames order, so a
			// header plus these rows reads back through fillTraductor and parseData.
			StringBuilder sb = new StringBuilder(); 
    	    sb.Append (_Id + "\t");
		    sb.Append (_Type + "\t");
		    sb.Append (_Literal + "\t");
		    sb.Append (_Num_ranks + "\t");
		    sb.Append (_Req_talents + "\t");
		    sb.Append (_Id_talenttree + "\t");
		    sb.Append (_Req_level + "\t");
		    sb.Append (_Rank_initial + "\t");

			return sb.ToString();			
		}
		public virtual string getColumnNames() {
			StringBuilder sb = new StringBuilder();
			sb.Append ("Id" + "\t");
			sb.Append ("Type" + "\t");
			sb.Append ("Literal" + "\t");
			sb.Append ("Num_ranks" + "\t");
			sb.Append ("Req_talents" + "\t");
			sb.Append ("Id_talenttree" + "\t");
			sb.Append ("Req_level" + "\t");
			sb.Append ("Rank_initial" + "\t");

			return sb.ToString ();
		}
	}
}
