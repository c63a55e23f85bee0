using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace Tax.Declaration
{
    /// <summary>
    /// Holds the summed cell values of the main VAT return form as strings and wraps the main form
    /// data that is submitted when the return is filed.
    /// </summary>
    public class YbnsrMainTbPostDataWithSumData : BaseModel
    {
        private YbnsrMainTbPostData _mainData;
        private YbnsrMainTbHideData _hideData;

       /// <summary>
       /// Each cell value must be null, empty or a decimal string that parses in the current culture. The
       /// summation in ToDictionary converts every cell, and one unparsable value makes it throw.
       /// </summary>
       public string Cell8Row5
        {
            get;
            set;
        }
       public string Cell8Row7
        {
            get;
            set;
        }
       public string Cell9Row4
        {
            get;
            set;
        }
       public string Cell9Row6
        {
            get;
            set;
        }
       public string Cell10Row4
        {
            get;
            set;
        }
       public string Cell10Row6
        {
            get;
            set;
        }
       public string Cell11Row4
        {
            get;
            set;
        }
       public string Cell11Row6
        {
            get;
            set;
        }
       public string Cell12Row4
        {
            get;
            set;
        }
       public string Cell12Row6
        {
            get;
            set;
        }
        public string Cell13Row4
        {
            get;
            set;
        }
        public string Cell13Row6
        {
            get;
            set;
        }
        public string Cell14Row4
        {
            get;
            set;
        }
        public string Cell15Row4
        {
            get;
            set;
        }
        public string Cell16Row4
        {
            get;
            set;
        }
        public string Cell17Row4
        {
            get;
            set;
        }
        public string Cell18Row5
        {
            get;
            set;
        }
        public string Cell18Row7
        {
            get;
            set;
        }
        public string Cell19Row4
        {
            get;
            set;
        }
        public string Cell19Row6
        {
            get;
            set;
        }
        public string Cell21Row4
        {
            get;
            set;
        }
        public string Cell21Row6
        {
            get;
            set;
        }
        public string Cell22Row4
        {
            get;
            set;
        }
        public string Cell23Row4
        {
            get;
            set;
        }
        public string Cell25Row4
        {
            get;
            set;
        }
        public string Cell25Row6
        {
            get;
            set;
        }
        public string Cell26Row4
        {
            get;
            set;
        }
        public string Cell26Row6
        {
            get;
            set;
        }
        public string Cell27Row4
        {
            get;
            set;
        }
        public string Cell20Row4
        {
            get;
            set;
        }
        public string Cell28Row4
        {
            get;
            set;
        }
        public string Cell28Row6
        {
            get;
            set;
        }
        public string Cell29Row4
        {
            get;
            set;
        }
        public string Cell30Row4
        {
            get;
            set;
        }
        public string Cell30Row6
        {
            get;
            set;
        }
        public string Cell31Row4
        {
            get;
            set;
        }
        public string Cell31Row6
        {
            get;
            set;
        }

        public string Cell32Row5
        {
            get;
            set;
        }
        public string Cell32Row7
        {
            get;
            set;
        }
        public string Cell33Row4
        {
            get;
            set;
        }       
        public string Cell34Row4
        {
            get;
            set;
        }
        public string Cell34Row6
        {
            get;
            set;
        }
        public string Cell37Row4
        {
            get;
            set;
        }
        public string Cell37Row6
        {
            get;
            set;
        }
        public string Cell38Row4
        {
            get;
            set;
        }
        public string Cell38Row6
        {
            get;
            set;
        }
        public string Cell39Row4
        {
            get;
            set;
        }
        public string Cell39Row6
        {
            get;
            set;
        }
        public string Cell42Row6
        {
            get;
            set;
        }
        public string Cell43Row4
        {
            get;
            set;
        }
        public string Cell44Row4
        {
            get;
            set;
        }
        public string Cell45Row4
        {
            get;
            set;
        }
           
        public YbnsrMainTbPostData MainData
        {
            get { return _mainData; }
            set { _mainData = value; }
        }
 

        /// <summary>
        /// Only the hidden data is stored here. MainData stays null until it is assigned, so the
        /// indexer returns null and ignores writes until then.
        /// </summary>
        public YbnsrMainTbPostDataWithSumData(YbnsrMainTbHideData hideData)
        {

            this._hideData = hideData;
        }


        /// <summary>
        /// Reflection looks up the name case-sensitively on the runtime type of the main data. An
        /// unknown name makes GetProperty return null and the access throw NullReferenceException.
        /// </summary>
        public override object this[string propertyName]
        {
            get
            {
                if (_mainData != null)
                {
                    return _mainData.GetType().GetProperty(propertyName).GetValue(_mainData, null);
                }
                else return null;
            }
            // SetValue throws ArgumentException when the value's type does not match the property,
            // for example a decimal assigned to a string property.
            set
            {
                if (_mainData != null)
                {
                    _mainData.GetType().GetProperty(propertyName).SetValue(_mainData, value, null);
                }
            }
        }

        /// <summary>
        /// The returned dictionary holds this table's entries and a copy of MainData's, so callers can
        /// change it without touching the main data. MainData must be set before this is called.
        /// </summary>
        public override Dictionary<string, object> ToDictionary()
        {
            Dictionary<string, object> dic = base.ToDictionary();
            Dictionary<string, object> dicToMerge = new Dictionary<string, object>();
            // Dictionary.Add throws on a duplicate key. Keys are unique here because the main
            // data's cells (C9_3) and this table's (Cell9Row4) are named apart.
            this.MainData.ToDictionary().ToList().ForEach(m => dicToMerge.Add(m.Key, m.Value));

            // Every cell is folded left to right through add, and the conversion runs even though
            // the returned dictionary does not depend on the result. A null or empty cell counts as 0, but
            // a non-numeric string throws FormatException, so filing fails on it.
            string sum = add(add(add(add(add(add(add(add(add(add(add(add(add(add(add(add(add(add(add(add(add(add(add(add(add(add(add(add(add(add(add(add(add(add(add(add(add(add(add(add(add(add(add(add(add(add(add(add(add(add(add(this.Cell8Row5, this.Cell8Row7), this.Cell9Row4), this.Cell9Row6), this.Cell10Row4), this.Cell10Row6), this.Cell11Row4), this.Cell11Row6), this.Cell12Row4), this.Cell12Row6), this.Cell13Row4), this.Cell13Row6), this.Cell14Row4), this.Cell15Row4), this.Cell16Row4), this.Cell17Row4), this.Cell18Row5), this.Cell18Row7), this.Cell19Row4), this.Cell19Row6), this.Cell21Row4), this.Cell21Row6), this.Cell22Row4), this.Cell23Row4), this.Cell25Row4), this.Cell25Row6), this.Cell26Row4), this.Cell26Row6), this.Cell27Row4), this.Cell20Row4), this.Cell28Row4), this.Cell28Row6), this.Cell29Row4), this.Cell30Row4), this.Cell30Row6), this.Cell31Row4), this.Cell31Row6), this.Cell32Row5), this.Cell32Row7), this.Cell33Row4), this.Cell34Row4), this.Cell34Row6), this.Cell37Row4), this.Cell37Row6), this.Cell38Row4), this.Cell38Row6), this.Cell39Row4), this.Cell39Row6), this.Cell42Row6), this.Cell43Row4), this.Cell44Row4), this.Cell45Row4);

            dicToMerge.ToList().ForEach(m => dic.Add(m.Key, m.Value));
                return dic;
        }        
       

        /// <summary>
        /// Adds two numeric strings as decimals, so no binary rounding creeps in. A null or empty
        /// string counts as 0, so add(null, "2.5") gives "2.5". The result keeps the larger
        /// scale, so "1.50" plus "2" gives "3.50". Parsing and formatting use the current culture,
        /// and a sum beyond the decimal range throws OverflowException.
        /// </summary>
        private string add(string a, string b)
        {

            return ((string.IsNullOrEmpty(a) ? 0m : Convert.ToDecimal(a)) + (string.IsNullOrEmpty(b) ? 0m : Convert.ToDecimal(b))).ToString();

        }
    }
}
