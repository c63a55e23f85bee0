/*
 * Wraps a list of ReductionRow objects behind Rows; the list is null until assigned and is shared
 * by reference with the caller.
 */
using System;
using System.Collections.Generic;

namespace Tax.Declaration
{
    [Serializable]
    public class sdjmGrid
    {
        List<ReductionRow> _sdjmGridlb;

        public List<ReductionRow> Rows
        {
            get
            {
                return _sdjmGridlb;
            }
            set
            {
                _sdjmGridlb = value;
            }
        }
    }
}
