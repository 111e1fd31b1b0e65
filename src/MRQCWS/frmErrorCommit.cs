/*
 * Loads the pending defects as soon as the form opens and reloads them after each commit. The
 * selected rows each become one UPDATE, and these are sent together. After success the list is
 * reloaded, and committed rows drop out because they no longer match ERROR_COMMIT=0.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ELBEREX.EmrSysCom;
using ELBEREX.EmrSysDAL;

namespace ELBEREX.MRQCWS
{
    /// <summary>
    /// 待确认修正病历：医师已确认修正（ERROR_CONFIRM=1）而质控医师尚未确认（ERROR_COMMIT=0）的缺陷，按患者列出；
    /// 双击查看病历，确认修正后置 ERROR_COMMIT=1
    /// </summary>
    public partial class frmErrorCommit : Form
    {
        /// <summary>
        /// This holds the latest query result and is replaced on each search.
        /// </summary>
        DataTable dtError = new DataTable();
        public frmErrorCommit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null gives an empty string; otherwise single quotes are doubled for use inside a SQL
        /// literal.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void frmErrorCommit_Load(object sender, EventArgs e)
        {
            this.dgvError.RegisterExistHeaderColumn();
            // The handler ignores its arguments, so it is called directly with nulls to fill the
            // list on open.
            btnSearch_Click(null, null);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            string strSql = "SELECT a.PATIENT_ID,a.VISIT_ID," + (MrQCWSDAL.blINPNO ? "c.INP_NO," : "f.INP_NO,") + "c.NAME,d.DEPT_NAME,a.DOCTOR_NAME,";
            strSql += " a.SEND_DATE,a.SEND_NAME,a.ERROR_CODE,a.ERROR_TYPE_NAME,a.ERROR_NAME,a.ERROR_NUMBERS,a.ERROR_TOTAL_SCORE,a.REPLY_DATE";
            strSql += " FROM EMR_ERROR_DETAIL a JOIN PAT_MASTER_INDEX c ON a.PATIENT_ID=c.PATIENT_ID";
            strSql += " JOIN PAT_VISIT f ON a.PATIENT_ID=f.PATIENT_ID AND a.VISIT_ID=f.VISIT_ID LEFT JOIN DEPT_DICT d ON a.DEPT_CODE=d.DEPT_CODE";
            strSql += " WHERE a.ERROR_CONFIRM=1 AND a.ERROR_COMMIT=0";
            // Only on the station whose name matches this literal, and only for users with
            // authority above zero, is the list limited to the user's departments. Otherwise every
            // department is shown.
            if (EmrSysPubVar.getStationName() == "MRQCWS" && EmrSysPubFunction.getUserAuthority() > 0)
            {
                strSql += " AND (a.DEPT_CODE in(select user_dept from user_dept where user_id='" + SqlText(EmrSysPubVar.getUserID()) + "') ) ";
            }
            strSql += " ORDER BY d.DISPLAY_ORDER,a.PATIENT_ID,a.VISIT_ID,a.SEND_DATE";

            dtError = DALUse.Query(strSql).Tables[0];
            this.dgvError.DataSource = dtError.DefaultView;
            this.lblTotal.Text = "共 " + dtError.Rows.Count.ToString() + " 条";
        }

        private void dgvError_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            frmMrDeadList.openPatientEMRView(this.dgvError);
        }

        //选中的缺陷确认为已修正
        private void btnCommit_Click(object sender, EventArgs e)
        {
            if (this.dgvError.SelectedRows.Count <= 0)
            {
                MessageBox.Show("请选择已修正的缺陷！");
                return;
            }
            // One statement is created per selected row, so the array is sized to the number of
            // selected rows.
            string[] strSQLs = new string[this.dgvError.SelectedRows.Count];
            int i = 0;
            foreach (DataGridViewRow row in this.dgvError.SelectedRows)
            {
                // The key is patient, visit, send date and error code. The statement also requires
                // ERROR_CONFIRM=1, so a row that is no longer confirmed stays unchanged. SEND_DATE
                // is rebuilt with ToDate from the cell text.
                strSQLs[i] = "UPDATE EMR_ERROR_DETAIL SET ERROR_COMMIT=1 WHERE PATIENT_ID='" + SqlText(row.Cells["PATIENT_ID"].Value.ToString()) + "'";
                strSQLs[i] += " AND VISIT_ID=" + row.Cells["VISIT_ID"].Value.ToString();
                strSQLs[i] += " AND SEND_DATE=" + DBCustomFunctionUse.ToDate(row.Cells["SEND_DATE"].Value.ToString(), false, false);
                strSQLs[i] += " AND ERROR_CODE='" + SqlText(row.Cells["ERROR_CODE"].Value.ToString()) + "' AND ERROR_CONFIRM=1";
                i++;
            }
            // All statements go to ExecuteSqlTran together. The grid reloads only when it returns
            // true.
            if (DALUse.ExecuteSqlTran(strSQLs))
            {
                MessageBox.Show("确认成功！");
                btnSearch_Click(null, null);
            }
            else
                MessageBox.Show("确认失败!");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
