/*
 * Data carrier that pairs a period type with a voucher type code; it holds no logic.
 */
namespace NotesManagement.Entities.Invoice.IncomeCheck.Dto
{
    public class IncomeCheckedInvoiceGistTaxCategoryDto
    {
        public int periodtype { get; set; }
        /// <summary>
        /// 凭证类型代码   3：发票采集签收 4：发票采集勾选
        /// </summary>
        public string code { get; set; }
    }
}
