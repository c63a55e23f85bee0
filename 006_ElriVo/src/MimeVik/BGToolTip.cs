/*
 * Declares an empty class with no members in this namespace.
 */
using System.Windows.Forms;

namespace ElriVo.MimeVik
{
	public class BGToolTip
	{
	}
}
