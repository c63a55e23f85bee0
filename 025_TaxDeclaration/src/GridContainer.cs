/*
 * Groups two separate row lists of one grid, main rows and detail rows, into one object with plain
 * get and set access.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Tax.Declaration
{
    /// <summary>
    /// GridContainer信息
    /// 
    ///减免税申报明细表 VO对象
    /// </summary>
    public class GridContainer
    {
        /// <summary>
        /// Null until assigned; the setter stores the caller's list reference itself, so later
        /// changes to that list show here.
        /// </summary>
        private List<DeclarationGridRow> mainRows;
        /// <summary>
        /// MainRows
        /// </summary> 
        public List<DeclarationGridRow> MainRows
        {
            get { return mainRows; }
            set { mainRows = value; }
        }
        private List<ReturnGridRow> detailRows;
        /// <summary>
        /// DetailRows
        /// </summary> 
        public List<ReturnGridRow> DetailRows
        {
            get { return detailRows; }
            set { detailRows = value; }
        }
    }
}
