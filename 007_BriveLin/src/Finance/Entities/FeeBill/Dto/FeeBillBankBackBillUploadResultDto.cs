/*
 * Holds one uploaded bill record (trade number, amount, bank, image paths, state codes) and
 * derives cleaned values from its raw text: a space-free company name, a bank with fallback and a
 * parsed in-date.
 */
using System;

namespace Finance.Entities.FeeBill.Dto
{
	public class FeeBillBankBackBillUploadResultDto
	{
		public long?     id { get; set; }
		public int?      accountid { get; set; }
		public string    remoteguid { get; set; }
		public int?      backbilltype { get; set; }
		public string    tradeno { get; set; }
		public string    companyname { get; set; }
		public decimal?  amount { get; set; }
		public string    indate { get; set; }
		public string    bank { get; set; }
		public int?      recognitionstate { get; set; }
		public int?      billstate { get; set; }
		public string    imgnativepath { get; set; }
		public string    imgremotepath { get; set; }
		public long?     voucherid { get; set; }
		public bool?     isdeleted { get; set; }
		public bool?     isprivate { get; set; }
		public DateTime? createdtime { get; set; }
		public DateTime? updatedtime { get; set; }
		public DateTime remoteuploadtime { get; set; }
		public DateTime remoteupdatetime { get; set; }
		public string    companyfrom { get; set; }
		public string    bankfrom { get; set; }
		#region 计算字段
		public string GetCompanyname()
		{
			// Only the plain space character is removed, so "A B Co" becomes "ABCo"; a null name
			// stays null.
			return companyname?.Replace(" ", "");
		}

		public string GetBank()
		{
			// Only null falls back to bankfrom; an empty string in bank is returned as is.
			return bank ?? bankfrom;
		}

		public DateTime? GetIndate()
		{
			// Parse follows the current culture and throws on empty or unreadable text.
			return (indate == null) ? (DateTime?)null : DateTime.Parse(indate);
		}
		#endregion
	}
}
