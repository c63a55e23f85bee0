namespace NotesManagement.Entities.Invoice.IncomeCheck
{
    /// <summary>
    /// 进项发票勾选认证的月度结账信息
    /// </summary>
    public class ListIncomeCheckedInvoiceEnd
    {
    }
}
