namespace BriveLin.Entities.Finance.Invoices
{
    /// <summary>
    /// 发票类型
    /// </summary>
    public enum InvoiceType
    {
    }
}
