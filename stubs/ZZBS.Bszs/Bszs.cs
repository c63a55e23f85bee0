// Stand-in of ZZBS.Bszs, the tax bureau's component (an outside product that can't be had here).
using System.Collections.Generic;

namespace ZZBS.Bszs
{
    /// <summary>
    /// A taxpayer's message to and from the bureau.
    /// </summary>
    public class taxML
    {
    }

    /// <summary>
    /// One row of a taxpayer's fixed-quota assessment (定期定额核定信息).
    /// </summary>
    public class dqdehdxxGridlb
    {
    }
}
