using System.Collections.Generic;
using System.Windows.Forms;

namespace Tax.Declaration
{
    /// <summary>
    /// 企业会计三项-资产负债表内容
    /// </summary>
    public class BalanceSheetRow
    {
        /// <summary>
        /// 项目代码
        /// </summary>
        public string SerialNumber { get; set; }

        /// <summary>
        /// 项目名称
        /// </summary>
        public string AssetItemName { get; set; }
        /// <summary>
        /// 期末余额-资产
        /// </summary>
        public string EndBalanceAssets { get; set; }
        /// <summary>
        /// 年初余额-资产
        /// </summary>
        public string BeginBalanceAssets { get; set; }
        /// <summary>
        /// 项目名称-负债
        /// </summary>
        public string EquityItemName { get; set; }
        /// <summary>
        /// 期末余额-负债
        /// </summary>
        public string EndBalanceEquity { get; set; }

        /// <summary>
        /// 年初余额-负债
        /// </summary>
        public string ncyeQy { get; set; }
            
    }
    /// <summary>
    /// 企业所得税利润表
    /// </summary>
    public class IncomeStatementReport
    {
        /// <summary>
        /// 申报头部获取内容
        /// </summary>
        public TaxpayerInfoForm2 nsrxxForm2 { get; set; }
        /// <summary>
        /// 申报表内容
        /// </summary>
        public List<IncomeStatementRow2> Rows { get; set; }
    }
    /// <summary>
    /// 广东电子税务局企业所得税利润表头部信息
    /// </summary>
    public class TaxpayerInfoForm2
    {
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string TaxpayerId { get; set; }
        /// <summary>
        /// 登记序号
        /// </summary>
        public string RegistrationNo { get; set; }
        /// <summary>
        /// 证件号码
        /// </summary>
        public string IdNumber { get; set; }
        /// <summary>
        /// 纳税人名称
        /// </summary>
        public string TaxpayerName { get; set; }
        /// <summary>
        /// 申报日期
        /// </summary>
        public string DeclarationDate { get; set; }

        /// <summary>
        /// 所属期起
        /// </summary>
        public string TaxPeriodStart { get; set; }

        /// <summary>
        /// 所属期止
        /// </summary>
        public string TaxPeriodEnd { get; set; }

    }
    /// <summary>
    /// 利润表内容
    /// </summary>
    public class IncomeStatementRow2
    {
        /// <summary>
        /// 项目代码
        /// </summary>
        public string SerialNumber { get; set; }
        /// <summary>
        /// 项目名称
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// 本年累计金额
        /// </summary>
        public string YearToDateAmount { get; set; }

        /// <summary>
        /// 本月金额
        /// </summary>
        public string CurrentMonthAmount { get; set; }
    }
    /// <summary>
    /// 企业所得税现金流量表
    /// </summary>
    public class CashFlowReport
    {
        /// <summary>
        /// 申报头部获取内容
        /// </summary>
        public TaxpayerInfoForm3 nsrxxForm3 { get; set; }
        /// <summary>
        /// 企业所得税现金流量表内容
        /// </summary>
        public List<CashFlowRow2> Rows { get; set; }
    }
    /// <summary>
    /// 广东电子税务局企业所得税现金流量表头部信息
    /// </summary>
    public class TaxpayerInfoForm3
    {
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string TaxpayerId { get; set; }
        /// <summary>
        /// 登记序号
        /// </summary>
        public string RegistrationNo { get; set; }
        /// <summary>
        /// 纳税人名称
        /// </summary>
        public string TaxpayerName { get; set; }
        /// <summary>
        /// 申报日期
        /// </summary>
        public string DeclarationDate { get; set; }

        /// <summary>
        /// 所属期起
        /// </summary>
        public string TaxPeriodStart { get; set; }

        /// <summary>
        /// 所属期止
        /// </summary>
        public string TaxPeriodEnd { get; set; }

    }
    /// <summary>
    /// 现金流量表内容
    /// </summary>
    public class CashFlowRow2
    {
        /// <summary>
        /// 项目代码
        /// </summary>
        public string SerialNumber { get; set; }
        /// <summary>
        /// 项目名称
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// 本年累计金额
        /// </summary>
        public string YearToDateAmount { get; set; }

        /// <summary>
        /// 本月金额
        /// </summary>
        public string CurrentMonthAmount { get; set; }
    }
    /// <summary>
    /// 报文DTO
    /// </summary>
    public class FinancialStatementsDto
    {
        /// <summary>
        /// Each of the three statements is optional at the type level. Any of them may be null, so
        /// code that reads this object must check each one before using it.
        /// </summary>
        public BalanceSheetReport BalanceSheet { get; set; }

        /// <summary>
        /// The income statement slot takes IncomeStatementData, not the IncomeStatementReport
        /// defined in this file. A value of one type cannot be assigned to the other without an
        /// explicit conversion.
        /// </summary>
        public IncomeStatementData IncomeStatement { get; set; }

        /// <summary>
        /// The cash flow slot takes CashFlowData, not the CashFlowReport defined in this file.
        /// Filling it from a CashFlowReport also needs an explicit mapping.
        /// </summary>
        public CashFlowData CashFlow { get; set; }
    }
    /// <summary>
    /// 小企业-资产负债表申报数据
    /// </summary>
    public class BalanceSheetReport
    {
         /// <summary>
         /// The header is a separate object from Rows, so a report can hold rows with no taxpayer,
         /// filing date or period attached. Fill both parts before the report is used.
         /// </summary>
         public TaxpayerInfoForm1 nsrxxForm1 { get; set; }
         /// <summary>
         /// Rows starts as null because an auto-property holds no list until one is assigned.
         /// Assign a list before adding rows, and check for null before reading a report that was
         /// only partly filled.
         /// </summary>
         public List<BalanceSheetRow2> Rows { get; set; }
    }
    /// <summary>
    /// This balance sheet header has the same fields as TaxpayerInfoForm2, including the ID number.
    /// TaxpayerInfoForm3 lacks IdNumber. If a header field is added or renamed, each of the three
    /// header classes must be changed on its own, since none derives from another.
    /// </summary>
    public class TaxpayerInfoForm1
    {
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string TaxpayerId { get; set; }
        /// <summary>
        /// 登记序号
        /// </summary>
        public string RegistrationNo { get; set; }
        /// <summary>
        /// 证件号码
        /// </summary>
        public string IdNumber { get; set; }

        /// <summary>
        /// 纳税人名称
        /// </summary>
        public string TaxpayerName { get; set; }

        /// <summary>
        /// 申报日期
        /// </summary>
        public string DeclarationDate { get; set; }

        /// <summary>
        /// 所属期起
        /// </summary>
        public string TaxPeriodStart { get; set; }

        /// <summary>
        /// 所属期止
        /// </summary>
        public string TaxPeriodEnd { get; set; }

    }
   
}
