/*
 * Holds one account's settings row: a generation method code and two long identifiers, with
 * nullable creation and update times.
 */
using System;
namespace Finance.Entities.FeeBill
{
    public class FeeBillFeeInvoiceCusSetting
    {
        public int id { get; set; }
        public int accountid { get; set; }
        public int generatemethod { get; set; }
        public long incometaxsid { get; set; }
        public long creditsid { get; set; }
        public Nullable<DateTime> updatedtime { get; set; }
        public Nullable<DateTime> createdtime { get; set; }
    }
}
