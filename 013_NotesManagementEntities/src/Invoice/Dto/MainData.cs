using NorsaLin.Entities;

namespace NotesManagement.Entities.Invoice.Dto
{
    /// <summary>
    /// Every member is a string auto-property, including the amounts Hjje and Hjse, the rate Slv
    /// and the dates Kprq, Zfrq and Pzrq. Values therefore keep the text form they were read in,
    /// and any parsing, rounding or date format is left to the caller. Nothing here validates or
    /// defaults a field. An unset field stays null, which callers must tell apart from an empty
    /// string. Related fields are never kept in step. Setting Xfdz or Xfdh does not change the
    /// combined Xfdzdh, and a void flag in Zfbz does not fill Zfrq, so code that writes one must
    /// write the other itself. All setters are public, so any holder of an instance can change it,
    /// and a caller that needs its own snapshot has to copy the fields explicitly.
    /// </summary>
    public class MainData
    {
        /// <summary>
        /// 发票种类
        /// </summary>
        public string Fpzl { get; set; }
        /// <summary>
        /// 发票代码
        /// </summary>
        public string Fpdm { get; set; }
        /// <summary>
        /// 发票号码
        /// </summary>
        public string Fphm { get; set; }
        /// <summary>
        /// 开票机器编号
        /// </summary>
        public string Kpjh { get; set; }
        /// <summary>
        /// 销售单据编号
        /// </summary>
        public string Xsdjbh { get; set; }
        /// <summary>
        /// 购方名称
        /// </summary>
        public string Gfmc { get; set; }
        /// <summary>
        /// 购方税号
        /// </summary>
        public string Gfsh { get; set; }
        /// <summary>
        /// 购方地址电话
        /// </summary>
        public string Gfdzdh { get; set; }
        /// <summary>
        /// 购方银行账号
        /// </summary>
        public string Gfyhzh { get; set; }
        /// <summary>
        /// 销方名称
        /// </summary>
        public string Xfmc { get; set; }
        /// <summary>
        /// 销方税号
        /// </summary>
        public string Xfsh { get; set; }
        /// <summary>
        /// 销方地址电话
        /// </summary>
        public string Xfdzdh { get; set; }
        /// <summary>
        /// 销方银行账户
        /// </summary>
        public string Xfyhzh { get; set; }
        /// <summary>
        /// 销售部门
        /// </summary>
        public string Xsbm { get; set; }
        public string Ydxs { get; set; }
        public string Jmbbh { get; set; }
        /// <summary>
        /// 密文
        /// </summary>
        public string Mw { get; set; }
        /// <summary>
        /// 开票日期
        /// </summary>
        public string Kprq { get; set; }
        /// <summary>
        /// 所属月份
        /// </summary>
        public string Ssyf { get; set; }
        /// <summary>
        /// 合计金额
        /// </summary>
        public string Hjje { get; set; }
        /// <summary>
        /// 税率
        /// </summary>
        public string Slv { get; set; }
        /// <summary>
        /// 合计税额
        /// </summary>
        public string Hjse { get; set; }
        public string Zyspmc { get; set; }
        /// <summary>
        /// 商品税目
        /// </summary>
        public string Spsm { get; set; }
        public string Jzpzhm { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Bz { get; set; }
        /// <summary>
        /// 开票人
        /// </summary>
        public string Kpr { get; set; }
        /// <summary>
        /// 收款人
        /// </summary>
        public string Skr { get; set; }
        /// <summary>
        /// 复核人
        /// </summary>
        public string Fhr { get; set; }
        /// <summary>
        /// 打印备注
        /// </summary>
        public string Dybz { get; set; }
        /// <summary>
        /// 清单备注
        /// </summary>
        public string Qdbz { get; set; }
        /// <summary>
        /// 购方编号
        /// </summary>
        public string Gfbh { get; set; }
        /// <summary>
        /// 红字通知单号
        /// </summary>
        public string Hztzdh { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string Spbh { get; set; }
        /// <summary>
        /// 作废标志
        /// </summary>
        public string Zfbz { get; set; }
        public string Bsbz { get; set; }
        /// <summary>
        /// 销方备注
        /// </summary>
        public string Xfbz { get; set; }
        /// <summary>
        /// 校验码
        /// </summary>
        public string Jym { get; set; }
        public string Bsq { get; set; }
        public string Xzbz { get; set; }
        /// <summary>
        /// 凭证类别
        /// </summary>
        public string Pzlb { get; set; }
        /// <summary>
        /// 凭证号码
        /// </summary>
        public string Pzhm { get; set; }
        /// <summary>
        /// 凭证业务号
        /// </summary>
        public string Pzywh { get; set; }
        /// <summary>
        /// 凭证状态
        /// </summary>
        public string Pzzt { get; set; }
        /// <summary>
        /// 凭证日期
        /// </summary>
        public string Pzrq { get; set; }
        public string Hxm { get; set; }
        public string Syh { get; set; }
        /// <summary>
        /// 识别标志
        /// </summary>
        public string Sbbz { get; set; }
        public string Yysbz { get; set; }
        public string Wkbz { get; set; }
        public string Djbz { get; set; }
        public string Cm { get; set; }
        public string Dlgrq { get; set; }
        /// <summary>
        /// 开户银行名称
        /// </summary>
        public string Khyhmc { get; set; }
        /// <summary>
        /// 开户银行账号
        /// </summary>
        public string Khyhzh { get; set; }
        public string Tydh { get; set; }
        /// <summary>
        /// 起运地
        /// </summary>
        public string Qyd { get; set; }
        /// <summary>
        /// 装货地
        /// </summary>
        public string Zhd { get; set; }
        /// <summary>
        /// 卸货地
        /// </summary>
        public string Xhd { get; set; }
        /// <summary>
        /// 目的地
        /// </summary>
        public string Mdd { get; set; }
        public string Yyzzh { get; set; }
        public string Hybm { get; set; }
        /// <summary>
        /// 销方地址
        /// </summary>
        public string Xfdz { get; set; }
        /// <summary>
        /// 销方电话
        /// </summary>
        public string Xfdh { get; set; }
        public string Jqbh { get; set; }
        /// <summary>
        /// 生产厂家名称
        /// </summary>
        public string Sccjmc { get; set; }
        /// <summary>
        /// 运输物信息
        /// </summary>
        public string Yshwxx { get; set; }
        public string Bszt { get; set; }
        /// <summary>
        /// 签字
        /// </summary>
        public string Sign { get; set; }
        /// <summary>
        /// 作废日期
        /// </summary>
        public string Zfrq { get; set; }
        public string Wspzhm { get; set; }
        public string Lzdmhm { get; set; }
        public string Bscs { get; set; }
        public string Pzwlywh { get; set; }
        public string Bsrz { get; set; }
        public string Dzsyh { get; set; }
        /// <summary>
        /// 开票顺序号
        /// </summary>
        public string Kpsxh { get; set; }
        public string Bmbbbh { get; set; }
        /// <summary>
        /// This is a separate property from Spsm, and setting either one leaves the other as it
        /// was.
        /// </summary>
        public string Spsm_bm { get; set; }
        public string Ydbs { get; set; }
        public string Dkbdbs { get; set; }
    }
}
