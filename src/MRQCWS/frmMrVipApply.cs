/*
 * Lists requests from EMR_MR_VIP_APPLY, joined with patient, department and visit data, and lets
 * the user approve them. btnSearch_Click builds the query from the two status check boxes and the
 * station and user authority, then binds the result to the grid and the count label. It runs on
 * load, whenever either check box changes, and after approvals. Approval works on one
 * double-clicked row or on every unapproved row. Each approval issues an UPDATE that sets status 1
 * and the approver fields, keyed on values read from the grid row, then messages the applicant.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ELBEREX.EmrSysCom;
using ELBEREX.EmrSysDAL;

namespace ELBEREX.MRQCWS
{
    public partial class frmMrVipApply : Form
    {
        /// <summary>
        /// Holds the last query result; a successful search replaces it, and its DefaultView is
        /// what the grid shows.
        /// </summary>
        DataTable dtMrOpenApply = new DataTable();
        public frmMrVipApply()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, and turns
        /// null into an empty string; for example O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void frmMrVipApply_Load(object sender, EventArgs e)
        {
            this.dgvMrOpenApply.RegisterExistHeaderColumn();
            // Runs the first search at once, so the grid opens with unapproved requests, since
            // only 未审批 starts checked.
            btnSearch_Click(null, null);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            DataSet dsResult = new DataSet();
            string strSql = "SELECT a.*,";
            // MrQCWSDAL.blINPNO chooses whether INP_NO comes from PAT_MASTER_INDEX (c) or
            // PAT_VISIT (f).
            if (MrQCWSDAL.blINPNO)
            {
                strSql += "c.INP_NO,";
            }
            else { 
                strSql += "f.INP_NO,";
            }
            strSql += "c.NAME,c.SEX,e.DEPT_NAME ";
                strSql += " FROM EMR_MR_VIP_APPLY a,PAT_MASTER_INDEX c,DEPT_DICT e,PAT_VISIT f";
                strSql += " WHERE  ";
                // Only 未审批 checked gives status 0, only 已审批 gives status 1, and neither gives
                // status is null. Both checked adds no status condition, so all rows show. Each
                // branch ends in AND because the join conditions follow.
                if (checkBox1.Checked == true && checkBox2.Checked == false)
                {
                    strSql += " a.status=0 AND ";
                }
                else if (checkBox1.Checked == false && checkBox2.Checked == true)
                {
                    strSql += " a.status=1 AND ";
                }
                else if (checkBox1.Checked == false && checkBox2.Checked == false)
                {
                    strSql += " a.status is null AND ";
                }
                strSql += " a.PATIENT_ID=c.PATIENT_ID AND ";
                strSql += " a.PATIENT_ID=f.PATIENT_ID AND a.VISIT_ID=f.VISIT_ID AND ";
                strSql += " a.APPLY_DEPT_CODE=e.DEPT_CODE  ";
                string sConfig = EmrSysPubVar.getStationName();
                // On the MRQCWS station, a user whose authority is above 0 sees only departments
                // listed for them in user_dept. Other stations, and authority 0 or below, get no
                // department filter.
                if (sConfig == "MRQCWS")
                {
                    int iUserAuthority = EmrSysPubFunction.getUserAuthority();
                    if (iUserAuthority > 0)
                        strSql += " AND  (e.DEPT_CODE in(select user_dept from user_dept where user_id='" + SqlText(EmrSysPubVar.getUserID()) + "') ) ";


                }
                strSql += " ORDER BY a.APPLY_DATE_TIME DESC ";

            dsResult = DALUse.Query(strSql);
            // A null result leaves the grid and the count as they were.
            if (dsResult != null)
            {
                dtMrOpenApply = dsResult.Tables[0];
                this.dgvMrOpenApply.DataSource = dtMrOpenApply.DefaultView;
                this.lblTotal1.Text = "共 " + dtMrOpenApply.Rows.Count.ToString() + " 份";
            }
        }

        private void toolButton关闭_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvMrOpenApply_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The grid selects full rows, so the first selected row is the one clicked.
            if (this.dgvMrOpenApply.SelectedRows.Count <= 0)
                return;
            DataGridViewRow dgvr = this.dgvMrOpenApply.SelectedRows[0];

            // Status 1 means the request is already approved, so no UPDATE is sent.
            if (dgvr.Cells["STATUS"].Value != null && dgvr.Cells["STATUS"].Value.ToString() == "1")
            {
                MessageBox.Show("该次申请已经审批！");
                return;
            }

            string strSql = "";
            strSql = "UPDATE EMR_MR_VIP_APPLY SET STATUS=1,";
            strSql += " APPROVE_DATE_TIME=" + DBCustomFunctionUse.ServerNowFunctionName() + ",";
            strSql += " APPROVE_USER_ID='" + SqlText(EmrSysPubVar.getDbUser()) + "',";
            strSql += " APPROVE_USER_NAME='" + SqlText(EmrSysPubVar.getOperator()) + "',";
            strSql += " APPROVE_DEPT_CODE='" + SqlText(EmrSysPubVar.getDeptCode()) + "' ";

            // The request is matched on patient ID, visit ID, applicant ID and application time
            // from the row. The time goes through DBCustomFunctionUse.ToDate to form a date
            // expression.
            strSql += " WHERE PATIENT_ID='" + SqlText(dgvr.Cells["patient_id"].Value.ToString()) + "' AND VISIT_ID=" + dgvr.Cells["visit_id"].Value.ToString();
            strSql += " AND APPLY_USER_ID='" + SqlText(dgvr.Cells["APPLY_USER_ID"].Value.ToString()) + "' AND APPLY_DATE_TIME=" + DBCustomFunctionUse.ToDate(dgvr.Cells["APPLY_DATE_TIME"].Value.ToString(), false, false);


            // A positive affected-row count counts as success. The applicant is notified and the
            // grid is requeried so the new status shows.
            if (DALUse.ExecuteSql(strSql) > 0)
            {
                MessageBox.Show("审批成功！");

                if (dgvr.Cells["apply_user_id"].Value != null)
                {
                    EmrSysICQ.SendMessage("机密病人查看申请提示:", dgvr.Cells["apply_user_id"].Value.ToString(), "你申请的病人ID为'" + dgvr.Cells["patient_id"].Value.ToString() + "'的机密病人的申请查看已经通过!");
                }
                btnSearch_Click(null, null);
            }
            else
                MessageBox.Show("审批失败!");
             
        }

        /// <summary>
        /// Each toggle requeries at once.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            btnSearch_Click(sender, e);
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            btnSearch_Click(sender, e);
        }

        /// <summary>
        /// Runs the same UPDATE and notification for every grid row whose status is not 1. A failed
        /// row shows its own failure message, but the loop goes on. The summary success message
        /// appears only if at least one row was approved and none failed.
        /// </summary>
        private void btnCheckAll_Click(object sender, EventArgs e)
        {
            bool blApproved = false, blFailed = false;
            foreach (DataGridViewRow dgvr in this.dgvMrOpenApply.Rows)
            {
                if (dgvr.Cells["STATUS"].Value != null && dgvr.Cells["STATUS"].Value.ToString() == "1")
                {
                    continue;
                }
                string strSql = "";
                strSql = "UPDATE EMR_MR_VIP_APPLY SET STATUS=1,";
                strSql += " APPROVE_DATE_TIME=" + DBCustomFunctionUse.ServerNowFunctionName() + ",";
                strSql += " APPROVE_USER_ID='" + SqlText(EmrSysPubVar.getDbUser()) + "',";
                strSql += " APPROVE_USER_NAME='" + SqlText(EmrSysPubVar.getOperator()) + "',";
                strSql += " APPROVE_DEPT_CODE='" + SqlText(EmrSysPubVar.getDeptCode()) + "' ";

                strSql += " WHERE PATIENT_ID='" + SqlText(dgvr.Cells["patient_id"].Value.ToString()) + "' AND VISIT_ID=" + dgvr.Cells["visit_id"].Value.ToString();
                strSql += " AND APPLY_USER_ID='" + SqlText(dgvr.Cells["APPLY_USER_ID"].Value.ToString()) + "' AND APPLY_DATE_TIME=" + DBCustomFunctionUse.ToDate(dgvr.Cells["APPLY_DATE_TIME"].Value.ToString(), false, false);


                if (DALUse.ExecuteSql(strSql) > 0)
                {
                    blApproved = true;
                    if (dgvr.Cells["apply_user_id"].Value != null)
                    {
                        EmrSysICQ.SendMessage("机密病人查看申请提示:", dgvr.Cells["apply_user_id"].Value.ToString(), "你申请的病人ID为'" + dgvr.Cells["patient_id"].Value.ToString() + "'的机密病人的申请查看已经通过!");
                    }
                }
                else
                {
                    MessageBox.Show("审批失败!");
                    blFailed = true;
                }
            }
            if (blApproved && !blFailed)
                MessageBox.Show("审批成功！");
            // Requeries even when nothing was approved, so the grid reflects whatever updates took
            // effect.
            btnSearch_Click(null, null);

        }

 

    }
}
