/*
 * Stores a record that ties an account to a purchaser name and a reciprocal id, plus optional
 * creation and update times; every property simply reads and writes its private field with no
 * checks or derived values.
 */
namespace NotesManagement.Entities.Invocie.SaleInvs
{
    /// <summary>
    /// Numeric ids default to 0, and the purchaser and both times default to null, so a new
    /// instance needs them set before it describes anything.
    /// </summary>
    public class ListSaleMemory
    {
        
        private long idField;
        
        private int accountidField;
        
        private string purchaserField;
        
        /// <summary>
        /// reciprocalid is a plain long rather than a nullable one, so an unset link reads as 0,
        /// unlike the optional timestamps below, which read as null.
        /// </summary>
        private long reciprocalidField;
        
        private System.Nullable<System.DateTime> createtimeField;
        
        private System.Nullable<System.DateTime> updatetimeField;

        public long id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
        
        public int accountid
        {
            get
            {
                return this.accountidField;
            }
            set
            {
                this.accountidField = value;
            }
        }
        
        public string purchaser
        {
            get
            {
                return this.purchaserField;
            }
            set
            {
                this.purchaserField = value;
            }
        }
        
        public long reciprocalid
        {
            get
            {
                return this.reciprocalidField;
            }
            set
            {
                this.reciprocalidField = value;
            }
        }
        
        public System.Nullable<System.DateTime> createtime
        {
            get
            {
                return this.createtimeField;
            }
            set
            {
                this.createtimeField = value;
            }
        }
        
        public System.Nullable<System.DateTime> updatetime
        {
            get
            {
                return this.updatetimeField;
            }
            set
            {
                this.updatetimeField = value;
            }
        }
    }
}
