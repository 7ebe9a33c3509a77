/*
 * Serializable record of one file or folder entry: its name, full path, three timestamps, size and
 * child counts. The Serializable attribute lets binary serialization accept instances.
 */
using System;

namespace MILELOR.SvrMgr.Model
{
    /// <summary>
    /// 文件或文件夹信息 (FileManager 列出的一项)
    /// </summary>
    [Serializable]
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
