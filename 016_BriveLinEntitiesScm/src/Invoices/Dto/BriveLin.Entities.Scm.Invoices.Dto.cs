/*
 * Two matching enums, each giving No, Yes and All the values 0, 1 and 2.
 */
namespace BriveLin.Entities.Scm.Invoices.Dto {
	public enum ToPurchaseState { No, Yes, All }
	public enum ToSaleState { No, Yes, All }
}
