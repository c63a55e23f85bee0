/*
 * Stores one text value per category and account, along with its creation time.
 */
using System;

namespace TaxAffairsCenter.Entities
{
    public class TTaxcentreCategoryInitData
    {
        public long categoryid { get; set; }
        public int accountid { get; set; }
        public string curinitdata { get; set; }
        public DateTime createtime { get; set; }
    }
}
