/*
 * Wraps a list of OldIncomeTaxFilingRow objects; Rows hands back the very list instance last
 * assigned, so a caller's later edits to that list show through.
 */
using System;
using System.Collections.Generic;

namespace Tax.Declaration
{
    [Serializable]

    public class OldIncomeTaxFilingGrid
    {
        List<OldIncomeTaxFilingRow> _sbFbTwoOldGridlb;
        /// <summary>
        /// 企业所得税申报附表二（旧版）
        /// </summary>
        public List<OldIncomeTaxFilingRow> Rows
        {
            get
            {
                return _sbFbTwoOldGridlb;
            }
            set
            {
                _sbFbTwoOldGridlb = value;
            }
        }
    }
}
