/*
 * Asks how many patients to sample at random. OK accepts only an integer of at least 1, stores it
 * in m_nRandomNum and closes with DialogResult.Yes, so the field stays 0 unless OK succeeds.
 */
using System;
using System.Windows.Forms;

namespace ELBEREX.MRQCWS
{
    /// <summary>
    /// 随机抽查：输入抽查的病人数
    /// </summary>
    public partial class frmRandomNum : Form
    {
        public int m_nRandomNum = 0;

        public frmRandomNum()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int nNum;
            // "abc", "0" and "-3" are rejected here, while " 5 " gives 5.
            if (!int.TryParse(txtNum.Text.Trim(), out nNum) || nNum < 1)
            {
                MessageBox.Show("请输入大于0的整数！", "提示");
                txtNum.Focus();
                return;
            }
            m_nRandomNum = nNum;
            DialogResult = DialogResult.Yes;
        }
    }
}
