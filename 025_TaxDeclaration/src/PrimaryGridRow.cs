/*
 * Carries one grid row as a flat set of text fields, each a private field behind a get/set
 * property with no checks or conversion. Amounts and numbers are kept as strings, so an empty
 * string, null or any text is stored and returned unchanged. Paired fields such as ItemNumber and
 * ItemNumberSuffix are independent: setting one leaves the other as it was.
 */
using System.Xml.Serialization;

namespace Tax.Declaration
{
    /// <summary>
    ///PrimaryGridRow VO对象
    /// </summary>
    public class PrimaryGridRow
    {
        /// <summary>
        /// Every field here starts as null until its setter runs, since no constructor or
        /// initializer assigns one.
        /// </summary>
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
        private string itemNumber;
        /// <summary>
        /// ItemNumber
        /// </summary> 
        public string ItemNumber
        {
            get { return itemNumber; }
            set { itemNumber = value; }
        }
        private string itemNumberSuffix;
        /// <summary>
        /// ItemNumberSuffix
        /// </summary> 
        public string ItemNumberSuffix
        {
            get { return itemNumberSuffix; }
            set { itemNumberSuffix = value; }
        }
        private string itemCode;
        /// <summary>
        /// ItemCode
        /// </summary> 
        public string ItemCode
        {
            get { return itemCode; }
            set { itemCode = value; }
        }
        private string itemCodeSuffix;
        /// <summary>
        /// ItemCodeSuffix
        /// </summary> 
        public string ItemCodeSuffix
        {
            get { return itemCodeSuffix; }
            set { itemCodeSuffix = value; }
        }
        /// <summary>
        /// PartNumber and PartNumberSuffix are stored apart, and no property joins them into one
        /// value.
        /// </summary>
        private string partNumber;
        /// <summary>
        /// PartNumber
        /// </summary> 
        public string PartNumber
        {
            get { return partNumber; }
            set { partNumber = value; }
        }
        private string partNumberSuffix;
        /// <summary>
        /// PartNumberSuffix
        /// </summary> 
        public string PartNumberSuffix
        {
            get { return partNumberSuffix; }
            set { partNumberSuffix = value; }
        }
        private string address;
        /// <summary>
        /// Address
        /// </summary> 
        public string Address
        {
            get { return address; }
            set { address = value; }
        }
        /// <summary>
        /// The property keeps its lowercase name while the field adds a Field suffix; a name-based
        /// mapping such as XmlSerializer's default element naming would use the lowercase spelling
        /// as written.
        /// </summary>
        private string nsjctzXxynseField;
        /// <summary>
        /// nsjctzXxynse
        /// </summary> 
        public string nsjctzXxynse
        {
            get { return nsjctzXxynseField; }
            set { nsjctzXxynseField = value; }
        }
        /// <summary>
        /// Named valueText rather than value because inside a setter the name value already means
        /// the incoming argument, which would hide a field of that name.
        /// </summary>
        private string valueText;
        /// <summary>
        /// Value
        /// </summary> 
        public string Value
        {
            get { return valueText; }
            set { valueText = value; }
        }
        /// <summary>
        /// Same pattern as nsjctzXxynse: lowercase property, Field-suffixed backing field, text
        /// stored as given.
        /// </summary>
        private string hjXxynseField;
        /// <summary>
        /// hjXxynse
        /// </summary> 
        public string hjXxynse
        {
            get { return hjXxynseField; }
            set { hjXxynseField = value; }
        }
        private string summary;
        /// <summary>
        /// Summary
        /// </summary> 
        public string Summary
        {
            get { return summary; }
            set { summary = value; }
        }
        private string extendedDescription;
        /// <summary>
        /// ExtendedDescription
        /// </summary> 
        public string ExtendedDescription
        {
            get { return extendedDescription; }
            set { extendedDescription = value; }
        }
        private string reference;
        /// <summary>
        /// Reference
        /// </summary> 
        public string Reference
        {
            get { return reference; }
            set { reference = value; }
        }
        /// <summary>
        /// Like hjXxynse, this holds text only; nothing here parses it or relates it to the other
        /// figures in the row.
        /// </summary>
        private string kchXxynseField;
        /// <summary>
        /// kchXxynse
        /// </summary> 
        public string kchXxynse
        {
            get { return kchXxynseField; }
            set { kchXxynseField = value; }
        }
    }
}
