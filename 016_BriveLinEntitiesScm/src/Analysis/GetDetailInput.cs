using System;
using NorsaLin.Entities.EntityBase;
using System.Collections.Generic;
using NorsaLin.Entities.Base;

namespace BriveLin.Entities.Scm.Analysis
{
    //
    // 摘要:
    //     查询collect汇总信息条件
    public class GetDetailInput : Pagination
    {
        //
        // 摘要:
        //     当前机构（空查询所有）
        public int? AccountId { get; set; }
        //
        // 摘要:
        //     开始时间
        public DateTime Start { get; set; }
        //
        // 摘要:
        //     结束时间
        public DateTime End { get; set; }
        //
        // 摘要:
        //     客户/供应商ID(为0将筛选出没有客户和供应商数据)
        public long? ClientOrVendorId { get; set; }
        //
        // 摘要:
        //     客户/供应商树ID(为0将筛选出没有客户和供应商数据)
        public long? ClientOrVendorTreeId { get; set; }
        //
        // 摘要:
        //     客户/供应商树
        public string ClientOrVendorTree { get; set; }
        //
        // 摘要:
        //     仓库集合
        public List<long> StockList { get; set; }
        //
        // 摘要:
        //     部门集合
        public List<long> DepartmentList { get; set; }
        //
        // 摘要:
        //     业务员集合
        public List<long> ClerkList { get; set; }
        //
        // 摘要:
        //     制单人员集合
        public List<long> CreatorList { get; set; }
        //
        // 摘要:
        //     审核人员集合
        public List<long> AudtorList { get; set; }
        //
        // 摘要:
        //     单据ID
        public long? Id { get; set; }
        //
        // 摘要:
        //     单据号
        public string No { get; set; }
        //
        // 摘要:
        //     往来单位（客户/供应商）
        public string ClientOrVendor { get; set; }
        //
        // 摘要:
        //     是否已审核
        public bool? IsAudited { get; set; }
        //
        // 摘要:
        //     单据状态
        public bool? State { get; set; }
        //
        // 摘要:
        //     打印状态
        public bool? IsPrinted { get; set; }
        //
        // 摘要:
        //     商品ID
        public long? ProductId { get; set; }
        //
        // 摘要:
        //     商品树ID
        public long? ProductTreeId { get; set; }
        //
        // 摘要:
        //     商品树
        public string ProductTree { get; set; }
        //
        // 摘要:
        //     商品
        public Product Product { get; set; }
        //
        // 摘要:
        //     日期起筛商品
        public DateTime? ProductDateStart { get; set; }
        //
        // 摘要:
        //     日期至筛商品
        public DateTime? ProductDateEnd { get; set; }
        //
        // 摘要:
        //     效期起筛商品
        public DateTime? ExpiredDateStart { get; set; }
        //
        // 摘要:
        //     效期至筛商品
        public DateTime? ExpiredDateEnd { get; set; }
        //
        // 摘要:
        //     商品批次
        public string BatchNo { get; set; }
        //
        // 摘要:
        //     保留字段1
        public string Reserver1 { get; set; }
        //
        // 摘要:
        //     保留字段2
        public string Reserver2 { get; set; }
        //
        // 摘要:
        //     保留字段3
        public string Reserver3 { get; set; }
        //
        // 摘要:
        //     保留字段4
        public string Reserver4 { get; set; }
        //
        // 摘要:
        //     保留数字1
        public double ReserverN1 { get; set; }
        //
        // 摘要:
        //     保留数字2
        public double ReserverN2 { get; set; }
        //
        // 摘要:
        //     保留数字3
        public double ReserverN3 { get; set; }
        //
        // 摘要:
        //     保留数字4
        public double ReserverN4 { get; set; }
        //
        // 摘要:
        //     是否赠品
        public bool? IsGift { get; set; }
        //
        // 摘要:
        //     备注
        public string Memo { get; set; }
    }
}
