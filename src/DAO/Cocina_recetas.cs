using System;
using System.Collections.Generic;
using UnityEngine;

using DAO;

namespace DAO
{
    /// <summary>
    /// Lista de objetos del Cocina_receta
    /// </summary>
    public class Cocina_recetas : List<Cocina_receta>
    {
        /// <summary>
        /// Constructor vacio
        /// </summary>
        public Cocina_recetas()
        { }

        /// <summary>
        /// Constructor con el tamaño.
        /// </summary>
        /// <param name="initsize">Tamaño de la lista.</param>
        public Cocina_recetas(int initsize)
            : base(initsize)
        { }

        /// <summary>
        /// Metodo para recoger la lista
        /// </summary>
        public void GetAll()
        {
            // Clear first so repeated calls replace rather than append. AddRange copies the cached
            // list, so changes to this list do not reach the DAO's cache.
            Clear();
            AddRange(DAOExcel.Cocina_receta.fill());
        }
		/// <summary>
		/// Metodo para recoger la lista segun un predicado
		/// </summary>
		public void FillData(Predicate<Cocina_receta> pred, Comparison<Cocina_receta> comp = null, int limit = -1, bool isShuffle = false)
		{
			Clear();
			// Same replace-not-append rule; the filtered result is copied in.
			AddRange(DAOExcel.Cocina_receta.FillData(pred,comp,limit,isShuffle));
		}
	}
}
