using System;

namespace BriveLin.Entities.TaxAffairsCenter
{
    /// <summary>
    /// One tax or fee entry booked against an account.
    /// </summary>
    public class TaxFeeManagement
    {
        /// <summary>
        /// 账户编号
        /// </summary>
        public int accountid { get; set; }

        /// <summary>
        /// 税务记功编号
        /// </summary>
        public string Fee_Serial_Num { get; set; }

        /// <summary>
        /// 凭证编号
        /// </summary>
        public string Pz_Num { get; set; }

        /// <summary>
        /// 项次
        /// </summary>
        public int Item_Idx { get; set; }

        /// <summary>
        /// 记功日期
        /// </summary>
        public DateTime Happen_Date { get; set; }

        /// <summary>
        /// 税费类型
        /// </summary>
        public string Fee_Type { get; set; }

        /// <summary>
        /// 交易公司
        /// </summary>
        public string Transaction_Company { get; set; }

        /// <summary>
        /// 会计科目
        /// </summary>
        public string Account_Type { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal Amount { get; set; }
        
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

    }
}
