/*
 * Plain data carriers for fee-bill invoices: a query shape, a memory row that extends it with two
 * ids, a full upload result and a smaller image-upload record. They hold no shared state and need
 * no call order. Only GetIndate has logic, turning the stored date text into a DateTime.
 */
using System;
using System.Runtime.CompilerServices;

namespace Finance.Entities.FeeBill.Dto
{
    /// <summary>
    /// 往来账发票列表查询参数
    /// </summary>
    public class FeeBillFeeInvoiceMemoryQueryDto
    {
        /// <summary>
        /// A plain int, so an unset account id reads as 0 rather than null, unlike the nullable
        /// accountid on the upload result.
        /// </summary>
        public int accountid { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public int billtype { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public string invitem { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public string companyname { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public string taxno { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Non-nullable here and false by default, while the upload result's isinternal is bool?;
        /// copying from there needs a choice for null.
        /// </summary>
        public bool isinternal { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
    }
    /// <summary>
    /// Inherits all six query fields and adds two ids, so a memory row can be passed wherever the
    /// query type is expected.
    /// </summary>
    public class FeeBillFeeInvoiceMemoryDto : FeeBillFeeInvoiceMemoryQueryDto
    {
        public long FeeId { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public long feesid { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
    }

    /// <summary>
    /// Almost every value type here is nullable, so a field absent from the source stays null
    /// instead of collapsing to 0 or false.
    /// </summary>
    public class FeeBillFeeInvoiceUploadResultDto
    {
        public long? id { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public int? accountid { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public string remoteguid { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public int? billtype { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public string invno { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public string invitem { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public string companyname { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public string taxno { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public decimal? amount { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Kept as raw text; call GetIndate for a typed value instead of parsing it again
        /// elsewhere.
        /// </summary>
        public string indate { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public bool? isinternal { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public decimal? fueladditional { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public int? recognitionstate { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public int? billstate { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public string imgnativepath { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public string imgremotepath { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public long? feesid { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public long? voucherid { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public bool? isdeleted { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public DateTime? createdtime { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public DateTime? updatedtime { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Unlike the other dates these two are not nullable, so when never set they hold
        /// DateTime.MinValue and cannot be told apart from a real minimum date.
        /// </summary>
        public DateTime remoteuploadtime { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public DateTime remoteupdatetime { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// DateTime.Parse reads the text with the current thread culture, so the same string can
        /// give a different date, or fail, on a machine with another locale.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DateTime? GetIndate()
        {
            // As FeeBillBankBackBillUploadResultDto.GetIndate: null gives null, and an empty or
            // malformed string throws FormatException.
            return (indate == null) ? (DateTime?)null : DateTime.Parse(indate);
        }
    }

    /// <summary>
    /// Holds the same image fields as the upload result but with non-nullable accountid, isdeleted
    /// and recognitionstate; a null in an upload result has no direct place here and must be mapped
    /// to a value first.
    /// </summary>
    public class ReadyUploadImgDataDto
    {
        public int accountid { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public string remoteguid { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public string imgnativepath { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public string imgremotepath { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Defaults to false when not set, so an unset record looks not deleted.
        /// </summary>
        public bool isdeleted { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Defaults to 0 when not set, which is indistinguishable from an explicit state of 0.
        /// </summary>
        public int recognitionstate { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
    }
}
