/*
 * Holds Collaborator_contract records in memory, keyed by their long Id, and answers lookups and
 * filtered queries over them. Records come in through load or save, which first pass each one to
 * the record's own autoincrement together with the running counter au, and they leave through
 * Delete, DeleteData or clear. fill builds a list snapshot of the dictionary values, listaDatos,
 * only when needed, and every change sets it back to null, so queries that go through fill see
 * current data. The getBy and fillBy methods skip the snapshot and scan the dictionary directly,
 * returning the first match or all matches on one column.
 */
using Community.CsharpSqlite;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace DAO{
	public class Collaborator_contractDAO {

		/// <summary>
		/// Primary store; saving a record whose Id is already present replaces the earlier one.
		/// </summary>
		public Dictionary<long, Collaborator_contract> datos;
		/// <summary>
		/// Snapshot of datos.Values built by fill, where null means stale; fill hands out this very
		/// list, so a caller that changes it changes the cache.
		/// </summary>
		public List<Collaborator_contract> listaDatos;
		public const bool isReadOnly = false;
		/// <summary>
		/// Running counter passed to each record's autoincrement on save; it starts at 1 and clear
		/// leaves it unchanged.
		/// </summary>
		private long au = 1;


		public Collaborator_contractDAO(){
			datos = new Dictionary<long, Collaborator_contract>();
		}
		public void clear(){
			datos.Clear();
			listaDatos = null;
		}
		/// <summary>
		/// Adds rows on top of what is stored without clearing first, and ignores a null table;
		/// each row goes through save with autoinc on, so the counter carries over from row to row.
		/// </summary>
		public void load(List<Collaborator_contract> tabla){
			if(tabla == null) return;
			foreach (var _o in tabla) {
				save(_o as Collaborator_contract);
			}
		}
		void autoincrement(Collaborator_contract o){
			// au becomes whatever the record's autoincrement returns for the current counter.
			au = o.autoincrement (au);
		}
		public void save(Collaborator_contract o, bool autoinc = true)
		{
			if (autoinc)
				autoincrement(o);
			datos [o.Id] = o;
			// Dropping the snapshot makes the next fill include the new or replaced record.
			listaDatos = null;
		}
		/// <summary>
		/// Matches by Id only, so any object with the same Id removes the stored one; an absent Id
		/// returns false and leaves the snapshot alone.
		/// </summary>
		public bool Delete(Collaborator_contract o){
			if(datos.ContainsKey(o.Id)){
				datos.Remove(o.Id);
				listaDatos = null;
				return true;
			}
			return false;
		}
		/// <summary>
		/// Returns null when no record has this Id.
		/// </summary>
		public Collaborator_contract getByid(long _pk){
			Collaborator_contract o  = null;
			datos.TryGetValue(_pk, out o);
			return o;
		}
		public List<Collaborator_contract> fill(){
			if (listaDatos == null) {
				listaDatos = datos.Values.ToList ();
			}
			return listaDatos;
		}
		public List<long> GetIdsList(Predicate<Collaborator_contract> pred){
			List<long> datosR  = new List<long> ();
			fill ();
			List<Collaborator_contract> _lista = null;
			// With no predicate, the ids of every stored record are returned.
			if (pred == null)
				_lista = listaDatos;
			else
				_lista = listaDatos.FindAll(pred);
			foreach (Collaborator_contract currentObj in _lista) {
				datosR.Add (currentObj.Id);
			}
			return datosR;
		}
		/// <summary>
		/// Copies the results into a new list, so sorting, shuffling or trimming never touches the
		/// cached snapshot. Example: 10 matches, a comparison and limit 3 give the 3 first records
		/// after sorting; a limit of 0, -1 or 10 or more keeps all of them.
		/// </summary>
		public List<Collaborator_contract> FillData(Predicate<Collaborator_contract> pred, Comparison<Collaborator_contract> comp = null, int limit = -1, bool isShuffle = false){
			List<Collaborator_contract> datosR  = new List<Collaborator_contract> ();
			if (pred != null) {
				fill();
				// Single-result fast path: Find stops at the first match in snapshot order, which
				// is the same record a full FindAll trimmed to one would keep.
				if (limit == 1 && isShuffle ==false && comp ==null) {
					Collaborator_contract resultData = listaDatos.Find (pred);
					if (resultData != null)
						datosR.Add (resultData);
				} else {
					datosR.AddRange(listaDatos.FindAll (pred));
				}

			} else {
				datosR.AddRange(fill());
			}
			// Shuffling takes precedence, so comp is ignored whenever isShuffle is true.
			if (isShuffle) {
				Extensions.Shuffle (datosR);
			} else if (comp != null) {
				datosR.Sort (comp);
			}
			if (limit > 0 && limit < datosR.Count) {
				datosR.RemoveRange (limit, datosR.Count - limit);
			}
			return datosR;
		}
		public delegate void UpdateFunction(Collaborator_contract obj);
		public static bool blocked = false;
		/// <summary>
		/// The update function receives the stored objects themselves, and UpdateData does not call
		/// save afterwards; a null function makes the call do nothing.
		/// </summary>
		public void UpdateData(UpdateFunction _updateFunc, Predicate<Collaborator_contract> pred){
			fill();
			List<Collaborator_contract> _lista = null;
			if (pred == null)
				_lista = listaDatos;
			else
				_lista = listaDatos.FindAll(pred);
			if (_updateFunc != null) {
				foreach (Collaborator_contract currentObj in _lista) {
					_updateFunc (currentObj);
				}
			}
		}
		/// <summary>
		/// Matches are gathered first, into a list apart from datos, and then each is removed
		/// through its own Delete; a null predicate deletes every record.
		/// </summary>
		public void DeleteData( Predicate<Collaborator_contract> pred){
			fill();
			List<Collaborator_contract> _lista = null;
			if (pred == null)
				_lista = listaDatos;
			else
				_lista = listaDatos.FindAll(pred);
			foreach (Collaborator_contract currentObj in _lista) {
				currentObj.Delete ();
			}
		}
		/// <summary>
		/// Linear scan returning the first match in the dictionary's enumeration order, or null
		/// when none matches.
		/// </summary>
		public Collaborator_contract getBySavegame(long _Savegame){

			foreach (var _o in datos){
				if( _o.Value.Savegame == _Savegame )
					return _o.Value;
			}
			return null;
		}
		public Collaborator_contract getByYoutuber(long _Youtuber){

			foreach (var _o in datos){
				if( _o.Value.Youtuber == _Youtuber )
					return _o.Value;
			}
			return null;
		}
		/// <summary>
		/// Uses exact float equality, so only an identical value matches.
		/// </summary>
		public Collaborator_contract getByStart_date(float _Start_date){

			foreach (var _o in datos){
				if( _o.Value.Start_date == _Start_date )
					return _o.Value;
			}
			return null;
		}
		public Collaborator_contract getByEnd_date(float _End_date){

			foreach (var _o in datos){
				if( _o.Value.End_date == _End_date )
					return _o.Value;
			}
			return null;
		}
		public Collaborator_contract getBySalary(float _Salary){

			foreach (var _o in datos){
				if( _o.Value.Salary == _Salary )
					return _o.Value;
			}
			return null;
		}
		public Collaborator_contract getByActive(long _Active){

			foreach (var _o in datos){
				if( _o.Value.Active == _Active )
					return _o.Value;
			}
			return null;
		}
		public Collaborator_contract getByEnd_advise(long _End_advise){

			foreach (var _o in datos){
				if( _o.Value.End_advise == _End_advise )
					return _o.Value;
			}
			return null;
		}
		public Collaborator_contract getByIs_on_vacation(long _Is_on_vacation){

			foreach (var _o in datos){
				if( _o.Value.Is_on_vacation == _Is_on_vacation )
					return _o.Value;
			}
			return null;
		}
		public Collaborator_contract getByEnd_vacation(float _End_vacation){

			foreach (var _o in datos){
				if( _o.Value.End_vacation == _End_vacation )
					return _o.Value;
			}
			return null;
		}
		public Collaborator_contract getByHater_blocked(long _Hater_blocked){

			foreach (var _o in datos){
				if( _o.Value.Hater_blocked == _Hater_blocked )
					return _o.Value;
			}
			return null;
		}

		/// <summary>
		/// Returns a new list holding every match, empty when none matches.
		/// </summary>
		public List<Collaborator_contract> fillBySavegame(long _Savegame){

			var datosR = new List<Collaborator_contract>();
			foreach (var _o in datos){
				if( _o.Value.Savegame == _Savegame )
					datosR.Add( _o.Value );
			}
			return datosR;
		}
		public List<Collaborator_contract> fillByYoutuber(long _Youtuber){

			var datosR = new List<Collaborator_contract>();
			foreach (var _o in datos){
				if( _o.Value.Youtuber == _Youtuber )
					datosR.Add( _o.Value );
			}
			return datosR;
		}
		/// <summary>
		/// Exact float equality, as in getByStart_date.
		/// </summary>
		public List<Collaborator_contract> fillByStart_date(float _Start_date){

			var datosR = new List<Collaborator_contract>();
			foreach (var _o in datos){
				if( _o.Value.Start_date == _Start_date )
					datosR.Add( _o.Value );
			}
			return datosR;
		}
		public List<Collaborator_contract> fillByEnd_date(float _End_date){

			var datosR = new List<Collaborator_contract>();
			foreach (var _o in datos){
				if( _o.Value.End_date == _End_date )
					datosR.Add( _o.Value );
			}
			return datosR;
		}
		public List<Collaborator_contract> fillBySalary(float _Salary){

			var datosR = new List<Collaborator_contract>();
			foreach (var _o in datos){
				if( _o.Value.Salary == _Salary )
					datosR.Add( _o.Value );
			}
			return datosR;
		}
		public List<Collaborator_contract> fillByActive(long _Active){

			var datosR = new List<Collaborator_contract>();
			foreach (var _o in datos){
				if( _o.Value.Active == _Active )
					datosR.Add( _o.Value );
			}
			return datosR;
		}
		public List<Collaborator_contract> fillByEnd_advise(long _End_advise){

			var datosR = new List<Collaborator_contract>();
			foreach (var _o in datos){
				if( _o.Value.End_advise == _End_advise )
					datosR.Add( _o.Value );
			}
			return datosR;
		}
		public List<Collaborator_contract> fillByIs_on_vacation(long _Is_on_vacation){

			var datosR = new List<Collaborator_contract>();
			foreach (var _o in datos){
				if( _o.Value.Is_on_vacation == _Is_on_vacation )
					datosR.Add( _o.Value );
			}
			return datosR;
		}
		public List<Collaborator_contract> fillByEnd_vacation(float _End_vacation){

			var datosR = new List<Collaborator_contract>();
			foreach (var _o in datos){
				if( _o.Value.End_vacation == _End_vacation )
					datosR.Add( _o.Value );
			}
			return datosR;
		}
		public List<Collaborator_contract> fillByHater_blocked(long _Hater_blocked){

			var datosR = new List<Collaborator_contract>();
			foreach (var _o in datos){
				if( _o.Value.Hater_blocked == _Hater_blocked )
					datosR.Add( _o.Value );
			}
			return datosR;
		}
	}
}
