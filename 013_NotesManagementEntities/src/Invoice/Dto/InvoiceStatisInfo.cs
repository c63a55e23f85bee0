namespace NotesManagement.Entities.Invoice.Dto
{
    /// <summary>
    /// 发票统计信息
    /// </summary>
    public class InvoiceStatisInfo
    {
    }
}
