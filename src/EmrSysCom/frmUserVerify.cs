/*
 * Login and confirmation dialog. OK counts USERS rows matching the typed id and password, and
 * closes with OK only when the count is above zero. getUserID then returns the trimmed id.
 */
using System;
using System.Windows.Forms;
using ELBEREX.EmrSysDAL;

namespace ELBEREX.EmrSysCom
{
    /// <summary>
    /// 用户验证（登录及审批签名）：用户名和密码与USERS相符才返回OK
    /// </summary>
    public partial class frmUserVerify : Form
    {
        public frmUserVerify()
        {
            InitializeComponent();
            // Prefills the session user, which is empty before the first login.
            txtUserID.Text = EmrSysPubVar.getUserID();
        }

        public void setTitle(string strTitle)
        {
            Text = strTitle;
        }

        /// <summary>
        /// 验证通过的用户ID
        /// </summary>
        public string getUserID()
        {
            return txtUserID.Text.Trim();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The id is trimmed but the password is used as typed; quotes are doubled in both.
            string strSQL = "select count(*) from USERS where USER_ID='" + txtUserID.Text.Trim().Replace("'", "''")
                + "' and PASSWORD='" + txtPassword.Text.Replace("'", "''") + "'";
            object obj = DALUse.GetSingle(strSQL);
            // A null or zero count means no match, so the dialog stays open with focus on the
            // password box.
            if (obj == null || Convert.ToInt32(obj) == 0)
            {
                MessageBox.Show("用户名或密码错误！", "提示");
                txtPassword.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
