namespace BriveLin.Entities.DetailsList.Dto
{
    /// <summary>
    /// 销项发票汇总
    /// </summary>
    public class SaleInvoiceSummary
    {
    }
}
