using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace AutoUpdate
{
    /// <summary>
    /// Unzips the downloaded packages with SharpZipLib.
    /// </summary>
    public static class SharpZip
    {
        /// <summary>
        /// Extracts every entry of the zip file into the destination folder.
        /// </summary>
        /// <param name="zipFile">the package</param>
        /// <param name="destDir">the folder the entries are written to</param>
        /// <param name="password">the package's password; empty when it has none</param>
        /// <param name="overWrite">replace files that already stand in the folder</param>
        /// <param name="deleteZipFile">delete the package once it is extracted</param>
        public static void UnZip(string zipFile, string destDir, string password, bool overWrite, bool deleteZipFile)
        {
            FastZip zip = new FastZip();
            if (!string.IsNullOrEmpty(password))
                zip.Password = password;
            zip.ExtractZip(zipFile, destDir, overWrite ? FastZip.Overwrite.Always : FastZip.Overwrite.Never, null, null, null, true);
            if (deleteZipFile)
                FileHelper.DeleteFileIfExists(zipFile);
        }
    }
}
