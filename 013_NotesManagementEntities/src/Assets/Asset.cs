using NorsaLin.Entities;
using NorsaLin.Entities.Base;
using NorsaLin.Entities.EntityBase;
using NotesManagement.Entities.Assets;
using System;
using System.Collections.Generic;
using NorsaLin.Entities.Admin;
using NorsaLin.Entities.Transition;
using BriveLin.Entities.Finance.Assets;

namespace NotesManagement.Entities.Assets
{
    /// <summary>
    /// 资产
    /// </summary>
    public class Asset : AccountEntity<long>
    {
        #region 属性
        /// <summary>
        /// Card number of the asset, with no default beyond null. The figures further down that
        /// have no setter are computed on every read and never stored. Residual is Origin ×
        /// ResidualRate, so 10000 × 0.05 gives 500; converting ResidualRate to decimal throws
        /// OverflowException if it is NaN, infinite or outside the decimal range. DepreciateRate is
        /// DepreciateMonth / Origin, so 10000 depreciating 150 a month gives 0.015, and 0 when
        /// Origin is 0. Remain is Origin − Depreciated, so 10000 −
        /// 3000 gives 7000, and it goes negative if Depreciated exceeds Origin. CouldOpDate is one
        /// calendar month after CreatePeriod, or after StartDate when CreatePeriod is null;
        /// AddMonths clamps to the last day of the month, so 31 January gives the last day of
        /// February. Because these members have no setter, XmlSerializer leaves them out of the
        /// XML. A reader on the other side gets them only by computing them again from the stored
        /// fields.
        /// </summary>
        public string CardNo { get; set; }
        /// <summary>
        /// 编号
        /// </summary>
        public string No { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 类型Id
        /// </summary>
        public long TypeId { get; set; }

        /// <summary>
        /// 使用部门Id
        /// </summary>
        public long DepartmentId { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        public string Standard { get; set; }

        /// <summary>
        /// 变动状态Id
        /// </summary>
        public long ChangeStateId { get; set; }

        /// <summary>
        /// 资产状态Id
        /// </summary>
        public long StateId { get; set; }

        /// <summary>
        /// 存放地点
        /// </summary>
        public string StoreAddress { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public double Quantity { get; set; }

        /// <summary>
        /// 计量单位
        /// </summary>
        public string Unit { get; set; }

        /// <summary>
        /// 可使用年限
        /// </summary>
        public double CanUsed { get; set; }

        /// <summary>
        /// 折旧方法Id
        /// </summary>
        public int DepreciateId { get; set; }

        /// <summary>
        /// 购买日期
        /// </summary>
        public DateTime? BuyDate { get; set; }

        /// <summary>
        /// 启用日期
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// 原值
        /// </summary>
        public decimal Origin { get; set; }

        /// <summary>
        /// 状态Id
        /// 帐内 - 0,
        /// 帐外 - 1
        /// </summary>
        public AssetStatusEnum Status { get; set; }

        /// <summary>
        /// Display text for Status, derived on every read and never stored. With no setter,
        /// XmlSerializer leaves it out of the XML. Changing Status is the only way to change this
        /// value.
        /// </summary>
        public virtual string StatusName
        {
            // Only 帐内 maps to "帐内". Every other value, including an integer cast to
            // AssetStatusEnum that names no member, yields "帐外". A new enum member would also show
            // as "帐外" unless this line handles it.
            get { return this.Status == AssetStatusEnum.帐内 ? "帐内" : "帐外"; }
        }

        /// <summary>
        /// 清理类型
        /// </summary>
        public long cleantype { get; set; }

        /// <summary>
        /// 残值率
        /// </summary>
        public double ResidualRate { get; set; }

        /// <summary>
        /// 残值
        /// </summary>
        public decimal Residual { get { return this.Origin * (decimal)this.ResidualRate; } }

        /// <summary>
        /// 累计折旧
        /// </summary>
        public decimal Depreciated { get; set; }

        /// <summary>
        /// 变动后累计折旧
        /// </summary>
        public virtual decimal NewDepreciated { get; set; }

        /// <summary>
        /// 累计折旧月
        /// </summary>
        public virtual decimal DepreciatedMonths { get; set; }

        /// <summary>
        /// 月折旧率
        /// </summary>
        public double DepreciateRate { get { return this.Origin == 0 ? 0 : (double)(this.DepreciateMonth / this.Origin); } }

        /// <summary>
        /// 月折旧额
        /// </summary>
        public decimal DepreciateMonth { get; set; }

        /// <summary>
        /// 原折旧金额
        /// </summary>
        public virtual decimal? OldDepreciateMonth { get; set; }

        /// <summary>
        /// 变动后月折旧额
        /// </summary>
        public virtual decimal? NewDepreciateMonth { get; set; }

        /// <summary>
        /// 账面价值
        /// </summary>
        public decimal Remain { get { return this.Origin - this.Depreciated; } }

        /// <summary>
        /// 管理人编号(保管人编号)
        /// </summary>
        public long ManagerId { get; set; }

        /// <summary>
        /// 折旧科目Id
        /// </summary>
        public long? DepreciateSubjectId { get; set; }

        /// <summary>
        /// 累计折旧科目ID(贷方科目)
        /// </summary>
        public long? CreditSubjectId { get; set; }

        /// <summary>
        /// 固定资产科目ID
        /// </summary>
        public long? AssetSubjectId { get; set; }

        /// <summary>
        /// 进项税额科目Id
        /// </summary>
        public long? TaxSubjectId { get; set; }

        /// <summary>
        /// 购置方式科目Id
        /// </summary>
        public long? MakeWaySubjectId { get; set; }

        /// <summary>
        /// 预计使用年限
        /// </summary>
        public int ExpectedUsedMonths { get; set; }

        /// <summary>
        /// 购置单Id
        /// </summary>
        public long? PurchaseVoucherId { get; set; }

        /// <summary>
        /// 购置凭证号
        /// </summary>
        public virtual int? PurchaseVoucherNo { get; set; }

        /// <summary>
        /// 残值收回单Id
        /// </summary>
        public long? ReduceVoucherId { get; set; }

        /// <summary>
        /// 残值收回凭证号
        /// </summary>
        public virtual int? ReduceVoucherNo { get; set; }

        /// <summary>
        /// 折旧凭证Id
        /// </summary>
        public long? DepreciateVoucherId { get; set; }

        /// <summary>
        /// 折旧凭证号
        /// </summary>
        public virtual int? DepreciateVoucherNo { get; set; }

        /// <summary>
        /// 计提金额
        /// </summary>
        public virtual decimal? NeedDepreciate { get; set; }

        /// <summary>
        /// 实提金额
        /// </summary>
        public virtual decimal? RealDepreciate { get; set; }

        /// <summary>
        /// 清理原因
        /// </summary>
        public string CleanReason { get; set; }

        /// <summary>
        /// 创建期间
        /// </summary>
        public DateTime? CreatePeriod { get; set; }

        /// <summary>
        /// 可操作时间
        /// </summary>
        public DateTime CouldOpDate { get { return this.CreatePeriod.HasValue ? this.CreatePeriod.Value.AddMonths(1) : this.StartDate.AddMonths(1); } }

        /// <summary>
        /// 清理期间
        /// </summary>
        public int? CleanPeriod { get; set; }

        /// <summary>
        /// 是否停用
        /// </summary>
        public bool IsStop { get; set; }

        /// <summary>
        /// 进项税额
        /// </summary>
        public decimal Tax { get; set; }

        /// <summary>
        /// 清理费用科目
        /// </summary>
        public long? CleanSubjectId { get; set; }

        /// <summary>
        /// 创建人编号
        /// </summary>
        public int CreatorUserId { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreationTime { get; set; }

        /// <summary>
        /// 上次修改时间
        /// </summary>
        public DateTime LastUpdate { get; set; }

        /// <summary>
        /// 修改人Id
        /// </summary>
        public int UpdaterId { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }

        /// <summary>
        /// 累计月折旧数
        /// </summary>
        public virtual int TotalDepreciatedMonths { get; set; }

        /// <summary>
        /// 累计价值
        /// </summary>
        public virtual decimal? TotalOrigin { get; set; }

        /// <summary>
        /// 折旧月累计额
        /// </summary>
        public virtual decimal TotalDepreciate { get; set; }

        /// <summary>
        /// 变动后账面价值
        /// </summary>
        public virtual decimal? NewOrigin { get; set; }
        #endregion

        #region 导航属性
        /// <summary>
        ///资产类型
        /// </summary> 
        [System.Xml.Serialization.XmlIgnore]
        public virtual AssetType Type { get; set; }
        /// <summary>
        ///使用部门
        /// </summary> 

        [System.Xml.Serialization.XmlIgnore]
        public virtual Department Department { get; set; }
        /// <summary>
        ///资产变动状态
        /// </summary>       
        [System.Xml.Serialization.XmlIgnore]
        public virtual AssetChange ChangeState { get; set; }
        /// <summary>
        ///资产状态
        /// </summary> 
        [System.Xml.Serialization.XmlIgnore]
        public virtual AssetState State { get; set; }
        /// <summary>
        ///折旧方法
        /// </summary> 
        [System.Xml.Serialization.XmlIgnore]
        public virtual DepreciateMethod Depreciate { get; set; }
        /// <summary>
        ///保管人
        /// </summary> 
        [System.Xml.Serialization.XmlIgnore]
        public virtual Clerk Manager { get; set; }
        /// <summary>
        ///创建人
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual User CreatorUser { get; set; }
        /// <summary>
        ///上次修改人
        /// </summary> 
        [System.Xml.Serialization.XmlIgnore]
        public virtual User Updater { get; set; }
        /// <summary>
        /// 资产科目
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual Subject AssetSubject { get; set; }
        /// <summary>
        /// 折旧科目
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual Subject DepreciateSubject { get; set; }
        /// <summary>
        /// 累计折旧科目
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual Subject CreditSubject { get; set; }
        /// <summary>
        /// 进项税额科目
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual Subject TaxSubject { get; set; }
        /// <summary>
        /// 清理费用科目
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual Subject CleanSubject { get; set; }
        /// <summary>
        /// 购置方式科目
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual Subject MakeWaySubject { get; set; }
        /// <summary>
        /// 购置记录
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual List<AssetPurchase> Purchases { get; set; }
        /// <summary>
        /// 附属设备
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual List<AssetAuxiliary> Auxiliary { get; set; }
        /// <summary>
        /// 维修记录
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual List<Repair> Repairs { get; set; }
        /// <summary>
        /// 转移记录
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual List<AssetTransfer> Transfers { get; set; }
        /// <summary>
        /// 清理记录
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual List<AssetStopRecords> StopRecords { get; set; }
        /// <summary>
        /// 变动记录
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual List<AssetValue> ValueChanges { get; set; }
        #endregion
    }
}
