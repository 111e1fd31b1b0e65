/*
 * Reuses the patient-error form with an extra copy button that joins the checked defects into
 * clipboard text. getCheckedErrorItems is internal and static so that frmGradeMr can gather the
 * checked items the same way from its own tabs.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ELBEREX.MRQCWS
{
    /// <summary>
    /// 病案质控（病历浏览中记录缺陷）：开启病历拷贝时可复制所选缺陷项目
    /// </summary>
    public partial class frmPatientErrorCopy : frmNewPatientError
    {
        public frmPatientErrorCopy()
        {
            InitializeComponent();
            //复制按钮放在发送按钮左边（基类控件可能已按字体缩放）
            Control btnSend = this.Controls["btnSend"];
            // The copy button is placed 6 pixels left of btnSend with the same height. With
            // btnSend at left 500 and btnCopy 75 wide, its left edge is at 419.
            btnCopy.SetBounds(btnSend.Left - btnCopy.Width - 6, btnSend.Top, btnCopy.Width, btnSend.Height);
        }

        //是否显示复制按钮（开启病历拷贝时显示）
        public void setShowCopyBtn(bool bShowCopyBtn)
        {
            btnCopy.Visible = bShowCopyBtn;
        }

        /// <summary>
        /// 各缺陷类别选项卡中缺陷数大于0的项目
        /// </summary>
        internal static DataTable getCheckedErrorItems(Form frm)
        {
            DataTable objTable = new DataTable();
            TabControl tabErrorType = (TabControl)frm.Controls["tabErrorType"];
            for (int i = 0; i < tabErrorType.TabPages.Count; i++)
            {
                // The search includes nested controls and looks for a control named UCErrorItems.
                // Only the first match on each tab is used.
                Control[] objCtrl = tabErrorType.TabPages[i].Controls.Find("UCErrorItems", true);
                if (objCtrl.Length > 0)
                {
                    UCErrorItems objItem = (UCErrorItems)objCtrl[0];
                    // The columns are copied once, from the first tab's control. Each tab then
                    // adds its rows to the same table.
                    if (i == 0)
                    {
                        objItem.CloneTableColums(objTable);
                    }
                    objItem.CloneTableUseRow(objTable);
                }
            }
            return objTable;
        }

        //复制所选缺陷项目（名称及缺陷数）
        private void btnCopy_Click(object sender, EventArgs e)
        {
            string strText = "";
            foreach (DataRow row in getCheckedErrorItems(this).Rows)
            {
                // Each item becomes a line with its name, a space, its count and the unit
                // character, ending in CRLF.
                strText += row["ERROR_NAME"].ToString() + " " + row["ERROR_COUNTS"].ToString() + "处\r\n";
            }
            // With nothing checked the clipboard is left untouched, and this check also avoids
            // Clipboard.SetText throwing on an empty string.
            if (strText.Length == 0)
            {
                MessageBox.Show("没有选择缺陷项目！");
                return;
            }
            Clipboard.SetText(strText);
        }
    }
}
