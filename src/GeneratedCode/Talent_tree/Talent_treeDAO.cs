/*
 * Keeps Talent_tree records in memory, keyed by Id, and answers queries over them. load passes
 * each row to save, which first lets the record settle its key against the running counter au and
 * then stores it, replacing any entry with the same Id. save, Delete and clear reset the cached
 * list listaDatos, and fill rebuilds it on demand from the dictionary values. GetIdsList,
 * FillData, UpdateData and DeleteData all work from that cached list, while the getBy and fillBy
 * methods scan the dictionary directly, one field per method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace DAO
{
  public class Talent_treeDAO {
    //GLOBALS
    public Dictionary<long, Talent_tree> datos;
    /// <summary>
    /// Snapshot of datos.Values, built lazily by fill. Null means stale, and every change to datos
    /// sets it back to null.
    /// </summary>
    public List<Talent_tree> listaDatos;
    public const bool isReadOnly = true;

    /// <summary>
    /// Next key offered to Talent_tree.autoincrement. It starts at 1 and is replaced by whatever
    /// that call returns.
    /// </summary>
    long au = 1;
    public Talent_treeDAO () {
      datos = new Dictionary<long, Talent_tree> ();
    }

    public void clear () {
      datos.Clear ();
      // Resetting the snapshot stops fill from handing out removed records. au is left as is, so
      // keys continue from the old counter.
      listaDatos = null;
    }

    public void load (List<Talent_tree> tabla) {
      // A null table leaves existing data untouched, and rows are added on top of what is already
      // stored.
      if (tabla == null)
        return;
      foreach (var elem in tabla) {
        save (elem, true);
      }
    }

    void autoincrement (Talent_tree o) {
      au = o.autoincrement (au);
    }

    /// <summary>
    /// autoinc defaults to true. Passing false stores the record under its current Id, even 0.
    /// </summary>
    public void save (Talent_tree o, bool autoinc = true) {
      if (autoinc)
        autoincrement (o);

      datos [o.Id] = o;
      listaDatos = null;
    }

    public bool Delete (Talent_tree o) {
      // Matching is by Id only, so any object carrying a stored Id removes the stored entry. An
      // absent Id returns false and keeps the cache.
      if (datos.ContainsKey (o.Id)) {
        datos.Remove (o.Id);
        listaDatos = null;
        return true;
      }
      return false;
    }

    public Talent_tree getByid (long _pk) {
      Talent_tree rt = null;
      // TryGetValue leaves rt null when the key is missing, so an unknown id returns null.
      datos.TryGetValue (_pk, out rt);
      return rt;
    }

    public List<Talent_tree> fill () {
      if (listaDatos == null) {
        // The same list instance comes back on every call until the next change, so callers share
        // it.
        listaDatos = datos.Values.ToList ();
      }
      return listaDatos;
    }
    public static bool blocked = false;
    /// <summary>
    /// A null predicate returns every stored Id.
    /// </summary>
    public List<long> GetIdsList(Predicate<Talent_tree> pred) {
      List<long> retval = new List<long> ();
      fill ();
      List<Talent_tree> resultado = null;

      if (pred == null) {
        resultado = listaDatos;
      } else {
        resultado = listaDatos.FindAll (pred);
      }

      foreach (var item in resultado) {
        retval.Add (item.Id);
      }

      return retval;
    }
    public List<Talent_tree> FillData(Predicate<Talent_tree> pred, Comparison<Talent_tree> comp=null , int limit=-1, bool isShuffle=false)
    {
      List<Talent_tree> retval = new List<Talent_tree>();
      if( pred != null){
        fill();
        // When only the first match is wanted and no ordering is requested, Find stops at the
        // first hit instead of collecting every match.
        if(limit==1 && isShuffle==false && comp==null){
          Talent_tree result = listaDatos.Find (pred);
          if(result != null){
            retval.Add(result);
          }
        }
        else{
          retval.AddRange(listaDatos.FindAll(pred));
        }
      }
      else{
        // AddRange copies the cached list, so the sort or shuffle below reorders only retval.
        retval.AddRange(fill());
      }
      // Shuffle takes precedence, so comp is ignored when isShuffle is true.
      if(isShuffle)
      {
        retval.Shuffle();
      }
      else if(comp != null)
      {
        retval.Sort(comp);
      }
      // Trimming happens after ordering, and a limit below 1 keeps everything. Example: 10 matches
      // with limit 3 remove 7 items starting at index 3.
      if(limit >= 1 && limit < retval.Count){
        retval.RemoveRange(limit, retval.Count-limit);
      }
      return retval;
    }
    public delegate void UpdateFunction(Talent_tree obj);
    /// <summary>
    /// Runs _updateFunc on each record that matches pred, or on every record when pred is null,
    /// editing them in place. A null function changes nothing.
    /// </summary>
    public void UpdateData(UpdateFunction _updateFunc, Predicate<Talent_tree> pred)
    {
      fill ();
      List<Talent_tree> resultado = null;

      if (pred == null) {
        resultado = listaDatos;
      } else {
        resultado = listaDatos.FindAll (pred);
      }
      if( _updateFunc!= null){
        foreach (var o in resultado) {
          _updateFunc (o);
        }
      }
    }
    /// <summary>
    /// Calls each matching record's own Delete, or every record's when pred is null.
    /// </summary>
    public void DeleteData(Predicate<Talent_tree> pred)
    {
      fill ();
      List<Talent_tree> resultado = null;

      if (pred == null) {
        resultado = listaDatos;
      } else {
        resultado = listaDatos.FindAll (pred);
      }

      foreach (var o in resultado) {
        o.Delete();
      }
    }
    /// <summary>
    /// The getBy methods return the first record whose field equals the argument, or null if none
    /// does. With several matches, the one returned depends on dictionary enumeration order.
    /// </summary>
    public Talent_tree getByType (long _Type) {
      foreach (KeyValuePair<long, Talent_tree> pair in datos) {
        if (pair.Value.Type == _Type) {
          return pair.Value;
        }
      }
      return null;
    }
    /// <summary>
    /// Strings compare with ==, which is value equality, so a null argument matches records whose
    /// field is null.
    /// </summary>
    public Talent_tree getByLiteral (String _Literal) {
      foreach (KeyValuePair<long, Talent_tree> pair in datos) {
        if (pair.Value.Literal == _Literal) {
          return pair.Value;
        }
      }
      return null;
    }
    public Talent_tree getByNum_ranks (long _Num_ranks) {
      foreach (KeyValuePair<long, Talent_tree> pair in datos) {
        if (pair.Value.Num_ranks == _Num_ranks) {
          return pair.Value;
        }
      }
      return null;
    }
    public Talent_tree getByReq_talents (String _Req_talents) {
      foreach (KeyValuePair<long, Talent_tree> pair in datos) {
        if (pair.Value.Req_talents == _Req_talents) {
          return pair.Value;
        }
      }
      return null;
    }
    public Talent_tree getById_talenttree (long _Id_talenttree) {
      foreach (KeyValuePair<long, Talent_tree> pair in datos) {
        if (pair.Value.Id_talenttree == _Id_talenttree) {
          return pair.Value;
        }
      }
      return null;
    }
    public Talent_tree getByReq_level (long _Req_level) {
      foreach (KeyValuePair<long, Talent_tree> pair in datos) {
        if (pair.Value.Req_level == _Req_level) {
          return pair.Value;
        }
      }
      return null;
    }
    public Talent_tree getByRank_initial (long _Rank_initial) {
      foreach (KeyValuePair<long, Talent_tree> pair in datos) {
        if (pair.Value.Rank_initial == _Rank_initial) {
          return pair.Value;
        }
      }
      return null;
    }

    /// <summary>
    /// The fillBy methods build a new list of every record whose field matches, which is empty when
    /// none do. Each call is a full scan of datos.
    /// </summary>
    public List<Talent_tree> fillByType (long _Type) {
      List<Talent_tree> ret = new List<Talent_tree> ();
      foreach (KeyValuePair<long, Talent_tree> pair in datos) {
        if (pair.Value.Type == _Type) {
          ret.Add (pair.Value);
        }
      }
      return ret;
    }
    public List<Talent_tree> fillByLiteral (String _Literal) {
      List<Talent_tree> ret = new List<Talent_tree> ();
      foreach (KeyValuePair<long, Talent_tree> pair in datos) {
        if (pair.Value.Literal == _Literal) {
          ret.Add (pair.Value);
        }
      }
      return ret;
    }
    public List<Talent_tree> fillByNum_ranks (long _Num_ranks) {
      List<Talent_tree> ret = new List<Talent_tree> ();
      foreach (KeyValuePair<long, Talent_tree> pair in datos) {
        if (pair.Value.Num_ranks == _Num_ranks) {
          ret.Add (pair.Value);
        }
      }
      return ret;
    }
    public List<Talent_tree> fillByReq_talents (String _Req_talents) {
      List<Talent_tree> ret = new List<Talent_tree> ();
      foreach (KeyValuePair<long, Talent_tree> pair in datos) {
        if (pair.Value.Req_talents == _Req_talents) {
          ret.Add (pair.Value);
        }
      }
      return ret;
    }
    public List<Talent_tree> fillById_talenttree (long _Id_talenttree) {
      List<Talent_tree> ret = new List<Talent_tree> ();
      foreach (KeyValuePair<long, Talent_tree> pair in datos) {
        if (pair.Value.Id_talenttree == _Id_talenttree) {
          ret.Add (pair.Value);
        }
      }
      return ret;
    }
    public List<Talent_tree> fillByReq_level (long _Req_level) {
      List<Talent_tree> ret = new List<Talent_tree> ();
      foreach (KeyValuePair<long, Talent_tree> pair in datos) {
        if (pair.Value.Req_level == _Req_level) {
          ret.Add (pair.Value);
        }
      }
      return ret;
    }
    public List<Talent_tree> fillByRank_initial (long _Rank_initial) {
      List<Talent_tree> ret = new List<Talent_tree> ();
      foreach (KeyValuePair<long, Talent_tree> pair in datos) {
        if (pair.Value.Rank_initial == _Rank_initial) {
          ret.Add (pair.Value);
        }
      }
      return ret;
    }
  }
}
