/*
 * Holds one taxpayer's basic tax settings as a flat record of private fields, each behind a public
 * property whose getter and setter pass the value straight through with no checks, conversion or
 * cross-field rules. Callers may assign members in any order, and nothing here keeps the many bool
 * flags consistent with one another. Members never assigned keep their language defaults: false
 * for the bools, 0 for the numbers, null for the strings and for islifeservice, and
 * default(DateTime) for createtime.
 */
using System;

namespace Manager.Entities
{
    /// <summary>
    /// 纳税人基本信息
    /// </summary>
    public class AccountTaxBase
    {
        /// <summary>
        /// 主键
        /// </summary>
        private long _id;
        /// <summary>
        /// Id is a long while accountid below is an int, so values copied between the two must fit
        /// the int range.
        /// </summary>
        public long Id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 企业编号
        /// </summary>
        private int _accountid;
        public int accountid
        {
            set { _accountid = value; }
            get { return _accountid; }
        }
        /// <summary>
        /// 申报方式
        /// </summary>
        private string _declaremethod;
        public string declaremethod
        {
            set { _declaremethod = value; }
            get { return _declaremethod; }
        }
        /// <summary>
        /// 用户密码
        /// </summary>
        private string _userpassword;
        /// <summary>
        /// Both password properties store and return the string exactly as given; nothing in this
        /// class hashes, trims or checks it.
        /// </summary>
        public string userpassword
        {
            set { _userpassword = value; }
            get { return _userpassword; }
        }
        /// <summary>
        /// 证书口令
        /// </summary>
        private string _certpassword;
        public string certpassword
        {
            set { _certpassword = value; }
            get { return _certpassword; }
        }
        /// <summary>
        /// 是否属于农、副、渔
        /// </summary>
        private bool _isgoods;
        public bool isgoods
        {
            set { _isgoods = value; }
            get { return _isgoods; }
        }
        /// <summary>
        /// 是否属于服务业
        /// </summary>
        private bool _isserv;
        public bool isserv
        {
            set { _isserv = value; }
            get { return _isserv; }
        }
        /// <summary>
        /// 征收方式
        /// </summary>
        private int _collectmethod;
        /// <summary>
        /// collectmethod is a bare int with no enumeration or range check, so any integer is
        /// accepted and its meaning rests with the code that reads it.
        /// </summary>
        public int collectmethod
        {
            set { _collectmethod = value; }
            get { return _collectmethod; }
        }
        /// <summary>
        /// 核准征收金额
        /// </summary>
        private decimal _approvalamount;
        /// <summary>
        /// As a decimal, approvalamount keeps base-10 amounts exact, so 0.1 + 0.2 gives exactly 0.3
        /// rather than a binary approximation.
        /// </summary>
        public decimal approvalamount
        {
            set { _approvalamount = value; }
            get { return _approvalamount; }
        }
        /// <summary>
        /// 是否属于差异
        /// </summary>
        private bool _isdiff;
        public bool isdiff
        {
            set { _isdiff = value; }
            get { return _isdiff; }
        }
        /// <summary>
        /// 是否属于高新技术企业
        /// </summary>
        private bool _ishightech;
        public bool ishightech
        {
            set { _ishightech = value; }
            get { return _ishightech; }
        }
        /// <summary>
        /// 是否技术先进型服务企业
        /// </summary>
        private bool _istechnological;
        public bool istechnological
        {
            set { _istechnological = value; }
            get { return _istechnological; }
        }
        /// <summary>
        /// 是否股份制企业
        /// </summary>
        private bool _isshareholding;
        public bool isshareholding
        {
            set { _isshareholding = value; }
            get { return _isshareholding; }
        }
        /// <summary>
        /// 经办人姓名
        /// </summary>
        private string _operatorman;
        public string operatorman
        {
            set { _operatorman = value; }
            get { return _operatorman; }
        }
        /// <summary>
        /// 经办人身份证件
        /// </summary>
        private string _operatorcardno;
        public string operatorcardno
        {
            set { _operatorcardno = value; }
            get { return _operatorcardno; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        private DateTime _createtime;
        /// <summary>
        /// createtime is not nullable, so a record whose time was never assigned reports
        /// default(DateTime); code looking for a missing time must compare against that value, not
        /// null.
        /// </summary>
        public DateTime createtime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        /// <summary>
        /// 是否为抵扣房类型
        /// </summary>
        private bool _isdeduction;
        public bool isdeduction
        {
            set { _isdeduction = value; }
            get { return _isdeduction; }
        }
        /// <summary>
        /// 是否属于小微企业
        /// </summary>
        private bool _issmallprofit;
        public bool issmallprofit
        {
            set { _issmallprofit = value; }
            get { return _issmallprofit; }
        }
        /// <summary>
        /// 是否属于生活性服务企业
        /// </summary>
        private bool? _islifeservice;
        /// <summary>
        /// islifeservice is the only nullable flag here, giving three states: true, false and null
        /// for not given; reading .Value while null throws InvalidOperationException, and == true
        /// treats null as false.
        /// </summary>
        public bool? islifeservice
        {
            set { _islifeservice = value; }
            get { return _islifeservice; }
        }
        /// <summary>
        /// 预留字段1
        /// </summary>
        private string _rsv1;
        public string Reserved1
        {
            set { _rsv1 = value; }
            get { return _rsv1; }
        }
        /// <summary>
        /// 预留字段2
        /// </summary>
        private string _rsv2;
        public string Reserved2
        {
            set { _rsv2 = value; }
            get { return _rsv2; }
        }
        /// <summary>
        /// 预留字段3
        /// </summary>
        private string _rsv3;
        public string Reserved3
        {
            set { _rsv3 = value; }
            get { return _rsv3; }
        }

         private string _username;
         /// <summary>
         /// username has no summary and lists get before set, but it works like the others, reading
         /// and writing _username directly.
         /// </summary>
         public string username
         {
             get { return _username; }
             set { _username = value; }
         }
    }
}
