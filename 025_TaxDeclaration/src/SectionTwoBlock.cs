/*
 * Defines a block that pairs an sbbhead header with a list of SecondaryGridRow rows, and the row
 * type itself. The row holds eight text properties, a smaller set than ThirdGridRow, each stored
 * exactly as assigned with no parsing or checks.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Tax.Declaration
{
    /// <summary>
    /// SectionTwoBlock信息
    /// 
    /// 明细填报_03 VO对象
    /// </summary>
    public class SectionTwoBlock
    {



        /// <summary>
        /// Public and parameterless, as XmlSerializer needs to build the object; both the header
        /// and Rows remain null after it runs.
        /// </summary>
        public SectionTwoBlock() { }

        private sbbhead header;
        /// <summary>
        /// sbbhead
        /// </summary> 
        public sbbhead sbbhead
        {
            get { return header; }
            set { header = value; }
        }
        /// <summary>
        /// The setter takes the given list reference, so items the caller adds to that list later
        /// also appear in Rows.
        /// </summary>
        private List<SecondaryGridRow> rows;
        /// <summary>
        /// Rows
        /// </summary> 
        public List<SecondaryGridRow> Rows
        {
            get { return rows; }
            set { rows = value; }
        }
    }

    /// <summary>
    /// SecondaryGridRow列表信息
    /// </summary>
    public class SecondaryGridRow
    {
        private string code;
        /// <summary>
        /// Code
        /// </summary> 
        public string Code
        {
            get { return code; }
            set { code = value; }
        }
        private string title;
        /// <summary>
        /// Title
        /// </summary> 
        public string Title
        {
            get { return title; }
            set { title = value; }
        }
        private string quantity;
        /// <summary>
        /// Quantity
        /// </summary> 
        public string Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }
        private string total;
        /// <summary>
        /// Total
        /// </summary> 
        public string Total
        {
            get { return total; }
            set { total = value; }
        }
        private string memo;
        /// <summary>
        /// Memo
        /// </summary> 
        public string Memo
        {
            get { return memo; }
            set { memo = value; }
        }
        /// <summary>
        /// Category and SubCategory are independent strings; nothing checks that a SubCategory
        /// belongs to its Category.
        /// </summary>
        private string category;
        /// <summary>
        /// Category
        /// </summary> 
        public string Category
        {
            get { return category; }
            set { category = value; }
        }
        private string subCategory;
        /// <summary>
        /// SubCategory
        /// </summary> 
        public string SubCategory
        {
            get { return subCategory; }
            set { subCategory = value; }
        }
        /// <summary>
        /// Flag is free text, not a bool, so values such as "1" or "Y" are kept as given and not
        /// interpreted.
        /// </summary>
        private string flag;
        /// <summary>
        /// Flag
        /// </summary> 
        public string Flag
        {
            get { return flag; }
            set { flag = value; }
        }
    }
}
