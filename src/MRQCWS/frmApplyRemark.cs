/*
 * A remark dialog: the caller prefills the text with FunSetRemark and reads the possibly edited
 * text back with FunGetRemark.
 */
using System.Windows.Forms;

namespace ELBEREX.MRQCWS
{
    /// <summary>
    /// 审批执行备注：预填审批信息，审批人可修改
    /// </summary>
    public partial class frmApplyRemark : Form
    {
        public frmApplyRemark()
        {
            InitializeComponent();
        }

        public void FunSetRemark(string strRemark)
        {
            txtRemark.Text = strRemark;
        }

        public string FunGetRemark()
        {
            return txtRemark.Text;
        }
    }
}
