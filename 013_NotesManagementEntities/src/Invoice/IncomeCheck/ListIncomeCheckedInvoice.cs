namespace NotesManagement.Entities.Invoice.IncomeCheck
{
    /// <summary>
    /// 进项发票勾选认证记录
    /// </summary>
    public class ListIncomeCheckedInvoice
    {
    }
}
