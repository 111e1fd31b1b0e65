// 替代件（stand-in）：EMR病历编辑器（病历文件显示、另存、打印）的替代，以只读文本显示病历文件，另存为HTML，用PrintDocument打印。
using System;
using System.Configuration;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace ELBEREX.EMRVIEW
{
    /// <summary>
    /// 病历文件：显示App.config中MR_FILE_PATH文件夹下的病历文件（MR_FILE_INDEX.FILE_NAME）的文本
    /// </summary>
    public class UCEMRViewMrPad : UserControl
    {
        private TextBox txtMrText = new TextBox();
        private PrintDocument printMr = new PrintDocument();
        private string m_strTopic = "";
        private int m_nPrintLine = 0;

        public UCEMRViewMrPad()
        {
            txtMrText.Multiline = true;
            txtMrText.ReadOnly = true;
            txtMrText.ScrollBars = ScrollBars.Both;
            txtMrText.BackColor = Color.White;
            txtMrText.Dock = DockStyle.Fill;
            this.Controls.Add(txtMrText);
            printMr.PrintPage += new PrintPageEventHandler(printMr_PrintPage);
        }

        /// <summary>
        /// 打开病历文件（文件名相对于MR_FILE_PATH，MR_FILE_PATH相对于程序所在文件夹）
        /// </summary>
        public void PadOpenFile(string strFileName, string strTopic)
        {
            m_strTopic = strTopic;
            string strPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["MR_FILE_PATH"] ?? "", strFileName);
            txtMrText.Text = File.Exists(strPath) ? File.ReadAllText(strPath) : "找不到病历文件：" + strPath;
        }

        /// <summary>
        /// 是否允许复制文本（快捷键及右键菜单）
        /// </summary>
        public void PadSetCopy(bool bCopy)
        {
            txtMrText.ShortcutsEnabled = bCopy;
        }

        /// <summary>
        /// 病历另存为HTML文件
        /// </summary>
        public bool PadFileSaveAs(string strFileName, short nFileType, short nFlag)
        {
            File.WriteAllText(strFileName, "<html><head><meta charset=\"utf-8\"><title>" + toHtml(m_strTopic) + "</title></head><body><pre>"
                + toHtml(txtMrText.Text) + "</pre></body></html>");
            return true;
        }

        private static string toHtml(string strText)
        {
            return strText.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
        }

        /// <summary>
        /// 打印纸张方向：1 横向，其他纵向
        /// </summary>
        public void PadSetPrintPageType(short nPageType)
        {
            printMr.DefaultPageSettings.Landscape = nPageType == 1;
        }

        /// <summary>
        /// 打印病历（没有打印机等打印错误以消息框提示）
        /// </summary>
        public void PadPrint(short nFlag)
        {
            m_nPrintLine = 0;
            printMr.DocumentName = m_strTopic;
            try
            {
                printMr.Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show("打印失败：" + ex.Message);
            }
        }

        private void printMr_PrintPage(object sender, PrintPageEventArgs e)
        {
            string[] strLines = txtMrText.Lines;
            float fTop = e.MarginBounds.Top;
            float fHeight = txtMrText.Font.GetHeight(e.Graphics);
            while (m_nPrintLine < strLines.Length && fTop + fHeight <= e.MarginBounds.Bottom)
            {
                e.Graphics.DrawString(strLines[m_nPrintLine++], txtMrText.Font, Brushes.Black, e.MarginBounds.Left, fTop);
                fTop += fHeight;
            }
            e.HasMorePages = m_nPrintLine < strLines.Length;
        }
    }
}
