/*
 * One enum where Normal is zero, the default, and Back is one.
 */
namespace BriveLin.Entities.Scm.Share {
	public enum OrderDirect { Normal, Back }
}
