using System;

namespace Finance.Entities.FeeBill
{
    /// <summary>
    /// 客户对账单设置
    /// </summary>
    public class FeeBillBankBillCusSetting
    {
        /// <summary>
        /// 主键
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// 所属账套编号
        /// </summary>
        public int accountid { get; set; }
        /// <summary>
        /// 往来单位名称
        /// </summary>
        public string companyname { get; set; }
        /// <summary>
        /// 账单格式
        /// </summary>
        public int generatemethod { get; set; }
        /// <summary>
        /// 会计借方科目
        /// </summary>
        public long collectdebitsid { get; set; }
        /// <summary>
        /// 往来单位科目
        /// </summary>
        public long collectcompsid { get; set; }
        /// <summary>
        /// 私账借方科目
        /// </summary>
        public long collectprivatesid { get; set; }
        /// <summary>
        /// 往来单位科目
        /// </summary>
        public long paycompsid { get; set; }
        /// <summary>
        /// 往来单位科目
        /// </summary>
        public long payprivatesid { get; set; }
        /// <summary>
        /// 会计贷方科目
        /// </summary>
        public long paycreditsid { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? updatedtime { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? createdtime { get; set; }
    }
}
