/*
 * Deletes a file with one retry path for each kind of failure. An IO error waits half a second and
 * tries once more, letting a second failure propagate. An access error clears a read-only flag and
 * retries, and is otherwise swallowed.
 */
using System;
using System.IO;
using System.Threading;

namespace AutoUpdate
{
    public class FileHelper
    {
        public static void DeleteFileIfExists(string filePath)
        {
            // Null or empty paths throw instead of silently doing nothing.
            if (string.IsNullOrEmpty(filePath))
            {
                throw new ArgumentNullException("filePath");
            }
            if (File.Exists(filePath))
            {
                try
                {
                    File.Delete(filePath);
                }
                catch (IOException)
                {
                    Thread.Sleep(500);
                    File.Delete(filePath);
                }
                catch (UnauthorizedAccessException)
                {
                    FileAttributes attributes = File.GetAttributes(filePath);
                    if ((attributes & FileAttributes.ReadOnly).Equals(FileAttributes.ReadOnly))
                    {
                        File.SetAttributes(filePath, attributes & ~FileAttributes.ReadOnly);
                        File.Delete(filePath);
                    }
                }
            }
        }
    }
}
