using System;
using System.Collections.Generic;
using UnityEngine;

namespace DAO
	{
    /// <summary>
    /// A standalone list filled from the shared DAOExcel.Video_adecuantion_hint store. It holds the
    /// stored objects, so editing an element edits the stored record.
    /// </summary>
    public class Video_adecuantion_hints : List<Video_adecuantion_hint>
        {
        public Video_adecuantion_hints() : base()
            {

            }

        /// <summary>
        /// <para> EN: Initialize a list with a size. </para>
        /// <para> ES: Inicializa una lista con un tamaño. </para>
        /// </summary>
        public Video_adecuantion_hints(int initsize) : base(initsize)
            {

            }

        /// <summary>
        /// <para> EN: Load all data into the list. </para>
        /// <para> ES: Carga todos los datos en la lista. </para>
        /// </summary>
        public void GetAll()
			{
			// AddRange copies the items, so adding or removing here leaves the DAO's cached list
			// untouched.
			Clear();
			AddRange(DAOExcel.Video_adecuantion_hint.fill());
			}

        /// <summary>
        /// <para> EN: Load the data into the list using a predicate (or check). The list is ordered and truncated (if the limit parameter is greater than zero). </para>
        /// <para> ES: Carga los datos en la lista usando un predicado (o chequeo). La lista es ordenada y truncada (si el parametro limit es mayor que cero). </para>
        /// </summary>
			public void FillData(Predicate<Video_adecuantion_hint> pred, System.Comparison<Video_adecuantion_hint> comp = null, int limit = -1, bool isShuffle = false)
				{
				 Clear();
				 // Replaces the current contents. With a null pred it takes every stored row.
				 AddRange(DAOExcel.Video_adecuantion_hint.FillData(pred, comp, limit, isShuffle));
				}
		}
	}
