using System;
using System.ComponentModel.DataAnnotations;
using NorsaLin.Entities.EntityBase;
using NorsaLin.Entities.Transition;

namespace NotesManagement.Entities.Assets
{
    /// <summary>
    /// 固定资产推进执行
    /// </summary>
    public class AssetPurchase : AccountEntity<int>
    {
        #region 固定资产推进

        /// <summary>
        /// 固定资产ID
        /// </summary>
        public long AssetId { get; set; }

        /// <summary>
        /// 推进科目ID
        /// </summary>
        public long SubjectId { get; set; }

        /// <summary>
        /// 推进金额
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 推进科目
        /// </summary>
        public virtual Subject Subject { get; set; }

        #endregion
    }

    /// <summary>
    /// 固定资产报表
    /// </summary>
    public class AssetReport
    {
        #region 属性

        /// <summary>
        /// 日期
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// 凭证号
        /// </summary>
        public string VoucherNo { get; set; }

        /// <summary>
        /// 摘要
        /// </summary>
        public string Brief { get; set; }

        /// <summary>
        /// 原值借方
        /// </summary>
        public double OriginDebit { get; set; }

        /// <summary>
        /// 原值贷方
        /// </summary>
        public double OriginCredit { get; set; }

        /// <summary>
        /// 折旧额借方
        /// </summary>
        public double DepreciateDebit { get; set; }

        /// <summary>
        /// 折旧额贷方
        /// </summary>
        public double DepreciateCredit { get; set; }

        #endregion
    }
}
