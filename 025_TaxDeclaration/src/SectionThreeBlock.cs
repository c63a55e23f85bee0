/*
 * Defines a block that pairs an sbbhead header with a list of ThirdGridRow rows, plus the row type
 * itself. The block has the same shape as SectionOneBlock but relies on the compiler-supplied
 * parameterless constructor. Each row is a flat set of fifteen string properties over private
 * fields, with no calculation, validation or conversion between them, so any text, including null
 * or empty, comes back as stored.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Tax.Declaration
{
    /// <summary>
    /// SectionThreeBlock信息
    ///
    ///明细填报_04 VO对象
    /// </summary>
    public class SectionThreeBlock
    {
        /// <summary>
        /// The property below is named sbbhead like its type, which C# allows; within this class
        /// the name is resolved to the type or the property by context.
        /// </summary>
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
        /// Null until assigned; an empty list and a missing list are different states that code
        /// reading Rows must handle separately.
        /// </summary>
        private List<ThirdGridRow> rows;
        /// <summary>
        /// Rows
        /// </summary> 
        public List<ThirdGridRow> Rows
        {
            get { return rows; }
            set { rows = value; }
        }
    }

    /// <summary>
    ///ThirdGridRow列表信息
    /// </summary>
    public class ThirdGridRow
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
        /// <summary>
        /// Quantity, UnitPrice and Total are unrelated strings: setting Quantity to "2" and
        /// UnitPrice to "5" leaves Total null or whatever it held, never "10".
        /// </summary>
        private string unitPrice;
        /// <summary>
        /// UnitPrice
        /// </summary> 
        public string UnitPrice
        {
            get { return unitPrice; }
            set { unitPrice = value; }
        }
        private string unitCost;
        /// <summary>
        /// UnitCost
        /// </summary> 
        public string UnitCost
        {
            get { return unitCost; }
            set { unitCost = value; }
        }
        private string flag;
        /// <summary>
        /// Flag
        /// </summary> 
        public string Flag
        {
            get { return flag; }
            set { flag = value; }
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
        private string tax;
        /// <summary>
        /// Tax
        /// </summary> 
        public string Tax
        {
            get { return tax; }
            set { tax = value; }
        }
        /// <summary>
        /// Discount and DiscountRate are stored side by side with no check that one matches the
        /// other.
        /// </summary>
        private string discount;
        /// <summary>
        /// Discount
        /// </summary> 
        public string Discount
        {
            get { return discount; }
            set { discount = value; }
        }
        /// <summary>
        /// Held as text, so forms like "0.1" and "10%" are both kept exactly as given.
        /// </summary>
        private string discountRate;
        /// <summary>
        /// DiscountRate
        /// </summary> 
        public string DiscountRate
        {
            get { return discountRate; }
            set { discountRate = value; }
        }
        private string productName;
        /// <summary>
        /// ProductName
        /// </summary> 
        public string ProductName
        {
            get { return productName; }
            set { productName = value; }
        }
        private string location;
        /// <summary>
        /// Location
        /// </summary> 
        public string Location
        {
            get { return location; }
            set { location = value; }
        }
        private string status;
        /// <summary>
        /// Status
        /// </summary> 
        public string Status
        {
            get { return status; }
            set { status = value; }
        }
        /// <summary>
        /// Amount is separate from Total; neither property reads or updates the other.
        /// </summary>
        private string amount;
        /// <summary>
        /// Amount
        /// </summary> 
        public string Amount
        {
            get { return amount; }
            set { amount = value; }
        }
        private string note;
        /// <summary>
        /// Note
        /// </summary> 
        public string Note
        {
            get { return note; }
            set { note = value; }
        }
    }
}
