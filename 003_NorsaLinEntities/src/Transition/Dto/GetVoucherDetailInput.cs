using System;
using System.Runtime.CompilerServices;

namespace NorsaLin.Entities.Transition.Dto
{
    /// <summary>
    /// Plain data holder with no validation or defaults. Every value type is nullable, so a new
    /// instance has every field null, and null is how "not supplied" is told apart from a real zero
    /// or empty value.
    /// </summary>
    public class GetVoucherDetailInput
    {
        /// <summary>
        /// AccountId and ClientId are int? while the other ids are long?. Assigning a long here
        /// needs an explicit cast, which throws OverflowException in a checked context or silently
        /// wraps otherwise.
        /// </summary>
        public int? AccountId
        {
            set;
            get;
        }

        /// <summary>
        ///  传票编号
        /// </summary>
        public long? VoucherId
        {
            set;
            get;
        }

        /// <summary>
        /// 摘要
        /// </summary>
        public string Brief
        {
            set;
            get;
        }

        /// <summary>
        /// “核算主体”编号
        /// </summary>
        public long? SubjectId
        {
            set;
            get;
        }

        /// <summary>
        /// “核算主体”名字
        /// </summary>
        public string SubjectName
        {
            set;
            get;
        }
        /// <summary>
        /// “客户”编号
        /// </summary>
        public int? ClientId
        {
            set;
            get;
        }
        /// <summary>
        /// “客户”名字
        /// </summary>
        public string ClientName
        {
            set;
            get;
        }
        /// <summary>
        /// “供应商”编号
        /// </summary>
        public long? VendorId
        {
            set;
            get;
        }
        /// <summary>
        /// “供应商”名字
        /// </summary>
        public string VendorName
        {
            set;
            get;
        }
        /// <summary>
        /// “商品”编号
        /// </summary>
        public long? ProductId
        {
            set;
            get;
        }
        /// <summary>
        /// “商品”名字
        /// </summary>
        public string ProductName
        {
            set;
            get;
        }
        /// <summary>
        /// “项目”编号
        /// </summary>
        public long? ProjectId
        {
            set;
            get;
        }
        /// <summary>
        /// “项目”名字
        /// </summary>
        public string ProjectName
        {
            set;
            get;
        }
        /// <summary>
        /// “部门”编号
        /// </summary>
        public long? DepartmentId
        {
            set;
            get;
        }
        /// <summary>
        /// “部门”名字
        /// </summary>
        public string DepartmentName
        {
            set;
            get;
        }
        /// <summary>
        /// “员工“编号
        /// </summary>
        public long? ClerkId
        {
            set;
            get;
        }
        /// <summary>
        /// “”员工“名字
        /// </summary>
        public string ClerkName
        {
            set;
            get;
        }
        /// <summary>
        /// “仓库”编号
        /// </summary>
        public long? StockId
        {
            set;
            get;
        }
        /// <summary>
        /// “仓库”名字
        /// </summary>
        public string StockName
        {
            set;
            get;
        }
        /// <summary>
        /// 其它核算项目名称
        /// </summary>
        public string Item
        {
            set;
            get;
        }
        /// <summary>
        /// 借方数量
        /// </summary>
        public double? QuantityDebit
        {
            // Quantities, price, foreign-currency amounts and rate are double?, so values such as
            // 0.1 are stored only approximately. Compare them with a tolerance rather than ==.
            set;
            get;
        }
        /// <summary>
        /// 贷方数量
        /// </summary>
        public double? QuantityCredit
        {
            set;
            get;
        }
        /// <summary>
        /// 单价
        /// </summary>
        public double? Price
        {
            set;
            get;
        }
        /// <summary>
        /// 外币借
        /// </summary>
        public double? CurrencyDebit
        {
            set;
            get;
        }
        /// <summary>
        /// 外币贷
        /// </summary>
        public double? CurrencyCredit
        {
            set;
            get;
        }
        /// <summary>
        /// 汇率
        /// </summary>
        public double? Rate
        {
            set;
            get;
        }
        /// <summary>
        /// 借方本位币
        /// </summary>
        public decimal? Debit
        {
            // Base-currency Debit and Credit are decimal?, unlike the double? foreign amounts
            // above. Mixing the two in arithmetic needs an explicit conversion, and converting a
            // NaN or out-of-range double to decimal throws.
            set;
            get;
        }
        /// <summary>
        /// 贷方本位币
        /// </summary>
        public decimal? Credit
        {
            set;
            get;
        }
        /// <summary>
        /// EndDate and BizDate are independent nullable values. This class does not relate them to
        /// each other or order them.
        /// </summary>
        public DateTime? EndDate
        {
            set;
            get;
        }
        public DateTime? BizDate 
        {
            set;
            get;
        }
        /// <summary>
        /// 最小金额
        /// </summary>
        public decimal? MinMoney
        {
            // MinMoney and MaxMoney are set separately, and nothing here keeps MinMoney <=
            // MaxMoney. Either may be null while the other holds a value.
            set;
            get;
        }
        /// <summary>
        /// 最大金额
        /// </summary>
        public decimal? MaxMoney
        {
            set;
            get;
        }

       
    }
}
