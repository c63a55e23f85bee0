/*
 * Holds one two-member enumeration, where Clear is zero and Part is one.
 */
namespace BriveLin.Entities.Scm.Inventories {
	public enum CheckType { Clear, Part }
}
