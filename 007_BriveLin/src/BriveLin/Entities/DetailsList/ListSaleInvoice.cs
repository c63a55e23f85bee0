using System;
using System.Collections.Generic;
using BriveLin.Entities.Attributes;
using BriveLin.Global;
using NorsaLin.Entities;
using NotesManagement.Entities.Invocie.SaleInvs;

namespace BriveLin.Entities.DetailsList
{
    /// <summary>
    /// 销售发票
    /// </summary>
    public class ListSaleInvoice
    {
        /// <summary>
        /// id
        /// </summary>
        public long id { get; set; }
        
        /// <summary>
        /// 账套id
        /// </summary>
        public int accountid { get; set; }
         
        /// <summary>
        /// 类别id
        /// </summary>
        public int typeid { get; set; }
         
        /// <summary>
        /// 编码
        /// </summary>
        public string code { get; set; }

        /// <summary>
        ///票据号
        /// </summary>
        public string no { get; set; }

        /// <summary>
        ///日期
        /// </summary>
        public DateTime date { get; set; }

        /// <summary>
        ///购货方
        /// </summary>
        public string purchaser { get; set; }

        /// <summary>
        ///真实购货方
        /// </summary>
        public string realpurchaser { get; set; }

        /// <summary>
        ///购方税号
        /// </summary>
        public string purchasetaxid { get; set; }

        /// <summary>
        ///卖方
        /// </summary>
        public string saler { get; set; }

        /// <summary>
        ///卖方税号
        /// </summary>
        public string saletaxid { get; set; }
         
        /// <summary>
        ///金额
        /// </summary>
        public decimal amount { get; set; }

        /// <summary>
        ///税点
        /// </summary>
        public decimal taxrate { get; set; }

        /// <summary>
        ///税额
        /// </summary>
        public decimal tax { get; set; }

        /// <summary>
        ///状态
        /// </summary>
        public int status { get; set; }

        /// <summary>
        ///开票方式
        /// </summary>
        public int billingtype { get; set; }

        /// <summary>
        ///收款方式
        /// </summary>
        public string collectionmethod { get; set; }

        /// <summary>
        ///本次开票差额
        /// </summary>
        public decimal diffamount { get; set; }

        /// <summary>
        ///备注
        /// </summary>
        public string memo { get; set; }
         
        /// <summary>
        ///关联凭证ID
        /// </summary>
        public long? voucherid { get; set; }
         
        /// <summary>
        ///是否即时生成凭证
        /// </summary>
        public bool isimmovable { get; set; }
         
        /// <summary>
        ///现金金额
        /// </summary>
        public decimal cashamount { get; set; }
         
        /// <summary>
        ///本方账户
        /// </summary>
        public long? bankid { get; set; }
         
        /// <summary>
        ///银行金额
        /// </summary>
        public decimal bankamount { get; set; }
         
        /// <summary>
        ///是否外币
        /// </summary>
        public bool iscurrency { get; set; }

        /// <summary>
        ///外币单位
        /// </summary>
        public string currencyunit { get; set; }
         
        /// <summary>
        ///外币金额
        /// </summary>
        public decimal currencyamount { get; set; }
         
        /// <summary>
        ///汇率
        /// </summary>
        public decimal exchangerate { get; set; }
         
        /// <summary>
        ///对冲发票Id
        /// </summary>
        public long? reciprocalid { get; set; }
         
        /// <summary>
        ///创建时间
        /// </summary>
        public DateTime? createtime { get; set; }

        /// <summary>
        ///修改时间
        /// </summary>
        public DateTime? updatetime { get; set; }
         
        /// <summary>
        ///是否预收
        /// </summary>
        public bool isprepay { get; set; }

        /// <summary>
        ///购方地址电话
        /// </summary>
        public string purchaseraddresstel { get; set; }

        /// <summary>
        ///购方银行
        /// </summary>
        public string purchaserbank { get; set; }

        /// <summary>
        /// The list has no initializer, so it stays null until a caller assigns it. Code that reads
        /// the line items must allow for null as well as for an empty list.
        /// </summary>
        public List<ListSaleInvoiceDetail> details { get; set; }

        /// <summary>
        /// The mapping attribute sets IsDbFiled to false, which sets this number apart from the
        /// stored invoice columns. It is carried alongside the invoice for display and is not part
        /// of the record itself.
        /// </summary>
        [FiledMapping("", true, IsDbFiled = false)]
        public string VoucherNo { get; set; }

        /// <summary>
        /// This is marked the same way as VoucherNo, with IsDbFiled set to false. It goes with the
        /// linked voucher, and changing it does not change the voucher that voucherid points to.
        /// </summary>
        [FiledMapping("", true, IsDbFiled = false)] 
        public string SubjectInfo { get; set; }

        /// <summary>
        /// 红字票发票代码
        /// </summary>
        public string positiveinvoicecode { get; set; }

        /// <summary>
        /// 红字票发票号码
        /// </summary>
        public string positiveinvoiceno { get; set; }

        /// <summary>
        /// 增补状态
        /// </summary>
        public string supplementstatus { get; set; }

        /// <summary>
        /// 凭证来源 
        /// </summary>
        public SaleInvoiceSource source { get; set; }
        /// <summary>
        /// 导入来源
        /// </summary>
        public SourceImport sourceimport { get; set; }

        /// <summary>
        /// Unlike VoucherNo and SubjectInfo, this property has no mapping attribute, so it is
        /// handled like the plain properties above. Being virtual, a derived class can override how
        /// the name is read or stored.
        /// </summary>
        public virtual string SubjectName
        {
            get;
            set;
        }

    }
}
