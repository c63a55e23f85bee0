using System;

namespace Finance.Entities.FeeBill
{
    /// <summary>
    /// 银行对账回单
    /// </summary>
    public class FeeBillBankBackBill
    {
        /// <summary>
        /// 编号
        /// </summary>
        public long id { get; set; }
        /// <summary>
        /// 所属账套编号
        /// </summary>
        public int accountid { get; set; }
        /// <summary>
        /// 远程唯一标识(上传状态)
        /// </summary>
        public string remoteguid { get; set; }
        /// <summary>
        /// 对账类型(回单类型)
        /// </summary>
        public int? backbilltype { get; set; }
        /// <summary>
        /// 银行交易流水号
        /// </summary>
        public string tradeno { get; set; }
        /// <summary>
        /// 单位名称
        /// </summary>
        public string companyname { get; set; }
        /// <summary>
        /// 交易金额
        /// </summary>
        public decimal? amount { get; set; }
        /// <summary>
        /// 交易日期
        /// </summary>
        public DateTime? indate { get; set; }
        /// <summary>
        /// 银行
        /// </summary>
        public string bank { get; set; }
        /// <summary>
        /// 认领状态
        /// </summary>
        public int? recognitionstate { get; set; }
        /// <summary>
        /// 对账状态
        /// </summary>
        public int? billstate { get; set; }
        /// <summary>
        /// 影像件本地保存路径
        /// </summary>
        public string imgnativepath { get; set; }
        /// <summary>
        /// 影像件远程服务器保存路径
        /// </summary>
        public string imgremotepath { get; set; }
        /// <summary>
        /// 凭证编号
        /// </summary>
        public long? voucherid { get; set; }
        /// <summary>
        /// 是否删除
        /// </summary>
        public bool isdeleted { get; set; }
        /// <summary>
        /// 是否为私账
        /// </summary>
        public bool isprivate { get; set; }
        /// <summary>
        /// 单位名称标识
        /// </summary>
        public long companynamesid { get; set; }
        /// <summary>
        /// 摘要
        /// </summary>
        public string voucherbrief { get; set; }
        /// <summary>
        /// 创建时间(对账时间)
        /// </summary>
        public DateTime? createdtime { get; set; }
        /// <summary>
        /// 修改时间(认领时间)
        /// </summary>
        public DateTime? updatedtime { get; set; }
        /// <summary>
        /// 对账文件上传时间(或对账文件下载时间)
        /// </summary>
        public DateTime remoteuploadtime { get; set; }

        /// <summary>
        /// 图片上传更新时间
        /// </summary>
        public DateTime remoteupdtime { get; set; }

        /// <summary>
        /// 交易日期字符串
        /// </summary>
        public virtual string indatef
        {
            // Read-only text form of indate for display and binding. A missing date gives an empty
            // string rather than null, so callers never need a null check. The pattern gives
            // zero-padded year-month-day with hyphens, so strings of the same length sort in date
            // order, and the time of day is dropped. The month and day are formatted with the
            // current thread culture's calendar, so output can differ if that culture does not use
            // the Gregorian calendar.
            get { return indate.HasValue ? indate.Value.ToString("yyyy-MM-dd") : string.Empty; }
        }

        /// <summary>
        /// 对账类型名称(关联对象)
        /// </summary>
        public virtual string backbilltypename { get; set; }

        /// <summary>
        /// 认领状态名称(关联对象)
        /// </summary>
        public virtual string recognitionstatename { get; set; }

        /// <summary>
        /// 对账状态名称(关联对象)
        /// </summary>
        public virtual string billstatename { get; set; }

        /// <summary>
        /// 交易日期起(关联对象)
        /// </summary>
        public virtual DateTime? indatestart { get; set; }

        /// <summary>
        /// 交易日期止(关联对象)
        /// </summary>
        public virtual DateTime? indateend { get; set; }

        /// <summary>
        /// 对账文件创建时间起(关联对象)
        /// </summary>
        public virtual DateTime? remoteuploadtimestart { get; set; }

        /// <summary>
        /// 对账文件创建时间止(关联对象)
        /// </summary>
        public virtual DateTime? remoteuploadtimeend { get; set; }

        /// <summary>
        /// 凭证号链接字符串(关联对象)
        /// </summary>
        public virtual string vouchernolink { get; set; }

        /// <summary>
        /// 是否为私账字符串(关联对象)
        /// </summary>
        public virtual string isprivatename { get; set; }

        /// <summary>
        /// 往来单位名称(关联对象)
        /// </summary>
        public virtual string companysubjectname { get; set; }

        /// <summary>
        /// 行号(关联对象)
        /// </summary>
        public virtual int rowno { get; set; }
    }
}
