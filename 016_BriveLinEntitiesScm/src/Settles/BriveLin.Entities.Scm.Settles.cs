/*
 * Two enums valued from zero, so WriteOff and Normal are their defaults.
 */
namespace BriveLin.Entities.Scm.Settles {
	public enum DealType { WriteOff, PrePay }

	public enum PaySource { Normal, Purchase, PurchaseBack, Sale, SaleBack }
}
