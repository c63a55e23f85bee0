/*
 * Keeps upgrade settings and download state in static properties shared across the program, so
 * instances carry no data; the static constructor sets every default once, before any of these
 * properties is first read or written.
 */
#region file

using System.Drawing;

#endregion

namespace AutoUpdate.Dto
{
    public class UpgradeInfo
    {
        public static bool NeedRestart { get; set; }

        public static UPGRADETYPE UPGRADETYPE { get; set; }

        public static int Timeout { get; set; }

        public static bool IsDownLoadingLastVersion { get; set; }

        public static bool IsCancelDownload { get; set; }

        public static bool IsDownloadCompleted { get; set; }

        public static Color ThemeColor { get; set; }

        public UpgradeInfo()
        {
        }

        static UpgradeInfo()
        {
            NeedRestart = true;
            UPGRADETYPE = UPGRADETYPE.CONTINUATION;
            Timeout = 0;
            IsDownLoadingLastVersion = true;
            IsCancelDownload = false;
            IsDownloadCompleted = false;
            // FromArgb with three arguments gives a fully opaque colour: red 0, green 108, blue
            // 237.
            ThemeColor = Color.FromArgb(0, 108, 237);
        }
    }
}
