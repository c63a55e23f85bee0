namespace BriveLin.Entities.Finance.Invoices
{
    /// <summary>
    /// 发票参数类型
    /// </summary>
    public enum InvoiceParameterType
    {
    }
}
