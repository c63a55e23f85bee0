using System.Collections.Generic;

namespace AutoUpdate
{
    /// <summary>
    /// The upgrade window that asks first: for the newest version alone (INCREMENT) or for every newer
    /// version in order (CONTINUATION).
    /// </summary>
    public class frmUpgradeInstructions_New : frmUpgradeInstructions
    {
        public frmUpgradeInstructions_New(VersionInfo version)
            : base(new List<VersionInfo> { version }, false)
        {
        }

        public frmUpgradeInstructions_New(List<VersionInfo> versions)
            : base(versions, false)
        {
        }
    }
}
