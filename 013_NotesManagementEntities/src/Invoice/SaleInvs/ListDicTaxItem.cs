/*
 * Describes one tax item entry: an id, a decimal tax rate, a type and a name as text, and a
 * separate DspName, all plain properties over private fields with no checks.
 */
namespace NotesManagement.Entities.Invoice.SaleInvs
{
    public class ListDicTaxItem {
        
        private int idField;
        
        /// <summary>
        /// Stored as a decimal with no scaling or range check, so the rate is kept exactly as the
        /// caller gives it.
        /// </summary>
        private decimal taxrateField;
        
        private string typeField;
        
        private string nameField;
        
        /// <summary>
        /// DspName is not derived from name or type; it stays null until it is set on its own.
        /// </summary>
        private string dspNameField;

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
        
        public decimal taxrate
        {
            get
            {
                return this.taxrateField;
            }
            set
            {
                this.taxrateField = value;
            }
        }
        
        public string type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }
        
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public string DspName {
            get {
                return this.dspNameField;
            }
            set {
                this.dspNameField = value;
            }
        }
    }
}
