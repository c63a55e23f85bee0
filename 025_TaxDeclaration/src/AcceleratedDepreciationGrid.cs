/*
 * Holds one list of AcceleratedDepreciationRow objects behind a read/write Rows property; the list
 * is null until assigned, and callers create and fill it themselves.
 */
using System;
using System.Collections.Generic;

namespace Tax.Declaration
{
    [Serializable]

    public class AcceleratedDepreciationGrid
    {
        
        List<AcceleratedDepreciationRow> _gdzcjszjkcMxbGridlb;
        /// <summary>
        /// 固定资产加速折旧及一次性税前扣除优惠明细归集表
        /// </summary>
        public List<AcceleratedDepreciationRow> Rows
        {
            get
            {
                return _gdzcjszjkcMxbGridlb;
            }
            set
            {
                _gdzcjszjkcMxbGridlb = value;
            }
        }
    }

}
