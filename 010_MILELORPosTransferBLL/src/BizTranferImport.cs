/*
 * Imports exported text files back into each configured local database. Import holds a static lock
 * for the whole run, goes through every LocalDB and lists the "txt" files of the given folder, or
 * of a PosBackUp folder named by dateTime beside that database. Each file whose name starts with
 * "Master" is loaded together with its Detail_ and Pay_ companions as tab-split rows and handed to
 * LocalImport.ImportDB. Progress and failures go out through DownShowMsg.
 */
using System;
using System.Collections.Generic;
using System.IO;
using MILELOR.PosTransfer.DAL.Anywhere;
using MILELOR.PosTransfer.DataUtility;
using MILELOR.PosTransfer.DataUtility.Config;
using System.Threading;

namespace MILELOR.PosTransfer.BLL
{
    public class BizTranferImport
    {
        #region ExportEvent

        /// <summary>
        /// Raised with a message and a success flag.
        /// </summary>
        public event Action<string, bool> DownShowMsg;

        private void DoShowMsg(string strMsg, bool isTrue)
        {
            if (DownShowMsg != null)
            {
                DownShowMsg(strMsg, isTrue);
            }
        }
        #endregion

        LocalImport transImport = new LocalImport();
        /// <summary>
        /// Static, so imports from every instance run one at a time.
        /// </summary>
        public static object objImport = new object();

        public void Import(string filePath, string dateTime)
        {
            List<string[]> Arr = null;
            List<string[]> DetailArr = null;
            List<string[]> PayArr = null;
            string errMsg = string.Empty;

            //探出原来日月是否被绑定
            string Wxh = string.Empty;
            string BranchNo = string.Empty;
            string LocalDate = string.Empty;
            string LocalHz = string.Empty;
            try
            {
                Monitor.Enter(objImport);
                foreach (LocalDB ldb in DataUtil.InstanceConfig.LocalCon)
                {
                    // When filePath is empty, the folder is worked out for each database.
                    string dbFilePath = filePath;
                    if (string.IsNullOrWhiteSpace(dbFilePath))
                    {
                        // A database file in folder F with dateTime "X" gives the folder
                        // F\PosBackUp\X.
                        dbFilePath = Path.Combine(Path.GetDirectoryName(ldb.LocalPathStr), "PosBackUp", dateTime);
                    }
                    List<MILELOR.PosTransfer.Model.FileItem> list = FileManager.GetFileItem(dbFilePath, "txt");
                    foreach (var Master in list)
                    {
                        Wxh = string.Empty;
                        BranchNo = string.Empty;
                        LocalDate = string.Empty;
                        LocalHz = string.Empty;
                        // Detail and Pay files are also listed but skipped here; they are found by
                        // name substitution, so "Master_1.txt" pairs with "Detail_1.txt" and
                        // "Pay_1.txt".
                        if (Master.Name.StartsWith("Master"))
                        {
                            DoShowMsg(string.Format("正在导入【{0}】文件!", Master.Name),true);
                            Arr = GetFileData(Master.FullName);
                            DetailArr = GetFileData(Master.FullName.Replace("Master_", "Detail_"));
                            PayArr = GetFileData(Master.FullName.Replace("Master_", "Pay_"));
                            // A missing or empty companion file skips this master without
                            // importing anything.
                            if (DetailArr == null || PayArr == null || DetailArr.Count <= 0 || PayArr.Count <= 0)
                            {
                                DoShowMsg(string.Format("文件【{0}】找不到对应的支付表或详细表", Master.Name), false);
                            }
                            else
                            {
                                // A failed import is reported, and the loop goes on with the next
                                // file.
                                if (!transImport.ImportDB(ldb.LocalPathStr, Arr, DetailArr, PayArr, ref errMsg))
                                {
                                    DoShowMsg(string.Format("文件【{0}】导入失败，失败原因:{1}", Master.Name, errMsg), false);
                                }
                                Arr.Clear();
                                DetailArr.Clear();
                                PayArr.Clear();
                            }
                        }
                    }
                }
            }
            catch (ThreadAbortException)
            {
            }
            catch (Exception ex)
            {
                DataUtil.Log("BizTranferImport", "Import", ex);
            }
            finally
            {
                // Released in finally so that an exception or thread abort does not leave other
                // imports blocked.
                Monitor.Exit(objImport);
            }
        }

        /// <summary>
        /// Returns null when the file does not exist, which the caller uses to detect a missing
        /// companion. Reading stops at the first empty or whitespace-only line, so rows after it
        /// are ignored. Each line is split on tabs, so "a\tb\t" gives ["a", "b", ""].
        /// </summary>
        private List<string[]> GetFileData(string filePath)
        {
            List<string[]> FileData = new List<string[]>();
            string readStr = string.Empty;
            if (!File.Exists(filePath))
            {
                return null;
            }
            using (FileStream fs = new FileStream(filePath, FileMode.Open))
            {
                // With no encoding argument, StreamReader reads UTF-8 unless a byte-order mark
                // says otherwise.
                StreamReader sr = new StreamReader(fs);
                while (!string.IsNullOrWhiteSpace(readStr = sr.ReadLine()))
                {
                    FileData.Add(readStr.Split('\t'));
                }
            }
            return FileData;
        }
    }
}
