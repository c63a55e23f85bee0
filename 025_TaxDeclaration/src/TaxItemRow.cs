/*
 * Holds one tax item row as a flat set of string values, each exposed through a property that only
 * reads or writes its private field. Nothing converts, validates or links these values, and every
 * one is null until it is set. Codes, dates, rates and flags all travel as text, so any parsing,
 * range check or cross-field consistency belongs to the code that fills or reads a row.
 */
namespace Tax.Declaration
{
    public class TaxItemRow
    {
        /// <summary>
        /// All fields default to null, and a row built with new and left partly filled keeps null
        /// in each unset slot.
        /// </summary>
        private string rdpzuuid;
        private string djxh;
        private string zfsbz;
        private string rdzsuuid;
        private string zsxmDm;
        private string zspmDm;
        private string zszmDm;
        private string rdyxqq;
        private string rdyxqz;
        private string hyDm;
        private string sbqxDm;
        private string nsqxDm;
        private string slhdwse;
        private string yskmDm;
        private string zsl;
        private string ysfpblDm;
        private string skgkDm;
        private string jkqxDm;
        private string zsdlfsDm;
        private string zgswskfjDm;
        private string lrrDm;
        private string lrrq;
        private string xgrDm;
        private string xgrq;
        private string sjgsdq;
        private string yxbz;
        private string zsxmcxbzDm;
        private string gfjbjgDm;
        private string jfjcDm;
        private string zszsxmDm;
        private string sfzyzspm;
        private string gdszfsgluuid;
        /// <summary>
        /// 认定凭证唯一索引号
        /// </summary>
        public string RecordVoucherUuid
        {
            set { this.rdpzuuid = value; }
            get { return this.rdpzuuid; }
        }
        /// <summary>
        /// 登记序号
        /// </summary>
        public string RegistrationNo
        {
            // Nothing here ties a row to a DeclarationHeader, whose RegistrationNo is a separate
            // string. Matching a row to a header is a string comparison done by callers, and ==
            // compares ordinally and case-sensitively.
            set { this.djxh = value; }
            get { return this.djxh; }
        }
        public string CollectionFlag
        {
            set { this.zfsbz = value; }
            get { return this.zfsbz; }
        }
        public string LevyRecordUuid
        {
            set { this.rdzsuuid = value; }
            get { return this.rdzsuuid; }
        }
        /// <summary>
        /// 征收项目代码
        /// </summary>
        public string TaxItemCode
        {
            set { this.zsxmDm = value; }
            get { return this.zsxmDm; }
        }
        /// <summary>
        /// 征收品目代码
        /// </summary>
        public string TaxCategoryCode
        {
            set { this.zspmDm = value; }
            get { return this.zspmDm; }
        }
        /// <summary>
        /// 征收子目代码
        /// </summary>
        public string TaxNoticeCode
        {
            set { this.zszmDm = value; }
            get { return this.zszmDm; }
        }
        /// <summary>
        /// 认定有效期起
        /// </summary>
        public string ValidFromDate
        {
            // The start and end of the validity range are stored separately with no check on their
            // order or format.
            set { this.rdyxqq = value; }
            get { return this.rdyxqq; }
        }
        /// <summary>
        /// 认定有效期止
        /// </summary>
        public string ValidToDate
        {
            set { this.rdyxqz = value; }
            get { return this.rdyxqz; }
        }
        /// <summary>
        /// 行业代码
        /// </summary>
        public string IndustryCode
        {
            set { this.hyDm = value; }
            get { return this.hyDm; }
        }
        /// <summary>
        /// 申报期限代码
        /// </summary>
        public string DeclarationPeriodCode
        {
            set { this.sbqxDm = value; }
            get { return this.sbqxDm; }
        }
        /// <summary>
        /// 纳税期限代码
        /// </summary>
        public string TaxPeriodCode
        {
            set { this.nsqxDm = value; }
            get { return this.nsqxDm; }
        }
        /// <summary>
        /// This value is stored apart from TaxRate, and setting one never updates the other.
        /// </summary>
        public string TaxRateAmount
        {
            set { this.slhdwse = value; }
            get { return this.slhdwse; }
        }
        /// <summary>
        /// 预算科目代码
        /// </summary>
        public string BudgetItemCode
        {
            set { this.yskmDm = value; }
            get { return this.yskmDm; }
        }
        /// <summary>
        /// 征收率
        /// </summary>
        public string TaxRate
        {
            // The rate is text. decimal.Parse uses the current culture by default, so a value such
            // as "0.03" can fail or be misread under a culture whose decimal separator is a comma.
            set { this.zsl = value; }
            get { return this.zsl; }
        }
        /// <summary>
        /// 预算分配比例代码
        /// </summary>
        public string InvoiceRatioCode
        {
            set { this.ysfpblDm = value; }
            get { return this.ysfpblDm; }
        }
        /// <summary>
        /// 税款归口代码
        /// </summary>
        public string PaymentReceiptCode
        {
            set { this.skgkDm = value; }
            get { return this.skgkDm; }
        }
        /// <summary>
        /// 缴款期限代码
        /// </summary>
        public string PaymentDeadlineCode
        {
            set { this.jkqxDm = value; }
            get { return this.jkqxDm; }
        }
        /// <summary>
        /// 征收代理方式代码
        /// </summary>
        public string CollectionMethodCode
        {
            set { this.zsdlfsDm = value; }
            get { return this.zsdlfsDm; }
        }
        /// <summary>
        /// 主管税务所(科、分局)代码
        /// </summary>
        public string TaxBureauCode
        {
            // This is an independent copy of the code that DeclarationHeader also holds, and
            // nothing keeps the two equal.
            set { this.zgswskfjDm = value; }
            get { return this.zgswskfjDm; }
        }
        /// <summary>
        /// 录入人代码
        /// </summary>
        public string EntryOperatorCode
        {
            set { this.lrrDm = value; }
            get { return this.lrrDm; }
        }
        /// <summary>
        /// 录入日期
        /// </summary>
        public string EntryDate
        {
            // Entry and modification dates are plain strings, and no date format is imposed or
            // checked.
            set { this.lrrq = value; }
            get { return this.lrrq; }
        }
        /// <summary>
        /// 修改人代码
        /// </summary>
        public string ModifierCode
        {
            set { this.xgrDm = value; }
            get { return this.xgrDm; }
        }
        /// <summary>
        /// 修改日期
        /// </summary>
        public string ModifiedDate
        {
            set { this.xgrq = value; }
            get { return this.xgrq; }
        }
        /// <summary>
        /// 数据归属地区
        /// </summary>
        public string DataRegion
        {
            set { this.sjgsdq = value; }
            get { return this.sjgsdq; }
        }
        /// <summary>
        /// 有效标志
        /// </summary>
        public string ValidFlag
        {
            // Any text is accepted for this flag, and callers decide which values count as valid.
            set { this.yxbz = value; }
            get { return this.yxbz; }
        }
        public string TaxItemSubCode
        {
            set { this.zsxmcxbzDm = value; }
            get { return this.zsxmcxbzDm; }
        }
        public string PurchaserOrgCode
        {
            set { this.gfjbjgDm = value; }
            get { return this.gfjbjgDm; }
        }
        public string PenaltyBasisCode
        {
            set { this.jfjcDm = value; }
            get { return this.jfjcDm; }
        }
        public string TaxPolicyItemCode
        {
            set { this.zszsxmDm = value; }
            get { return this.zszsxmDm; }
        }
        public string PrimaryItemName
        {
            set { this.sfzyzspm = value; }
            get { return this.sfzyzspm; }
        }
        /// <summary>
        /// Like the other properties, this one stores null or an empty string unchanged and reads
        /// back exactly what was set.
        /// </summary>
        public string TaxMethodUuid
        {
            set { this.gdszfsgluuid = value; }
            get { return this.gdszfsgluuid; }
        }
    }
}
