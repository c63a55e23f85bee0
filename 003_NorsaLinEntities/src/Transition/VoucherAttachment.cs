using NorsaLin.Entities.EntityBase;

namespace NorsaLin.Entities.Transition
{
    /// <summary>
    /// Links one document to a voucher. AttachTypeId uses the VoucherSource enum to say which kind
    /// of record AttachmentId points to.
    /// </summary>
    public class VoucherAttachment: AccountEntity<long>
    {
        /// <summary>
        /// 传票ID
        /// </summary>
        public long VoucherId { get; set; }

        /// <summary>
        /// 附件类型
        /// </summary>
        public VoucherSource AttachTypeId { get; set; }

        /// <summary>
        /// 附件ID
        /// </summary>
        public long AttachmentId { get; set; }

        /// <summary>
        /// 传票附件备注
        /// </summary>
        public string Memo { get; set; }

    }
}
