using System.IO;

namespace AutoUpdate
{
    /// <summary>
    /// Settings of the download: the folder under the application base folder that holds a package
    /// while it is downloaded and unzipped (relative, ending in a separator).
    /// </summary>
    public static class UpdateConfiguration
    {
        public static string TemporaryFolder = "UpdateTemp" + Path.DirectorySeparatorChar;
    }
}
