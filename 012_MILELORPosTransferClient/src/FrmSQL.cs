/*
 * Runs either the selected text or the whole editor against the local database in Config and
 * reports the outcome in lblMsg. Statements that start with "select" are loaded into a DataTable
 * and shown in the grid. Anything else goes to InsertORUpdate. The caller must set Config before
 * the first run.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MILELOR.PosTransfer.BLL;
using MILELOR.PosTransfer.DataUtility;

namespace MILELOR.PosTransfer.Client
{
    /// <summary>
    /// SQL console on the till's local database (Config.DBPath): runs the text typed (or the part
    /// selected) and shows the rows it returns.
    /// </summary>
    public partial class FrmSQL : Form
    {
        public FrmSQL()
        {
            InitializeComponent();
        }

        public TransferConfig Config { get; set; }

        private void btnExec_Click(object sender, EventArgs e)
        {
            // A selection takes priority, so one statement can be run out of a longer script.
            string sql = txtSql.SelectionLength > 0 ? txtSql.SelectedText : txtSql.Text;
            if (string.IsNullOrWhiteSpace(sql))
            {
                return;
            }
            if (Config == null || string.IsNullOrEmpty(Config.DBPath))
            {
                lblMsg.Text = "未设置本地数据库地址！";
                return;
            }
            // The grid is cleared first so that a failed query leaves it empty instead of showing
            // the previous result.
            dgvResult.DataSource = null;
            try
            {
                string errMsg = string.Empty;
                BizSql bizSql = new BizSql();
                // Only a leading "select" counts as a query. A statement that opens with anything
                // else, even one that returns rows, takes the InsertORUpdate path.
                if (sql.Trim().StartsWith("select", StringComparison.OrdinalIgnoreCase))
                {
                    DataTable table = bizSql.GetTable(Config, sql.Trim());
                    dgvResult.DataSource = table;
                    lblMsg.Text = string.Format("执行成功，共{0}行。", table.Rows.Count);
                }
                else if (bizSql.InsertORUpdate(Config, sql.Trim(), ref errMsg))
                {
                    lblMsg.Text = "执行成功。";
                }
                else
                {
                    lblMsg.Text = "执行失败：" + errMsg;
                }
            }
            catch (Exception ex)
            {
                lblMsg.Text = "执行失败：" + ex.Message;
            }
        }

        private void FrmSQL_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set, so the form sees F5 even while the text box has focus.
            if (e.KeyCode == Keys.F5)
            {
                btnExec_Click(sender, e);
            }
        }
    }
}
