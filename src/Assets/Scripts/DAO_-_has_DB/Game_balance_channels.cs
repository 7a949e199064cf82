/*
 * Holds one channel balance row: a string Id, a long Value and a description. The properties are
 * read-only, so only parseData and the copy constructor set the fields. A header row becomes a
 * slot map in fillTraductor, with Id, Value and Descripcion in slots 0 to 2. parseData fills the
 * fields from each data row through that map, and formatData writes them back tab-separated in the
 * same order. Save and Delete route through DAOExcel.Game_balance_channels.
 */
namespace DAO {
	
	
	
	public class Game_balance_channels : DAOData {
				private string _Id;
		private long _Value;
		private string _Descripcion;
				
		public Game_balance_channels() {
		}
		
		public Game_balance_channels(Game_balance_channels o) {
			_Id = o.Id;
			_Value = o.Value;
			_Descripcion = o.Descripcion;
		}

		
		public string      Id {
			get {
				return _Id;
			}
		}
		public long      Value {
			get {
				return _Value;
			}
		}
		public string      Descripcion {
			get {
				return _Descripcion;
			}
		}
		
		
		public void Save() {
			DAOExcel.Game_balance_channels.save(this);
		}
		
		
		public void Delete() {
			
			DAOExcel.Game_balance_channels.Delete(this);
			
		}
		
		
		/// <summary>
		/// <para> Parsea un array de string tsv en un objeto de esta clase </para>
		/// <param name="tsv"> El string que sale del tsv</param>
		/// <param name="traductor"> Devuelve fillTraductor</param>
		/// <param name="numberOfFields"> Devuelve fillTraductor, es el length de traductor</param>
		/// </summary>
		public override bool parseData(string tsv, int[] traductor, int numberOfFields) {
			string[] arrayData = tsv.Split('\t');
			
			// With a 3-column header, a row of 2 cells logs a warning and returns false without
			// changing any field.
			if(arrayData.Length < numberOfFields) {
				UnityEngine.Debug.Log(string.Format("<color=yellow>Wrong parse data Game_balance_channels {0} {1}</color>", arrayData.Length, numberOfFields));
				
				return false;
			}
			
			
			// A header without one of the columns leaves -1 in that slot, so the matching field
			// keeps its value.
			int        i = 0;
			if(traductor[i] >= 0) {
				this._Id = parsestring(arrayData[traductor[i]]);
			}
			
			++i;
			
			if(traductor[i] >= 0) {
				this._Value = parselong(arrayData[traductor[i]]);
			}
			
			++i;
			
			if(traductor[i] >= 0) {
				this._Descripcion = parsestring(arrayData[traductor[i]]);
			}
			
			++i;
			
			return true;
		}
		
		
		/// <summary>
		/// The string Id comes from the data, so this returns the counter unchanged.
		/// </summary>
		public long autoincrement(long au) {
			return au;
		}
		
		/// <summary>
		/// Rellena un traductor con los nombres de las columnas
		/// </summary>
		public override int fillTraductor(string campos, int[] traductor) {
			string[] arraycampos = campos.Trim().Split('\t');
			System.Collections.Generic.List<string> camposList = new System.Collections.Generic.List<string>(arraycampos);
			
			//asigna todo a -1
			for(int j = 0; j < traductor.Length; ++j) {
				traductor[j] = -1;
			}
			
			int        i = 0;
			traductor[i] = camposList.IndexOf("Id");
			
			++i;
			
			
			traductor[i] = camposList.IndexOf("Value");
			
			++i;
			
			
			traductor[i] = camposList.IndexOf("Descripcion");
			
			++i;
			
			
			return camposList.Count;
		}
		
		public override string formatData() {
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			// Each value, the last included, is followed by a tab, in the same order as
			// getColumnNames.
			builder.Append(_Id); builder.Append('\t');
			builder.Append(_Value); builder.Append('\t');
			builder.Append(_Descripcion); builder.Append('\t');
			return builder.ToString();
		}
		
		public virtual string getColumnNames() {
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.Append("Id"); builder.Append('\t');
			builder.Append("Value"); builder.Append('\t');
			builder.Append("Descripcion"); builder.Append('\t');
			return builder.ToString();
		}
	}
}
