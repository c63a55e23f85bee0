/*
 * Describes one voucher line with its subject, debit and credit amounts, and extra data. Its brief
 * is either set directly or built from RawBriefs by the caller-supplied BriefTplFunc, which JSON
 * serialization skips.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace NorsaLin.Entities.CommonTransaction
{
    public class RawVoucherDetail
    {
        private string brief;

        /// <summary>摘要</summary>
        public string Brief
        {
            // A brief that was set explicitly always wins. Only while it is null is the template
            // applied, and the result is rebuilt on every read.
            get { return brief ?? getBrief(RawBriefs); }
            set { brief = value; }
        }

        /// <summary>科目编号</summary>
        public long SubjectId { get; set; }

        /// <summary>借方金额</summary>
        public decimal Debit { get; set; }

        /// <summary>贷方金额</summary>
        public decimal Credit { get; set; }


        /// <summary>方向</summary>
        public int Direct
        {
            get
            {
                // Debit is checked first, so a line with both amounts nonzero reports 1. For
                // example, Debit 0 and Credit 50 give -1.
                if (Debit != 0) return 1;
                else if (Credit != 0) return -1;
                else return 0;
            }
        }


        public virtual string FakeSubject
        {
            get
            {
                return null;
            }
        }

        /// <summary>附加数据1</summary>
        public string AttData1 { get; set; }

        /// <summary>附加数据2</summary>
        public string AttData2 { get; set; }

        /// <summary>附加数据3</summary>
        public string AttData3 { get; set; }

        /// <summary>摘要组成</summary>
        public List<string> RawBriefs { get; set; }


        private string getBrief(List<string> rawBriefs)
        {

            // If the parts or the template are missing, Brief reads as null.
            if (rawBriefs != null && BriefTplFunc != null)
            {
                return BriefTplFunc(rawBriefs);
            }

            return null;
        }

        /// <summary>摘要格式化输出模版</summary>
        [JsonIgnore]
        public Func<List<string>, string> BriefTplFunc { get; set; }

    }
}
