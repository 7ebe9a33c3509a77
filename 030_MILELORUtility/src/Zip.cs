using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace MILELOR.Utility
{
    /// <summary>
    /// 带密码的zip压缩与解压(SharpZipLib);toolDir为原外部压缩工具所在目录,此处不需要
    /// </summary>
    public static class Zip
    {
        /// <summary>
        /// 把目录srcDir下的全部文件压缩为zipPath
        /// </summary>
        public static void CompressDirectory(string srcDir, string zipPath, string toolDir, string password)
        {
            // The zip's folder must exist before FastZip opens the file; GetFullPath gives a bare
            // file name a real parent folder.
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(zipPath)));
            // true recurses into subfolders; the null filter takes every file.
            new FastZip { Password = password, CreateEmptyDirectories = true }.CreateZip(zipPath, srcDir, true, null);
        }

        /// <summary>
        /// 把zip解压到destDir;密码错误时抛出ZipException
        /// </summary>
        public static void UnZip(string zipPath, string destDir, string toolDir, string ext, string password)
        {
            // The null filter extracts every entry.
            new FastZip { Password = password }.ExtractZip(zipPath, destDir, null);
        }
    }
}
