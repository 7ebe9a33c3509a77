/*
 * Plain data holder for one file system entry: names, creation, access and write times, a folder
 * flag, a size, and counts of files and subfolders.
 */
using System;

namespace MILELOR.PosTransfer.Model
{
    /// <summary>
    /// One file or folder as listed by FileManager.
    /// </summary>
    public class FileItem
    {
        public string Name { get; set; }
        public string FullName { get; set; }
        public DateTime CreationDate { get; set; }
        public DateTime LastAccessDate { get; set; }
        public DateTime LastWriteDate { get; set; }
        public bool IsFolder { get; set; }
        public long Size { get; set; }
        public int FileCount { get; set; }
        public int SubFolderCount { get; set; }
    }
}
