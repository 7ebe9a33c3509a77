/*
 * Static WinForms helpers that write timestamped, coloured log lines into RichTextBox controls and
 * manage the RichTextBoxes held on the pages of a TabControl. Text flows from Append(list) to
 * Append(bool, …) to InvokeSetText, which formats the line and, under one shared lock, either
 * writes it directly or posts it to the UI thread. The tab helpers walk TabControl.Controls (the
 * tab pages) and each page's direct children, so only RichTextBoxes placed directly on a page are
 * found. They clear, copy, save or archive those boxes, and they create, find and remove pages by
 * key.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Management;
using MILELOR.SvrMgr.Model;
using System.Drawing;

namespace MILELOR.SvrMgr.DataUtility
{
    public class AppUtils
    {
        
        /// <summary>
        /// Each item's IState becomes the colour flag: any value above zero is blue, zero or
        /// negative is red (IState 1 gives blue, 0 gives red). Items are written in list order, and
        /// a null list does nothing.
        /// </summary>
        public static void Append(List<ShowMsgInfo> msgInfos, RichTextBox tabControl)
        {
            bool iState = false;
            if (msgInfos != null)
            {
                foreach (ShowMsgInfo Item in msgInfos)
                {
                    iState = Item.IState > 0 ? true : false;
                    Append(iState,Item.MsgStr, tabControl,Item.OperDate);
                   }
            }
        }
        /// <summary>
        /// Forwards to InvokeSetText, whose parameter order differs: the box comes before the date.
        /// </summary>
        public static void Append(bool iState, string text, RichTextBox richTextBox,string dateTime)
        {
            InvokeSetText(iState,richTextBox, dateTime, text);
        }

        /// <summary>
        /// One static lock shared by every RichTextBox, so all appends from all threads are
        /// serialized together, not per box.
        /// </summary>
        static object objText = new object();
        /// <summary>
        /// 显示日志
        /// </summary>
        private static void InvokeSetText(bool iState, RichTextBox textBox, string dateTime, string text)
        {
            // On the cross-thread path the lock covers only formatting and posting; the actual
            // append runs later on the UI thread after the lock is released.
            lock (objText )
            {
                try
                {
                    if (string.IsNullOrEmpty(text))
                    {
                        return;
                    }
                    // A null or empty date is replaced with the current long-format time from
                    // DataConverter.
                    if (string.IsNullOrEmpty(dateTime))
                    {
                        dateTime = DataConverter.GetLongNowDate;
                    }
                    // The text is trimmed before formatting, so the text "  ok " with date T
                    // becomes "[T] ok " plus CRLF, keeping one space before the line break.
                    string str = string.Format("[{0}] {1} \r\n", dateTime, text.Trim());
                    // BeginInvoke queues the append on the UI thread without waiting, so a worker
                    // thread never blocks on the form.
                    if (textBox.InvokeRequired)
                    {
                        textBox.BeginInvoke(new ThreadStart(delegate
                        {
                            if (!iState)
                            {
                                // SelectionColor is set before AppendText so the appended run
                                // takes the colour; the caret is then put at the end with no
                                // selection and the box is focused.
                                textBox.SelectionColor = Color.Red;  //设置字体为红色
                                textBox.AppendText(str);

                                textBox.SelectionStart = textBox.Text.Length;
                                textBox.SelectionLength = 0;
                                textBox.Focus();
                            }
                            else
                            {
                                textBox.SelectionColor = Color.Blue;  //设置字体为蓝色
                                textBox.AppendText(str);

                                textBox.SelectionStart = textBox.Text.Length;
                                textBox.SelectionLength = 0;
                                textBox.Focus();
                            }
                        }));

                    }
                    else
                    {
                        if (!iState)
                        {
                            textBox.SelectionColor = Color.Red;  //设置字体为红色
                            textBox.AppendText(str);

                            textBox.SelectionStart = textBox.Text.Length;
                            textBox.SelectionLength = 0;
                            textBox.Focus();
                        }
                        else
                        {
                            textBox.SelectionColor = Color.Blue;  //设置字体为蓝色
                            textBox.AppendText(str);

                            textBox.SelectionStart = textBox.Text.Length;
                            textBox.SelectionLength = 0;
                            textBox.Focus();
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        
        /// <summary>
        /// 清空当前页面的信息
        /// </summary>
        /// <param name="tabControl"></param>
        public static void Clear(TabControl tabControl)
        {
            // A tab must be selected. If the selected tab is named 系统日志, every RichTextBox on
            // every page is cleared; otherwise only the box whose Name equals the selected tab's
            // Name is cleared.
            string name = tabControl.SelectedTab.Name;
            foreach (Control item in tabControl.Controls)
            {
                foreach (Control control in item.Controls)
                {
                    if (control is RichTextBox)
                    {
                        if (name=="系统日志")
                        {
                            RichTextBox rich = (RichTextBox)control;
                            rich.Clear();
                        }
                        else if (control.Name==name)
                        {
                            RichTextBox rich = (RichTextBox)control;
                            rich.Clear();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 设置数据对象
        /// </summary>
        /// <param name="tabControl"></param>
        public static void SetDataObject(TabControl tabControl)
        {
            // Only boxes on the selected page are used; if that page holds several, the last one's
            // selected text is what remains on the clipboard. Passing true keeps the data after
            // the application exits.
            string name = tabControl.SelectedTab.Name;
            foreach (Control item in tabControl.Controls)
            {
                foreach (Control control in item.Controls)
                {
                    if (control is RichTextBox && item == tabControl.SelectedTab)
                    {

                        RichTextBox rich = (RichTextBox)control;
                        Clipboard.SetDataObject(rich.SelectedText, true);//将选定文本复制到剪贴板上
                    }
                }
            }
        }
        public static void ClearAll(TabControl tabControl)
        {
            string name = tabControl.SelectedTab.Name;
            // The archive folder is ShowLog\<current date>\ under the base directory and is
            // created if missing. Each box is saved as <box Name>.log, replacing any earlier file
            // of that name, and only then cleared, so the text is on disk before it leaves the
            // screen.
            string path = DataConverter.GetBaseDirectory + string.Format("\\ShowLog\\{0}\\", DataConverter.GetNowDate);
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            foreach (Control item in tabControl.Controls)
            {
                foreach (Control control in item.Controls)
                {
                    if (control is RichTextBox)
                    {
                        RichTextBox rich = (RichTextBox)control;
                        rich.SaveFile(path+rich.Name+".log", RichTextBoxStreamType.TextTextOleObjs);
                        rich.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Only a box whose Name matches the selected tab's Name is written, to the given path, as
        /// plain text with OLE-object placeholders.
        /// </summary>
        public static void SaveFile(TabControl tabControl,string path)
        {
            string name = tabControl.SelectedTab.Name;
            foreach (Control item in tabControl.Controls)
            {
                foreach (Control control in item.Controls)
                {
                    if (control is RichTextBox&&control.Name==name)
                    {
                        RichTextBox rich = (RichTextBox)control;
                        if (name == "系统日志")
                        {
                            rich.SaveFile(path,RichTextBoxStreamType.TextTextOleObjs);
                            
                        }
                        else if (control.Name == name)
                        {
                            rich.SaveFile(path, RichTextBoxStreamType.TextTextOleObjs);
                        }
                    }
                }
            }
        }

        #region 添加页签
        /// <summary>
        /// 添加展示数据
        /// </summary>
        /// <param name="iState"></param>
        /// <param name="control"></param>
        /// <param name="id"></param>
        /// <param name="contextMenuStrip"></param>
        /// <param name="text"></param>
        private static void InvokeAdd(Decimal iState, Control control, string id, ContextMenuStrip contextMenuStrip, string text)
        {
            // A null or empty text returns before any box is created. Invoke runs synchronously on
            // the UI thread: it builds a RichTextBox keyed by id that fills its parent, attaches
            // the menu, writes the first timestamped line (red when iState is negative, black
            // otherwise, so 0 gives black) and adds the box to the control. Failures are
            // swallowed.
            try
            {
                if (string.IsNullOrEmpty(text))
                {
                    return;
                }
                string str = string.Format("[{0}] {1} \r\n", DataConverter.GetLongNowDate, text);
                control.Invoke(new ThreadStart(delegate
                {
                    RichTextBox textBox = new RichTextBox();
                    textBox.Name = id;
                    textBox.Dock = DockStyle.Fill;
                    textBox.ContextMenuStrip = contextMenuStrip;

                    if (iState < 0)//如果连接失败
                    {
                        textBox.SelectionColor = Color.Red;
                        textBox.AppendText(str);
                    }
                    else
                    {
                        textBox.SelectionColor = Color.Black;
                        textBox.AppendText(str);
                    }
                    control.Controls.Add(textBox);
                }));
            }
            catch
            {
            }
        }
        private static void InvokeAdd(TabControl tabControl, string name, string id)
        {
            try
            {
                // The id becomes the page's Name, which ExistTab and DeleteTab look up; name is
                // the visible caption.
                tabControl.Invoke(new ThreadStart(delegate
                {
                    tabControl.TabPages.Add(id, name);
                }));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns true when any page's Name equals id; with isBranch it is also true when any
        /// page's caption is 工作日志. An empty TabControl gives false.
        /// </summary>
        public static bool ExistTab(TabControl tabControl,string id,bool isBranch)
        {
            bool result = false;
            foreach (Control item in tabControl.Controls)
            {
                if (item.Name == id)
                {
                    result = true;
                    break;
                }
                if (isBranch)
                {
                    if (item.Text == "工作日志")
                    {
                        result = true;
                        break;
                    }
                }
            }
            return result;
            
        }

        public static void DeleteTab(string id,TabControl tabControl)
        {
            // Removes the page whose Name equals id; nothing happens if no page has that key.
            tabControl.TabPages.RemoveByKey(id);
        }
        #endregion
    }
}
