/*
 * Downloads one file over HTTP into a temporary folder under the application's base directory, and
 * resumes a partial .tmp file when the server's ETag matches the one saved by an earlier attempt.
 * isResume probes the server first, then Download fetches the body and reports each chunk's
 * progress through the optional BackgroundWorker. After a finished download, the file gets its
 * final name and .zip or .rar archives are unpacked. Cancellation and completion pass through
 * static flags on UpgradeInfo, which Cancel sets and the read loop polls. When
 * UpgradeInfo.IsDownLoadingLastVersion is set, the download replaces the application's files: old
 * files are removed, the temp folder's contents are moved over the base directory, and the temp
 * folder is deleted.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using AutoUpdate.Dto;

namespace AutoUpdate
{
    public class DownloadManager
    {

        private string rootPath;
        private string tempFolder;
        private readonly int BufferSize;
        private readonly int per_max;

        //是否停止下载文件标识
        private bool _cancelDownload;
        public bool _isCompleted;

        /// <summary>
        /// 进度线程
        /// </summary>
        private BackgroundWorker _bgWorker;

        /// <summary>
        /// 当前总进度值
        /// </summary>
        public int currentTotalStep;

        /// <summary>
        /// 下载组件的构造函数
        /// </summary>
        /// <param name="bgWorker">进度线程</param>
        public DownloadManager(BackgroundWorker bgWorker = null)
        {
            this.rootPath = AppDomain.CurrentDomain.BaseDirectory;
            // Paths are built by plain concatenation (rootPath + tempFolder + fileName), so this
            // folder value must end with its own separator for files to land inside it.
            this.tempFolder = UpdateConfiguration.TemporaryFolder;
            // Bytes read per call in Download's loop, and also the divisor for the chunk count it
            // prints.
            this.BufferSize = 1024;
            this.per_max = 104857600;
            this._bgWorker = bgWorker;
        }

        /// <summary>
        /// 下载组件的构造函数
        /// </summary>
        /// <param name="bgWorker">进度线程</param>
        /// <param name="current_Totalpersent">当前总进度值</param>
        public DownloadManager(BackgroundWorker bgWorker, int current_Totalpersent)
        {
            this.rootPath = AppDomain.CurrentDomain.BaseDirectory;
            this.tempFolder = UpdateConfiguration.TemporaryFolder;
            this.BufferSize = 1024;
            this.per_max = 104857600;
            this._bgWorker = bgWorker;
            // Lets a caller carry a running overall progress value into a new instance; Download
            // itself does not read it.
            this.currentTotalStep = current_Totalpersent;
        }

        /// <summary>
        /// 获取是否断点续传响应
        /// </summary>
        /// <param name="res"></param>
        /// <returns></returns>
        private bool GetAcceptRanges(WebResponse res)
        {
            // Only an explicit "none" disables resuming; a missing header counts as support, so
            // servers that omit it are still sent range requests.
            if (res.Headers["Accept-Ranges"] != null && res.Headers["Accept-Ranges"] == "none")
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 获取entity标签,制作扩展用于断点续传时文件验证
        /// </summary>
        /// <param name="res"></param>
        /// <returns></returns>
        private string GetEtag(WebResponse res)
        {
            if (res.Headers["ETag"] != null)
            {
                return res.Headers["ETag"];
            }
            return null;
        }

        /// <summary>
        /// 获取文件大小
        /// </summary>
        /// <param name="res"></param>
        /// <returns></returns>
        private double GetContentLength(HttpWebResponse res)
        {
            // Returns 0 when the header is absent or not a number, and isResume passes that on as
            // the expected total.
            double respLength = 0;
            if (res.Headers["Content-Length"] != null)
            {
                if (!double.TryParse(res.Headers["Content-Length"], out respLength))
                {
                    respLength = 0;
                }
            }
            return respLength;
        }

        /// <summary>
        /// 根据路径和文件名,检测文件是否存在以及Entity是否匹配时
        /// </summary>
        /// <param name="url"></param>
        /// <param name="fileName"></param>
        private bool isResume(string url, string fileName, out double total)
        {
            // Sends a full GET only to read its headers and closes the response without reading
            // the body; any failure leaves the result false, and total keeps whatever was read
            // before the failure.
            total = 0;
            if (!Directory.Exists(rootPath + tempFolder))
            {
                Directory.CreateDirectory(rootPath + tempFolder);
            }

            string downLoadFilePath = rootPath + tempFolder + fileName + ".tmp";
            string downLoadFileEtagPath = rootPath + tempFolder + fileName + ".etag";

            //是否断点续传
            bool isResume = false;
            HttpWebResponse res = null;
            try
            {
                HttpWebRequest req = WebRequest.Create(url) as HttpWebRequest;
                req.Proxy = null;
                if (UpgradeInfo.Timeout > 0)
                {
                    req.Timeout = UpgradeInfo.Timeout;
                    req.ReadWriteTimeout = UpgradeInfo.Timeout;
                }
                res = (HttpWebResponse)req.GetResponse();
                total = GetContentLength(res);

                //服务器是否响应断点续传
                if (GetAcceptRanges(res))
                {
                    string etag = GetEtag(res);
                    // Resuming needs both the partial .tmp and the saved .etag. When both exist
                    // but the tags differ, the old .etag is kept and the result stays false, so
                    // Download rewrites the .tmp from scratch.
                    if (File.Exists(downLoadFilePath) && File.Exists(downLoadFileEtagPath))
                    {
                        string localEtag = File.ReadAllText(downLoadFileEtagPath);
                        if (!string.IsNullOrEmpty(localEtag) && !string.IsNullOrEmpty(etag))
                        {
                            if (etag == localEtag)
                            {
                                isResume = true;
                            }
                        }
                    }
                    else
                    {
                        // With either file missing, the server's current tag is saved so that a
                        // later interrupted run can be matched against it.
                        if (!string.IsNullOrEmpty(etag))
                        {
                            File.WriteAllText(downLoadFileEtagPath, etag);
                        }
                    }
                }
            }
            catch (Exception)
            {
                
            }
            finally
            {
                //close response
                if (res != null)
                {
                    res.Close();
                }
            }
            return isResume;
        }

        /// <summary>
        /// 文件下载
        /// </summary>
        /// <param name="url">url</param>
        /// <param name="fileName">文件名称</param>
        public void Download(string url, string fileName)
        {
            double total = 0;
            //是否断点续传
            bool isResume = this.isResume(url, fileName, out total);

            string downLoadFilePath = rootPath + tempFolder + fileName + ".tmp";

            //创建或续传
            FileMode fileMode = FileMode.Create;

            Stream respStream = null;
            FileStream fs = null;
            HttpWebResponse res = null;
            try
            {
                Uri u = new Uri(url);
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                req.Proxy = null;
                if (UpgradeInfo.Timeout > 0)
                {
                    req.Timeout = UpgradeInfo.Timeout;
                    req.ReadWriteTimeout = UpgradeInfo.Timeout;
                }
                //是否已下载完毕
                bool isDownloaded = false;
                //断点续传
                if (isResume)
                {
                    FileInfo info = new FileInfo(downLoadFilePath);
                    // total is the server's full Content-Length from the probe. Equal sizes mean
                    // an earlier run finished but was never promoted, so no request is sent; for
                    // example, a 5000-byte file with a 5000-byte .tmp goes straight to the
                    // promotion step.
                    if (info.Length == total)
                    {
                        //文件已存在并且已下载完毕
                        isDownloaded = true;
                    }
                    else
                    {
                        // Requests the bytes from the current .tmp length to the end, so a
                        // 3000-byte .tmp asks for offset 3000 onward, and appends them to the
                        // existing file.
                        req.AddRange(info.Length);
                        fileMode = FileMode.Append;
                    }
                }
                if (!isDownloaded)
                {
                    res = (HttpWebResponse)req.GetResponse();

                    long totalDownloadedByte = 0;

                    // On a ranged request this is the size of the remaining part only, so the
                    // percentage and sizes below describe this response, not the whole file.
                    long ContentLength = res.ContentLength;
                    // Expected number of reads, used only in the console trace; for example, 2500
                    // bytes / 1024 rounds up to 3.
                    int loop = (int)Math.Ceiling((decimal)ContentLength / (decimal)BufferSize);
                    respStream = res.GetResponseStream();
                    //创建缓冲
                    byte[] buffer = new byte[BufferSize];
                    int size = 0;
                    totalDownloadedByte = 0;
                    fs = new FileStream(downLoadFilePath, fileMode);
                    int thisNum = 0;
                    while ((size = respStream.Read(buffer, 0, BufferSize)) > 0)
                    {
                        // The flag is checked after each read, so the chunk already read when
                        // cancellation arrives is not written; the partial .tmp remains for a
                        // later resume.
                        if(UpgradeInfo.IsCancelDownload)
                            break;
                        thisNum++;
                        Console.WriteLine(string.Format("thisNum={0},thisNum={1},size={2}", loop, thisNum, size));
                        // 向文件中写入数据
                        fs.Write(buffer, 0, size);
                        totalDownloadedByte = size + totalDownloadedByte;
                        // Worked example: with ContentLength 4096 and 1024 bytes written,
                        // 1024*100/4096 = 25. The long multiply keeps large sizes from overflowing
                        // before the divide.
                        int progress = (int)(totalDownloadedByte * 100 / ContentLength);
                        string msg = string.Format("总大小：{0}, 已下载：{1}, 剩余：{2}，下载进度：{3}%", getSize(ContentLength), getSize(totalDownloadedByte), getSize(ContentLength - totalDownloadedByte),progress);

                        var info = new DownloadInfo {Persent = progress, Message = msg };
                        // Raised once per chunk of up to 1024 bytes.
                        DownloadingStatusChanged(info);
                    }
                }

            }
            catch (Exception ex)
            {
                // Callers receive a new plain Exception that carries only the original message.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Flushing and closing here makes the .tmp hold every written byte before it is
                // renamed below.
                if (fs != null)
                {
                    fs.Flush();
                    fs.Close();
                }
                if (respStream != null)
                {
                    respStream.Close();
                }
                if (res != null)
                {
                    res.Close();
                }
            }
            try
            {
                // Cancelled downloads skip promotion and leave the .tmp and .etag in place for
                // resuming.
                if (UpgradeInfo.IsCancelDownload == false)
                {
                    // Renames the .tmp to the real file name inside the temp folder and removes
                    // its .etag, so the next run starts fresh instead of resuming.
                    DeleteTempFile(this.rootPath + this.tempFolder + fileName, downLoadFilePath);
                    if (fileName.EndsWith(".zip") || fileName.EndsWith(".rar"))
                    {
                        // Archives are extracted into the temp folder, next to the rest of the
                        // update, so the move below carries their contents too.
                        SharpZip.UnZip(rootPath + tempFolder + fileName, rootPath + tempFolder, "", true, true);
                    }
                    // Order matters: old files are cleared first (clearOldFiles skips the temp
                    // folder), and only then is the update moved in, so the new files are not
                    // among those deleted.
                    if (UpgradeInfo.IsDownLoadingLastVersion)
                    {
                        //删除旧文件
                        clearOldFiles();
                        //移动文件
                        CopyDir(rootPath + tempFolder, rootPath);
                        //删除文件夹
                        DeleteDir(rootPath + tempFolder);
                        UpgradeInfo.IsDownloadCompleted = true;
                    }
                }
            }
            catch (Exception oe)
            {
                throw new Exception(oe.Message);
            }
        }

        /// <summary>
        /// 方法替换文件
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="tempFileName"></param>
        private void DeleteTempFile(string fileName, string tempFileName)
        {
            try
            {
                // Errors here, including File.Move throwing when the .tmp is missing, are
                // swallowed, so a failed rename passes without notice.
                if (File.Exists(fileName))
                {
                    FileHelper.DeleteFileIfExists(fileName);
                }
                File.Move(tempFileName, fileName);
                string etagFile = fileName + ".etag";
                if (File.Exists(etagFile))
                {
                    FileHelper.DeleteFileIfExists(etagFile);
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// 清除旧文件
        /// </summary>
        private void clearOldFiles()
        {
            try
            {
                /*删除旧文件*/
                String[] listFile = Directory.GetFiles(rootPath, "*.*", System.IO.SearchOption.AllDirectories);
                //删除旧文件
                foreach (String file in listFile)
                {
                    //保留临时文件夹中刚解压的更新
                    if (file.StartsWith(rootPath + tempFolder))
                        continue;
                    try
                    {
                        File.Delete(file);
                    }
                    catch (Exception ie)
                    {
                        // A file that cannot be deleted is renamed to .del instead; if that rename
                        // also throws, the outer catch silently ends the whole pass.
                        File.Move(file, file + ".del");
                        Logger.Error("删除文件失败：" + ie.Message);
                    }
                }
            }
            catch
            {

            }

        }
        /// <summary>
        /// 拷贝文件 
        /// </summary>
        /// <param name="srcDir">来源目录</param>
        /// <param name="destDir">目标目录</param>
        private void CopyDir(String srcDir, String destDir)
        {
            if (!Directory.Exists(destDir))
            {
                Directory.CreateDirectory(destDir);
            }
            //拷贝文件
            foreach (String file in Directory.GetFileSystemEntries(srcDir))
            {
                if (Directory.Exists(file))
                {
                    // destDir is joined by concatenation, so the recursive call appends a
                    // backslash to keep the nested target a folder path; callers must also pass a
                    // destDir that ends in a separator.
                    CopyDir(file, destDir + System.IO.Path.GetFileName(file) + @"\");
                    continue;
                }

                String destFile = destDir + System.IO.Path.GetFileName(file);
                // File.Move fails if its target exists, so a leftover .del from an earlier run is
                // removed before the current file is renamed out of the way.
                if (File.Exists(destFile + ".del"))
                {
                    File.Delete(destFile + ".del");
                }
                if (File.Exists(destFile))
                {
                    File.Move(destFile, destFile + ".del");
                }
                // Files are moved, not copied, so the source folders are emptied of files as this
                // runs and DeleteDir only removes what remains.
                File.Move(file, destFile);
            }
        }
        /// <summary>
        /// 删除文件夹
        /// </summary>
        /// <param name="file"></param>

        private void DeleteDir(string file)
        {
            try
            {

                //去除文件夹和子文件的只读属性 

                //去除文件夹的只读属性 
                DirectoryInfo fileInfo = new DirectoryInfo(file);
                fileInfo.Attributes = FileAttributes.Normal & FileAttributes.Directory;

                //去除文件的只读属性 
                System.IO.File.SetAttributes(file, System.IO.FileAttributes.Normal);
                //判断文件夹是否还存在 
                if (Directory.Exists(file))
                {
                    // Removes children depth-first because a non-recursive Directory.Delete only
                    // succeeds on an empty folder; any error is printed and stops the remaining
                    // deletion at that level.
                    foreach (string f in Directory.GetFileSystemEntries(file))
                    {
                        if (File.Exists(f))
                        {
                            ////如果有子文件删除文件 
                            File.Delete(f);
                            Console.WriteLine(f);
                        }
                        else
                        {
                            //循环递归删除子文件夹 
                            DeleteDir(f);
                        }
                    }
                    //删除空文件夹 
                    Directory.Delete(file);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// 下载中
        /// </summary>
        /// <param name="info"></param>
        private void DownloadingStatusChanged(DownloadInfo info)
        {
            if (_bgWorker != null && info != null)
                _bgWorker.ReportProgress(0, info);

        }

        private string getSize(long size)
        {
            // Integer division truncates: 1536 gives "1 KB" and 1048575 gives "1023 KB".
            if (size < 1024)
                return string.Format("{0} B", size);
            else if (size >= 1024 && size < 1048576)
                return string.Format("{0} KB", size / 1024);
            else
                return string.Format("{0} M", size / 1048576);
        }
        /// <summary>
        /// 暂停下载
        /// </summary>
        public void Cancel()
        {
            // Sets a static flag shared by every instance. This class only sets and reads it;
            // while it stays set, Download stops at its first chunk and skips promotion.
            UpgradeInfo.IsCancelDownload = true;
        }
    }

    /// <summary>
    /// Payload handed to ReportProgress: Persent and Message are filled for each chunk, and
    /// TotalPersent is not set in this file.
    /// </summary>
    class DownloadInfo
    {
        public int Persent { get; set; }
        public string Message { get; set; }
        public int TotalPersent { get; set; }
    }
}
