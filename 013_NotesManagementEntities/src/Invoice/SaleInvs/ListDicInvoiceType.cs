/*
 * Describes one invoice type entry with a numeric id, a catalog number, a display name and a
 * fast-input flag, each a plain property over a private field.
 */
namespace NotesManagement.Entities.Invoice.SaleInvs
{
    public class ListDicInvoiceType {
        
        private int idField;
        
        /// <summary>
        /// catalog is a bare int with no range check, so any value is accepted, including 0 for one
        /// left unset.
        /// </summary>
        private int catalogField;
        
        private string typenameField;
        
        /// <summary>
        /// A bool, so it reads false until a caller sets it to true.
        /// </summary>
        private bool canfastinputField;

        public int id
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
        
        public int catalog
        {
            get
            {
                return this.catalogField;
            }
            set
            {
                this.catalogField = value;
            }
        }
        
        public string typename
        {
            get
            {
                return this.typenameField;
            }
            set
            {
                this.typenameField = value;
            }
        }
        
        public bool canfastinput
        {
            get
            {
                return this.canfastinputField;
            }
            set
            {
                this.canfastinputField = value;
            }
        }
    }
}
