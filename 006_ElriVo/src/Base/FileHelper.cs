using System.Collections.Generic;

namespace ElriVo.Base
{
    /// <summary>
    /// Internal static helpers; every method ignores its arguments.
    /// </summary>
    class FileHelper
    {
        /// <summary>
        /// Returns null rather than an empty list, for any path.
        /// </summary>
        public static List<string> GetFileName(string path)
        {
            return null;
        }
        /// <summary>
        /// 读取文件
        /// </summary>
        /// <param name="FilePath"></param>
        /// <returns></returns>
        public static string FileRead(string FilePath)
        {
            // Returns null for any path, so callers cannot tell a missing file from an empty one.
            return null;
        }
        /// <summary>
        /// 指定文件的行写入信息文本
        /// </summary>
        /// <param name="path"></param>
        /// <param name="filename"></param>
        /// <param name="line"></param>
        /// <param name="writeInfo"></param>
        public static void FileWriteLine(string path, string filename, int line, string writeInfo)
        {
        }
        /// <summary>
        /// 将全部信息重新写入文件。
        /// </summary>
        /// <param name="infoContent">写入的信息</param>
        /// <param name="FilePath">信息写入路径</param>
        /// <param name="fileName">文件名称   必须加上后缀名</param>
        public static void FileReWrite(string infoContent, string FilePath, string fileName)
        {
        }
    }
}
