/*
 * Offers one static helper that passes a zip file path and a target directory, together with
 * string.Empty, to ZipClass.UnZip and returns that call's bool result unchanged.
 */
using MILELOR.SvrMgr.DataUtility;

namespace MILELOR.SvrMgr.DataUtility
{
    public class ZipUtil
    {
        /// <summary>
        /// 将标准的zip付解压到特定目录
        /// </summary>
        public static bool UnpackFiles(string file, string dir)
        {
            // Neither file nor dir is checked here, so null or missing paths go straight to
            // ZipClass.UnZip.
            return ZipClass.UnZip(file, dir, string.Empty);
        }
    }
}
