/*
 * Plain data shapes for fixed-asset bookkeeping: an asset category with its useful life, residual
 * rate and depreciation flag, a record of one change to an asset's value, a flat depreciation
 * detail row, and a depreciation document with its detail list and creator user. No type here
 * calls another's methods. They are tied only by id properties such as AssetId, assetid, orderid
 * and VoucherId, and by the two virtual navigation properties on Depreciate. The only computed
 * value is AssetValue.Difference, which is derived from the two stored values each time it is
 * read.
 */
using NorsaLin.Entities.EntityBase;
using System;
using System.Collections.Generic;

namespace BriveLin.Entities.Finance.Assets {
    /// <summary>
    /// 资产类型设置
    /// </summary>
    public class AssetType : Entity<long> {
        /// <summary>
        /// 名称
        /// </summary>
        public string Name {
            get;
            set;
        }

        /// <summary>
        /// 可使用年限
        /// </summary>
        public decimal CanUsed {
            get;
            set;
        }

        #region 残值率
        /// <summary>
        /// 残值率
        /// </summary>
        public double Residual {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// 单位
        /// </summary>
        public string Unit {
            get;
            set;
        }

        #region 是否折旧
        /// <summary>
        /// 是否折旧
        /// </summary>
        public bool IsDepreciate {
            // Defaults to true, so a newly constructed AssetType counts as depreciating unless a
            // caller sets this to false.
            get;
            set;
        } = true;
        #endregion

        #region 折旧ID
        public int DepreciateId {
            get;
            set;
        }
        #endregion

        #region 父节点ID
        /// <summary>
        /// 父节点ID
        /// </summary>
        public long? ParentId {
            // Null when the type has no parent node; as long? it matches the long key type of
            // Entity<long>.
            get;
            set;
        }
        #endregion
    }

    /// <summary>
    /// One value adjustment for the asset named by AssetId. Both the before and after amounts are
    /// stored so the change itself is derived rather than saved.
    /// </summary>
    public class AssetValue : AccountEntity<int> {
        #region 资产ID
        /// <summary>
        /// 资产ID
        /// </summary>
        public long AssetId {
            get;
            set;
        }
        #endregion

        #region 变更日期
        /// <summary>
        /// 变更日期
        /// </summary>
        public DateTime Date {
            get;
            set;
        }
        #endregion

        #region 原值
        /// <summary>
        /// 原值
        /// </summary>
        public double OldValue {
            get;
            set;
        }
        #endregion

        #region 新值
        /// <summary>
        /// 新值
        /// </summary>
        public double NewValue {
            get;
            set;
        }
        #endregion

        #region 差额
        /// <summary>
        /// 差额
        /// </summary>
        public double Difference {
            // Has no setter and is recomputed on every read, so it always follows OldValue and
            // NewValue. For example, OldValue 1000 and NewValue 850 give -150, a decrease. Because
            // both are doubles, results can carry binary rounding: 0.3 minus 0.1 gives
            // 0.19999999999999998.
            get {
                return NewValue - OldValue;
            }
        }
        #endregion

        #region 调整原因
        /// <summary>
        /// 调整原因
        /// </summary>
        public string Reason {
            get;
            set;
        }
        #endregion

        #region 备注
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo {
            get;
            set;
        }
        #endregion

        #region 制单人
        /// <summary>
        /// 制单人
        /// </summary>
        public int CreatorUserId {
            get;
            set;
        }
        #endregion

    }

    /// <summary>
    /// A flat detail row with lower-case property names that derives from no entity base. Its
    /// orderid is a long, the same type as Depreciate's key.
    /// </summary>
    public class DepreciateDetailEx {
        /// <summary>
        /// 帐套Id
        /// </summary>
        public int accountid {
            get;
            set;
        }
        /// <summary>
        /// 折旧Id
        /// </summary>
        public long orderid {
            get;
            set;
        }

        /// <summary>
        /// 资产Id
        /// </summary>
        public long assetid {
            get;
            set;
        }

        /// <summary>
        /// 折旧金额
        /// </summary>
        public decimal depreciate {
            // A decimal, like Depreciate.RealDepreciate, so summing amounts avoids binary
            // rounding.
            get;
            set;
        }
        /// <summary>
        /// 折旧项目Id
        /// </summary>
        public long depreciatesubjectid {
            get;
            set;
        }
        /// <summary>
        /// 使用部门id
        /// </summary>
        public int flowid {
            get;
            set;
        }
    }

    /// <summary>
    /// 资产折旧
    /// </summary>
    public class Depreciate : AccountEntity<long> {
        #region 单据编号
        /// <summary>
        /// 单据编号
        /// </summary>
        public string No {
            get;
            set;
        }
        #endregion

        #region 期间
        /// <summary>
        /// 期间
        /// </summary>
        public int Period {
            get;
            set;
        }
        #endregion

        #region 折旧金额
        /// <summary>
        /// 折旧金额
        /// </summary>
        public decimal RealDepreciate {
            get;
            set;
        }
        #endregion

        #region 创建人
        /// <summary>
        /// 创建人
        /// </summary>
        public int CreatorUserId {
            get;
            set;
        }
        #endregion

        #region 是否过账
        /// <summary>
        /// 是否过账
        /// </summary>
        public bool IsAudited {
            // AuditorId and AuditTime below are nullable, so an unposted document can leave them
            // empty; nothing in this class ties them to this flag.
            get;
            set;
        }
        #endregion

        #region 审核人
        /// <summary>
        /// 审核人
        /// </summary>
        public int? AuditorId {
            get;
            set;
        }
        #endregion

        #region 审核时间
        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime? AuditTime {
            get;
            set;
        }
        #endregion

        #region 凭证
        /// <summary>
        /// 凭证
        /// </summary>
        public long VoucherId {
            // Not nullable, so a document without a voucher still carries a number, 0 by default.
            get;
            set;
        }
        #endregion

        #region 入账日期
        /// <summary>
        /// 入账日期
        /// </summary>
        [BriveLin.Entities.Attributes.FiledMapping("", true, IsDbFiled = false)]
        public DateTime InDate {
            // The FiledMapping attribute sets IsDbFiled to false here, the only property in this
            // file marked that way.
            get;
            set;
        }
        #endregion

        #region 折旧明细
        /// <summary>
        /// 折旧明细
        /// </summary>
        public virtual List<DepreciateDetail> Details {
            // Virtual and never initialized, so it stays null until something assigns it.
            get;
            set;
        }
        #endregion

        #region 制单人用户
        /// <summary>
        /// 制单人用户
        /// </summary>
        public virtual NorsaLin.Entities.Admin.User CreatorUser {
            // Holds the User object for CreatorUserId; nothing in this class keeps the two in
            // step.
            get;
            set;
        }
        #endregion
    }
}
