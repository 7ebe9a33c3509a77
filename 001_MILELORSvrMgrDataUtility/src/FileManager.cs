/*
 * Static helpers over System.IO for the server manager: they list a folder's files and subfolders
 * as FileItem records, create, read, copy, move and delete files and folders, hash files with MD5,
 * judge names by extension and grant folder access rights. The listings feed the delete helpers:
 * DeleteDirectoryAndFile works from GetDirectoryAndFiles, and DeleteFolder works from GetFileItem.
 * SaveMd5 writes a hash line that OpenText reads back without its line break, and MoveFile moves a
 * .DATA file together with its .MD5 partner. Most methods catch exceptions and report failure as a
 * false, null or empty result, logging through Utils.Log in some cases. Only LoadFile holds the
 * shared objFile lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MILELOR.SvrMgr.Model;
using System.IO;
using System.Security.Cryptography;
using System.Data;

namespace MILELOR.SvrMgr.DataUtility
{
    /// <summary>
    /// 文件操作
    /// </summary>
    public class FileManager
    {
        #region 获得目录下文件
        /// <summary>
        /// 获得目录下的所有文件
        /// </summary>
        /// <param name="path"></param>
        /// <param name="dataName"></param>
        /// <returns></returns>
        public static List<FileItem> GetFileItem(string path, string dataName)
        {
            // The method returns an empty list, never null, when the folder is missing or the
            // listing fails; a listing failure is logged.
            List<FileItem> list = new List<FileItem>();
            try
            {
                if (!Directory.Exists(path))
                {
                    return list;
                }
                string[] filelist = Directory.GetFiles(path);
                foreach (string fileName in filelist)
                {
                    // The filter is a case-sensitive substring test of dataName, minus its
                    // extension, against the full path from Directory.GetFiles. So dataName
                    // "abc.DATA" keeps every file whose path contains "abc", whatever its
                    // extension. A null or empty dataName keeps every file through the branch
                    // below.
                    if (!string.IsNullOrEmpty(dataName) && fileName.IndexOf(Path.GetFileNameWithoutExtension(dataName)) >= 0)
                    {
                        FileItem item = new FileItem();
                        FileInfo info = new FileInfo(fileName);
                        item.Name = info.Name;
                        item.FullName = info.FullName;
                        item.CreationDate = info.CreationTime;
                        item.IsFolder = false;
                        item.Size = info.Length;
                        list.Add(item);
                    }
                    else if (string.IsNullOrEmpty(dataName))
                    {
                        FileItem item = new FileItem();
                        FileInfo info = new FileInfo(fileName);
                        item.Name = info.Name;
                        item.FullName = info.FullName;
                        item.CreationDate = info.CreationTime;
                        item.IsFolder = false;
                        item.Size = info.Length;
                        list.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.Log("FileManager", "GetFileItems", ex);
            }
            return list;
        }
        #endregion


        #region 获得目录下的文件
        /// <summary>
        /// 获得目录下的所有文件
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static List<FileItem> GetFileItems(string path)
        {
            // Gives the same result as GetFileItem with an empty filter, built through
            // DirectoryInfo.GetFiles; only files directly in the folder are listed, not
            // subfolders.
            List<FileItem> list = new List<FileItem>();

            try
            {
                if (!Directory.Exists(path))
                {
                    return list;
                }

                //创建文件夹对象
                DirectoryInfo dirInfo = new DirectoryInfo(path);
                //调用GetFiles获取文件夹下的所有文件
                FileInfo[] files = dirInfo.GetFiles();
                for (int i = 0; i < files.Length; i++)
                {
                    FileItem item = new FileItem();
                    item.Name = files[i].Name;
                    item.FullName = files[i].FullName;
                    item.CreationDate = files[i].CreationTime;
                    item.IsFolder = false;
                    item.Size = files[i].Length;
                    list.Add(item);
                }

            }
            catch (Exception ex)
            {
               
                Utils.Log("FileManager", "GetFileItems", ex);
            }

            return list;
        }
        #endregion

        #region 获得目录下文件和文件夹
        /// <summary>
        ///  获得目录下文件和文件夹
        ///  包含文件和文件夹
        /// </summary>
        /// <param name="path"></param>
        /// <returns>List/<FileItem/></returns>
        public static List<FileItem> GetDirectoryAndFiles(string path)
        {
            // Only the top level is read. A missing folder yields an empty list, and an error part
            // way through returns the entries gathered so far after logging.
            List<FileItem> list = new List<FileItem>();
            try
            {
                if (!Directory.Exists(path))
                {
                    return list;
                }

                string[] filelist = Directory.GetFiles(path);
                foreach (string fileName in filelist)
                {
                    FileItem item = new FileItem();
                    FileInfo info = new FileInfo(fileName);
                    item.Name = info.Name;
                    item.FullName = info.FullName;
                    item.CreationDate = info.CreationTime;
                    item.IsFolder = false;
                    item.Size = info.Length;
                    list.Add(item);
                }
                // Folders are appended after all files, so files always come first in the list;
                // folder entries get IsFolder true and no Size.
                filelist = Directory.GetDirectories(path);
                foreach (string fileName in filelist)
                {
                    FileItem item = new FileItem();
                    DirectoryInfo info = new DirectoryInfo(fileName);
                    item.Name = info.Name;
                    item.FullName = info.FullName;
                    item.CreationDate = info.CreationTime;
                    item.IsFolder = true;
                    list.Add(item);
                }
            }
            catch (Exception ex)
            {

                Utils.Log("FileManager", "GetFileItems", ex);
            }

            return list;
        }
        #endregion


        /// <summary>
        /// 创建文件
        /// </summary>
        /// <param name="strPath">文件名</param>
        /// <param name="strContent">文件内容</param>
        /// <returns></returns>
        public static bool CreateFile(string strPath, string strContent)
        {
            // Any existing file is deleted first so that FileMode.CreateNew below does not fail on
            // it. Any failure returns false without logging.
            try
            {
                // Delete the file if it exists.  
                if (File.Exists(strPath))
                {
                    File.Delete(strPath);
                }
                // Create the file.  
                using (FileStream fs = new FileStream(strPath, FileMode.CreateNew, FileAccess.ReadWrite))
                {
                    // A StreamWriter with no encoding given writes UTF-8 without a byte order
                    // mark, and disposing it also closes fs.
                    using (StreamWriter sw = new StreamWriter(fs))
                    {
                        sw.Write(strContent);
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// 导出情报数据
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static bool ExportFile(DataSet ds, string filePath, string fileName, ref string errMsg)
        {
            // The method returns true only when WriteXml completes. Both catch blocks set errMsg
            // to the exception message, log it and return false.
            bool isSuccess = false;
            try
            {
                if (!Directory.Exists(filePath))
                {
                    Directory.CreateDirectory(filePath);
                }

                // This removes the column from the caller's own DataSet, so the table stays
                // without "rownumber" after the call. A DataSet with no tables throws here and
                // ends in the catch below.
                if (ds.Tables[0].Columns.Contains("rownumber"))
                {
                    ds.Tables[0].Columns.Remove("rownumber");
                }

                // WriteSchema embeds the table layout so that ReadXml in LoadFile can rebuild
                // typed columns.
                ds.WriteXml(filePath + "\\" + fileName, XmlWriteMode.WriteSchema);
                isSuccess = true;
            }
            catch (IOException ex)
            {
                isSuccess = false;
                errMsg = ex.Message;
                Utils.Log("FileManage", "ExportFile",ex);
            }
            catch (Exception ex)
            {
                isSuccess = false;
                errMsg = ex.Message;
                Utils.Log("FileManage", "ExportFile", ex);
            }

            return isSuccess;
        }

        /// <summary>
        /// 载入文件
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static DataSet LoadFile(string filePath, string fileName, ref string errMsg)
        {
            // Returns null when the file is missing and the loaded data otherwise. When reading
            // fails, errMsg is set, the error is logged and the DataSet comes back empty or partly
            // filled.
            DataSet ds = new DataSet();
            
            try
            {
                // Serializes LoadFile calls within the process on objFile. The finally releases
                // the lock, also on the early return for a missing file.
                System.Threading.Monitor.Enter(objFile);
                if (!File.Exists(filePath + "\\" + fileName))
                {
                    return null;
                }

                // FileShare.ReadWrite lets the file open while another handle still has it open
                // for writing.
                using (FileStream fs = new FileStream(filePath + "\\" + fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {

                    System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(fs);
                    // DTD processing is prohibited and no resolver is set, so the XML cannot pull
                    // in external entities or documents.
                    reader.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
                    reader.XmlResolver = null;
                    ds.ReadXml(reader);
                    fs.Close();
                    reader.Close();
                }

            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                Utils.Log("FileManage", "LoadFile", ex);
            }
            finally
            {
                System.Threading.Monitor.Exit(objFile);
            }

            return ds;
        }
        /// <summary>
        /// 创建dat文件
        /// </summary>
        /// <param name="path"></param>
        /// <param name="contents"></param>
        /// <returns></returns>
        public static bool CreateFile(string filename,string path, byte[] contents,ref string errMsg)
        {
            // The folder is created when missing, and an existing file of that name is overwritten
            // by File.Create. Errors return false with errMsg set but are not logged.
            try
            {
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                using (FileStream fs = File.Create(path + "\\" + filename))
                {
                    fs.Write(contents, 0, contents.Length);
                    fs.Close();
                }
                return true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 创建文件
        /// </summary>
        /// <param name="path"></param>
        /// <param name="contents"></param>
        /// <returns></returns>
        public static bool CreateFile(string path, byte[] contents, ref string errMsg)
        {
            try
            {
                // Path.GetFullPath resolves a relative path against the current directory before
                // the parent folder is taken, so the folder of a relative path such as "out\a.dat"
                // is created there.
                string dir=Path.GetDirectoryName(Path.GetFullPath(path));
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }

                FileStream fs = File.Create(path);
                fs.Write(contents, 0, contents.Length);
                fs.Close();

                return true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 打开文本
        /// </summary>
        /// <param name="parentName"></param>
        /// <returns></returns>
        public static string OpenText(string parentName)
        {
            // A missing file gives an empty string; read errors are not caught.
            StringBuilder sb = new StringBuilder();

            if (File.Exists(parentName))
            {
                //逐行读取 
                StreamReader sr = File.OpenText(parentName);
                string s;
                while ((s = sr.ReadLine()) != null)
                {
                    // For names containing ".MD5" (case-sensitive), lines are joined with no
                    // breaks, so a hash written by SaveMd5 as "ABCD" plus a line break comes back
                    // as "ABCD". Other files get a line break after every line, including the
                    // last.
                    if (parentName.Contains(".MD5"))
                    {
                        sb.Append(s);
                    }
                    else
                    {
                        sb.AppendLine(s);
                    }
                }
                sr.Close();
            }
            
            return sb.ToString();
        }

        /// <summary>
        /// 获取文件或文件夹信息
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static FileItem GetItemInfo(string path)
        {
            // Anything that is not an existing directory is read as a file. FileInfo.Length throws
            // for a missing file, and this method does not catch that.
            FileItem info = new FileItem();
            if (Directory.Exists(path))
            {
                //创建文件夹对象
                DirectoryInfo dirInfo = new DirectoryInfo(path);
                info.Name = dirInfo.Name;
                info.FullName = dirInfo.FullName;
                info.CreationDate = dirInfo.CreationTime;
                info.IsFolder = true;              
                info.LastAccessDate = dirInfo.LastAccessTime;
                info.LastWriteDate = dirInfo.LastWriteTime;
                //文件的个数
                info.FileCount = dirInfo .GetFiles().Length;
                //子文件夹的个数
                info.SubFolderCount = dirInfo.GetDirectories().Length;
            }
            else
            {
                FileInfo fileInfo = new FileInfo(path);
                info.Name = fileInfo.Name;
                info.FullName = fileInfo.FullName;
                info.CreationDate = fileInfo.CreationTime;               
                info.LastAccessDate = fileInfo.LastAccessTime;
                info.LastWriteDate = fileInfo.LastWriteTime;
                info.IsFolder = false;
                info.Size = fileInfo.Length;
            }
            return info;
        }


        /// <summary>
        /// 获取文件流,求MD5
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static FileStream ReaderFile(string filePath)
        {
            // Returns an open read stream that the caller must close, or null when the file is
            // missing or cannot be opened. A missing file is logged twice: once with the path and
            // once as the thrown exception. WriteFile closes a stream it is given, so passing this
            // result there releases it.
            FileStream fs = null;
            try
            {
                if (!File.Exists(filePath))
                {
                    Utils.Log("FileManage", "ReaderFile", filePath);
                    // This exception is caught just below, so callers see null rather than an
                    // exception.
                    throw new Exception("文件不存在!");
                }

                // FileShare.Read lets others read the file but not write it while this stream is
                // open.
                fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
            }
            catch (Exception ex)
            {
                Utils.Log("FileManager", "ReaderFile", ex);
            }

            return fs;
        }

        /// <summary>
        /// 获取数据包
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static byte[] GetFile(string filePath)
        {
            // Unlike ReaderFile, a missing file throws to the caller here, while a read error is
            // logged and returns null.
            if (!File.Exists(filePath))
            {
                Utils.Log("FileManage", "GetFile", filePath);
                throw new Exception("文件不存在!");
            }
            try
            {
                using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    BinaryReader br = new BinaryReader(fs);
                    // Reads the whole file into one array sized from the stream length.
                    byte[] SendStream = br.ReadBytes((int)fs.Length);
                    br.Close();
                    fs.Close();
                    return SendStream;
                }
            }
            catch (Exception ex)
            {
                Utils.Log("FileManager", "GetFile", ex);
            }
            return null;
        }

        /// <summary>
        /// 写文件
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static bool WriteFile(FileStream sourceStream, string filePath)
        {
            // Creates or truncates the target and copies the source into it. On success the source
            // stream is closed; on failure the error is logged, false is returned and the source
            // is left open.
            bool result = false;
            try
            {
                // FileShare.None keeps other handles out of the target while it is written.
                using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    byte[] bytes = new byte[4096];
                    int n = 0;
                    // Read can return fewer than 4096 bytes, so each pass writes only the n bytes
                    // actually read, and the loop ends when Read returns 0.
                    while ((n = sourceStream.Read(bytes, 0, 4096)) > 0)
                    {
                        fs.Write(bytes, 0, n);
                    }
                    fs.Close();
                    sourceStream.Close();
                }
                result = true;
            }
            catch (Exception ex)
            {
                Utils.Log("FileManager", "WriteFile", ex);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// 写文件
        /// </summary>
        /// <param name="path"></param>
        /// <param name="contents"></param>
        /// <returns></returns>
        public static bool WriteAllText(string path, string contents)
        {
            try
            {
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
             
                // The first Replace collapses "\r\n" to "\n" so that the second does not turn it
                // into "\r\r\n". For example, "a\r\nb\nc" becomes "a\nb\nc" and then a, b and c
                // separated by Environment.NewLine. Encoding.UTF8 writes a byte order mark, and
                // null contents throws here and returns false.
                File.WriteAllText(path, contents.Replace("\r\n", "\n").Replace("\n", Environment.NewLine), Encoding.UTF8);

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Overwrites the file with the hash plus a trailing line break, which OpenText strips
        /// again for names containing ".MD5". Errors return false without logging.
        /// </summary>
        public static bool SaveMd5(string path,string md5)
        {
            try
            {
                using (StreamWriter sw = new StreamWriter(path))
                {
                    sw.WriteLine(md5);
                }
                return true;
            }catch{
                return false;
            }
        }

        /// <summary>
        /// 获取文件MD5
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static string GetFileMD5(string filePath)
        {
            // Returns an empty string when the file is missing or hashing fails; a failure is
            // logged.
            string strMd5 = string.Empty;
            try
            {
                if (File.Exists(filePath))
                {
                    MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
                    FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
                    // The whole file is read into memory before hashing.
                    Byte[] dataFileBytes = new Byte[fs.Length];
                    fs.Read(dataFileBytes, 0, dataFileBytes.Length);
                    fs.Close();

                    // BitConverter gives pairs such as "AB-CD-…"; removing the dashes leaves 32
                    // uppercase hex characters for the 16-byte MD5 digest.
                    strMd5 = BitConverter.ToString(md5.ComputeHash(dataFileBytes)).Replace("-", "");
                }
            }
            catch (Exception ex)
            {
                Utils.Log("BizGeneratepacket", "GetFileMD5", ex);
            }
            return strMd5;
        }

        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static bool DeleteFile(string path)
        {
            // A missing file counts as success; false comes back only when the deletion throws.
            try
            {
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="path"></param>
        /// <param name="fileNames">跳过的文件名</param>
        /// <returns></returns>
        public static bool DeleteDirectoryAndFile(string path, params string[] fileNames)
        {
            // Clears the top level of path, keeping entries whose names appear in fileNames.
            // Folders are deleted with all their contents; files are deleted one by one.
            try
            {
                List<FileItem> list = GetDirectoryAndFiles(path);
                // Each entry has its own catch, so one locked entry does not stop the rest and the
                // method still returns true. A missing path gives an empty list and also returns
                // true.
                foreach (FileItem item in list)
                {
                    try
                    {
                        if (IsDelete(item, fileNames))
                        {
                            if (item.IsFolder)
                            {
                                Directory.Delete(item.FullName, true);
                            }
                            else
                            {
                                File.Delete(item.FullName);
                            }   
                        }
                    }
                    catch 
                    {

                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 是否能够删除
        /// </summary>
        /// <param name="item"></param>
        /// <param name="fileNames"></param>
        /// <returns></returns>
        public static bool IsDelete(FileItem item,params string[] fileNames)
        {
            // Names compare case-insensitively after trimming, so " Web.config " in fileNames
            // protects "web.config". With no fileNames, every item may be deleted.
            foreach (string name in fileNames)
            {
                if (item.Name.ToLower().Trim() == name.ToLower().Trim()) return false;
            }
            return true;
        }

        /// <summary>
        /// 移动文件
        /// </summary>
        /// <param name="oldPath"></param>
        /// <param name="fileName"></param>
        /// <param name="newPath"></param>
        /// <returns></returns>
        public static bool MoveFile(string oldPath, string fileName, string newPath)
        {
            // Moves the pair fileName.DATA and fileName.MD5 from oldPath to newPath, and the .DATA
            // file goes first. When .DATA is missing, nothing moves. When only .MD5 is missing,
            // .DATA has already moved and false is still returned.
            string filePath = string.Empty;
            string newFilePath = string.Empty;
            try
            {
                if (!Directory.Exists(newPath))
                {
                    Directory.CreateDirectory(newPath);
                }

                // For example, oldPath "C:\in" and fileName "p1" give "C:\in//p1.DATA"; the
                // extension is always upper case.
                filePath = string.Format("{0}//{1}.{2}", oldPath, fileName, "DATA");
                newFilePath = string.Format("{0}//{1}.{2}", newPath, fileName, "DATA");

                if (File.Exists(filePath))
                {
                    // An existing target is removed first because File.Move with two arguments
                    // throws when the destination already exists.
                    if (File.Exists(newFilePath))
                    {
                        DeleteFile(newFilePath);
                    }
                    File.Move(filePath, newFilePath);
                    File.Delete(filePath);
                }
                else
                {
                    Utils.Log("FileManager", "MoveFile", "缺少" + fileName + ".DATA文件");
                    return false;
                }

                filePath = string.Format("{0}//{1}.{2}", oldPath,  fileName,"MD5");
                newFilePath = string.Format("{0}//{1}.{2}", newPath, fileName, "MD5");

                if (File.Exists(filePath))
                {
                    if (File.Exists(newFilePath))
                    {
                        DeleteFile(newFilePath);
                    }
                    File.Move(filePath, newFilePath);
                    File.Delete(filePath);
                }
                else
                {
                    Utils.Log("FileManager", "MoveFile", "缺少" + fileName + ".MD5文件");
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Utils.Log("FileManager", "MoveFile", ex);
                return false;
            }
        }
        /// <summary>
        /// 复制文件到新路径
        /// </summary>
        /// <param name="oldPath"></param>
        /// <param name="newPath"></param>
        /// <returns></returns>
        public static bool MoveFile(string oldPath, string newPath)
        {
            // Copies rather than moves: the source file stays in place, and an existing target is
            // deleted before the copy.
            string path = Path.GetDirectoryName(newPath);
            try
            {
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }


                if (File.Exists(newPath))
                {
                    File.Delete(newPath);
                }
                File.Copy(oldPath, newPath, true);
                return true;
            }
            catch (Exception ex)
            {

                Utils.Log("FileManage", "MoveFile2", ex);
                return false;
            }
        }

        /// <summary>
        /// 创建文件夹
        /// </summary>
        /// <param name="name"></param>
        /// <param name="parentName"></param>
        public static void CreateFolder(string name, string parentName)
        {
            // Errors are not caught here and reach the caller.
            DirectoryInfo dir = new DirectoryInfo(parentName);
            dir.CreateSubdirectory(name);
        }

        /// <summary>
        /// 删除文件夹
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static bool DeleteFolder(string path, params string[] fileNames)
        {
            // Files at the top level are removed through DeleteFile before the recursive
            // Directory.Delete removes the rest. A path that does not exist makes Directory.Delete
            // throw, so the method returns false.
            try
            {
                if (Directory.Exists(path))
                {
                    List<FileItem> list = GetFileItem(path, "");
                    foreach (FileItem item in list)
                    {
                        DeleteFile(item.FullName);
                    }
                }
                Directory.Delete(path, true);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 移动文件夹
        /// </summary>
        /// <param name="oldPath"></param>
        /// <param name="newPath"></param>
        /// <returns></returns>
        public static bool MoveFolder(string oldPath, string newPath)
        { 
            try
            {
                // An existing destination is removed first because Directory.Move throws when the
                // target exists. If that removal fails, the move is still attempted and its
                // exception gives false.
                if (Directory.Exists(newPath))
                {
                   DeleteFolder(newPath);
                }
                Directory.Move(oldPath, newPath);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 文件夹复制
        /// </summary>
        /// <param name="source"></param>
        /// <param name="destination"></param>
        /// <returns></returns>
        public static bool CopyFolder(string source, string destination)
        {
            try
            {
                // Ensures a trailing separator so that child names can be appended directly; for
                // example, "D:\out" becomes "D:\out\". An empty destination makes this index
                // throw, and the method returns false.
                if (destination[destination.Length - 1] != Path.DirectorySeparatorChar)
                    destination += Path.DirectorySeparatorChar;
                if (!Directory.Exists(destination)) Directory.CreateDirectory(destination);
                // Entries include both files and subfolders. Subfolders are copied by recursion,
                // files overwrite existing copies, and each recursion level catches its own
                // errors.
                string[] fileSystemInfos = Directory.GetFileSystemEntries(source);
                foreach (string fs in fileSystemInfos)
                {
                    if (Directory.Exists(fs))
                        CopyFolder(fs, destination + Path.GetFileName(fs));
                    else
                        File.Copy(fs, destination + Path.GetFileName(fs), true);
                }

                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 判断文件扩展名是否安全
        /// </summary>
        /// <param name="strExtension"></param>
        /// <returns></returns>
        public static bool IsSafeName(string strExtension)
        {

            // Only the text after the last dot counts, in lower case, and a name with no dot is
            // treated as ".txt". For example, "Report.HTML" checks ".html" and passes, and
            // "README" counts as ".txt".
            strExtension = strExtension.ToLower();
            if (strExtension.LastIndexOf(".") >= 0)
            {
                strExtension = strExtension.Substring(strExtension.LastIndexOf("."));
            }
            else
            {
                strExtension = ".txt";
            }

            string[] fileDives = { ".htm", ".html", ".txt", ".js", ".css", ".xml", ".sitemap", ".jpg", ".gif", ".png", ".rar", ".zip" };
            for (int i = 0; i < fileDives.Length; i++)
            {
                if (strExtension.Equals(fileDives[i]))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        ///  判断文件扩展名是否不安全
        /// </summary>
        /// <param name="strExtension"></param>
        /// <returns></returns>
        public static bool IsUnsafeName(string strExtension)
        {
            strExtension = strExtension.ToLower();

            if (strExtension.LastIndexOf(".") >= 0)
            {
                strExtension = strExtension.Substring(strExtension.LastIndexOf("."));
            }
            else
            {
                strExtension = ".txt";
            }


            // The "." entry matches names that end in a dot, such as "file.". A name without a dot
            // becomes ".txt", which is not on this list.
            string[] fileDives = { ".", ".asp", ".aspx", ".cs", ".net", ".dll", ".config", ".ascx", ".master", ".asmx", ".asax", ".cd", ".browser", ".rpt", ".ashx", ".xsd", ".mdf", ".resx", ".xsd" };
            for (int i = 0; i < fileDives.Length; i++)
            {
                if (strExtension.Equals(fileDives[i]))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 判断文件扩展名是否可以打开、编辑
        /// </summary>
        /// <param name="strExtension"></param>
        /// <returns></returns>
        public static bool IsCanEdit(string strExtension)
        {
            // Uses the same extension rule as IsSafeName, but the list holds only text formats, so
            // images and archives are not editable.
            strExtension = strExtension.ToLower();

            if (strExtension.LastIndexOf(".") >= 0)
            {
                strExtension = strExtension.Substring(strExtension.LastIndexOf("."));
            }
            else
            {
                strExtension = ".txt";
            }

            string[] fileDives = { ".htm", ".html", ".txt", ".js", ".css", ".xml", ".sitemap" };
            for (int i = 0; i < fileDives.Length; i++)
            {

                if (strExtension.Equals(fileDives[i]))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 为指定的文件夹添加完全控制权限
        /// </summary>
        /// <param name="folderPath"></param>
        /// <param name="UserName"></param>
        /// <returns></returns>
        public static bool SetFolderAccess(string folderPath,string UserName = "Everyone")
        {
            // The result comes from ModifyAccessRule's out flag. Exceptions are swallowed, so a
            // failure before that call leaves the result false.
            bool result = false;
            try
            {
                //首先判断该文件夹是否存在
                if (!Directory.Exists(folderPath)) Directory.CreateDirectory(folderPath);

                //将为指定文件夹添加指定帐户进行完全控制   
                System.Security.AccessControl.AccessControlModification am = System.Security.AccessControl.AccessControlModification.Add;
                System.Security.AccessControl.FileSystemRights fs = System.Security.AccessControl.FileSystemRights.FullControl;  //指定完全控制   
                System.Security.AccessControl.AccessControlType act = System.Security.AccessControl.AccessControlType.Allow; //指定允许访问
                System.Security.AccessControl.PropagationFlags pf = System.Security.AccessControl.PropagationFlags.None;
                // ContainerInherit and ObjectInherit with no propagation flags apply the rule to
                // the folder itself, its subfolders and its files.
                System.Security.AccessControl.InheritanceFlags ihf = System.Security.AccessControl.InheritanceFlags.ContainerInherit | System.Security.AccessControl.InheritanceFlags.ObjectInherit;  //子文件夹和文件继承   
                //对文件夹进行权限设置   
                DirectoryInfo info = new DirectoryInfo(folderPath);
                System.Security.AccessControl.DirectorySecurity ds = info.GetAccessControl(System.Security.AccessControl.AccessControlSections.All);
                System.Security.AccessControl.FileSystemAccessRule fr = new System.Security.AccessControl.FileSystemAccessRule(UserName, fs, ihf, pf, act);
                //添加此存取规则   
                ds.ModifyAccessRule(am, fr, out result);
                //把控制权限应用到指定文件夹   
                info.SetAccessControl(ds);

            }
            catch
            {

            }

            return result;
        }




        /// <summary>
        /// 保存文件
        /// </summary>
        /// <param name="buffer"></param>
        /// <returns></returns>
        public static bool SaveFile(byte[] buffer, string filePath)
        {
            // Creates or overwrites the file. An error is rethrown rather than returned, so the
            // method either returns true or throws.
            bool result = false;
            try
            {
                using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.ReadWrite))
                {
                    fs.Write(buffer, 0, buffer.Length);
                    fs.Close();
                }
                result = true;
            }
            catch (Exception ex)
            {
                result = false;
                throw ex;
            }


            return result;
        }

        /// <summary>
        /// Lock object taken only by LoadFile in this class.
        /// </summary>
        private static readonly object objFile = new object();


     
    }
}
