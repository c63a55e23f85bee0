using System.Collections.Generic;

namespace AutoUpdate
{
    /// <summary>
    /// The upgrade window that downloads every newer version in order as soon as it is shown, with the
    /// notes of each.
    /// </summary>
    public class frmDetailUpgrade_New : frmUpgradeInstructions
    {
        public frmDetailUpgrade_New(List<VersionInfo> versions)
            : base(versions, true)
        {
        }
    }
}
