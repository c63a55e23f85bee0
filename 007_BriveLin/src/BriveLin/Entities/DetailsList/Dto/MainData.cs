namespace BriveLin.Entities.DetailsList.Dto
{
    /// <summary>
    /// 主数据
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
        /// 开票机号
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
        /// 销方银行账号
        /// </summary>
        public string Xfyhzh { get; set; }


        /// <summary>
        /// 销售部门
        /// </summary>
        public string Xsbm { get; set; }

        /// <summary>
        /// Like every property in this class, this is plain text with no format check, and it stays
        /// null until a caller sets it.
        /// </summary>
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


        /// <summary>
        /// Amounts, the tax rate and dates in this class are held as strings too, so any arithmetic
        /// or date comparison needs the caller to parse them first.
        /// </summary>
        public string Zyspmc { get; set; }

        /// <summary>
        /// 商品税目
        /// </summary>
        public string Spsm { get; set; }

        /// <summary>
        /// 记账凭证号码
        /// </summary>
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

        public string Dybz { get; set; }

        public string Qdbz { get; set; }

        /// <summary>
        /// 购方编号
        /// </summary>
        public string Gfbh { get; set; }

        /// <summary>
        /// 红冲通知单号
        /// </summary>
        public string Hztzdh { get; set; }

        /// <summary>
        /// 商品编号
        /// </summary>
        public string Spbh { get; set; }

        /// <summary>
        /// 作废标志
        /// </summary>
        public string Zfbz { get; set; }

        /// <summary>
        /// 报税标志
        /// </summary>
        public string Bsbz { get; set; }

        public string Xfbz { get; set; }

        /// <summary>
        /// 校验码
        /// </summary>
        public string Jym { get; set; }

        /// <summary>
        /// 报税期
        /// </summary>
        public string Bsq { get; set; }

        /// <summary>
        /// 修正标志
        /// </summary>
        public string Xzbz { get; set; }

        public string Pzlb { get; set; }

        public string Pzhm { get; set; }

        public string Pzywh { get; set; }

        public string Pzzt { get; set; }

        public string Pzrq { get; set; }

        public string Hxm { get; set; }

        public string Syh { get; set; }

        /// <summary>
        /// 申报标志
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

        public string Qyd { get; set; }

        public string Zhd { get; set; }

        public string Xhd { get; set; }

        public string Mdd { get; set; }

        public string Yyzzh { get; set; }

        public string Hybm { get; set; }

        public string Xfdz { get; set; }

        public string Xfdh { get; set; }

        /// <summary>
        /// 机器编号
        /// </summary>
        public string Jqbh { get; set; }

        /// <summary>
        /// 生产厂家名称
        /// </summary>
        public string Sccjmc { get; set; }

        public string Yshwxx { get; set; }

        /// <summary>
        /// 报税状态
        /// </summary>
        public string Bszt { get; set; }

        /// <summary>
        /// Nothing in this class ties this value to any other field, so changing another property
        /// does not update or clear it.
        /// </summary>
        public string Sign { get; set; }

        /// <summary>
        /// 作废日期
        /// </summary>
        public string Zfrq { get; set; }

        public string Wspzhm { get; set; }

        public string Lzdmhm { get; set; }

        /// <summary>
        /// 报税次数
        /// </summary>
        public string Bscs { get; set; }

        public string Pzwlywh { get; set; }

        public string Bsrz { get; set; }

        public string Dzsyh { get; set; }

        /// <summary>
        /// 开票顺序号
        /// </summary>
        public string Kpsxh { get; set; }

        public string Bmbbbh { get; set; }

        public string Spsm_bm { get; set; }

        public string Ydbs { get; set; }

        public string Dkbdbs { get; set; }
    }
}
