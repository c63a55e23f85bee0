using System;
using System.Collections.Generic;
using BriveLin.Entities.Attributes;
using NorsaLin.Entities;

namespace BriveLin.Entities.DetailsList
{   //销账单Detail
    /// <summary>
    /// One line item of a sales invoice, keyed by invoiceid and scoped by accountid. The amount
    /// fields are stored independently and nothing here keeps them consistent: taxamount is meant
    /// as amount times taxrate and totalamount as amount plus taxamount, so for amount 100 at
    /// taxrate 0.13 the matching values are 13 and 113. Whatever writes a line must set all three
    /// together. Properties marked with FiledMapping and IsDbFiled false are display-only extras,
    /// such as TaxItem, SubjectInfo, the purchaser fields and TaxItemInfos, and are not persisted
    /// with the row. The quantity field is a string, so it must be parsed before any arithmetic.
    /// </summary>
    public class ListSaleInvoiceDetail
    {   
        #region 属性
        /// <summary>
        /// 主键序号
        /// </summary>
        public long id { get;set;}
        /// <summary>
        /// 企业用户账号ID
        /// </summary>
        public int accountid { get;set;}
        /// <summary>
        /// 发票对应ID
        /// </summary>
        public long invoiceid { get;set;}
        /// <summary>
        /// 开票业务表主键
        /// </summary>
        public long? businessid{get;set;}

        /// <summary>
        /// 税目ID
        /// </summary>
        public int? taxitemid { get;set;}
        /// <summary>
        /// 货物或应税劳务、服务名称
        /// </summary>
        public string invoiceitem { get;set;}
        
        /// <summary>
        /// 商品编码
        /// </summary>
        public string commoditycode { get;set;}
        /// <summary>
        /// 规格型号
        /// </summary>
        public string specifications { get;set;}
        /// <summary>
        /// 单位
        /// </summary>
        public string unit { get;set;}
        /// <summary>
        /// 数量
        /// </summary>
        public string quantity { get; set; }
        /// <summary>
        /// 金额(不含税)
        /// </summary>
        public decimal amount { get; set; }
        /// <summary>
        /// 税率
        /// </summary>
        public decimal taxrate { get; set; }
        /// <summary>
        /// 税额
        /// </summary>
        public decimal taxamount { get; set; }
        /// <summary>
        /// 含税金额
        /// </summary>
        public decimal totalamount { get; set; }
        /// <summary>
        /// 记录创建时间
        /// </summary>
        public DateTime? createtime { get; set; }
        /// <summary>
        /// 记录更新时间
        /// </summary>
        public DateTime? updatetime { get; set; }
        /// <summary>
        /// 折扣说明
        /// </summary>
        public string discountsreason { get; set; }
        /// <summary>
        /// 应税劳务、服务类型
        /// </summary>
        public SaleInvoiceDetailGoodsType goodstype { get; set; }
        /// <summary>
        /// 全路径的商品编码
        /// </summary>
        public string fullcommoditycode { get; set; }
        /// <summary>
        /// 税目
        /// </summary>
        [FiledMapping("", true, IsDbFiled = false)]
        public string TaxItem { get; set; }
        /// <summary>
        /// 科目信息
        /// </summary>
        [FiledMapping("", true, IsDbFiled = false)]
        public string SubjectInfo { get; set; }
        /// <summary>
        /// 供应商
        /// </summary>
        [FiledMapping("", true, IsDbFiled = false)]
        public string purchaser { get; set; }
        /// <summary>
        /// 供应商纳税识别号
        /// </summary>
        [FiledMapping("", true, IsDbFiled = false)]
        public string purchasetaxid { get; set; }
        /// <summary>
        /// 税目 Key: 税目ID Val:税目名称+税率
        /// </summary>
        [FiledMapping("", true, IsDbFiled = false)]
        public Dictionary<int, string> TaxItemInfos { get; set; }
        #endregion

        #region 枚举
        /// <summary>
        /// Values start at 1, so an unset goodstype holds 0 and matches no member. Stored rows
        /// depend on these numbers, so they must not be renumbered.
        /// </summary>
        public enum SaleInvoiceDetailGoodsType
        {
            /// <summary>
            /// 1：货物
            /// </summary>
            Goods=1,
            /// <summary>
            /// 2：劳务
            /// </summary>
            Labor=2,
            /// <summary>
            /// 3：服务
            /// </summary>
            Service=3
        }
        #endregion
    }
    //销账单记忆
    public class ListSaleMemory
    {
        #region 属性
        /// <summary>
        /// 记录ID
        /// </summary>
        public long id { get; set; }
        /// <summary>
        /// 企业用户账号ID
        /// </summary>
        public int accountid { get; set; }
        /// <summary>
        /// 采购单位
        /// </summary>
        public string purchaser { get; set; }
        /// <summary>
        /// 往来单位ID
        /// </summary>
        public long reciprocalid { get; set; }
        /// <summary>
        /// 记录创建时间
        /// </summary>
        public DateTime? createtime { get; set; }
        /// <summary>
        /// 记录更新时间
        /// </summary>
        public DateTime? updatetime { get; set; }
        #endregion
    }
}
