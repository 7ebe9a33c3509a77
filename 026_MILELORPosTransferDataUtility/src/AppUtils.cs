/*
 * Writes timestamped, colour-coded status lines into RichTextBox controls from any thread, and
 * copies, saves, or archives and clears the RichTextBox logs held on a TabControl's pages. Both
 * public Append overloads funnel into InvokeSetText, which formats each line under a shared static
 * lock and hands the UI update to the control's thread with BeginInvoke. The tab helpers add pages
 * and text boxes synchronously with Invoke, and look up or remove pages by key. Pages added here
 * take their id as Name, and the text boxes added here are named the same id, so SaveFile can
 * match a text box to the selected tab by name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using MILELOR.PosTransfer.Model;

namespace MILELOR.PosTransfer.DataUtility
{
    public class AppUtils
    {
        /// <summary>
        /// Guards only the check, formatting and queuing in InvokeSetText; the actual append runs
        /// later on the UI thread, outside this lock.
        /// </summary>
        private static object objText = new object();

        public static void Append(List<ShowMsgInfo> msgInfos, RichTextBox tabControl)
        {
            bool state = false;
            if (msgInfos != null)
            {
                foreach (ShowMsgInfo item in msgInfos)
                {
                    // Only a positive IState counts as success (blue); zero or a negative value is
                    // shown red.
                    state = item.IState > 0 ? true :  false;
                    // OperDate becomes the timestamp, and an empty OperDate falls back to the
                    // default in InvokeSetText.
                    AppUtils.Append(state, item.MsgStr, tabControl, item.OperDate);
                }
            }
        }

        /// <summary>
        /// 向指定文本框中添加文本
        /// </summary>
        /// <param name="iState"></param>
        /// <param name="text"></param>
        /// <param name="richTextBox"></param>
        public static void Append(bool iState, string text, RichTextBox richTextBox, string dateTime = "")
        {
            InvokeSetText(iState, richTextBox, dateTime, text);
        }

        /// <summary>
        /// 向界面文本框添加文本
        /// </summary>
        /// <param name="textBox"></param>
        /// <param name="text"></param>
        private static void InvokeSetText(bool iState, RichTextBox textBox, string dateTime, string text)
        {
            try
            {
                lock (objText)
                {
                    // Null or empty text writes nothing, not even a timestamp line.
                    if (string.IsNullOrEmpty(text))
                    {
                        return;
                    }

                    // 不发送时间 默认为当前时间
                    if (string.IsNullOrEmpty(dateTime))
                    {
                        dateTime = Tl.GetLongNowDate;
                    }
                    // Example: dateTime "T" and text "  sync ok " give "[T] sync ok " followed by
                    // a newline; only the message is trimmed, and the space before the newline
                    // stays.
                    string str = string.Format("[{0}] {1} " + System.Environment.NewLine, dateTime, text.Trim());

                    // 使用textBox.Invoke在界面线程中显示
                    textBox.BeginInvoke(new ThreadStart(() =>
                    {
                        // SelectionColor is set before AppendText so that the appended text takes
                        // that colour; moving the caret to the end and focusing keeps the newest
                        // line in view.
                        if (!iState)
                        {
                            //错误上报信息
                            textBox.SelectionColor = Color.Red; // 异常打印
                            textBox.AppendText(str);
                            textBox.SelectionStart = textBox.Text.Length;
                            textBox.SelectionLength = 0;
                            textBox.Focus();
                        }
                        else
                        {
                            //成功上报信息
                            textBox.SelectionColor = Color.Blue; // 正常通知
                            textBox.AppendText(str);
                            textBox.SelectionStart = textBox.Text.Length;
                            textBox.SelectionLength = 0;
                            textBox.Focus();
                        }
                    }));
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 复制文本 
        /// </summary>
        /// <param name="tabControl"></param>
        public static void SetDataObject(TabControl tabControl)
        {
            // Needs a selected tab; with no pages, SelectedTab is null and this line throws.
            string tagName = tabControl.SelectedTab.Name;
            // Only a RichTextBox on the selected tab page has its selection copied to the
            // clipboard; tagName is not used.
            foreach (Control tabPage in tabControl.Controls)
            {
                // 获取选项卡下面的文本控件
                foreach (Control control in tabPage.Controls)
                {
                    if (control is RichTextBox && tabPage == tabControl.SelectedTab)
                    {
                        RichTextBox richTextBox = (RichTextBox)control;
                        // Passing true keeps the copied text on the clipboard after the
                        // application exits.
                        Clipboard.SetDataObject(richTextBox.SelectedText, true);
                    }
                }
            }
        }

        /// <summary>
        /// 清除
        /// </summary>
        /// <param name="tabControl"></param>
        public static void ClearAll(TabControl tabControl)
        {
            string tagName = tabControl.SelectedTab.Name;
            // Archive folder under the base directory, one subfolder per value of Tl.GetNowDate;
            // it is created if missing.
            string path = Tl.GetBaseDirectory + string.Format(@"\ShowLog\{0}\", Tl.GetNowDate);
            if (!System.IO.Directory.Exists(path))
            {
                System.IO.Directory.CreateDirectory(path);
            }

            foreach (Control tabPage in tabControl.Controls)
            {
                // 获取选项卡下面的文本控件
                foreach (Control control in tabPage.Controls)
                {
                    if (control is RichTextBox)
                    {
                        RichTextBox richTextBox = (RichTextBox)control;
                        // Every RichTextBox on every page is saved as its Name plus ".log" before
                        // it is cleared, overwriting an earlier archive of the same name;
                        // reversing these two steps would lose the text.
                        richTextBox.SaveFile(path + richTextBox.Name + ".log", RichTextBoxStreamType.TextTextOleObjs);
                        richTextBox.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// 保存文本 
        /// </summary>
        /// <param name="tabControl"></param>
        public static void SaveFile(TabControl tabControl, string path)
        {
            string tagName = tabControl.SelectedTab.Name;
            foreach (Control tabPage in tabControl.Controls)
            {
                // 获取选项卡下面的文本控件
                foreach (Control control in tabPage.Controls)
                {
                    // Only the text box whose Name equals the selected tab's Name is written; both
                    // branches below save it the same way, as plain text.
                    if (control is RichTextBox && control.Name == tagName)
                    {
                        RichTextBox richTextBox = (RichTextBox)control;
                        if (tagName == "系统日志")
                        {
                            richTextBox.SaveFile(path, RichTextBoxStreamType.TextTextOleObjs);
                        }
                        else
                        {
                            if (control.Name == tagName)
                            {
                                richTextBox.SaveFile(path, RichTextBoxStreamType.TextTextOleObjs);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates a new docked RichTextBox named id inside control and writes one line; here only
        /// a negative iState is red, so 0 is shown black, unlike Append. Empty text creates no box.
        /// </summary>
        private static void InvokeAdd(decimal iState, Control control, string id, ContextMenuStrip contextMenuStrip, string text)
        {
            try
            {
                if (string.IsNullOrEmpty(text))
                {
                    return;
                }
                string str = string.Format("[{0}] {1} " + System.Environment.NewLine, Tl.GetLongNowDate, text);
                control.Invoke(new ThreadStart(() =>
                {
                    RichTextBox textBox = new RichTextBox();
                    textBox.Name = id;
                    textBox.Dock = DockStyle.Fill;

                    textBox.ContextMenuStrip = contextMenuStrip;
                    if (iState < 0)//绑定失败颜色显示为红色
                    {
                        textBox.SelectionColor = Color.Red;
                        textBox.AppendText(str);
                    }
                    else //绑定成功颜色显示为黑色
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

        /// <summary>
        /// 添加选项卡
        /// </summary>
        /// <param name="name"></param>
        /// <param name="id"></param>
        private static void InvokeAdd(TabControl tabControl, string name, string id)
        {
            try
            {
                // Invoke blocks until the UI thread has added the page; id becomes the page's key
                // and Name, and name its caption.
                tabControl.Invoke(new ThreadStart(() =>
                {
                    tabControl.TabPages.Add(id, name);
                }));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns true if any page's Name equals id; with isBranch, any page captioned "工作日志" also
        /// counts, whatever id is. A control with no pages gives false.
        /// </summary>
        public static bool ExistTab(TabControl tabControl, string id, bool isBranch)
        {
            bool state = false;
            foreach (Control tabPage in tabControl.Controls)
            {
                if (tabPage.Name == id)
                {
                    state = true;
                    break;
                }

                if (isBranch)
                {
                    if (tabPage.Text == "工作日志")
                    {
                        state = true;
                        break;
                    }
                }
            }

            return state;
        }

        public static void DeleteTab(string id, TabControl tabControl)
        {
            // Removes the page whose key (Name) equals id; if no page matches, the control is left
            // unchanged.
            tabControl.TabPages.RemoveByKey(id);
        }
    }
}
