/*
 * Gives VoucherSource an extension method that turns a value into a fixed Chinese display label
 * through a switch, so callers can write source.ChineseName() and keep the labels out of the enum
 * itself.
 */
namespace NorsaLin.Entities.Transition {
    /// <summary>
    /// 数据枚举扩展类型.
    /// </summary>
    public static class EnumExHelper {
        
        /// <summary>
        /// 获取中文名称.
        /// </summary>
        /// <param name="source">表示枚举值.</param>
        /// <returns>返回中文名称.</returns>
        public static string ChineseName(this VoucherSource source) {
            // A value that no member holds has no name.
            switch (source) {
                // Each case returns a literal label, so a member later added to VoucherSource gets
                // null here until it is given its own case.
                case VoucherSource.Hand: return "手工录入";
                case VoucherSource.Transfer: return "期末结转";
                case VoucherSource.Cashier: return "出纳日记账";
                case VoucherSource.Asset: return "固定资产";
                case VoucherSource.Depreciate: return "资产折旧";
                case VoucherSource.Salary: return "工资";
                case VoucherSource.BankJournal: return "银行流水";
                case VoucherSource.SaleInvoice: return "销项发票";
                case VoucherSource.IncomeInvoice: return "进项发票";
                case VoucherSource.FeeInvoice: return "费用发票";
                case VoucherSource.BankBackBill: return "银行回单";
                default: return null;
            }
        }
    }
}
