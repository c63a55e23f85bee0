using System.Collections.Generic;

namespace AutoUpdate
{
    /// <summary>
    /// The upgrade window that downloads the newest version as soon as it is shown.
    /// </summary>
    public class frmUpgrade_New : frmUpgradeInstructions
    {
        public frmUpgrade_New(VersionInfo version)
            : base(new List<VersionInfo> { version }, true)
        {
        }
    }
}
