/*
 * Holds an account's tax settings as a plain property bag with no logic of its own: declaration
 * and collection settings, an approval amount, a set of yes/no flags, operator details, a creation
 * time and three spare string fields.
 */
using System;

namespace BriveLin.Entities.TaxAffairsCenter
{
    public class AccountTaxBase
    {
        public long id { get; set; }
        public int accountid { get; set; }
        public string declaremethod { get; set; }
        public string userpassword { get; set; }
        public string certpassword { get; set; }
        public bool isgoods { get; set; }
        public bool isserv { get; set; }
        public int collectmethod { get; set; }
        public decimal approvalamount { get; set; }
        public bool isdiff { get; set; }
        public bool ishightech { get; set; }
        public bool issmallprofit { get; set; }
        public bool istechnological { get; set; }
        public bool isshareholding { get; set; }
        public bool isdeduction { get; set; }
        public string operatorman { get; set; }
        public string operatorcardno { get; set; }
        /// <summary>
        /// createtime is a non-nullable DateTime, so a row built without setting it holds
        /// DateTime.MinValue.
        /// </summary>
        public DateTime createtime { get; set; }
        /// <summary>
        /// Unlike the other flags, islifeservice is nullable, so null (not set) stays distinct from
        /// false.
        /// </summary>
        public bool? islifeservice { get; set; }
        public string rsv1 { get; set; }
        public string rsv2 { get; set; }
        public string rsv3 { get; set; }
        public string username { get; set; }
    }
}
