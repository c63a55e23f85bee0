using System.Collections.Generic;

namespace NorsaLin.Entities.CommonTransaction
{
    /// <summary>
    /// 科目凭证明细对象(带辅助项)
    /// </summary>
    public class RawVoucherDetailAuxiliary : RawVoucherDetail
    {
        /// <summary>客户编号</summary>
        public long? ClientId { get; set; }

        /// <summary>供应商编号</summary>
        public long? VendorId { get; set; }

        /// <summary>产品编号</summary>
        public long? ProductId { get; set; }

        /// <summary>项目编号</summary>
        public long? ProjectId { get; set; }

        /// <summary>部门编号</summary>
        public long? DepartmentId { get; set; }

        /// <summary>职员编号</summary>
        public long? ClerkId { get; set; }

        /// <summary>仓库编号</summary>
        public long? StockId { get; set; }

        /// <summary>项目</summary>
        public string Item { get; set; }

        /// <summary>数量（借）</summary>
        public decimal QuantityDebit { get; set; }

        /// <summary>数量（贷）</summary>
        public decimal QuantityCredit { get; set; }

        /// <summary>单价</summary>
        public decimal Price { get; set; }

        /// <summary>外币（借）</summary>
        public decimal CurrencyDebit { get; set; }

        /// <summary>外币（贷）</summary>
        public decimal CurrencyCredit { get; set; }

        /// <summary>汇率</summary>
        public decimal Rate { get; set; }

        /// <summary>附加辅助核算项目；键为辅助项名称，值为对应编号</summary>
        public List<AuxiliaryInfo> AuxiliaryInfos { get; } = new List<AuxiliaryInfo>();


        /// <summary>
        /// Also always null, matching the base.
        /// </summary>
        public override string FakeSubject
        {
            get
            {
                return null;
            }
        }


        /// <summary>
        /// 重新计算单价
        /// </summary>
        public void RecalculatePrice()
        {
            // Debit side wins when both quantities are positive; e.g. 300 debit over 4 units
            // gives 75. With no positive quantity, Price keeps its old value.
            if (QuantityDebit > 0) { Price = Debit / QuantityDebit; }
            else if (QuantityCredit > 0) { Price = Credit / QuantityCredit; }
        }

        /// <summary>
        /// 重新计算汇率
        /// </summary>
        public void RecalculateRate()
        {
            // Local amount over foreign amount, e.g. 710 debit over 100 currency gives 7.1.
            // Without positive foreign amounts Rate is left unchanged.
            if (CurrencyDebit > 0) { Rate = Debit / CurrencyDebit; }
            else if (CurrencyCredit > 0) { Rate = Credit / CurrencyCredit; }
        }

    }
}
