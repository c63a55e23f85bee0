using System.Xml.Serialization;

namespace Tax.Declaration
{
    /// <summary>
    /// 与HTML交互的数据Model
    /// </summary>
    public class YbnsrMainTbParamAreaData : BaseModel
    {

        /// <summary>
        /// Every amount is kept as a string exactly as the input field holds it, so nothing here
        /// parses, rounds or checks numbers. Each name gives the field's row and column on the
        /// page, and the trailing comment gives its meaning. Col2 holds the current-period figure
        /// and Col4 the year-to-date figure of the same row.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row1Col2Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）  一般项目本期数 本年累计 第一列
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row1Col4Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）  一般项目本期数 本年累计 第二列

        [HtmlTagName(ElementTypeEnum.input)]
        public string Row2Col2Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用） 货物及劳务本期数 第一列
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row2Col4Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用） 货物及劳务本年累计 第二列

        [HtmlTagName(ElementTypeEnum.input)]
        public string Row3Col2Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）  服务不动产和无形资产本期数 第一列
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row3Col4Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）  服务不动产和无形资产本年累计 第二列
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row4Col2Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）  纳税检查调整的应税销售额本期数 第一列
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row4Col4Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）  纳税检查调整的应税销售额本年累计 第二列
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row5Col2Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）  一般项目免税销售额本期数 第一列
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row5Col4Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）  一般项目免税销售额本年累计 第二列
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row6Col2Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）  其中：小微企业免税销售额本期数  第一列
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row6Col4Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）  其中：小微企业免税销售额本年累计  第二列
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row7Col2Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）  未达起征点销售额本期数
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row8Col2Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）  实际销售额本期数
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row9Col2Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）  其中：税控器具开具的发票金额本期数
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row10Col2Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）    应纳税额本期数
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row11Col2Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）    计税销售额 本期数 第一列
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row11Col4Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）    计税销售额 本年累计 第二列

        [HtmlTagName(ElementTypeEnum.input)]
        public string Row12Col2Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）    服务、不动产和无形资产扣除项目 本期数 第一列
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row12Col4Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）    服务、不动产和无形资产扣除项目 本年累计 第二列

        [HtmlTagName(ElementTypeEnum.input)]
        public string Row13Col2Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）    免抵退办法出口销售额 本期数 第一列
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row13Col4Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）    免抵退办法出口销售额 本年累计 第二列
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row14Col2Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）    免税销售额 本期数 第一列
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row14Col4Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）    免税销售额 本年累计 第二列
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row15Col2Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）    税率1 本年累计
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row16Col2Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）    税率2 本年累计
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row18Col2Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）    消费税 本期数 第一列
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row18Col4Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）    消费税 本年累计 第二列
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row19Col2Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）    出口退税 本期数 第一列
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row19Col4Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）    出口退税 本年累计 第二列
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row21Col2Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）    代扣代缴========== 增值税 本期数 第一列
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row21Col4Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）    代扣代缴========== 增值税 本年累计 第二列
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row22Col2Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）      代扣代缴========== 消费税 本期数 第一列
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row22Col4Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）      代扣代缴========== 消费税 本年累计 第二列
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row23Col2Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）    本期应补（退）增值税额 本期数 第一列
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row23Col4Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）    本期应补（退）增值税额 本年累计 第二列
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row24Col2Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）    城市维护建设税 本期数 第一列
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row24Col4Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）    城市维护建设税 本年累计 第二列  
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row25Col2Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）    教育费附加 本期数 第一列
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row25Col4Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）    教育费附加 本年累计 第二列  
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row26Col2Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）    地方教育附加 本期数 第一列
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row26Col4Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）    地方教育附加 本年累计 第二列 
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row27Col2Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）    水利建设基金 本期数 第一列
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row27Col4Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）    水利建设基金 本年累计 第二列

        /// <summary>
        /// Rows 30 and 31 hold a yes-or-no choice and a reduction code rather than an amount, but
        /// they are still read and written as plain input strings.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row30Col2Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）    本期是否适用消费税附征 本期数 第一列
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row30Col4Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）    本期是否适用消费税附征 本年累计 第二列
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row31Col2Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）    可享受消费税额减免性质代码 本期数 第一列
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row31Col4Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）    可享受消费税额减免性质代码 本年累计 第二列

        /// <summary>
        /// Row 35 exposes only its Col4 value here, while rows 36 to 38 expose only Col2. Together
        /// they form the surcharge-details block.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row35Col4Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）    附加税费情况 城市维护建设税 本年累计 第二列 免抵退增值税应纳税额
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row36Col2Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）    附加税费情况 教育费附加 本期金额 第一列
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row37Col2Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）    附加税费情况 地方教育附加 本期金额 第一列
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row38Col2Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用）    附加税费情况 水利建设基金 本期金额 第一列

        /// <summary>
        /// These Col3 fields sit on rows 23 and 22, which also have Col2 and Col4 amounts. By their
        /// comments they hold the surcharge amounts due or refundable, not VAT.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row23Col3Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用） 本期应补（退）附加税额
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row22Col3Input { get; set; }//江苏省增值税及附加税费申报表（小规模纳税人适用） 本年累计应补（退）附加税额



        /// <summary>
        /// Block4 names count rows and columns inside a separate section of the page, not on the
        /// main table grid. Block4 row 6 and main-table row 6 are different fields.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input)]
        public string Block4Row6Col5Input { get; set; }//“《增值税及附加税费申报表》（小规模纳税人适用）（试行）初次开始使用附表补充资料》√选择[表单时间轴-试行初次开始使用]”下“附加税费情况表” 第3行本期情况第1列本年累计  不知道是什么原因（试点增值税改征消费税系统）
        [HtmlTagName(ElementTypeEnum.input)]
        public string Block4Row7Col5Input { get; set; }//“《增值税及附加税费申报表》（小规模纳税人适用）（试行）初次开始使用附表补充资料》√选择[表单时间轴-试行初次开始使用]”下“附加税费情况表” 第3行本期情况第2列本年累计 不知道是什么原因（试点增值税改征消费税系统）


        /// <summary>
        /// Rows 35 to 38 also have a Col3 field, distinct from the Col2 and Col4 fields of the same
        /// rows. By their comments these belong to refined-oil producers under general VAT.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row35Col3Input { get; set; }//一般适用增值税成品油生产企业
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row36Col3Input { get; set; }//一般适用增值税成品油生产企业
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row37Col3Input { get; set; }//一般适用增值税成品油生产企业
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row38Col3Input { get; set; }//一般适用增值税成品油生产企业

        /// <summary>
        /// Rows 43 and 44 have only a Col3 field. By their comments these apply to small-scale
        /// taxpayers and to general VAT enterprises.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row43Col3Input { get; set; }//小规模纳税人、一般适用增值税企业
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row44Col3Input { get; set; }//小规模纳税人、一般适用增值税企业

        /// <summary>
        /// The taxpayer ID and name are passed through as text, like the amounts. Only the name and
        /// the comment tell them apart from numeric fields.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row55Col5Input { get; set; }//（纳税人识别号）纳税人识别号（统一社会信用代码）  国（地）税
        [HtmlTagName(ElementTypeEnum.input)]
        public string Row55Col7Input { get; set; }//（纳税人名称）纳税人名称        国（地）税



        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public YbnsrMainTbParamAreaData() { }
        #endregion

        /// <summary>
        /// 声明人
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input)]
        public string Smr { get; set; }
        /// <summary>
        /// The value that goes into cell C21_4 of the main table.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input)]
        public string Jlxse { get; set; }
    }

  }
