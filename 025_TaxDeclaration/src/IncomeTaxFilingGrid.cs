/*
 * Wraps a single list of SplitDeclarationGrid items behind a read/write Rows property; the list is
 * null until assigned and is never created here.
 */
using System;
using System.Collections.Generic;

namespace Tax.Declaration
{
    [Serializable]

    public class IncomeTaxFilingGrid
    {
       
        List<SplitDeclarationGrid> _sbFbTwoGridlb;
        /// <summary>
        /// 企业所得税申报附表二
        /// </summary>
        public List<SplitDeclarationGrid> Rows
        {
            get
            {
                return _sbFbTwoGridlb;
            }
            set
            {
                _sbFbTwoGridlb = value;
            }
        }
        
    }
}
