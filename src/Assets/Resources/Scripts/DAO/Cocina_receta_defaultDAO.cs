/*
 * Keeps an in-memory table of Cocina_receta_default records keyed by Id. Rows arrive through load
 * and save, and a lazily rebuilt list copy of the table serves the predicate-based queries. Every
 * write path (save, Delete, clear) sets that cached list to null, so the next fill rebuilds it
 * from the dictionary. Ids come from a running counter that each saved record advances through its
 * own autoincrement method. Single-field lookups scan the dictionary directly and return either
 * the first match or all matches, while FillData combines filtering, ordering or shuffling, and a
 * row limit in one call.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using System.Linq;

namespace DAO {
public class Cocina_receta_defaultDAO {
  /// <summary>
  /// Primary store, keyed by each record's Id as it stood when saved; saving a second record with
  /// the same Id replaces the first.
  /// </summary>
  public Dictionary<long, Cocina_receta_default> datos;
  /// <summary>
  /// Cached snapshot of datos.Values, rebuilt by fill on demand, where null means stale; its order
  /// is the dictionary's enumeration order, not Id order.
  /// </summary>
  public List<Cocina_receta_default> listaDatos;
  public const bool isReadOnly = true;
  public Cocina_receta_defaultDAO(){
    this.datos = new Dictionary<long, Cocina_receta_default>();
  }
  /* Para evitar la desincronización primary_key Autoincrement */
  private long au_Id = 1;
  /// <summary>
  /// Empties the table and marks the cache stale; au_Id keeps its value, so records saved later
  /// through autoincrement continue from the counter's last value.
  /// </summary>
  public void clear(){
    this.datos.Clear();
    this.listaDatos = null;
  }
  /// <summary>
  /// A null table is ignored, and existing entries are not cleared first, so loading twice merges
  /// the rows, with later rows winning on equal Ids; each row goes through the record's
  /// autoincrement before being keyed.
  /// </summary>
  public void load(List<Cocina_receta_default> tabla){
    if(tabla == null) return;
    foreach(Cocina_receta_default o in tabla) {
      this.save(o); /* Es imprescindible mantener la comprobación de PrimaryKeys Id */
    }
  }
  /// <summary>
  /// Passes the current counter to the record, which may set its own Id, and stores back whatever
  /// next counter value the record returns.
  /// </summary>
  private void autoincrement(Cocina_receta_default o){
    au_Id = o.autoincrement (au_Id);
  }
  /// <summary>
  /// With autoinc false the record is keyed by its existing Id untouched and the counter does not
  /// move.
  /// </summary>
  public void save(Cocina_receta_default o, bool autoinc = true){
    if(autoinc) autoincrement (o);
    // Indexer assignment rather than Add, so a duplicate Id overwrites instead of throwing; the Id
    // must already be final here because it becomes the key.
    this.datos[o.Id] = o;
    this.listaDatos = null;
  }
  public bool Delete(Cocina_receta_default o){
    // Matches by Id only, so a different object carrying the same Id is removed as well; the
    // return value mirrors a rows-affected count of 0 or 1.
    if (!this.datos.ContainsKey (o.Id)) return false; /* 0 rows affected */
    this.datos.Remove (o.Id);
    this.listaDatos = null;
    return true; /* 1 row affected */
  }
  public Cocina_receta_default getByid(long _pk){
    Cocina_receta_default result = null;
    // On a miss TryGetValue leaves result as null, which is what the caller receives.
    this.datos.TryGetValue (_pk,out result);
    return result;
  }
  public List<Cocina_receta_default> fill(){
    // Rebuilt only after a write has set the cache to null; the returned list is the cached
    // instance itself, so a caller that edits it changes what later fill calls return until the
    // next write.
    if(this.listaDatos == null) this.listaDatos = this.datos.Values.ToList<Cocina_receta_default>();
    return this.listaDatos;
  }
  /** Devuelve una lista de los IDs que cumplan un predicado
    * Si el predicado es nulo se devuelven todos
    * Hace fill antes de usar los datos
    * */
  public List<long> GetIdsList(Predicate<Cocina_receta_default> pred){
    List<long> result = new List<long>();
    this.fill();
    List<Cocina_receta_default> lista = null;
    // With no predicate the cached list is read directly; otherwise FindAll builds a new list, so
    // the cache is not altered here and the Ids come out in dictionary order.
    if (pred == null) 
      lista = this.listaDatos;
    else 
      lista = this.listaDatos.FindAll(pred);
    foreach (Cocina_receta_default o in lista) {
      result.Add (o.Id);
    } /* end foreach */
    return result;
  } /* end FillBy filtro: IDs */
  public delegate void UpdateFunction(Cocina_receta_default obj);
  /** Filtro que decide que registros seleccionar (pred==null selecciona todos)
    * para aplicar el cambio (_updateFunc), con la función on-line:
    * _updateFunc = (Cocina_receta_default obj) => obj.field = XXX;
    * Hace fill antes de usar los datos
    * */
  public void UpdateData(UpdateFunction _updateFunc, Predicate<Cocina_receta_default> pred){
    this.fill();
    List<Cocina_receta_default> lista = null;
    if (pred == null) 
      lista = this.listaDatos;
    else 
      lista = this.listaDatos.FindAll(pred);
    // Updates run on the stored objects themselves, because the list holds the same references as
    // datos; a null function makes the call do nothing beyond fill.
    if (_updateFunc != null) {
      foreach (Cocina_receta_default o in lista) {
        _updateFunc(o);
      } /* end foreach */
    }
  } /* end Function: UpdateData */
  /** Filtro que decide que registros selecciona para borrar (pred==null selecciona todos):
    * Hace fill antes de usar los datos
    * */
  public void DeleteData(Predicate<Cocina_receta_default> pred){
    this.fill();
    List<Cocina_receta_default> lista = null;
    if (pred == null) 
      lista = this.listaDatos;
    else 
      lista = this.listaDatos.FindAll(pred);
    // The loop holds its own reference to lista, so it keeps iterating the same list object even
    // if deletions set listaDatos back to null.
    foreach (Cocina_receta_default o in lista) {
      o.Delete();
    } /* end foreach */
  } /* end Function: DeleteData */
  /// <summary>
  /// Scans datos in enumeration order and returns the first record whose Name is equal under
  /// ordinal string ==, or null when none is; the getBy methods below follow the same pattern, each
  /// on its own field.
  /// </summary>
  public Cocina_receta_default getByName(string _Name){
    /* En caso de varios registros con el mismo campo */
    foreach(KeyValuePair<long, Cocina_receta_default> kvp in this.datos) {
      Cocina_receta_default o = kvp.Value;
      if(o.Name == _Name) return o;
    }
    return null;
  }
  public Cocina_receta_default getById_gastronomia(long _Id_gastronomia){
    /* En caso de varios registros con el mismo campo */
    foreach(KeyValuePair<long, Cocina_receta_default> kvp in this.datos) {
      Cocina_receta_default o = kvp.Value;
      if(o.Id_gastronomia == _Id_gastronomia) return o;
    }
    return null;
  }
  public Cocina_receta_default getById_ingrediente1(long _Id_ingrediente1){
    /* En caso de varios registros con el mismo campo */
    foreach(KeyValuePair<long, Cocina_receta_default> kvp in this.datos) {
      Cocina_receta_default o = kvp.Value;
      if(o.Id_ingrediente1 == _Id_ingrediente1) return o;
    }
    return null;
  }
  public Cocina_receta_default getById_ingrediente2(long _Id_ingrediente2){
    /* En caso de varios registros con el mismo campo */
    foreach(KeyValuePair<long, Cocina_receta_default> kvp in this.datos) {
      Cocina_receta_default o = kvp.Value;
      if(o.Id_ingrediente2 == _Id_ingrediente2) return o;
    }
    return null;
  }
  public Cocina_receta_default getById_ingrediente3(long _Id_ingrediente3){
    /* En caso de varios registros con el mismo campo */
    foreach(KeyValuePair<long, Cocina_receta_default> kvp in this.datos) {
      Cocina_receta_default o = kvp.Value;
      if(o.Id_ingrediente3 == _Id_ingrediente3) return o;
    }
    return null;
  }
  public Cocina_receta_default getById_ingrediente4(long _Id_ingrediente4){
    /* En caso de varios registros con el mismo campo */
    foreach(KeyValuePair<long, Cocina_receta_default> kvp in this.datos) {
      Cocina_receta_default o = kvp.Value;
      if(o.Id_ingrediente4 == _Id_ingrediente4) return o;
    }
    return null;
  }
  public Cocina_receta_default getByPeso(long _Peso){
    /* En caso de varios registros con el mismo campo */
    foreach(KeyValuePair<long, Cocina_receta_default> kvp in this.datos) {
      Cocina_receta_default o = kvp.Value;
      if(o.Peso == _Peso) return o;
    }
    return null;
  }
  /// <summary>
  /// Float fields are compared with exact ==, so only a value identical to the stored one matches,
  /// and a NaN argument never matches.
  /// </summary>
  public Cocina_receta_default getByAdecuacion(float _Adecuacion){
    /* En caso de varios registros con el mismo campo */
    foreach(KeyValuePair<long, Cocina_receta_default> kvp in this.datos) {
      Cocina_receta_default o = kvp.Value;
      if(o.Adecuacion == _Adecuacion) return o;
    }
    return null;
  }
  public Cocina_receta_default getByValoracion(float _Valoracion){
    /* En caso de varios registros con el mismo campo */
    foreach(KeyValuePair<long, Cocina_receta_default> kvp in this.datos) {
      Cocina_receta_default o = kvp.Value;
      if(o.Valoracion == _Valoracion) return o;
    }
    return null;
  }
  public Cocina_receta_default getByTrending_start(float _Trending_start){
    /* En caso de varios registros con el mismo campo */
    foreach(KeyValuePair<long, Cocina_receta_default> kvp in this.datos) {
      Cocina_receta_default o = kvp.Value;
      if(o.Trending_start == _Trending_start) return o;
    }
    return null;
  }
  public Cocina_receta_default getByTrending_grow(float _Trending_grow){
    /* En caso de varios registros con el mismo campo */
    foreach(KeyValuePair<long, Cocina_receta_default> kvp in this.datos) {
      Cocina_receta_default o = kvp.Value;
      if(o.Trending_grow == _Trending_grow) return o;
    }
    return null;
  }
  public Cocina_receta_default getByTrending_decrease(float _Trending_decrease){
    /* En caso de varios registros con el mismo campo */
    foreach(KeyValuePair<long, Cocina_receta_default> kvp in this.datos) {
      Cocina_receta_default o = kvp.Value;
      if(o.Trending_decrease == _Trending_decrease) return o;
    }
    return null;
  }
  public Cocina_receta_default getByTrending_date_change(float _Trending_date_change){
    /* En caso de varios registros con el mismo campo */
    foreach(KeyValuePair<long, Cocina_receta_default> kvp in this.datos) {
      Cocina_receta_default o = kvp.Value;
      if(o.Trending_date_change == _Trending_date_change) return o;
    }
    return null;
  }
  public Cocina_receta_default getByTrending_current(float _Trending_current){
    /* En caso de varios registros con el mismo campo */
    foreach(KeyValuePair<long, Cocina_receta_default> kvp in this.datos) {
      Cocina_receta_default o = kvp.Value;
      if(o.Trending_current == _Trending_current) return o;
    }
    return null;
  }
  public Cocina_receta_default getByHype(float _Hype){
    /* En caso de varios registros con el mismo campo */
    foreach(KeyValuePair<long, Cocina_receta_default> kvp in this.datos) {
      Cocina_receta_default o = kvp.Value;
      if(o.Hype == _Hype) return o;
    }
    return null;
  }
  public Cocina_receta_default getByLaunch_date(float _Launch_date){
    /* En caso de varios registros con el mismo campo */
    foreach(KeyValuePair<long, Cocina_receta_default> kvp in this.datos) {
      Cocina_receta_default o = kvp.Value;
      if(o.Launch_date == _Launch_date) return o;
    }
    return null;
  }
  public Cocina_receta_default getByRetire_date(float _Retire_date){
    /* En caso de varios registros con el mismo campo */
    foreach(KeyValuePair<long, Cocina_receta_default> kvp in this.datos) {
      Cocina_receta_default o = kvp.Value;
      if(o.Retire_date == _Retire_date) return o;
    }
    return null;
  }
  /// <summary>
  /// Collects every match into a new list, empty when nothing matches; it reads datos directly, so
  /// the list cache is neither used nor rebuilt, and the fillBy methods below work the same way on
  /// their own fields.
  /// </summary>
  public List<Cocina_receta_default> fillByName(string _Name){
    List<Cocina_receta_default> result = new List<Cocina_receta_default>();
    foreach(KeyValuePair<long, Cocina_receta_default> kvp in this.datos) {
      Cocina_receta_default o = kvp.Value;
      if(o.Name == _Name) result.Add(o);
    }
    return result;
  }
  public List<Cocina_receta_default> fillById_gastronomia(long _Id_gastronomia){
    List<Cocina_receta_default> result = new List<Cocina_receta_default>();
    foreach(KeyValuePair<long, Cocina_receta_default> kvp in this.datos) {
      Cocina_receta_default o = kvp.Value;
      if(o.Id_gastronomia == _Id_gastronomia) result.Add(o);
    }
    return result;
  }
  public List<Cocina_receta_default> fillById_ingrediente1(long _Id_ingrediente1){
    List<Cocina_receta_default> result = new List<Cocina_receta_default>();
    foreach(KeyValuePair<long, Cocina_receta_default> kvp in this.datos) {
      Cocina_receta_default o = kvp.Value;
      if(o.Id_ingrediente1 == _Id_ingrediente1) result.Add(o);
    }
    return result;
  }
  public List<Cocina_receta_default> fillById_ingrediente2(long _Id_ingrediente2){
    List<Cocina_receta_default> result = new List<Cocina_receta_default>();
    foreach(KeyValuePair<long, Cocina_receta_default> kvp in this.datos) {
      Cocina_receta_default o = kvp.Value;
      if(o.Id_ingrediente2 == _Id_ingrediente2) result.Add(o);
    }
    return result;
  }
  public List<Cocina_receta_default> fillById_ingrediente3(long _Id_ingrediente3){
    List<Cocina_receta_default> result = new List<Cocina_receta_default>();
    foreach(KeyValuePair<long, Cocina_receta_default> kvp in this.datos) {
      Cocina_receta_default o = kvp.Value;
      if(o.Id_ingrediente3 == _Id_ingrediente3) result.Add(o);
    }
    return result;
  }
  public List<Cocina_receta_default> fillById_ingrediente4(long _Id_ingrediente4){
    List<Cocina_receta_default> result = new List<Cocina_receta_default>();
    foreach(KeyValuePair<long, Cocina_receta_default> kvp in this.datos) {
      Cocina_receta_default o = kvp.Value;
      if(o.Id_ingrediente4 == _Id_ingrediente4) result.Add(o);
    }
    return result;
  }
  public List<Cocina_receta_default> fillByPeso(long _Peso){
    List<Cocina_receta_default> result = new List<Cocina_receta_default>();
    foreach(KeyValuePair<long, Cocina_receta_default> kvp in this.datos) {
      Cocina_receta_default o = kvp.Value;
      if(o.Peso == _Peso) result.Add(o);
    }
    return result;
  }
  public List<Cocina_receta_default> fillByAdecuacion(float _Adecuacion){
    List<Cocina_receta_default> result = new List<Cocina_receta_default>();
    foreach(KeyValuePair<long, Cocina_receta_default> kvp in this.datos) {
      Cocina_receta_default o = kvp.Value;
      if(o.Adecuacion == _Adecuacion) result.Add(o);
    }
    return result;
  }
  public List<Cocina_receta_default> fillByValoracion(float _Valoracion){
    List<Cocina_receta_default> result = new List<Cocina_receta_default>();
    foreach(KeyValuePair<long, Cocina_receta_default> kvp in this.datos) {
      Cocina_receta_default o = kvp.Value;
      if(o.Valoracion == _Valoracion) result.Add(o);
    }
    return result;
  }
  public List<Cocina_receta_default> fillByTrending_start(float _Trending_start){
    List<Cocina_receta_default> result = new List<Cocina_receta_default>();
    foreach(KeyValuePair<long, Cocina_receta_default> kvp in this.datos) {
      Cocina_receta_default o = kvp.Value;
      if(o.Trending_start == _Trending_start) result.Add(o);
    }
    return result;
  }
  public List<Cocina_receta_default> fillByTrending_grow(float _Trending_grow){
    List<Cocina_receta_default> result = new List<Cocina_receta_default>();
    foreach(KeyValuePair<long, Cocina_receta_default> kvp in this.datos) {
      Cocina_receta_default o = kvp.Value;
      if(o.Trending_grow == _Trending_grow) result.Add(o);
    }
    return result;
  }
  public List<Cocina_receta_default> fillByTrending_decrease(float _Trending_decrease){
    List<Cocina_receta_default> result = new List<Cocina_receta_default>();
    foreach(KeyValuePair<long, Cocina_receta_default> kvp in this.datos) {
      Cocina_receta_default o = kvp.Value;
      if(o.Trending_decrease == _Trending_decrease) result.Add(o);
    }
    return result;
  }
  public List<Cocina_receta_default> fillByTrending_date_change(float _Trending_date_change){
    List<Cocina_receta_default> result = new List<Cocina_receta_default>();
    foreach(KeyValuePair<long, Cocina_receta_default> kvp in this.datos) {
      Cocina_receta_default o = kvp.Value;
      if(o.Trending_date_change == _Trending_date_change) result.Add(o);
    }
    return result;
  }
  public List<Cocina_receta_default> fillByTrending_current(float _Trending_current){
    List<Cocina_receta_default> result = new List<Cocina_receta_default>();
    foreach(KeyValuePair<long, Cocina_receta_default> kvp in this.datos) {
      Cocina_receta_default o = kvp.Value;
      if(o.Trending_current == _Trending_current) result.Add(o);
    }
    return result;
  }
  public List<Cocina_receta_default> fillByHype(float _Hype){
    List<Cocina_receta_default> result = new List<Cocina_receta_default>();
    foreach(KeyValuePair<long, Cocina_receta_default> kvp in this.datos) {
      Cocina_receta_default o = kvp.Value;
      if(o.Hype == _Hype) result.Add(o);
    }
    return result;
  }
  public List<Cocina_receta_default> fillByLaunch_date(float _Launch_date){
    List<Cocina_receta_default> result = new List<Cocina_receta_default>();
    foreach(KeyValuePair<long, Cocina_receta_default> kvp in this.datos) {
      Cocina_receta_default o = kvp.Value;
      if(o.Launch_date == _Launch_date) result.Add(o);
    }
    return result;
  }
  public List<Cocina_receta_default> fillByRetire_date(float _Retire_date){
    List<Cocina_receta_default> result = new List<Cocina_receta_default>();
    foreach(KeyValuePair<long, Cocina_receta_default> kvp in this.datos) {
      Cocina_receta_default o = kvp.Value;
      if(o.Retire_date == _Retire_date) result.Add(o);
    }
    return result;
  }
  /* *******************************************
   * Data Access para uso orientado a Excel y filtros
   * ********************************************/
  public List<Cocina_receta_default> FillData(Predicate<Cocina_receta_default> pred, Comparison<Cocina_receta_default> comp = null, int limit = -1, bool isShuffle = false) {
    // The result is always a fresh list, so callers may sort or trim it without touching the
    // cache; a limit below 1, such as the default -1, means no limit.
    List<Cocina_receta_default> ListaData = new List<Cocina_receta_default>();
    if (pred != null) {
      this.fill();
      // When only the first match is wanted and no ordering is requested, Find stops at the first
      // hit instead of scanning the whole list.
      if (limit == 1 && !isShuffle && comp == null) {
        Cocina_receta_default o = this.listaDatos.Find (pred);
        if (o != null) {
          ListaData.Add (o);
        }
      } else {
        // With limit 1 and isShuffle, every match is collected first, so the one kept after
        // shuffling can be any of them rather than always the first.
        ListaData.AddRange (this.listaDatos.FindAll (pred));
      } /* end if */
    } else {
      // Without a predicate, every cached record is copied; fill is called here because this
      // branch skips the call above.
      ListaData.AddRange (this.fill ());
    }
    // Shuffle takes precedence, so a comparison passed together with isShuffle is ignored.
    if (isShuffle) {
      ListaData.Shuffle ();
    } else if (comp != null) {
      ListaData.Sort (comp);
    }
    // Trims after ordering: limit 3 with 10 rows removes 7 entries starting at index 3 and keeps
    // indexes 0 to 2, while limit 10 with 4 rows leaves the list unchanged.
    if (limit >= 1 && limit < ListaData.Count) {
      ListaData.RemoveRange (limit, ListaData.Count - limit);
    }
    return ListaData;
  }
  public static bool blocked = false;
} /* class Cocina_receta_defaultDAO */
}	/* namespace DAO */
