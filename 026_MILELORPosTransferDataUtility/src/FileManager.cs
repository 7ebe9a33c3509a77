/*
 * Static helpers built on System.IO for the transfer data. They list folders and files as FileItem
 * records, save a DataSet to XML with its schema and load it back, and write or read raw bytes and
 * text. They also hash a file with MD5, move paired .DATA and .MD5 files, and copy, move or delete
 * folders, plus check extensions against fixed lists. Most methods catch every exception and
 * report it as a false, null or empty result, often after logging through DataUtil.Log; a few let
 * exceptions reach the caller, so each caller must know which convention applies. ExportFile and
 * LoadFile build the same folder-plus-name path, so a file written by one can be read by the
 * other. The only shared state is a static lock object, taken by LoadFile alone.
 */
using MILELOR.PosTransfer.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml;

namespace MILELOR.PosTransfer.DataUtility
{
    /// <summary> 文件管理
    /// </summary>
    /// <remarks>
    /// 1. 新建并写入文件
    /// </remarks>
    public class FileManager
    {
        /// <summary>
        /// 文件操作锁
        /// </summary>
        private static object objFile = new object();

        #region 文件与目录操作

        /// <summary> 获取目录下所有子目录
        /// </summary>
        /// <param name="path">目录路径</param>
        /// <returns>目录下所有子目录</returns>
        public static List<FileItem> GetDirectoryItems(string path)
        {
            // Only immediate subdirectories are listed. A missing path yields an empty list, while
            // an error from GetDirectories, such as denied access, is not caught and reaches the
            // caller.
            List<FileItem> list = new List<FileItem>();
            if (Directory.Exists(path))
            {
                string[] dirs = Directory.GetDirectories(path);

                foreach (string d in dirs)
                {
                    // Each entry records name, full path and creation time; Size is not set for
                    // folders.
                    FileItem item = new FileItem();
                    DirectoryInfo info = new DirectoryInfo(d);
                    item.Name = info.Name;
                    item.FullName = info.FullName;
                    item.CreationDate = info.CreationTime;
                    item.IsFolder = true;
                    list.Add(item);
                }
            }

            return list;
        }

        /// <summary> 获取目录下所有文件
        /// </summary>
        /// <param name="path">目录路径</param>
        /// <returns>目录下所有文件</returns>
        public static List<FileItem> GetFileItem(string path, string dataName)
        {
            // Lists the top-level files of the folder with their byte sizes, excluding subfolders;
            // DeleteFolder calls it with an empty dataName to collect every file. Any exception is
            // logged and whatever was gathered so far is returned, so the list may be partial.
            List<FileItem> list = new List<FileItem>();

            try
            {
                if (!Directory.Exists(path))
                {
                    return list;
                }

                string[] files = Directory.GetFiles(path);

                foreach (string f in files)
                {
                    if (!string.IsNullOrEmpty(dataName) && f.IndexOf(Path.GetFileNameWithoutExtension(dataName)) >= 0)
                    {
                        FileItem itemdata = new FileItem();
                        FileInfo infoData = new FileInfo(f);
                        itemdata.Name = infoData.Name;
                        itemdata.FullName = infoData.FullName;
                        itemdata.CreationDate = infoData.CreationTime;
                        itemdata.IsFolder = false;
                        itemdata.Size = infoData.Length;
                        list.Add(itemdata);
                    }
                    else
                    {
                        FileItem item = new FileItem();
                        FileInfo info = new FileInfo(f);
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
                DataUtil.Log("FileManager", "GetFileItems", ex.ToString());
            }

            return list;
        }

        /// <summary> 获取目录下指定文件
        /// </summary>
        /// <param name="path">目录路径</param>
        /// <param name="filename">文件名称</param>
        /// <returns>目录下所有文件</returns>
        public static List<FileItem> GetFileItems(string path, string fileName)
        {
            // Stripping the extension lets callers pass "orders", "orders.xml" or "orders.DATA";
            // all become "orders" before matching.
            fileName = Path.GetFileNameWithoutExtension(fileName);

            List<FileItem> list = new List<FileItem>();

            try
            {
                if (!Directory.Exists(path))
                {
                    return list;
                }

                string[] files = Directory.GetFiles(path);

                foreach (string f in files)
                {
                    FileItem item = new FileItem();
                    FileInfo info = new FileInfo(f);
                    // A file matches when its name is exactly the base name plus ".xml", or
                    // contains the base name followed by a dash. With base "orders", "orders.xml"
                    // and "orders-2.xml" match and "orders.bak" does not, while "backorders-1.xml"
                    // also matches because IndexOf searches anywhere in the name. Both comparisons
                    // are case-sensitive.
                    if (info.Name == fileName + ".xml" || info.Name.IndexOf(fileName + "-") >= 0)
                    {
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
                // Errors are logged and the list built so far, possibly empty, is returned.
                DataUtil.Log("FileManager", "GetFileItems", ex.ToString());
            }

            return list;
        }

        /// <summary>
        /// 创建文件
        /// </summary>
        /// <param name="strPath">路径地址</param>
        /// <param name="strContent">文件内容</param>
        public static bool CreateFile(string strPath, string strContent)
        {
            try
            {
                // Deleting first means the stream below always opens a newly created file, with
                // none of the previous content left.
                if (File.Exists(strPath))
                {
                    File.Delete(strPath);//文档存在执行删除操作
                }
                using (FileStream fs = new FileStream(strPath, FileMode.OpenOrCreate, FileAccess.ReadWrite))
                    {
                    StreamWriter sw = new StreamWriter(fs);
                    }
                return true;
            }
            catch
            {
                // Any failure, such as a missing folder or a locked file, returns false with no
                // log entry and no message.
                return false;
            }
        }

        /// <summary>
        /// 导出文件
        /// </summary>
        public static bool ExportFile(DataSet ds, string filePath, string fileName, ref string errMsg)
        {
            bool success = false;

            try
            {
                //--检测文件路径是否存在，不存在则创建
                if (!Directory.Exists(filePath))
                {
                    // The target folder is created on demand, including any missing parent
                    // folders.
                    Directory.CreateDirectory(filePath);
                }

                //--删除临时号行号列
                if (ds.Tables[0].Columns.Contains("rownumber"))
                {
                    // Removes the "rownumber" column from the first table of the caller's own
                    // DataSet, so the caller sees the change after the call. A DataSet with no
                    // tables makes Tables[0] throw, which is caught and returned as false with
                    // errMsg set.
                    ds.Tables[0].Columns.Remove("rownumber");
                }

                //--导出数据XML
                ds.WriteXml(filePath + "\\" + fileName, XmlWriteMode.WriteSchema);

                // Reaching here means WriteXml finished. It wrote an inline schema (WriteSchema),
                // which lets LoadFile's ReadXml rebuild the tables with their column types rather
                // than as plain strings.
                success = true;
            }
            catch (IOException ioex)
            {
                // IOException and other exceptions are handled the same way: errMsg gets the short
                // message and the log gets the full exception text. On success errMsg is left
                // untouched.
                success = false;
                errMsg = ioex.Message;
                DataUtil.Log("FileManage", "ExportFile", ioex.ToString());
            }
            catch (Exception ex)
            {
                success = false;
                errMsg = ex.Message;
                DataUtil.Log("FileManage", "ExportFile", ex.ToString());
            }

            return success;
        }

        /// <summary> 打开Xml文件并返回DataSet
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <returns>Xml文件中的数据</returns>
        public static DataSet LoadFile(string filePath, string fileName, ref string errMsg)
        {
            // The DataSet is created before the try, so a read failure returns it empty or partly
            // filled with errMsg set, whereas a missing file returns null. Callers must handle
            // both outcomes.
            DataSet ds = new DataSet();

            try
            {
                //--创建文件流
                Monitor.Enter(objFile);
                // The static objFile lock serialises LoadFile calls across all threads of the
                // process. Returning null here still passes through finally, which releases the
                // lock.
                if (!File.Exists(filePath + "\\" + fileName))
                {
                    return null;
                }

                // FileShare.ReadWrite lets the file be opened even while another process holds it
                // open for writing.
                FileStream fileStream = new FileStream((filePath + "\\" + fileName),
                                                    FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                using (fileStream)
                {
                    //--文本读取器
                    XmlTextReader textReader = new XmlTextReader(fileStream);
                    // A null XmlResolver stops the reader from fetching external DTDs or entities
                    // referenced inside the file.
                    textReader.XmlResolver = null;

                    //--载入Xml文件
                    ds.ReadXml(textReader);

                    //--关闭文件流和文本阅读器
                    fileStream.Close();
                    textReader.Close();
                }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;

                DataUtil.Log("FileManage", "LoadFile", ex.ToString());
            }
            finally
            {
                // Releasing in finally means an exception during the read cannot leave the lock
                // held.
                Monitor.Exit(objFile);
            }

            return ds;
        }

        /// <summary>
        /// 创建文件
        /// </summary>
        /// <param name="filename">文件名</param>
        /// <param name="path">保存文件路径</param>
        /// <param name="contents">文件内容</param>
        /// <returns>保存成功返回true,反之为false</returns>
        public static bool CreateFile(string filename, string path, byte[] contents, ref string errMsg)
        {
            try
            {
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                // File.Create overwrites an existing file of the same name, truncating it first.
                using (FileStream fs = File.Create(path + "\\" + filename))
                {
                    // A null contents array throws here and is reported as false with errMsg set.
                    fs.Write(contents, 0, contents.Length);
                    fs.Close();
                }

                return true;
            }
            catch (Exception ex)
            {
                // Nothing is logged on failure; only errMsg carries the reason.
                errMsg = ex.Message;
                return false;
            }
        }

        /// <summary> 在目录下创建文件
        /// </summary>
        /// <param name="path">文件路径</param>
        /// <param name="contents">文件内容</param>
        public static bool CreateFile(string path, byte[] contents, ref string errMsg)
        {
            try
            {
                // GetFullPath resolves a relative path against the process's current directory
                // before the folder part is taken, so "out\a.bin" creates "out" under that
                // directory.
                string tempPath = Path.GetDirectoryName(Path.GetFullPath(path));

                if (!Directory.Exists(tempPath))
                {
                    Directory.CreateDirectory(tempPath);
                }

                // File.Create replaces any existing file at the path.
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
        /// 读取文件信息
        /// </summary>
        /// <param name="parentName">文件路径地址</param>
        public static string OpenText(string parentName)
        {
            StringBuilder strContent = new StringBuilder();
            // A missing file returns an empty string, which cannot be told apart from an empty
            // file.
            if (File.Exists(parentName))
            {
                StreamReader objReader = File.OpenText(parentName);
                string sLine;
                while ((sLine = objReader.ReadLine()) != null)
                {
                    // Lines are appended without separators, so line breaks disappear: a file
                    // holding "ab" and "cd" on two lines returns "abcd". File.OpenText reads UTF-8
                    // unless a byte order mark indicates otherwise.
                    strContent.Append(sLine);
                }

                objReader.Close();
            }

            return strContent.ToString();
        }

        /// <summary>
        /// 获取文件信息
        /// </summary>
        /// <param name="path">文件路径</param>
        public static FileItem GetItemInfo(string path)
        {
            FileItem item = new FileItem();

            // Any path that is not an existing directory is treated as a file. If that file does
            // not exist either, reading Length throws FileNotFoundException, which is not caught
            // here.
            if (Directory.Exists(path))
            {
                DirectoryInfo info = new DirectoryInfo(path);

                item.Name = info.Name;
                item.FullName = info.FullName;
                item.CreationDate = info.CreationTime;
                item.IsFolder = true;
                item.LastAccessDate = info.LastAccessTime;
                item.LastWriteDate = info.LastWriteTime;
                // FileCount and SubFolderCount count direct children only, not nested contents.
                item.FileCount = info.GetFiles().Length;
                item.SubFolderCount = info.GetDirectories().Length;
            }
            else
            {
                FileInfo info = new FileInfo(path);

                item.Name = info.Name;
                item.FullName = info.FullName;
                item.CreationDate = info.CreationTime;
                item.LastAccessDate = info.LastAccessTime;
                item.LastWriteDate = info.LastWriteTime;
                item.IsFolder = false;
                item.Size = info.Length;
            }

            return item;
        }

        /// <summary>
        /// 读取指定路劲文件信息
        /// </summary>
        /// <param name="filePath">文件路径</param>
        public static FileStream ReaderFile(string filePath)
        {
            FileStream fs = null;

            try
            {
                // A missing file is logged with its path, then the exception thrown here is caught
                // just below and logged again, so the method returns null rather than throwing.
                if (!File.Exists(filePath))
                {
                    DataUtil.Log("FileManage", "ReaderFile", filePath);
                    throw new Exception("文件不存在!");
                }

                // The caller owns the returned stream and must close it. FileShare.Read lets
                // others read the file meanwhile but not write to it. WriteFile(FileStream,
                // string) closes its source, so passing the stream there closes it.
                fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
            }
            catch (Exception ex)
            {
                DataUtil.Log("FileManager", "ReaderFile", ex.ToString());
            }

            return fs;
        }

        /// <summary> 以二进制字节的形式读取文件
        /// </summary>
        /// <param name="filePath">文件路径</param>
        public static byte[] GetFile(string filePath)
        {
            // Unlike ReaderFile, a missing file is logged and then thrown to the caller, because
            // this check sits outside the try. Read errors inside the try are logged and give
            // null.
            if (!File.Exists(filePath))
            {
                DataUtil.Log("FileManage", "GetFile", filePath);
                throw new Exception("文件不存在!");
            }

            try
            {
                using (FileStream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    //--获取二进制流对象
                    BinaryReader br = new BinaryReader(stream);

                    // The whole file is read into one array sized from the stream length.
                    byte[] fileByte = br.ReadBytes((int)stream.Length);
                    br.Close();
                    stream.Close();

                    return fileByte;
                }
            }
            catch (Exception ex)
            {
                DataUtil.Log("FileManager", "GetFile", ex.ToString());
            }

            return null;
        }

        /// <summary>
        /// 写入文件
        /// </summary>
        /// <param name="sourceStream">源文件流</param>
        /// <param name="filePath">保存路径</param>
        public static bool WriteFile(FileStream sourceStream, string filePath)
        {
            bool success = false;

            try
            {
                //--创建文件流
                using (FileStream fileStream = new FileStream(filePath, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    //--定义缓存区
                    Byte[] fileByte = new Byte[4096];
                    int r = 0;
                    // Copies in 4 KB chunks from the source's current position until Read returns
                    // 0. A source already read to its end produces an empty target file.
                    while ((r = sourceStream.Read(fileByte, 0, 4 * 1024)) > 0)
                    {
                        fileStream.Write(fileByte, 0, r);
                    }
                    fileStream.Close();
                    // The source stream is closed here, so the caller must not use it after a
                    // successful call.
                    sourceStream.Close();
                }

                success = true;
            }
            catch (Exception ex)
            {
                DataUtil.Log("FileManager", "WriteFile", ex.ToString());
                success = false;
            }

            return success;
        }

        /// <summary>
        /// 写入文件
        /// </summary>
        /// <param name="strData">string字符串的异常信息</param>
        /// <param name="filePath">保存路径</param>
        public static bool WriteFile(StringBuilder strData, string filePath)
        {
            bool success = false;

            try
            {
                // The true argument opens for append: the text is added as a new line at the end,
                // and the file is created if absent.
                using (StreamWriter oWrite = new StreamWriter(filePath, true))
                    oWrite.WriteLine(strData);

                success = true;
            }
            catch (Exception ex)
            {
                DataUtil.Log("FileManager", "WriteFile", ex.ToString());
                success = false;
            }

            return success;
        }

        /// <summary> 将文件保存到本地
        /// </summary>
        /// <param name="parentName">文件路径</param>
        /// <param name="contents">保存文件的内容</param>
        public static bool WriteAllText(string parentName, List<string> contents)
        {
            try
            {
                // The list is copied into an array for File.WriteAllLines; a null list throws here
                // and returns false.
                string[] writeText = new string[contents.Count];
                if (File.Exists(parentName))
                {
                    File.Delete(parentName);
                }

                for (int i = 0; i < contents.Count; i++)
                {
                    writeText[i] = contents[i];
                }

                // Encoding.Unicode writes UTF-16 little-endian with a byte order mark, so readers
                // of this file must handle UTF-16.
                File.WriteAllLines(parentName, writeText, Encoding.Unicode);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary> 保存文件MD5码
        /// </summary>
        /// <param name="path">文件路径</param>
        /// <param name="md5">md5码</param>
        public static bool SaveMd5(string path, string md5)
        {
            try
            {
                // StreamWriter(path) overwrites any existing file and writes UTF-8 without a byte
                // order mark; the hash is followed by a line break.
                using (StreamWriter sw = new StreamWriter(path))
                {
                    sw.WriteLine(md5);
                }

                return true;
            }
            catch
            {
                // Failure returns false with nothing logged.
                return false;
            }
        }

        /// <summary>
        /// 制作文件的MD5码
        /// </summary>
        /// <param name="filePath">文件路径</param>
        public static string GetFileMD5(string filePath)
        {
            string md5str = string.Empty;

            try
            {
                // A missing file, or any error, yields an empty string rather than an exception.
                if (File.Exists(filePath))
                {
                    MD5 md5 = new MD5CryptoServiceProvider();

                    FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
                    // The whole file is read into memory before hashing.
                    byte[] mbs = new byte[fs.Length];
                    fs.Read(mbs, 0, mbs.Length);
                    fs.Close();
                    // BitConverter gives uppercase hex pairs joined by dashes; removing the dashes
                    // turns the 16 hash bytes into 32 uppercase hex characters.
                    md5str = BitConverter.ToString(md5.ComputeHash(mbs)).Replace("-", "");
                }
            }
            catch (Exception ex)
            {
                DataUtil.Log("BizGeneratepacket", "GetFileMD5", ex.ToString());
            }

            return md5str;
        }

        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="path">文件路径</param>
        public static bool DeleteFile(string path)
        {
            try
            {
                // A missing file counts as success; only a failed delete returns false.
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
        /// 删除目录
        /// </summary>
        /// <param name="path">目录路径</param>
        public static bool DeleteDirectory(string path)
        {
            try
            {
                // A missing directory counts as success; an existing one is deleted with all its
                // contents.
                if (Directory.Exists(path))
                {
                    Directory.Delete(path, true);
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary> 提取文件
        /// </summary>
        /// <param name="oldPath">原始路径</param>
        /// <param name="fileName">文件名</param>
        /// <param name="newPath">目标路径</param>
        public static bool MoveFile(string oldPath, string fileName, string newPath)
        {
            string sourcePath = string.Empty;
            string destinationPath = string.Empty;

            try
            {
                if (!Directory.Exists(newPath))
                {
                    Directory.CreateDirectory(newPath);
                }

                // Paths are joined with "//" between folder and name, and the extensions are fixed
                // as upper-case DATA and MD5: oldPath "in" with fileName "p1" gives "in//p1.DATA".
                sourcePath = string.Format(@"{0}//{1}.{2}", oldPath, fileName, "DATA");
                destinationPath = string.Format(@"{0}//{1}.{2}", newPath, fileName,
                                                "DATA");
                if (File.Exists(sourcePath))
                {
                    // An existing target is removed first because File.Move does not overwrite.
                    if (File.Exists(destinationPath))
                    {
                        DeleteFile(destinationPath);
                    }

                    File.Move(sourcePath, destinationPath);
                    // After the move the source no longer exists, and File.Delete does not throw
                    // for a missing file.
                    File.Delete(sourcePath);
                }
                else
                {
                    // A missing .DATA file stops before the .MD5 file is looked at, returning
                    // false with a log entry.
                    DataUtil.Log("FileManager", "MoveFile", "缺少" + fileName + ".DATA文件");
                    return false;
                }

                sourcePath = string.Format(@"{0}//{1}.{2}", oldPath, fileName,
                                           "MD5");
                destinationPath = string.Format(@"{0}//{1}.{2}", newPath, fileName,
                                                "MD5");
                // This step runs only after the .DATA file has already moved, so a missing .MD5
                // returns false with the .DATA file left in the new folder.
                if (File.Exists(sourcePath))
                {
                    if (File.Exists(destinationPath))
                    {
                        DeleteFile(destinationPath);
                    }
                    File.Move(sourcePath, destinationPath);
                    File.Delete(sourcePath);
                }
                else
                {
                    DataUtil.Log("FileManager", "MoveFile", "缺少" + fileName + ".MD5文件");
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                DataUtil.Log("FileManager", "MoveFile", ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 提取文件
        /// </summary>
        /// <param name="oldPath">原路径</param>
        /// <param name="newPath">新路径</param>
        public static bool MoveFile(string oldPath, string newPath)
        {
            // The target's folder is created if missing, then any existing target file is deleted,
            // since File.Move refuses to replace one.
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

                File.Move(oldPath, newPath);

                return true;
            }
            catch (Exception ex)
            {
                // Logged under "MoveFile2" to tell it apart from the other overload.
                DataUtil.Log("FileManage", "MoveFile2", ex.ToString());
                return false;
            }
        }

        #endregion

        #region 文件夹操作

        /// <summary>
        /// 创建文件夹
        /// </summary>
        public static void CreateFolder(string name, string parentName)
        {
            // Unlike most methods here, errors are not caught and reach the caller.
            DirectoryInfo info = new DirectoryInfo(parentName);
            info.CreateSubdirectory(name);
        }

        public static bool DeleteFolder(string path)
        {
            try
            {
                if (Directory.Exists(path))
                {
                    // Files directly in the folder are deleted first; Directory.Delete below also
                    // removes subfolders. A path that does not exist returns false.
                    List<FileItem> fileItems = FileManager.GetFileItem(path, "");
                    foreach (FileItem fileItem in fileItems)
                    {
                        FileManager.DeleteFile(fileItem.FullName);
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

        /// <summary> 移动文件夹
        /// </summary>
        public static bool MoveFolder(string oldPath, string newPath)
        {
            try
            {
                // An existing destination is deleted with its contents, because Directory.Move
                // fails when the target exists. If that delete fails, its false result is not
                // checked; the Move below then throws, which gives false.
                if (Directory.Exists(newPath))
                {
                    FileManager.DeleteFolder(newPath);
                }

                // Directory.Move throws when source and target are on different volumes, which is
                // reported as false.
                Directory.Move(oldPath, newPath);

                return true;
            }
            catch
            {
                return false;
            }
        }

        public static bool CopyFolder(string source, string destination)
        {
            try
            {
                // A trailing separator is added so entry names can be appended directly. An empty
                // destination string makes the index -1 and throws, which is returned as false.
                if (destination[destination.Length - 1] != Path.DirectorySeparatorChar)
                    destination = destination + Path.DirectorySeparatorChar;
                if (!Directory.Exists(destination))
                    Directory.CreateDirectory(destination);
                // GetFileSystemEntries returns both files and folders. Folders recurse into a
                // matching subfolder of the destination, and files are copied with overwrite:
                // source "a" holding "x.txt" and folder "b" yields "dest\x.txt" and "dest\b\...".
                var fileSystemInfos = Directory.GetFileSystemEntries(source);
                foreach (string fileSystemInfo in fileSystemInfos)
                {
                    if (Directory.Exists(fileSystemInfo))
                        CopyFolder(fileSystemInfo, destination + Path.GetFileName(fileSystemInfo));
                    else
                        File.Copy(fileSystemInfo, destination + Path.GetFileName(fileSystemInfo), true);
                }

                // Files copied before a failure stay in place; nothing is rolled back.
                return true;
            }
            catch
            {
                return false;
            }
        }

        #endregion

        #region 过滤文件后缀名

        /// <summary>
        /// 以下是允许上传的文件后缀名，要上传的文件与此类型相符就可以上传
        /// </summary>
        /// <param name="strExtension">文件后缀</param>
        public static bool IsSafeName(string strExtension)
        {
            // Only the text from the last dot onward is compared, lowercased: "Report.TAR.GZ"
            // gives ".gz", which is not allowed. A name with no dot is treated as ".txt", so
            // "readme" counts as allowed. A null argument throws to the caller.
            strExtension = strExtension.ToLower();
            if (strExtension.LastIndexOf(".") >= 0)
            {
                strExtension = strExtension.Substring(strExtension.LastIndexOf("."));
            }
            else
            {
                strExtension = ".txt";
            }

            // An exact match against this fixed list is required; any other extension returns
            // false.
            string[] arr = { ".htm", ".html", ".txt", ".js", ".css", ".xml", ".sitemap", ".jpg", ".gif", ".png", ".rar", ".zip" };

            for (int i = 0; i < arr.Length; i++)
            {
                if (strExtension.Equals(arr[i]))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 不允许执行的文件后缀，如果上传的文件与此类型相符，就禁止该类型文件上传
        /// </summary>
        /// <param name="strExtension">上传文件的后缀</param>
        public static bool IsUnsafeName(string strExtension)
        {
            // Uses the same extraction as IsSafeName; a name with no dot becomes ".txt", which is
            // not in the blocked list, so it returns false.
            strExtension = strExtension.ToLower();
            if (strExtension.LastIndexOf(".") >= 0)
            {
                strExtension = strExtension.Substring(strExtension.LastIndexOf("."));
            }
            else
            {
                strExtension = ".txt";
            }

            // The list contains "." itself, so a name ending in a dot, such as "file.", is treated
            // as blocked. ".xsd" appears twice, which does not change the result.
            string[] arr = { ".",".asp", ".aspx", ".cs", ".net", ".dll", ".config", ".ascx", ".master", ".asmx", ".asax", ".cd", ".browser", ".rpt", ".ashx", ".xsd", ".mdf", ".resx", ".xsd" };

            for (int i = 0; i < arr.Length; i++)
            {
                if (strExtension.Equals(arr[i]))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 是否支持编辑器编辑该文件
        /// </summary>
        /// <param name="strExtension">上传文件的后缀</param>
        public static bool IsCanEdit(string strExtension)
        {
            // Uses the same extraction again. The editable list is the text-like part of
            // IsSafeName's list, without images or archives: "site.JS" gives ".js" and true, while
            // "logo.png" gives false.
            strExtension = strExtension.ToLower();
            if (strExtension.LastIndexOf(".") >= 0)
            {
                strExtension = strExtension.Substring(strExtension.LastIndexOf("."));
            }
            else
            {
                strExtension = ".txt";
            }

            string[] arr = { ".htm", ".html", ".txt", ".js", ".css", ".xml", ".sitemap" };

            for (int i = 0; i < arr.Length; i++)
            {
                if (strExtension.Equals(arr[i]))
                {
                    return true;
                }
            }

            return false;
        }

        #endregion
    }
}
