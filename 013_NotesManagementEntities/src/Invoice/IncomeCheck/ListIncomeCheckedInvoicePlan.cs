/*
 * Holds one income-check invoice plan for a unit, together with its tax amounts, the person and
 * time of each workflow stage and of each stage's cancellation, and two invoice statistics
 * objects. Each stored value is a private field exposed through a plain get/set property with no
 * validation, so callers fill it field by field and read it back unchanged. The four count and tax
 * properties at the end are not stored. Each one reads through the deduction or no-deduction
 * statistics object on every access, so it reflects whichever object is assigned at that moment
 * and yields null until one is.
 */
using System;
using NotesManagement.Entities.Invoice.IncomeCheck.Dto;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace NotesManagement.Entities.Invoice.IncomeCheck
{
    /// <summary>
    /// 获取单位认定方案以及统计信息的返回实体
    /// </summary>
    public class ListIncomeCheckedInvoicePlan
    {
        /// <summary>
        /// Backing fields start at their type defaults: 0 for ids and amounts, null for user names
        /// and statistics objects, false for the deletion flag and DateTime.MinValue for every
        /// timestamp. This class alone therefore cannot tell an unset stage time from a real
        /// minimum date.
        /// </summary>
        private long _id;
        private int _accountId;
        private decimal _outputTax;
        private decimal _processingTax;
        private decimal _prevTaxPool;
        private decimal _transferTax;
        /// <summary>
        /// The total is stored like the other amounts, and nothing here adds outputtax,
        /// notickettax, previousperiodtax or transfertax into it. Whoever sets those amounts must
        /// also set this one to keep them consistent.
        /// </summary>
        private decimal _totalTax;
        /// <summary>
        /// The status is a raw int with no range check here, so any integer is accepted.
        /// </summary>
        private int _status;
        private int _creatorId;
        private string _creatorUserName;
        private DateTime _createTime;
        /// <summary>
        /// Each stage (create, audit, statistic, sign) has a matching cancel trio of id, user name
        /// and time. Setting one trio leaves its counterpart untouched, so both may hold values at
        /// once.
        /// </summary>
        private int _cancelCreatorId;
        private string _cancelCreatorUserName;
        private DateTime _cancelCreateTime;
        private int _auditorId;
        private string _auditorUserName;
        private DateTime _auditorTime;
        private int _cancelAuditorId;
        private string _cancelAuditorUserName;
        private DateTime _cancelAuditorTime;
        private int _statisticianId;
        private string _statisticianUserName;
        private DateTime _statisticTime;
        private int _cancelStatisticianId;
        private string _cancelStatisticianUserName;
        private DateTime _cancelStatisticTime;
        private int _signerId;
        private string _signerUserName;
        private DateTime _signTime;
        private int _cancelSignerId;
        private string _cancelSignerUserName;
        private DateTime _cancelSignTime;
        private bool _isdeleted;
        private string _statisticalinfo;
        /// <summary>
        /// Both statistics fields share one type and are independent of each other and of the
        /// stored amounts, and either may be null.
        /// </summary>
        private IncomeCheckedInvoiceCommonStatisInfo _noDeductionCheckedInvoiceStatisInfo;
        private IncomeCheckedInvoiceCommonStatisInfo _deductionCheckedInvoiceStatisInfo;
        /// <summary>
        /// 编号
        /// </summary>
        public long id
        {
            // The plan number is a long while the unit and user ids are int, so it can hold values
            // beyond the range the other ids allow.
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// 认定方案所属单位ID
        /// </summary>
        public int accountid
        {
            get { return _accountId; }
            set { _accountId = value; }
        }
        /// <summary>
        /// 销项税额
        /// </summary>
        public decimal outputtax
        {
            get { return _outputTax; }
            set { _outputTax = value; }
        }
        /// <summary>
        /// 无须抵扣发票的销项税额
        /// </summary>
        public decimal notickettax
        {
            // This property reads and writes _processingTax, so code that touches the field
            // directly must use that field name rather than one derived from notickettax.
            get { return _processingTax; }
            set { _processingTax = value; }
        }
        /// <summary>
        /// 以前抵扣池税额（认定期）
        /// </summary>
        public decimal previousperiodtax
        {
            // This property is backed by _prevTaxPool rather than by a field named after the
            // property.
            get { return _prevTaxPool; }
            set { _prevTaxPool = value; }
        }
        /// <summary>
        /// 待认定发票转入税额
        /// </summary>
        public decimal transfertax
        {
            get { return _transferTax; }
            set { _transferTax = value; }
        }
        /// <summary>
        /// 合计抵扣
        /// </summary>
        public decimal totaltax
        {
            // Reads back exactly what was last assigned, with no recomputation from the other
            // amounts.
            get { return _totalTax; }
            set { _totalTax = value; }
        }
        /// <summary>
        /// 认定方案状态
        /// </summary>
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }
        /// <summary>
        /// 经办人编号
        /// </summary>
        public int creatorid
        {
            get { return _creatorId; }
            set { _creatorId = value; }
        }
        /// <summary>
        /// 经办人姓名
        /// </summary>
        public string creatorusername
        {
            get { return _creatorUserName; }
            set { _creatorUserName = value; }
        }
        /// <summary>
        /// 经办时间
        /// </summary>
        public DateTime createtime
        {
            get { return _createTime; }
            set { _createTime = value; }
        }
        /// <summary>
        /// 经办撤消人编号
        /// </summary>
        public int cancelcreatorid
        {
            get { return _cancelCreatorId; }
            set { _cancelCreatorId = value; }
        }
        /// <summary>
        /// 经办撤消人
        /// </summary>
        public string cancelcreatorusername
        {
            get { return _cancelCreatorUserName; }
            set { _cancelCreatorUserName = value; }
        }
        /// <summary>
        /// 经办撤消时间
        /// </summary>
        public DateTime cancelcreatetime
        {
            get { return _cancelCreateTime; }
            set { _cancelCreateTime = value; }
        }
        /// <summary>
        /// 审核人编号
        /// </summary>
        public int auditorid
        {
            get { return _auditorId; }
            set { _auditorId = value; }
        }
        /// <summary>
        /// 审核人
        /// </summary>
        public string auditorusername
        {
            get { return _auditorUserName; }
            set { _auditorUserName = value; }
        }
        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime auditortime
        {
            get { return _auditorTime; }
            set { _auditorTime = value; }
        }
        /// <summary>
        /// 取消审核人编号
        /// </summary>
        public int cancelauditorid
        {
            get { return _cancelAuditorId; }
            set { _cancelAuditorId = value; }
        }
        /// <summary>
        /// 取消审核人
        /// </summary>
        public string cancelauditorusername
        {
            get { return _cancelAuditorUserName; }
            set { _cancelAuditorUserName = value; }
        }
        /// <summary>
        /// 取消审核时间
        /// </summary>
        public DateTime cancelauditortime
        {
            get { return _cancelAuditorTime; }
            set { _cancelAuditorTime = value; }
        }
        /// <summary>
        /// 统计人编号
        /// </summary>
        public int statisticianid
        {
            get { return _statisticianId; }
            set { _statisticianId = value; }
        }
        /// <summary>
        /// 统计人
        /// </summary>
        public string statisticianusername
        {
            get { return _statisticianUserName; }
            set { _statisticianUserName = value; }
        }
        /// <summary>
        /// 统计时间
        /// </summary>
        public DateTime statistictime
        {
            get { return _statisticTime; }
            set { _statisticTime = value; }
        }
        /// <summary>
        /// 取消统计人编号
        /// </summary>
        public int cancelstatisticianid
        {
            get { return _cancelStatisticianId; }
            set { _cancelStatisticianId = value; }
        }
        /// <summary>
        /// 取消统计人
        /// </summary>
        public string cancelstatisticianusername
        {
            get { return _cancelStatisticianUserName; }
            set { _cancelStatisticianUserName = value; }
        }
        /// <summary>
        /// 取消统计时间
        /// </summary>
        public DateTime cancelstatistictime
        {
            get { return _cancelStatisticTime; }
            set { _cancelStatisticTime = value; }
        }
        /// <summary>
        /// 结税人编号
        /// </summary>
        public int signerid
        {
            get { return _signerId; }
            set { _signerId = value; }
        }
        /// <summary>
        /// 结税人
        /// </summary>
        public string signerusername
        {
            get { return _signerUserName; }
            set { _signerUserName = value; }
        }
        /// <summary>
        /// 结税时间
        /// </summary>
        public DateTime signtime
        {
            get { return _signTime; }
            set { _signTime = value; }
        }
        /// <summary>
        /// 取消结税人编号
        /// </summary>
        public int cancelsignerid
        {
            get { return _cancelSignerId; }
            set { _cancelSignerId = value; }
        }
        /// <summary>
        /// 取消结税人
        /// </summary>
        public string cancelsignerusername
        {
            get { return _cancelSignerUserName; }
            set { _cancelSignerUserName = value; }
        }
        /// <summary>
        /// 取消结税时间
        /// </summary>
        public DateTime cancelsigntime
        {
            get { return _cancelSignTime; }
            set { _cancelSignTime = value; }
        }
        /// <summary>
        /// 是否已经删除
        /// </summary>
        public bool isdeleted
        {
            // This is only a flag: the class itself hides or clears nothing when it is true.
            get { return _isdeleted; }
            set { _isdeleted = value; }
        }
        /// <summary>
        /// 认定统计信息
        /// </summary>
        public string statisticalinfo
        {
            // The value is kept as an opaque string. Nothing here parses it or keeps it in step
            // with the two statistics objects below.
            set { _statisticalinfo = value; }
            get { return _statisticalinfo; }
        }
        /// <summary>
        /// 无须抵扣认定发票统计信息
        /// </summary>
        public virtual IncomeCheckedInvoiceCommonStatisInfo noDeductionCheckedInvoiceStatisInfo
        {
            // The property is virtual, so a derived type may supply the statistics another way.
            // The count and tax properties call these getters rather than the fields, so such an
            // override also changes what they return.
            get { return _noDeductionCheckedInvoiceStatisInfo; }
            set { _noDeductionCheckedInvoiceStatisInfo = value; }
        }
        /// <summary>
        /// 须认定发票统计信息
        /// </summary>
        public virtual IncomeCheckedInvoiceCommonStatisInfo deductionCheckedInvoiceStatisInfo
        {
            get { return _deductionCheckedInvoiceStatisInfo; }
            set { _deductionCheckedInvoiceStatisInfo = value; }
        }

        /// <summary> 
        /// 认定发票份数
        /// </summary> 
        public virtual int? deductioncount
        {
            get
            {

                // The null-conditional operator returns null instead of throwing when no deduction
                // statistics are assigned. For example, with no object set this yields null, and
                // after assigning one whose count is 12 it yields 12.
                return deductionCheckedInvoiceStatisInfo?.count;
            }
        }

        /// <summary> 
        /// 认定发票税额
        /// </summary> 
        public virtual decimal? deductiontax
        {
            get
            {

                // Follows the same pattern for the tax amount: null while the deduction statistics
                // are unset, otherwise that object's tax value, read fresh on each call.
                return deductionCheckedInvoiceStatisInfo?.tax;
            }
        }

        /// <summary> 
        /// 无须认定发票份数
        /// </summary> 
        public virtual int? nodeductioncount
        {
            get
            {

                // Reads the no-deduction statistics object, not the deduction one, so the two
                // count properties can differ or be null independently.
                return noDeductionCheckedInvoiceStatisInfo?.count;
            }
        }

        /// <summary> 
        /// 无须认定发票税额
        /// </summary> 
        public virtual decimal? nodeductiontax
        {
            get
            {

                // There is no setter. To change this value, assign or modify
                // noDeductionCheckedInvoiceStatisInfo.
                return noDeductionCheckedInvoiceStatisInfo?.tax;
            }
        }

    }
}
