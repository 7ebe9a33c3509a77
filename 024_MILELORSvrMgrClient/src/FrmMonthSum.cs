using System;
using System.Globalization;
using System.Windows.Forms;
using MILELOR.SvrMgr.Core.SQL_Server;
using MILELOR.SvrMgr.DataUtility;

namespace MILELOR.SvrMgr.Client
{
    /// <summary>
    /// What FrmMonthSum does: month-end settlement or deletion of old months.
    /// </summary>
    public enum OperType
    {
        /// <summary>月结</summary>
        Month,
        /// <summary>删除数据</summary>
        DelData
    }

    /// <summary>
    /// 月结 / 删除数据: runs pr_month for the months after the last settled one, or pr_month_del
    /// for the oldest months still held, through DalMonthSum.
    /// </summary>
    public partial class FrmMonthSum : FrmBase
    {
        private OperType operType;

        public FrmMonthSum(OperType type)
        {
            operType = type;
            InitializeComponent();
            Text = type == OperType.Month ? "月结" : "删除数据";
            label1.Text = type == OperType.Month ? "上次月结：" : "数据起始：";
        }

        private void FrmMonthSum_Load(object sender, EventArgs e)
        {
            lblLast.Text = operType == OperType.Month ? DalMonthSum.GetLastMonthDate() : DalMonthSum.GetLastDelDate();
        }

        /// <summary>
        /// The system values hold a month or a date in one of the usual text forms.
        /// </summary>
        private static bool TryParseMonth(string text, out DateTime month)
        {
            string[] formats = { "yyyyMM", "yyyyMMdd", "yyyy-MM", "yyyy-MM-dd", "yyyy/MM/dd", "yyyy-MM-dd HH:mm:ss" };
            return DateTime.TryParseExact((text ?? string.Empty).Trim(), formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out month)
                || DateTime.TryParse(text, out month);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DateTime begin;
            if (!TryParseMonth(lblLast.Text, out begin))
            {
                lblMsg.Text = "无法读取起始月份，请检查数据库连接！";
                return;
            }
            int months = (int)nudMonth.Value;
            if (MessageBox.Show(string.Format("是否确定{0} {1} 个月的数据?", Text, months), Utils.ConfigInstance.ServiceName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;
            string errMsg = string.Empty;
            Cursor = Cursors.WaitCursor;
            try
            {
                bool ok = operType == OperType.Month ? DalMonthSum.SumMonth(begin, months, ref errMsg) : DalMonthSum.DelMonth(begin, months, ref errMsg);
                lblMsg.Text = ok ? Text + "完成" : Text + "失败：" + errMsg;
                FrmMonthSum_Load(sender, e);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
