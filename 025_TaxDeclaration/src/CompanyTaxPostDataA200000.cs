
/*
 * Holds one filled-in tax declaration form as plain string properties on a BaseModel subclass, in
 * three groups: numbered form cells, declarant details and period fields. It has no logic of its
 * own, so each value stays null until something assigns it. Values are kept as text and are never
 * parsed or checked here.
 */
namespace Tax.Declaration
{
    [DspIndex(3)]
    public class CompanyTaxPostDataA200000 : BaseModel
    {
        //{详细信息}
        public string FormCell1 { get; set; }
        /// <summary>
        /// Cells run from FormCell1 to FormCell39 with no gaps, and none carries an attribute, so
        /// the number in each name is the only thing that ties a property to its cell.
        /// </summary>
        public string FormCell2 { get; set; }
        public string FormCell3 { get; set; }
        public string FormCell4 { get; set; }
        public string FormCell5 { get; set; }
        public string FormCell6 { get; set; }
        public string FormCell7 { get; set; }
        public string FormCell8 { get; set; }
        public string FormCell9 { get; set; }
        public string FormCell10 { get; set; }
        public string FormCell11 { get; set; }
        public string FormCell12 { get; set; }
        public string FormCell13 { get; set; }
        public string FormCell14 { get; set; }
        /// <summary>
        /// Cell 15 is the only cell with a separate label property, so it holds both caption text
        /// and a value.
        /// </summary>
        public string FormCell15Label { get; set; }
        public string FormCell15 { get; set; }
        public string FormCell16 { get; set; }
        public string FormCell17 { get; set; }
        public string FormCell18 { get; set; }
        public string FormCell19 { get; set; }
        public string FormCell20 { get; set; }
        public string FormCell21 { get; set; }
        public string FormCell22 { get; set; }
        public string FormCell23 { get; set; }
        public string FormCell24 { get; set; }
        public string FormCell25 { get; set; }
        public string FormCell26 { get; set; }
        public string FormCell27 { get; set; }
        public string FormCell28 { get; set; }
        public string FormCell29 { get; set; }
        public string FormCell30 { get; set; }
        public string FormCell31 { get; set; }
        public string FormCell32 { get; set; }
        public string FormCell33 { get; set; }
        public string FormCell34 { get; set; }
        public string FormCell35 { get; set; }
        public string FormCell36 { get; set; }
        public string FormCell37 { get; set; }
        public string FormCell38 { get; set; }
        public string FormCell39 { get; set; }
        //{申报信息}
        public string TaxpayerRecord { get; set; }
        /// <summary>
        /// These declarant fields are free text, with no format enforced on the ID or license
        /// numbers.
        /// </summary>
        public string Handler { get; set; }
        public string HandlerIdNumber { get; set; }
        public string AgencyName { get; set; }
        public string HandlerLicenseNumber { get; set; }
        //{所属期间}
        [HtmlTagName(ElementTypeEnum.input)]
        public string RemarkText { get; set; }
        /// <summary>
        /// Only RemarkText and FormCell8Input are marked as input elements; FormCell8Input is a
        /// separate property from FormCell8, so setting one leaves the other unchanged.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input)]
        public string FormCell8Input { get; set; }

    }
}
