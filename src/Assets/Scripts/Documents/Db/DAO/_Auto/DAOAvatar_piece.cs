/*
 * Keeps every Avatar_piece record in memory in a dictionary keyed by Id. It answers lookups by Id
 * or by any single property, plus filtered, sorted, shuffled or limited queries, and in-place bulk
 * updates and deletes. Each change to the dictionary clears the cached list listaDatos, and fill
 * rebuilds it on the next read, so queries through fill never see stale contents. Ids come from
 * the counter au through Avatar_piece.autoincrement, so a record saved without an Id gets the next
 * free one. load pushes a whole table through save, leaving the counter past the highest Id it
 * met.
 */
using Community.CsharpSqlite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DAO
{
    public class Avatar_pieceDAO
    {
        public static bool blocked = false;
        /// <summary>
        /// Maps each record's Id to the record. A later save with an Id that is already present
        /// replaces the earlier object.
        /// </summary>
        public Dictionary<long, Avatar_piece> datos;
        /// <summary>
        /// Snapshot list of datos.Values. Null means it must be rebuilt; save, Delete and clear set
        /// it to null.
        /// </summary>
        public List<Avatar_piece> listaDatos;
        public const bool isReadOnly = false;
        /// <summary>
        /// Next Id to assign, starting at 1. clear leaves it as is, so Ids are not reused after the
        /// store is emptied.
        /// </summary>
        private long au = 1;
		

        public Avatar_pieceDAO()
        {
            datos = new Dictionary<long, Avatar_piece>();
        }

        /// <summary>
        /// Only the records and cache are dropped; the Id counter keeps its value.
        /// </summary>
        public void clear(){
            datos.Clear();
            listaDatos = null;
        }
        /// <summary>
        /// A null table is ignored. Each record is saved with autoincrement, so Id-less records get
        /// new Ids and existing Ids push the counter above them.
        /// </summary>
        public void load(List<Avatar_piece> tabla) {
            if(tabla==null) return;
            foreach(Avatar_piece o in tabla) save(o,true);
        }
        private void autoincrement(Avatar_piece o){
            au = o.autoincrement(au);
        }
        /// <summary>
        /// With autoinc false, the counter is not touched and a record with Id 0 is stored under
        /// key 0.
        /// </summary>
        public void save(Avatar_piece o,bool autoinc=true) {

            if(autoinc) autoincrement(o);
                
            datos[o.Id] = o;
            listaDatos = null;
        }
        
        /// <summary>
        /// Returns false, and keeps the cached list, when no record with this Id is stored.
        /// </summary>
        public bool Delete(Avatar_piece o){
            if( datos.ContainsKey(o.Id)) {
                datos.Remove(o.Id);
                listaDatos = null;
                return true;
            }
            return false;
        }

        /// <summary>
        /// devuelve NULL si no existe el elemento con ese id
        /// </summary>
        public Avatar_piece getByid(long _pk)
        {
            // TryGetValue leaves ret at its default null when the key is absent.
            Avatar_piece ret;
            datos.TryGetValue(_pk, out ret);
            return ret;
            
        }

        /// <summary>
        /// Returns the cached list itself, not a copy, so changes a caller makes to it persist in
        /// the cache until the next save, Delete or clear.
        /// </summary>
        public List<Avatar_piece> fill() {
            if(listaDatos == null) listaDatos = datos.Values.ToList();
            return listaDatos;
        }

        #region Funciones genericas
        /// <summary>
        /// Signature of the in-place edit that UpdateData runs on each selected record.
        /// </summary>
        public delegate void UpdateFunction(Avatar_piece obj);

        /// <param name="pred">if null is like a where 1=1</param>
        public List<long> GetIdsList(Predicate<Avatar_piece> pred)
        {
            // Ids come out in the dictionary's enumeration order.
            List<long> ret = new List<long>();
            fill();
            List<Avatar_piece> l =null;
            if(pred == null) l =listaDatos;
            else l = listaDatos.FindAll(pred);
            
            foreach (Avatar_piece obj in l){
                ret.Add(obj.Id);
            }
            return ret;
        }
        
        /// <param name="pred">if null is like a where 1=1</param>
        /// <param name="comp">if you want sort by condition</param>
        /// <param name="limit">and select limit results</param>
        /// <param name="isShuffle">and select is random</param>
        public List<Avatar_piece> FillData(Predicate<Avatar_piece> pred, Comparison <Avatar_piece> comp = null, int limit=-1, bool isShuffle=false)
        {
            // ret is always a fresh list, so the shuffle, sort and trim below never change the
            // cached listaDatos.
            List<Avatar_piece> ret = new List<Avatar_piece>();
            
            
            if (pred != null)
            {
                 fill();
                 // For one unsorted result, Find stops at the first match rather than scanning the
                 // whole list.
                 if (limit == 1 && !isShuffle && comp == null)
                 {
                     // optimizamos find
                     Avatar_piece o = listaDatos.Find(pred);
                     if (o != null)
                     {
                         ret.Add(o);
                     }
                 }
                 else
                 {
                    ret.AddRange(listaDatos.FindAll(pred));
                 }
            }
            else
            {
                ret.AddRange(fill());
            }

            // Shuffling takes precedence: comp is ignored when isShuffle is true.
            if (isShuffle)
                ret.Shuffle();
            else
                if(comp != null)
                    ret.Sort(comp);

            // A limit of 0 or less means no limit. Example: 8 matches with limit 5 removes 3 items
            // from index 5, keeping the first five after any sorting.
            if (limit > 0 && limit < ret.Count)
            {
                ret.RemoveRange(limit, ret.Count - limit);
            }

            return ret;

        }
        
        /// <summary>
        /// A null predicate selects every record; a null _updateFunc leaves everything unchanged.
        /// </summary>
        public void UpdateData(UpdateFunction _updateFunc, Predicate<Avatar_piece> pred)
        {
			fill();
            List<Avatar_piece> l =null;
            if(pred == null) l =listaDatos;
            else l = listaDatos.FindAll(pred);
            
            // Edits land on the stored objects themselves, so no save is needed afterwards.
            if (_updateFunc != null)
            {
                foreach (Avatar_piece o in l)
                {
                    _updateFunc(o);
                    // no hace falta update ya que es por referencia
                }
            }
            
        }
        /// <summary>
        /// A null predicate deletes every record.
        /// </summary>
        public void DeleteData(Predicate<Avatar_piece> pred)
        {
			fill();
            List<Avatar_piece> l =null;
            if(pred == null) l =listaDatos;
            else l = listaDatos.FindAll(pred);
            
            // The loop walks a list, never datos itself, so removing entries from the dictionary
            // while looping does not disturb the enumeration.
            foreach (Avatar_piece o in l)
            {
                // hacemos los deletes con delete data para evitar problemas de enumerados y fallos a la hora de recorrer
                o.Delete();
            }
            
        }
        #endregion

        /// <summary>
        /// Returns the first match in dictionary order, or null when none match. If several records
        /// share the value, which one comes back depends on that order. The other getBy methods
        /// below behave the same way.
        /// </summary>
        public Avatar_piece getByEnum_type(long _Enum_type) {
            foreach (KeyValuePair<long, Avatar_piece> item in datos)
            {
                if (item.Value.Enum_type == _Enum_type)
                {
                    return item.Value;
                }
            }

            return null;
        }

        public Avatar_piece getByType(long _Type) {
            foreach (KeyValuePair<long, Avatar_piece> item in datos)
            {
                if (item.Value.Type == _Type)
                {
                    return item.Value;
                }
            }

            return null;
        }

        public Avatar_piece getByVariation(long _Variation) {
            foreach (KeyValuePair<long, Avatar_piece> item in datos)
            {
                if (item.Value.Variation == _Variation)
                {
                    return item.Value;
                }
            }

            return null;
        }

        public Avatar_piece getByColor(long _Color) {
            foreach (KeyValuePair<long, Avatar_piece> item in datos)
            {
                if (item.Value.Color == _Color)
                {
                    return item.Value;
                }
            }

            return null;
        }

        public Avatar_piece getByDefault_type(long _Default_type) {
            foreach (KeyValuePair<long, Avatar_piece> item in datos)
            {
                if (item.Value.Default_type == _Default_type)
                {
                    return item.Value;
                }
            }

            return null;
        }

        public Avatar_piece getByDefault_variation(long _Default_variation) {
            foreach (KeyValuePair<long, Avatar_piece> item in datos)
            {
                if (item.Value.Default_variation == _Default_variation)
                {
                    return item.Value;
                }
            }

            return null;
        }

        public Avatar_piece getByDefault_color(long _Default_color) {
            foreach (KeyValuePair<long, Avatar_piece> item in datos)
            {
                if (item.Value.Default_color == _Default_color)
                {
                    return item.Value;
                }
            }

            return null;
        }

        /// <summary>
        /// A savegame Id usually matches many pieces, and only the first one found comes back;
        /// fillById_savegame returns them all.
        /// </summary>
        public Avatar_piece getById_savegame(long _Id_savegame) {
            foreach (KeyValuePair<long, Avatar_piece> item in datos)
            {
                if (item.Value.Id_savegame == _Id_savegame)
                {
                    return item.Value;
                }
            }

            return null;
        }

        public Avatar_piece getById_youtuber(long _Id_youtuber) {
            foreach (KeyValuePair<long, Avatar_piece> item in datos)
            {
                if (item.Value.Id_youtuber == _Id_youtuber)
                {
                    return item.Value;
                }
            }

            return null;
        }

        public Avatar_piece getById_cloth(long _Id_cloth) {
            foreach (KeyValuePair<long, Avatar_piece> item in datos)
            {
                if (item.Value.Id_cloth == _Id_cloth)
                {
                    return item.Value;
                }
            }

            return null;
        }

        /// <summary>
        /// Collects every match into a new list and returns an empty list, never null, when nothing
        /// matches. The fillBy methods below follow the same pattern.
        /// </summary>
        public List<Avatar_piece> fillByEnum_type(long _Enum_type) {
            List<Avatar_piece> ret = new List<Avatar_piece>();
            foreach (KeyValuePair<long, Avatar_piece> item in datos)
            {
                if (item.Value.Enum_type == _Enum_type)
                {
                    ret.Add(item.Value);
                }
            }
            return ret;
        }

        public List<Avatar_piece> fillByType(long _Type) {
            List<Avatar_piece> ret = new List<Avatar_piece>();
            foreach (KeyValuePair<long, Avatar_piece> item in datos)
            {
                if (item.Value.Type == _Type)
                {
                    ret.Add(item.Value);
                }
            }
            return ret;
        }

        public List<Avatar_piece> fillByVariation(long _Variation) {
            List<Avatar_piece> ret = new List<Avatar_piece>();
            foreach (KeyValuePair<long, Avatar_piece> item in datos)
            {
                if (item.Value.Variation == _Variation)
                {
                    ret.Add(item.Value);
                }
            }
            return ret;
        }

        public List<Avatar_piece> fillByColor(long _Color) {
            List<Avatar_piece> ret = new List<Avatar_piece>();
            foreach (KeyValuePair<long, Avatar_piece> item in datos)
            {
                if (item.Value.Color == _Color)
                {
                    ret.Add(item.Value);
                }
            }
            return ret;
        }

        public List<Avatar_piece> fillByDefault_type(long _Default_type) {
            List<Avatar_piece> ret = new List<Avatar_piece>();
            foreach (KeyValuePair<long, Avatar_piece> item in datos)
            {
                if (item.Value.Default_type == _Default_type)
                {
                    ret.Add(item.Value);
                }
            }
            return ret;
        }

        public List<Avatar_piece> fillByDefault_variation(long _Default_variation) {
            List<Avatar_piece> ret = new List<Avatar_piece>();
            foreach (KeyValuePair<long, Avatar_piece> item in datos)
            {
                if (item.Value.Default_variation == _Default_variation)
                {
                    ret.Add(item.Value);
                }
            }
            return ret;
        }

        public List<Avatar_piece> fillByDefault_color(long _Default_color) {
            List<Avatar_piece> ret = new List<Avatar_piece>();
            foreach (KeyValuePair<long, Avatar_piece> item in datos)
            {
                if (item.Value.Default_color == _Default_color)
                {
                    ret.Add(item.Value);
                }
            }
            return ret;
        }

        /// <summary>
        /// Selects every piece belonging to one savegame Id.
        /// </summary>
        public List<Avatar_piece> fillById_savegame(long _Id_savegame) {
            List<Avatar_piece> ret = new List<Avatar_piece>();
            foreach (KeyValuePair<long, Avatar_piece> item in datos)
            {
                if (item.Value.Id_savegame == _Id_savegame)
                {
                    ret.Add(item.Value);
                }
            }
            return ret;
        }

        public List<Avatar_piece> fillById_youtuber(long _Id_youtuber) {
            List<Avatar_piece> ret = new List<Avatar_piece>();
            foreach (KeyValuePair<long, Avatar_piece> item in datos)
            {
                if (item.Value.Id_youtuber == _Id_youtuber)
                {
                    ret.Add(item.Value);
                }
            }
            return ret;
        }

        public List<Avatar_piece> fillById_cloth(long _Id_cloth) {
            List<Avatar_piece> ret = new List<Avatar_piece>();
            foreach (KeyValuePair<long, Avatar_piece> item in datos)
            {
                if (item.Value.Id_cloth == _Id_cloth)
                {
                    ret.Add(item.Value);
                }
            }
            return ret;
        }
    }
}
