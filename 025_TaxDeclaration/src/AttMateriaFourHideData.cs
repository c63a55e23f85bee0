namespace Tax.Declaration
{
    /// <summary>
    /// Hidden form fields; each property maps to the hidden field named in its summary, which
    /// differs from the property name, so keep the summaries in step when renaming.
    /// </summary>
    public class AttMateriaFourHideData : BaseModel
    {
        /// <summary>
        /// hidismodify
        /// </summary>
        public string ismodify { get; set; }

        /// <summary>
        /// hidnsrmc
        /// </summary>

        public string TaxpayerName { get; set; }

        /// <summary>
        /// hidyzse
        /// </summary>

        public string TaxAmount { get; set; }

        /// <summary>
        /// ver_hidd
        /// </summary>

        public string ver_hidd { get; set; }


        /// <summary>
        /// hiddwfzr
        /// </summary>
        public string ResponsiblePerson { get; set; }
        /// <summary>
        /// hidfdq_bz
        /// </summary>
        public string RemarkText { get; set; }
        /// <summary>
        /// hidsbuuid
        /// </summary>
        public string DeclarationGuid { get; set; }
        /// <summary>
        /// hidzxsb
        /// </summary>
        public string DeclarationId { get; set; }
    
    }
}
