/*
 * Manages applications to print or copy medical records stored in EMR_MR_EXPORT_APPLY, joined to
 * patient, department and visit rows. Two check boxes choose unapproved rows, approved rows, or
 * both, and changing either one reruns the search. Approving needs a signature dialog first,
 * whether for one row by double-click or for every listed unapproved row at once. approve then
 * sets STATUS to 1 with server time and the current user, and messages the applicant. The list is
 * re-queried after each approval round.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ELBEREX.EmrSysCom;
using ELBEREX.EmrSysDAL;

namespace ELBEREX.MRQCWS
{
    /// <summary>
    /// 病历输出申请管理：审批医师打印、复制病历的申请（EMR_MR_EXPORT_APPLY）
    /// </summary>
    public partial class frmMrExportApplyApprove : Form
    {
        DataTable dtMrExportApply = new DataTable();
        public frmMrExportApplyApprove()
        {
            InitializeComponent();
        }

        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void frmMrExportApplyApprove_Load(object sender, EventArgs e)
        {
            this.dgvMrExportApply.RegisterExistHeaderColumn();
            btnSearch_Click(null, null);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // a.* brings VISIT_ID, APPLY_USER_ID and APPLY_DATE_TIME, which approve reads from the
            // row cells.
            string strSql = "SELECT a.*," + (MrQCWSDAL.blINPNO ? "c.INP_NO," : "f.INP_NO,") + "c.NAME,c.SEX,e.DEPT_NAME ";
            strSql += " FROM EMR_MR_EXPORT_APPLY a,PAT_MASTER_INDEX c,DEPT_DICT e,PAT_VISIT f WHERE ";
            // Only 未审批 gives STATUS=0, only 已审批 gives STATUS=1, neither gives STATUS is null, and
            // both add no status condition.
            if (checkBox1.Checked && !checkBox2.Checked)
            {
                strSql += " a.STATUS=0 AND ";
            }
            else if (!checkBox1.Checked && checkBox2.Checked)
            {
                strSql += " a.STATUS=1 AND ";
            }
            else if (!checkBox1.Checked && !checkBox2.Checked)
            {
                strSql += " a.STATUS is null AND ";
            }
            // The joins are WHERE conditions, so an application without a matching department or
            // visit row is left out.
            strSql += " a.PATIENT_ID=c.PATIENT_ID AND a.PATIENT_ID=f.PATIENT_ID AND a.VISIT_ID=f.VISIT_ID AND a.APPLY_DEPT_CODE=e.DEPT_CODE ";
            // Same department limit as elsewhere, applied here to the applying department.
            if (EmrSysPubVar.getStationName() == "MRQCWS" && EmrSysPubFunction.getUserAuthority() > 0)
            {
                strSql += " AND (e.DEPT_CODE in(select user_dept from user_dept where user_id='" + SqlText(EmrSysPubVar.getUserID()) + "') ) ";
            }
            strSql += " ORDER BY a.APPLY_DATE_TIME DESC ";

            dtMrExportApply = DALUse.Query(strSql).Tables[0];
            this.dgvMrExportApply.DataSource = dtMrExportApply.DefaultView;
            this.lblTotal1.Text = "共 " + dtMrExportApply.Rows.Count.ToString() + " 份";
        }

        //审批签名
        private bool verifyUser()
        {
            using (frmUserVerify frm = new frmUserVerify())
            {
                frm.setTitle("病历输出审批签名");
                // Returns true only when the dialog closes with OK; using disposes it either way.
                return frm.ShowDialog() == DialogResult.OK;
            }
        }

        //批准一份申请并通知申请人
        private bool approve(DataGridViewRow dgvr)
        {
            // The row is matched by patient, visit, applicant and application time. If no row is
            // updated, approve returns false and no message is sent.
            string strSql = "UPDATE EMR_MR_EXPORT_APPLY SET STATUS=1,";
            strSql += " APPROVE_DATE_TIME=" + DBCustomFunctionUse.ServerNowFunctionName() + ",";
            strSql += " APPROVE_USER_ID='" + SqlText(EmrSysPubVar.getUserID()) + "',";
            strSql += " APPROVE_USER_NAME='" + SqlText(EmrSysPubVar.getOperator()) + "',";
            strSql += " APPROVE_DEPT_CODE='" + SqlText(EmrSysPubVar.getDeptCode()) + "' ";
            strSql += " WHERE PATIENT_ID='" + SqlText(dgvr.Cells["PATIENT_ID"].Value.ToString()) + "' AND VISIT_ID=" + dgvr.Cells["VISIT_ID"].Value.ToString();
            strSql += " AND APPLY_USER_ID='" + SqlText(dgvr.Cells["APPLY_USER_ID"].Value.ToString()) + "' AND APPLY_DATE_TIME=" + DBCustomFunctionUse.ToDate(dgvr.Cells["APPLY_DATE_TIME"].Value.ToString(), false, false);
            if (DALUse.ExecuteSql(strSql) <= 0)
            {
                return false;
            }
            // Reached only after the update changed at least one row.
            EmrSysICQ.SendMessage("病历输出申请提示:", dgvr.Cells["APPLY_USER_ID"].Value.ToString(), "你申请的病人ID为'" + dgvr.Cells["PATIENT_ID"].Value.ToString() + "'的病人的病历输出申请已经通过!");
            return true;
        }

        private void dgvMrExportApply_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgvMrExportApply.SelectedRows.Count <= 0)
                return;
            DataGridViewRow dgvr = this.dgvMrExportApply.SelectedRows[0];
            // STATUS is compared as text, so any value other than "1" goes on to signing.
            if (dgvr.Cells["STATUS"].Value.ToString() == "1")
            {
                MessageBox.Show("该次申请已经审批！");
                return;
            }
            if (!verifyUser())
                return;
            MessageBox.Show(approve(dgvr) ? "审批成功！" : "审批失败!");
            btnSearch_Click(null, null);
        }

        private void btnCheckAll_Click(object sender, EventArgs e)
        {
            // One signature covers the whole batch.
            if (!verifyUser())
                return;
            int nCount = 0;
            // Only rows currently in the grid are processed. The && skips approve for rows already
            // at 1. With five rows, two approved and one failing update, nCount ends at 2.
            foreach (DataGridViewRow dgvr in this.dgvMrExportApply.Rows)
            {
                if (dgvr.Cells["STATUS"].Value.ToString() != "1" && approve(dgvr))
                {
                    nCount++;
                }
            }
            MessageBox.Show("审批成功 " + nCount.ToString() + " 份！");
            btnSearch_Click(null, null);
        }

        /// <summary>
        /// Both check boxes share this handler.
        /// </summary>
        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            btnSearch_Click(sender, e);
        }

        private void toolButton关闭_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
