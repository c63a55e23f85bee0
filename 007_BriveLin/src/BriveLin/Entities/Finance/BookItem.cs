/*
 * Holds one ledger entry as a plain data object. Every value sits in a private backing field and
 * is read or written through a property that stores whatever it is given, with no checks,
 * conversion or derived totals. Amounts (Debit, Credit, Remain) use decimal, while quantities,
 * foreign-currency values, Price and Rate use double, so code relating them must convert
 * explicitly. Related records are held as object references through virtual properties; VoucherId
 * is the only link kept as a raw id. No call order is required.
 */
using NorsaLin.Entities.Base;
using BriveLin.Entities.Finance.Ledger;
using System;
using Subject = NorsaLin.Entities.Transition.Subject;

namespace BriveLin.Entities.Finance
{
    /// <summary>
    /// 账簿表::账本分录信息表
    /// </summary>
    public class BookItem : NorsaLin.Entities.EntityBase.AccountEntity<long>
    {
        /// <summary>
        /// This is a raw id rather than a reference, so nothing here checks that a matching voucher
        /// exists, and it stays 0 when never set.
        /// </summary>
        private long _VoucherId;
        /// <summary>
        /// 凭证IDLONG__AD1凭证关联表::时间单据[int]凭证表.VoucherID
        /// </summary>
        public long VoucherId
        {
            get
            {
                return _VoucherId;
            }
            set
            {
                _VoucherId = value;
            }
        }

        /// <summary>
        /// The initializer runs for each new instance, so an entry whose Date is never assigned
        /// carries its creation moment in local time, including the time of day.
        /// </summary>
        private DateTime _Date = DateTime.Now;
        /// <summary>
        /// 日期
        /// </summary>
        public DateTime Date
        {
            get
            {
                return _Date;
            }
            set
            {
                _Date = value;
            }
        }

        private string _No;
        /// <summary>
        /// 字号
        /// </summary>
        public string No
        {
            get
            {
                return _No;
            }
            set
            {
                _No = value;
            }
        }

        private string _Brief;
        /// <summary>
        /// 摘要
        /// </summary>
        public string Brief
        {
            get
            {
                return _Brief;
            }
            set
            {
                _Brief = value;
            }
        }
        private Subject _Subject;
        /// <summary>
        /// 科目IDLONG__AL科目表.SubjectID
        /// </summary>
        public virtual Subject Subject
        {
            get
            {
                return _Subject;
            }
            set
            {
                _Subject = value;
            }
        }

        /// <summary>
        /// Nothing in this class multiplies QuantityDebit by Price or compares the result with
        /// Debit. For example, 3 units at a Price of 2.5 give 7.5 as a double, and matching that
        /// against Debit needs a cast such as (decimal)7.5, because C# does not mix double and
        /// decimal implicitly.
        /// </summary>
        private double _QuantityDebit;
        /// <summary>
        /// 数量（借方）DECIMAL(20, 6)AD1Foreach(value {QuantityDebit * Price}) minus(Debit);
        /// </summary>
        public double QuantityDebit
        {
            get
            {
                return _QuantityDebit;
            }
            set
            {
                _QuantityDebit = value;
            }
        }

        private double _QuantityCredit;
        /// <summary>
        /// 数量（贷方）DECIMAL(20, 6)AD1Foreach(value {QuantityCredit * Price}) minus(Credit);
        /// </summary>
        public double QuantityCredit
        {
            get
            {
                return _QuantityCredit;
            }
            set
            {
                _QuantityCredit = value;
            }
        }

        private double _Price;
        /// <summary>
        /// 单价DECIMAL(18, 6)
        /// </summary>
        public double Price
        {
            get
            {
                return _Price;
            }
            set
            {
                _Price = value;
            }
        }

        /// <summary>
        /// CurrencyDebit times Rate is not computed here either. For example, 100 at a Rate of 6.5
        /// yields 650.0 as a double, which must be converted before it is set on or compared with
        /// the decimal Debit.
        /// </summary>
        private double _CurrencyDebit;
        /// <summary>
        /// 外币（借方）DECIMAL(20, 6)AD1Foreach(value {CurrencyDebit * Rate}) minus(Debit);
        /// </summary>
        public double CurrencyDebit
        {
            get
            {
                return _CurrencyDebit;
            }
            set
            {
                _CurrencyDebit = value;
            }
        }

        private double _CurrencyCredit;
        /// <summary>
        /// 外币（贷方）DECIMAL(20, 6)AD1Foreach(value {CurrencyCredit * Rate}) minus(Credit);
        /// </summary>
        public double CurrencyCredit
        {
            get
            {
                return _CurrencyCredit;
            }
            set
            {
                _CurrencyCredit = value;
            }
        }

        /// <summary>
        /// Rate is only stored and the setter fetches nothing, so it stays 0 until a caller assigns
        /// it, and any product with it would then be 0.
        /// </summary>
        private double _Rate;
        /// <summary>
        /// 汇率DECIMAL(18, 6)AG1FN本位币.GetSystemRate{BriveLin.Entities.Finance.ExrateValue}();
        /// </summary>
        public double Rate
        {
            get
            {
                return _Rate;
            }
            set
            {
                _Rate = value;
            }
        }
        /// <summary>
        /// Debit and Credit are independent fields. Neither setter clears the opposite side or
        /// updates Remain, so keeping the sides and the balance consistent is left to the caller.
        /// </summary>
        private decimal _Debit;
        /// <summary>
        /// 金额（借方）DECIMAL(20, 6)AD1Foreach(value Debit)
        ///    minus(Credit);
        /// </summary>
        public decimal Debit
        {
            get
            {
                return _Debit;
            }
            set
            {
                _Debit = value;
            }
        }
        private decimal _Credit;
        /// <summary>
        /// 金额（贷方）DECIMAL(20, 6)AD1Foreach(value Credit)
        ///    minus(Debit);
        /// </summary>
        public decimal Credit
        {
            get
            {
                return _Credit;
            }
            set
            {
                _Credit = value;
            }
        }
        /// <summary>
        /// Remain, RemainQuantity and RemainCurrency are stored values that are never recalculated
        /// when the debit, credit, quantity or currency fields change.
        /// </summary>
        private decimal _Remain;
        /// <summary>
        /// 余额DECIMAL(20, 6)
        /// </summary>
        public decimal Remain
        {
            get
            {
                return _Remain;
            }
            set
            {
                _Remain = value;
            }
        }

        /// <summary>
        /// Direct is a free-form string with no allowed values enforced, and no code in this class
        /// reads it.
        /// </summary>
        private string _Direct;
        /// <summary>
        /// 方向VARCHAR(20)
        /// </summary>
        public string Direct
        {
            get
            {
                return _Direct;
            }
            set
            {
                _Direct = value;
            }
        }

        private double _RemainQuantity;
        /// <summary>
        /// 余量（数量）DECIMAL(20, 6)
        /// </summary>
        public double RemainQuantity
        {
            get
            {
                return _RemainQuantity;
            }
            set
            {
                _RemainQuantity = value;
            }
        }

        private double _RemainCurrency;
        /// <summary>
        /// 余量（外币）DECIMAL(20, 6)
        /// </summary>
        public double RemainCurrency
        {
            get
            {
                return _RemainCurrency;
            }
            set
            {
                _RemainCurrency = value;
            }
        }
        /// <summary>
        /// 临时：项目结构匹配的路径 {no} {Brief}
        /// </summary>
        public string Item { get; set; }
        /// <summary>
        /// Each related record is a virtual reference that a derived type may override. A null
        /// value just leaves the entry without that link, because no setter requires one.
        /// </summary>
        private Client _Client;
        /// <summary>
        /// 往来单位IDLONG__AL往来单位.ClientID
        /// </summary>
        public virtual Client Client
        {
            get
            {
                return _Client;
            }
            set
            {
                _Client = value;
            }
        }

        private Product _Product;
        /// <summary>
        /// 存货IDLONG__AL存货.ProductID
        /// </summary>
        public virtual Product Product
        {
            get
            {
                return _Product;
            }
            set
            {
                _Product = value;
            }
        }
        private Project _Project;
        /// <summary>
        /// 项目IDLONg__AL项目.ProjectID
        /// </summary>
        public virtual Project Project
        {
            get
            {
                return _Project;
            }
            set
            {
                _Project = value;
            }
        }
        private Stock _Stock;
        /// <summary>
        /// 仓库IDLONG__AL仓库.StockID
        /// </summary>
        public virtual Stock Stock
        {
            get
            {
                return _Stock;
            }
            set
            {
                _Stock = value;
            }
        }
        private Department _Department;
        /// <summary>
        /// 部门IDLONG__AL部门.DepartmentID
        /// </summary>
        public virtual Department Department
        {
            get
            {
                return _Department;
            }
            set
            {
                _Department = value;
            }
        }
        private Clerk _Clerk;
        /// <summary>
        /// 职员IDLONG__AL职员.ClerkID
        /// </summary>
        public virtual Clerk Clerk
        {
            get
            {
                return _Clerk;
            }
            set
            {
                _Clerk = value;
            }
        }
    }
}
