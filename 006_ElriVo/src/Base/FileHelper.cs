using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ElriVo.Base
{
    /// <summary>
    /// 文件读写帮助类
    /// </summary>
    class FileHelper
    {
        /// <summary>
        /// 目录下的文件名（不含路径）
        /// </summary>
        public static List<string> GetFileName(string path)
        {
            if (!Directory.Exists(path))
            {
                return new List<string>();
            }
            return Directory.GetFiles(path).Select(f => Path.GetFileName(f)).ToList();
        }
        /// <summary>
        /// 读取文件
        /// </summary>
        /// <param name="FilePath"></param>
        /// <returns></returns>
        public static string FileRead(string FilePath)
        {
            return File.ReadAllText(FilePath);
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
            string file = Path.Combine(path, filename);
            List<string> lines = File.Exists(file) ? File.ReadAllLines(file).ToList() : new List<string>();
            while (lines.Count < line)
            {
                lines.Add("");
            }
            lines[line - 1] = writeInfo;
            File.WriteAllLines(file, lines);
        }
        /// <summary>
        /// 将全部信息重新写入文件。
        /// </summary>
        /// <param name="infoContent">写入的信息</param>
        /// <param name="FilePath">信息写入路径</param>
        /// <param name="fileName">文件名称   必须加上后缀名</param>
        public static void FileReWrite(string infoContent, string FilePath, string fileName)
        {
            Directory.CreateDirectory(FilePath);
            File.WriteAllText(Path.Combine(FilePath, fileName), infoContent);
        }
    }
}
