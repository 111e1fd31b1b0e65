/*
 * Collects a search field and value for locating a patient. OK rejects blank input; otherwise it
 * maps the combo box choice to a list column name, stores both trimmed values in public fields,
 * and closes with DialogResult.Yes so the caller can read them.
 */
using System;
using System.Windows.Forms;

namespace ELBEREX.MRQCWS
{
    /// <summary>
    /// 患者定位：选择查找字段并输入查找内容，由主窗口在当前选项卡的病人列表中定位
    /// </summary>
    public partial class frmPatientLocate : Form
    {
        //查找字段对应的列表列名：病人ID、住院号、姓名
        private static readonly string[] m_strColumnNames = { "PATIENT_ID", "INP_NO", "NAME" };
        public string m_strName = "";
        public string m_strValue = "";

        public frmPatientLocate()
        {
            InitializeComponent();
            cboName.SelectedIndex = 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtValue.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入查找内容！", "提示");
                txtValue.Focus();
                return;
            }
            // The combo box items must be in the same order as m_strColumnNames, or the wrong
            // column is searched.
            m_strName = m_strColumnNames[cboName.SelectedIndex];
            m_strValue = txtValue.Text.Trim();
            DialogResult = DialogResult.Yes;
        }
    }
}
