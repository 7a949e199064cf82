/*
 * Avatar_pieces is a list of Avatar_piece records that refills itself from DAOExcel.Avatar_piece.
 * GetAll copies every record in, and FillData copies in a filtered query's result, each replacing
 * what the list held before.
 */
using UnityEngine;

using System;
using System.Collections.Generic;

namespace DAO
{
    public class Avatar_pieces : List<Avatar_piece>
    {
        public Avatar_pieces()
            : base()
        {
        }

        public Avatar_pieces(int initsize)
            : base(initsize)
        {
        }

        public void GetAll()
        {
            Clear();
            AddRange(DAOExcel.Avatar_piece.fill());
        }
        

        public void FillData(Predicate<Avatar_piece> pred, Comparison <Avatar_piece> comp = null, int limit=-1, bool isShuffle=false)
        {
            Clear();
            AddRange( DAOExcel.Avatar_piece.FillData(pred, comp, limit, isShuffle));
        }


    }
}
