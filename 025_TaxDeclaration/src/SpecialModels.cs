/*
 * Plain data holders for a tax declaration form, with no validation, conversion or computation in
 * any member. DeclarationForm keeps its amounts, rates, codes, periods and flags as strings and
 * nests two grid objects. Each grid's Rows list carries rows of levy item codes, and the category
 * grid's rows also carry category codes. A separate list class carries ExemptionInfo rows. Every
 * value is read back exactly as it was set.
 */
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Web;
using Newtonsoft.Json;

namespace Tax.Declaration
{
    /// <summary>
    /// Every property is an auto-property, so each one starts as null and stays null until a caller
    /// assigns it.
    /// </summary>
    public class DeclarationForm
    {
        public string RelatedCode {
            get;
            set;
        }
        /// <summary>
        /// Amounts and rates are stored as text with no numeric check, so a value such as "12.50",
        /// an empty string or a non-number is kept as given.
        /// </summary>
        public string CurrentPeriodRefundAmount {
            get;
            set;
        }
        public string LevyRate {
            get;
            set;
        }
        public string AdditionalFee {
            get;
            set;
        }
        public string LevyProjectCode {
            get;
            set;
        }
        public string TaxAuthorityItemCode {
            get;
            set;
        }
        /// <summary>
        /// TaxPeriodStart and TaxPeriodEnd are independent strings; nothing checks their format or
        /// that the start comes before the end.
        /// </summary>
        public string TaxPeriodStart {
            get;
            set;
        }
        /// <summary>
        /// 本期已缴纳税费额
        /// </summary>
        public string CurrentPeriodPaidAmount {
            get;
            set;
        }
        public string DeductibleAmount {
            get;
            set;
        }
        public string DocumentUuid {
            get;
            set;
        }
        /// <summary>
        /// 实际减免性质代码
        /// </summary>
        public string ReliefTypeCode {
            get;
            set;
        }
        /// <summary>
        /// IsSubmitted is a string rather than a bool, so no fixed set of values is enforced for
        /// it; the same holds for IsTaxpayerLiable.
        /// </summary>
        public string IsSubmitted {
            get;
            set;
        }
        public string PaymentNotice {
            get;
            set;
        }
        /// <summary>
        /// 申报表标识
        /// </summary>
        public string DeclarationId {
            get;
            set;
        }
        /// <summary>
        /// 数据更新时间
        /// </summary>
        public string DataEntryTime {
            get;
            set;
        }
        /// <summary>
        /// 减免税额
        /// </summary>
        public string ReliefAmount {
            get;
            set;
        }
        public string CurrentPeriodTaxAmount {
            get;
            set;
        }
        public string LevyItemCode {
            get;
            set;
        }
        /// <summary>
        /// 序号
        /// </summary>
        public string VoucherSequence {
            get;
            set;
        }

        /// <summary>
        /// 录入人
        /// </summary>
        public string EntryUserCode {
            get;
            set;
        }
        public string TaxPeriodEnd {
            get;
            set;
        }
        public string RecordId {
            get;
            set;
        }
        public string DataRegionCode {
            get;
            set;
        }
        public string BasisItem {
            get;
            set;
        }
        public string TaxTermCode {
            get;
            set;
        }
        public string DeclarationTermCode {
            get;
            set;
        }
        public string PaymentTermCode {
            get;
            set;
        }
        public string LevyCategoryCode {
            get;
            set;
        }
        /// <summary>
        /// Both grid properties are null until assigned, and a grid's Rows may also be null, so a
        /// reader must check each level before walking the rows.
        /// </summary>
        public LevyCategoryGrid LevyCategories {
            get;
            set;
        }
        public zspmGrid zspmGrid {
            get;
            set;
        }
        public string IsTaxpayerLiable {
            get;
            set;
        }



    }


    /// <summary>
    /// 列表查询
    /// </summary>
    public class LevyCategoryGrid
    {
        /// <summary>
        /// The field has no initializer, so Rows returns null until set; the setter stores the
        /// given list reference, so later changes to that list show through the grid.
        /// </summary>
        private List<LevyCategoryRow> rowsField;

        public List<LevyCategoryRow> Rows
        {
            get
            {
                return this.rowsField;
            }
            set
            {
                this.rowsField = value;
            }
        }
    }

    /// <summary>
    /// 列表查询
    /// </summary>
    public class zspmGrid
    {
        /// <summary>
        /// Works like LevyCategoryGrid, holding a list reference that is null by default and is
        /// shared with whoever assigned it.
        /// </summary>
        private List<LevyItemRow> rowsField;

        public List<LevyItemRow> Rows
        {
            get
            {
                return this.rowsField;
            }
            set
            {
                this.rowsField = value;
            }
        }
    }

    /// <summary>
    /// Holds only a levy item code, unlike LevyCategoryRow, which adds a category code.
    /// </summary>
    public class LevyItemRow
    {
        private string levyItemCodeField;
        public string LevyItemCode
        {
            get
            {
                return this.levyItemCodeField;
            }
            set
            {
                this.levyItemCodeField = value;
            }
        }

    }

    /// <summary>
    /// Pairs a levy item code with a category code; nothing links either value to the codes on
    /// DeclarationForm.
    /// </summary>
    public class LevyCategoryRow
    {
        private string levyItemCodeField;
        public string LevyItemCode
        {
            get
            {
                return this.levyItemCodeField;
            }
            set
            {
                this.levyItemCodeField = value;
            }
        }

        private string levyCategoryCodeField;
        public string LevyCategoryCode
        {
            get
            {
                return this.levyCategoryCodeField;
            }
            set
            {
                this.levyCategoryCodeField = value;
            }
        }
    }

    /// <summary>
    /// Rows starts as null and keeps whatever list reference is assigned, as in the grid classes.
    /// </summary>
    public class jmxxVoList
    {
        private List<ExemptionInfo> rowsField;
        /// <summary>
        /// 减免信息列表
        /// </summary>
        public List<ExemptionInfo> Rows
        {
            get
            {
                return this.rowsField;
            }
            set
            {
                this.rowsField = value;
            }
        }
    }
}
