namespace BriveLin.Entities.DetailsList.Dto
{
    /// <summary>
    /// 销项发票合计与张数
    /// </summary>
    public class SaleInvoiceSumCountDto
    {
    }
}
