/*
 * Imports sales sheets from an old data source into a target file, one sheet at a time, under a
 * lock shared by every instance. Import first asks TransferDataConversion whether the target was
 * already imported and stops with a message if so. Otherwise it lists the sheets, loads each
 * sheet's detail, pay and other tables, and writes them through ImportDB. Progress and failures
 * are reported through the DownShowMsg event.
 */
using System;
using System.Linq;
using System.Data;
using MILELOR.PosTransfer.DAL.Anywhere;
using MILELOR.PosTransfer.DataUtility;

namespace MILELOR.PosTransfer.BLL
{
    public class BizDataConversion
    {
        /// <summary>
        /// Static, so concurrent Import calls on different instances are serialized, not only calls
        /// on the same instance.
        /// </summary>
        static public object objImport = new object();

        private TransferDataConversion transImport = new TransferDataConversion();

        public event Action<string, bool> DownShowMsg;

        /// <summary>
        /// Raises DownShowMsg only when a handler is attached; Import passes true for progress
        /// messages and false for per-sheet failures.
        /// </summary>
        private void DoShowMsg(string strMsg, bool isTrue)
        {
            if (DownShowMsg != null)
            {
                DownShowMsg(strMsg, isTrue);
            }
        }

        public void Import(string newFilePath, string oldConKey, string sBak)
        {
            DataTable dtsDetail = null;
            DataTable dtsPay = null;
            DataTable dtsOther = null;
            DataTable dtTransferList = null;
            string b = string.Empty;
            string sheetNo = string.Empty;

            try
            {
                System.Threading.Monitor.Enter(objImport);

                if (transImport.GetImprtFlag(newFilePath))
                {
                    DoShowMsg(string.Format("请不要重复导入！"), true);
                    return;
                }

                dtTransferList = transImport.GetImportList(oldConKey, sBak);

                foreach (DataRow item in dtTransferList.Rows)
                {
                    sheetNo = Tl.ToString(item["sheet_no"]);
                    DoShowMsg(string.Format("正在导入【{0}】单据!", sheetNo), true);

                    transImport.GetImportList(oldConKey, Tl.ToString(item["sheet_no"])
                                                        , ref dtsDetail, ref dtsPay, ref dtsOther, sBak, ref b);
                    // A sheet lacking pay or other rows is reported and skipped; the detail table
                    // is not checked here.
                    if (dtsPay == null || dtsOther == null || dtsPay.Rows.Count <= 0 || dtsOther.Rows.Count <= 0)
                    {
                        DoShowMsg(string.Format("单据【{0}】找不到对应的支付表或详细表", sheetNo), false);
                        continue;
                    }

                    if (!transImport.ImportDB(newFilePath, dtsDetail, dtsPay, dtsOther, sBak, ref b))
                    {
                        DoShowMsg(string.Format("单据【{0}】导入失败，失败原因:{1}", sheetNo, b), false);
                    }

                    // The same three table objects are passed by ref to the next sheet's load, so
                    // their rows are emptied after each sheet.
                    dtsDetail.Clear();
                    dtsPay.Clear();
                    dtsOther.Clear();
                }
            }
            catch (System.Threading.ThreadAbortException)
            {
            }
            catch (Exception ex)
            {
                DataUtil.Log("BizTranferImport", "Import", ex);
            }
            finally
            {
                System.Threading.Monitor.Exit(objImport);
            }

        }

        public bool SetImprtFlag(string strConKey)
        {
            return transImport.SetImprtFlag(strConKey);
        }

    }
}
