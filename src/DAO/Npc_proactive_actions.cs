/*
 * Defines the Npc_proactive_actions record: eleven columns, four of them strings and seven longs,
 * read from and written to tab-separated text. fillTraductor maps header names to field slots, and
 * parseData reads each row through that map, so columns may appear in any order or be absent. Save
 * and Delete go to the shared DAOExcel.Npc_proactive_actions store. autoincrement lets that store
 * assign an Id to a record with Id 0 or move its counter past an existing Id. formatData and
 * getColumnNames write rows and the header in one fixed column order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;
using DAO;


/// ------------------------------------------ 
/// DAO (Data Access Object)
/// Npc_proactive_actions
/// </summary>
namespace DAO{

	/// <summary>
	/// Fields are set only by parseData, the copy constructor and autoincrement; the properties
	/// expose getters only.
	/// </summary>
	public class Npc_proactive_actions : DAOData
	{
		private long _Id;
		private string _Relation;
		private long _Affinity_min;
		private long _Affinity_max;
		private long _Only_not_engaged;
		private long _Probablility;
		private string _Via;
		private string _Npc_action;
		private string _Scene;
		private long _Affinity_yes;
		private long _Affinity_no;
		
        public Npc_proactive_actions()
		{
			
		}
		
		/// <summary>
		/// Copies all eleven fields from o, which must not be null.
		/// </summary>
		public Npc_proactive_actions(Npc_proactive_actions o)
		{
			
			_Id = o.Id;
			_Relation = o.Relation;
			_Affinity_min = o.Affinity_min;
			_Affinity_max = o.Affinity_max;
			_Only_not_engaged = o.Only_not_engaged;
			_Probablility = o.Probablility;
			_Via = o.Via;
			_Npc_action = o.Npc_action;
			_Scene = o.Scene;
			_Affinity_yes = o.Affinity_yes;
			_Affinity_no = o.Affinity_no;
			
			
		}

		public long Id
		{
			get
			{
				return _Id;
			}
		}
		
		public string Relation
		{
			get
			{
				return _Relation;
			}
		}
		
		public long Affinity_min
		{
			get
			{
				return _Affinity_min;
			}
		}
		
		public long Affinity_max
		{
			get
			{
				return _Affinity_max;
			}
		}
		
		public long Only_not_engaged
		{
			get
			{
				return _Only_not_engaged;
			}
		}
		
		public long Probablility
		{
			get
			{
				return _Probablility;
			}
		}
		
		public string Via
		{
			get
			{
				return _Via;
			}
		}
		
		public string Npc_action
		{
			get
			{
				return _Npc_action;
			}
		}
		
		public string Scene
		{
			get
			{
				return _Scene;
			}
		}
		
		public long Affinity_yes
		{
			get
			{
				return _Affinity_yes;
			}
		}
		
		public long Affinity_no
		{
			get
			{
				return _Affinity_no;
			}
		}
		
		/// <summary>
		/// Goes through the shared store's save with autoincrement on, so a record whose Id is 0
		/// receives an Id before it is stored.
		/// </summary>
		public void Save()
		{
			DAOExcel.Npc_proactive_actions.save(this);
		}
		public void Delete()
		{
			DAOExcel.Npc_proactive_actions.Delete(this);
		}


		/// <summary>
		/// traductor needs at least eleven slots in field order: Id, Relation, Affinity_min,
		/// Affinity_max, Only_not_engaged, Probablility, Via, Npc_action, Scene, Affinity_yes,
		/// Affinity_no. Text columns go through parsestring and numeric ones through parselong. A
		/// slot of -1 leaves that field as it was.
		/// </summary>
		override public bool parseData(string tsv, int[] traductor, int numberOfFields)
		{
			string[] valores = tsv.Split('\t');
		
            // A row with fewer values than numberOfFields is logged and rejected, leaving every
            // field unchanged.
            if (valores.Length < numberOfFields)
            {
                Debug.Log("<color=yellow>Wrong parse data Npc_proactive_actions " + valores.Length + " " + numberOfFields + "</color>");
                return false;
            }
		
		    int pos = 0;
			
			if(traductor[pos] >= 0)
				_Id = parselong(valores[traductor[pos]]);
			pos++;
			
			if(traductor[pos] >= 0)
				_Relation = parsestring(valores[traductor[pos]]);
			pos++;
			
			if(traductor[pos] >= 0)
				_Affinity_min = parselong(valores[traductor[pos]]);
			pos++;
			
			if(traductor[pos] >= 0)
				_Affinity_max = parselong(valores[traductor[pos]]);
			pos++;
			
			if(traductor[pos] >= 0)
				_Only_not_engaged = parselong(valores[traductor[pos]]);
			pos++;
			
			if(traductor[pos] >= 0)
				_Probablility = parselong(valores[traductor[pos]]);
			pos++;
			
			if(traductor[pos] >= 0)
				_Via = parsestring(valores[traductor[pos]]);
			pos++;
			
			if(traductor[pos] >= 0)
				_Npc_action = parsestring(valores[traductor[pos]]);
			pos++;
			
			if(traductor[pos] >= 0)
				_Scene = parsestring(valores[traductor[pos]]);
			pos++;
			
			if(traductor[pos] >= 0)
				_Affinity_yes = parselong(valores[traductor[pos]]);
			pos++;
			
			if(traductor[pos] >= 0)
				_Affinity_no = parselong(valores[traductor[pos]]);
			pos++;
			
			return true;
		}

		/// <summary>
        /// Autoinc pk. El parse data ya debería haberlo leido, pero por si acaso
        /// </summary>
        /// <param name="au"></param>
        public long autoincrement(long au)
        {
            // Returns the counter to keep. Tracing from au = 4: Id 0 becomes 4 and returns 5; Id 9
            // instead returns 10; Id 2 returns 4 unchanged.
            if (_Id == 0)
            {
                _Id = au++;
            }
            else if (_Id >= au)
            {
                au = _Id + 1;
            }
			
            
			return au;
        }
		
		/// <summary>
		/// Resets every slot to -1 so absent columns are skipped, then records each name's index in
		/// the trimmed header and returns the number of names. For example, the header Scene, Id
		/// gives Id slot 1, Scene slot 0 and -1 elsewhere, and returns 2.
		/// </summary>
		override public int fillTraductor(string campos, int[] traductor)
		{
			string[] str = campos.Trim().Split('\t');

            List<string> traducciones = new List<string>(str);
			
            for (int i = 0; i < traductor.Length; i++)
            {
                traductor[i] = -1;
            }

            int pos = 0;
			
			traductor[pos] = traducciones.IndexOf("Id");
			pos++;
			traductor[pos] = traducciones.IndexOf("Relation");
			pos++;
			traductor[pos] = traducciones.IndexOf("Affinity_min");
			pos++;
			traductor[pos] = traducciones.IndexOf("Affinity_max");
			pos++;
			traductor[pos] = traducciones.IndexOf("Only_not_engaged");
			pos++;
			traductor[pos] = traducciones.IndexOf("Probablility");
			pos++;
			traductor[pos] = traducciones.IndexOf("Via");
			pos++;
			traductor[pos] = traducciones.IndexOf("Npc_action");
			pos++;
			traductor[pos] = traducciones.IndexOf("Scene");
			pos++;
			traductor[pos] = traducciones.IndexOf("Affinity_yes");
			pos++;
			traductor[pos] = traducciones.IndexOf("Affinity_no");
			pos++;
		
			return traducciones.Count;
		}
		
		/// <summary>
		/// Writes every field followed by a tab, in getColumnNames order. A null string field
		/// appends nothing, leaving an empty column between its tabs.
		/// </summary>
		override public string formatData()
		{
			StringBuilder texto = new StringBuilder();
			texto.Append(_Id);
			texto.Append('\t');
			texto.Append(_Relation);
			texto.Append('\t');
			texto.Append(_Affinity_min);
			texto.Append('\t');
			texto.Append(_Affinity_max);
			texto.Append('\t');
			texto.Append(_Only_not_engaged);
			texto.Append('\t');
			texto.Append(_Probablility);
			texto.Append('\t');
			texto.Append(_Via);
			texto.Append('\t');
			texto.Append(_Npc_action);
			texto.Append('\t');
			texto.Append(_Scene);
			texto.Append('\t');
			texto.Append(_Affinity_yes);
			texto.Append('\t');
			texto.Append(_Affinity_no);
			texto.Append('\t');
			return texto.ToString();
		}
		
		
		/// <summary>
		/// Header in the same order as formatData, ending with a tab that Trim removes when
		/// fillTraductor reads it back.
		/// </summary>
		public virtual string getColumnNames()
		{
			StringBuilder texto = new StringBuilder();
			texto.Append("Id");
			texto.Append('\t');
			texto.Append("Relation");
			texto.Append('\t');
			texto.Append("Affinity_min");
			texto.Append('\t');
			texto.Append("Affinity_max");
			texto.Append('\t');
			texto.Append("Only_not_engaged");
			texto.Append('\t');
			texto.Append("Probablility");
			texto.Append('\t');
			texto.Append("Via");
			texto.Append('\t');
			texto.Append("Npc_action");
			texto.Append('\t');
			texto.Append("Scene");
			texto.Append('\t');
			texto.Append("Affinity_yes");
			texto.Append('\t');
			texto.Append("Affinity_no");
			texto.Append('\t');
			return texto.ToString();
		}
	}
}
