/*
 * Lists record-open requests from MR_FILE_INDEX_EDIT_APPLY, joined with the record index, patient,
 * catalog and department tables and filtered by the criteria panel, and lets a verified user
 * approve them one at a time by double-click or all at once. Load reads two settings from
 * goal_setting_table, adjusts the grid columns, sets the date range and then runs the search.
 * Approving re-reads the MR_FILE_INDEX row, derives a priority from SUPPER_ID and PARENT_ID, and
 * passes two UPDATE statements together to DALUse.ExecuteSqlTran before notifying the applicant
 * and re-querying. m_strStation and m_bIsRemark are set in Load and read by the later handlers, so
 * Load has to run first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ELBEREX.EmrSysUserCtl;
using ELBEREX.EmrSysDAL;
using ELBEREX.EmrSysCom;

namespace ELBEREX.MRQCWS
{
    public partial class frmMrApplyApprove : Form
    {
        /// <summary>
        /// Replaced by each search; the grid is bound to its DefaultView, so approval handlers read
        /// request data through the grid rows.
        /// </summary>
        DataTable dtMrOpenApply = new DataTable();
        /// <summary>
        /// Filled in Load; the value "MRQCWS" turns on the department restriction in both the
        /// search and the department picker.
        /// </summary>
        private string m_strStation = "";
        public frmMrApplyApprove()
        {
            InitializeComponent();
        }

        private void toolButton关闭_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// True only when setting 20100125P002 reads exactly "1"; it renames the approver columns,
        /// keeps the remark column, and adds the remark dialog to single approval.
        /// </summary>
        private bool m_bIsRemark = false;

        /// <summary>
        /// Doubles single quotes so text can sit inside a quoted SQL literal, e.g. a'b becomes
        /// a''b; null yields an empty string.
        /// </summary>
        private static string SqlEscape(string strValue)
        {
            return strValue == null ? "" : strValue.Replace("'", "''");
        }

        private void frmMrApplyApprove_Load(object sender, EventArgs e)
        {
            m_strStation = EmrSysPubVar.getStationName();
            // Provisional range; both pickers are set again below once the day-count setting has
            // been read.
            dtpStart.Value = DateTime.Today;
            dtpEnd.Value = DateTime.Now;

            //检查系统配置
            string strQuery = "select SETTINGVALUE from goal_setting_table where SETTINGID='20100125P002'";

            object objSingle = DALUse.GetSingle(strQuery);
            if (objSingle != null && objSingle.ToString().Length > 0)
                if (objSingle.ToString() == "1")
                {
                    m_bIsRemark = true;
                }

            if (m_bIsRemark == true)
            {
                // Indexes follow the designer's column order: 11 is APPROVE_USER_NAME and 12 is
                // APPROVE_DATE_TIME, relabelled as executor and execution time in remark mode.
                this.dgvMrOpenApply.Columns[11].HeaderText = "执行人";

                this.dgvMrOpenApply.Columns[12].HeaderText = "执行时间";
            }
            else
            {
                // Index 13 is APPLY_REMARK; removing it shifts APPLY_REASON and APPLY_USER_ID down
                // by one.
                this.dgvMrOpenApply.Columns.RemoveAt(13);
            }

            //检查审批时间范围的系统配置
            int iStartTimeSeg = 6;
            // Setting 20100623P001 gives how many days before today the start picker goes back; a
            // missing, empty or non-numeric value leaves 6.
            strQuery = "select SETTINGVALUE from goal_setting_table where SETTINGID='20100623P001'";

            objSingle = DALUse.GetSingle(strQuery);
            if (objSingle != null && objSingle.ToString().Length > 0)
                if (!int.TryParse(objSingle.ToString(), out iStartTimeSeg))
                {
                    iStartTimeSeg = 6;
                }

            dtpEnd.Value = DateTime.Now;
            DateTime dtStart = DateTime.Today;
            // Example: with a setting of "3", the start is today at 00:00 minus 3 days, and the
            // end is the current time.
            dtStart = dtStart.AddDays(0 - iStartTimeSeg);
            dtpStart.Value = dtStart;

            dgvMrOpenApply.RegisterExistHeaderColumn();

            // The search ignores sender and arguments, so passing nulls simply runs the query with
            // the defaults just set.
            btnSearch_Click(null, null);
        }

        private void dgvMrOpenApply_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // With full-row selection the double-clicked row is normally the selected one; with no
            // selection nothing happens.
            if (dgvMrOpenApply.SelectedRows.Count <= 0)
                return;
            DataGridViewRow dr = dgvMrOpenApply.SelectedRows[0];

            // STATUS "1" is the approved state, the same value the 已审批 filter searches for.
            if (dr.Cells["STATUS"].Value != null
                && dr.Cells["STATUS"].Value.ToString() == "1")
            {
                MessageBox.Show("该次申请已经审批！");
                return;
            }
            //弹出签名选项
            frmUserVerify frm = new frmUserVerify();
            frm.setTitle("病历开放审批签名");
            DialogResult drVerify = frm.ShowDialog();
            frm.Dispose();
            if (drVerify == DialogResult.OK)
            {

                // Default remark text built from the operator name and the server time in
                // yyyy-MM-dd HH:mm:ss format.
                string strApprovalInfo = EmrSysPubVar.getOperator() + " 于 ";
                DateTime dtServerNow = EmrSysPubFunction.getServerNow();
                strApprovalInfo += dtServerNow.ToString("yyyy-MM-dd HH:mm:ss") + " 批准了本申请！";

                if (m_bIsRemark == true)
                {
                    // In remark mode the user edits the text, and whatever FunGetRemark returns
                    // replaces it, regardless of how the dialog closed.
                    frmApplyRemark frm1 = new frmApplyRemark();
                    frm1.FunSetRemark(strApprovalInfo);
                    frm1.ShowDialog();
                    strApprovalInfo = frm1.FunGetRemark();
                }

                // VISIT_ID and FILE_NO are read from grid cells by name, so the bound rows must
                // expose those fields from the a.* part of the search.
                string strQueryMrInfo = "SELECT * FROM MR_FILE_INDEX WHERE ";
                strQueryMrInfo += " PATIENT_ID=@p0";
                strQueryMrInfo += " AND VISIT_ID=" + dr.Cells["VISIT_ID"].Value.ToString();
                strQueryMrInfo += " AND FILE_NO=" + dr.Cells["FILE_NO"].Value.ToString();

                DataSet dsResult = new DataSet();
                // The patient id is bound as @p0 rather than joined into the text.
                dsResult = DALUse.Query(strQueryMrInfo, dr.Cells["PATIENT_ID"].Value.ToString());
                if (dsResult != null && dsResult.Tables.Count > 0)
                {
                    // The first matching index row supplies the keys used by both updates.
                    DataRow dr1 = dsResult.Tables[0].Rows[0];

                    string strPatientIdInTopic = dr1["PATIENT_ID"].ToString();
                    int iVisitIdInTopic = Convert.ToInt32(dr1["VISIT_ID"].ToString());
                    int iMRFileNOInTopic = Convert.ToInt32(dr1["FILE_NO"].ToString());

                    DateTime dtApplyTime = Convert.ToDateTime(dr.Cells["APPLY_DATE_TIME"].Value.ToString());
                    DateTime dtApplyTimeLimit = Convert.ToDateTime(dr.Cells["APPLY_TIME_LIMIT"].Value.ToString());


                    DateTime dtApproveTime = EmrSysPubFunction.getServerNow();


                    int iMrStatus = 1;

                    // SUPPER_ID is tested before PARENT_ID, so a record with both set gets
                    // priority 3; neither set gives 1.
                    if (dr1["SUPPER_ID"] != System.DBNull.Value)
                    {//整治病历
                        iMrStatus = 3;
                    }
                    else if (dr1["PARENT_ID"] != System.DBNull.Value)
                    {//续打病历
                        iMrStatus = 2;
                    }
                    else
                    {//正常病历
                        iMrStatus = 1;
                    }

                    // The parameters @p0 to @p3 are supplied to ExecuteSqlTran in order: patient
                    // id, user id, operator name and department code.
                    string[] strSQLs = new string[2];
                    strSQLs[0] = "UPDATE MR_FILE_INDEX_EDIT_APPLY SET STATUS=1,";
                    strSQLs[0] += " APPROVE_DATE_TIME=" + DBCustomFunctionUse.ToDate(dtApproveTime.ToString(), false, false) + ",";
                    strSQLs[0] += " APPROVE_USER_ID=@p1,";
                    strSQLs[0] += " APPROVE_USER_NAME=@p2,";
                    strSQLs[0] += " APPROVE_DEPT_CODE=@p3 ";

                    // The remark is user-editable text, so it is escaped before being placed
                    // inside quotes.
                    strSQLs[0] += " ,APPLY_REMARK='" + SqlEscape(strApprovalInfo) + "' ";

                    // Matching on APPLY_DATE_TIME as well singles out this request when one file
                    // has several requests.
                    strSQLs[0] += " WHERE PATIENT_ID=@p0 AND VISIT_ID=" + iVisitIdInTopic;
                    strSQLs[0] += " AND FILE_NO=" + iMRFileNOInTopic.ToString() + " AND APPLY_DATE_TIME=" + DBCustomFunctionUse.ToDate(dtApplyTime.ToString(), false, false);

                    // FILE_FLAG is one less than the priority and stored as a quoted string:
                    // priority 3 gives '2', 2 gives '1', 1 gives '0'.
                    int iFileFlag = iMrStatus - 1;
                    strSQLs[1] = "UPDATE MR_FILE_INDEX SET FILE_EDIT_APPLY_PRIORITY=" + iMrStatus.ToString() + ",";
                    strSQLs[1] += "FILE_FLAG='" + iFileFlag.ToString() + "',";
                    // The deadline the applicant asked for is copied onto the record index.
                    strSQLs[1] += "FILE_EDIT_APPLY_TIME_LIMIT=" + DBCustomFunctionUse.ToDate(dtApplyTimeLimit.ToString(), false, false);
                    strSQLs[1] += " WHERE PATIENT_ID=@p0 AND VISIT_ID=" + iVisitIdInTopic;
                    strSQLs[1] += " AND FILE_NO=" + iMRFileNOInTopic.ToString();


                    if (DALUse.ExecuteSqlTran(strSQLs, strPatientIdInTopic, EmrSysPubVar.getUserID(), EmrSysPubVar.getOperator(), EmrSysPubVar.getDeptCode()))
                    {
                        // The applicant is messaged only when the request row carries an applicant
                        // id.
                        if (dr.Cells["apply_user_id"].Value != null)
                        {
                            EmrSysICQ.SendMessage("病历申请开放成功:", dr.Cells["apply_user_id"].Value.ToString(), "你申请的病人ID为'" + dr.Cells["patient_id"].Value.ToString() + "'的病人的病历申请开放已经通过!");
                        }


                        MessageBox.Show("审批成功！");
                        // Re-query so the approved row leaves the unapproved list or shows its new
                        // status.
                        btnSearch_Click(null, null);
                    }
                    else
                    {
                        MessageBox.Show("审批失败!");
                    }

                }
            }

        }

        /// <summary>
        /// Builds one SQL text from the criteria panel and rebinds the grid; all other handlers
        /// call this to refresh.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            DataSet dsResult = new DataSet();

            string strSQL = "SELECT a.*,e.dept_name,b.TOPIC,";
            // MrQCWSDAL.blINPNO decides whether the inpatient number comes from PAT_MASTER_INDEX
            // (c) or from PAT_VISIT (f), which is only joined, by patient and visit, in the second
            // case.
            if (MrQCWSDAL.blINPNO)
            {
                strSQL += "c.INP_NO,";
            }
            else
            {
                strSQL += "f.INP_NO,";
            }
            strSQL += "c.NAME,c.SEX,d.CATALOG_NAME ";
            strSQL += " FROM MR_FILE_INDEX_EDIT_APPLY a,MR_FILE_INDEX b,PAT_MASTER_INDEX c,EMR_CATALOG_DICT d,DEPT_DICT e";
            if (!MrQCWSDAL.blINPNO)
            {
                strSQL += ",PAT_VISIT f";
            }
            strSQL += "  WHERE  ";

            // The two radio buttons share a group, so normally exactly one is checked; if neither
            // is, the filter asks for a null status.
            if (radioButton1.Checked && !radioButton2.Checked)
            {//未审批
                strSQL += " a.status=0 AND ";
            }
            else if (!radioButton1.Checked && radioButton2.Checked)
            {//已审批
                strSQL += " a.status=1 AND ";
            }
            else if (!radioButton1.Checked && !radioButton2.Checked)
            {
                strSQL += " a.status is null AND ";
            }
            strSQL += " a.PATIENT_ID=b.PATIENT_ID AND ";
            strSQL += " a.VISIT_ID=b.VISIT_ID AND ";
            strSQL += " a.FILE_NO=b.FILE_NO AND ";
            strSQL += " a.PATIENT_ID=c.PATIENT_ID AND ";
            strSQL += " b.MR_CLASS=d.CATALOG_CODE AND ";
            strSQL += " a.APPLY_DEPT_CODE=e.DEPT_CODE ";
            if (!MrQCWSDAL.blINPNO)
            {
                strSQL += " AND a.PATIENT_ID=f.PATIENT_ID AND a.VISIT_ID=f.VISIT_ID ";
            }
            // The Tag holds the department code chosen in btnSelDept_Click; an empty Tag means no
            // department filter.
            if (txtDept.Tag != null && txtDept.Tag.ToString().Length > 0)
            {
                strSQL += " AND e.DEPT_CODE='" + txtDept.Tag.ToString() + "' ";
            }
            if (m_strStation == "MRQCWS")
            {
                //检查权限表
                int iUserAuthorityScope = EmrSysPubFunction.getUserAuthority();
                // A positive authority scope limits results to departments listed for this user in
                // user_dept.
                if (iUserAuthorityScope > 0)
                {
                    //只能显示 自己所属科室的病历
                    strSQL += " AND "
                        + " (e.DEPT_CODE in(select user_dept from user_dept where user_id='" + EmrSysPubVar.getUserID() + "') "
                        + " ) ";
                }
            }
            // Both bounds are exclusive and use the picker text in yyyy-MM-dd HH:mm form, so
            // seconds are not part of the range.
            if (dtpStart.Text.Length > 0 && dtpEnd.Text.Length > 0)
            {
                strSQL += " AND (a.APPLY_DATE_TIME>" + DBCustomFunctionUse.ToDate(dtpStart.Text, false, false);
                strSQL += " AND a.APPLY_DATE_TIME<" + DBCustomFunctionUse.ToDate(dtpEnd.Text, false, false) + ") ";
            }
            if (txtINPO.Text.Length > 0)
            {
                if (MrQCWSDAL.blINPNO)
                {
                    strSQL += " AND c.INP_NO LIKE '%" + SqlEscape(txtINPO.Text) + "%' ";
                }
                else
                {
                    strSQL += " AND f.INP_NO LIKE '%" + SqlEscape(txtINPO.Text) + "%' ";
                }
            }
            if (txtPATID.Text.Length > 0)
            {
                strSQL += " AND a.PATIENT_ID LIKE '%" + SqlEscape(txtPATID.Text) + "%' ";
            }
            if (txtPATNAME.Text.Length > 0)
            {
                strSQL += " AND c.NAME LIKE '%" + SqlEscape(txtPATNAME.Text) + "%' ";
            }
            if (txtDOCTID.Text.Length > 0)
            {
                strSQL += " AND a.APPLY_USER_NAME LIKE '%" + SqlEscape(txtDOCTID.Text) + "%' ";
            }
            strSQL += " ORDER BY a.APPLY_DATE_TIME DESC ";

            // A null result leaves the previous grid contents and count unchanged.
            dsResult = DALUse.Query(strSQL);

            if (dsResult != null)
            {
                dtMrOpenApply = dsResult.Tables[0];
                dgvMrOpenApply.DataSource = dtMrOpenApply.DefaultView;
                lblTotal.Text = "共 " + dtMrOpenApply.Rows.Count.ToString() + " 份";
            }


        }

        /// <summary>
        /// Approves every unapproved row currently in the grid after a single verification; unlike
        /// a double-click it shows no remark dialog and does not write APPLY_REMARK.
        /// </summary>
        private void btnCheckAll_Click(object sender, EventArgs e)
        {
            //弹出签名选项
            frmUserVerify frm = new frmUserVerify();
            frm.setTitle("病历开放审批签名");
            DialogResult drVerify = frm.ShowDialog();
            frm.Dispose();
            if (drVerify != DialogResult.OK)
            {
                return;
            }
            // Each failure shows its own message; the summary success message appears only if at
            // least one row was approved and none failed.
            bool blApproved = false, blFailed = false;
            // Rows reflect the last search, so the bulk action covers only what the current filter
            // shows; rows already at STATUS "1" are skipped.
            foreach (DataGridViewRow dr in dgvMrOpenApply.Rows)
            {
                if (dr.Cells["STATUS"].Value != null
                && dr.Cells["STATUS"].Value.ToString() == "1")
                {
                    continue;
                }

                string strQueryMrInfo = "SELECT * FROM MR_FILE_INDEX WHERE ";
                strQueryMrInfo += " PATIENT_ID=@p0";
                strQueryMrInfo += " AND VISIT_ID=" + dr.Cells["VISIT_ID"].Value.ToString();
                strQueryMrInfo += " AND FILE_NO=" + dr.Cells["FILE_NO"].Value.ToString();

                DataSet dsResult = new DataSet();
                dsResult = DALUse.Query(strQueryMrInfo, dr.Cells["PATIENT_ID"].Value.ToString());
                if (dsResult != null && dsResult.Tables.Count > 0)
                {
                    DataRow dr1 = dsResult.Tables[0].Rows[0];

                    string strPatientIdInTopic = dr1["PATIENT_ID"].ToString();
                    int iVisitIdInTopic = Convert.ToInt32(dr1["VISIT_ID"].ToString());
                    int iMRFileNOInTopic = Convert.ToInt32(dr1["FILE_NO"].ToString());

                    DateTime dtApplyTime = Convert.ToDateTime(dr.Cells["APPLY_DATE_TIME"].Value.ToString());
                    DateTime dtApplyTimeLimit = Convert.ToDateTime(dr.Cells["APPLY_TIME_LIMIT"].Value.ToString());


                    DateTime dtApproveTime = EmrSysPubFunction.getServerNow();


                    int iMrStatus = 1;

                    if (dr1["SUPPER_ID"] != System.DBNull.Value)
                    {//整治病历
                        iMrStatus = 3;
                    }
                    else if (dr1["PARENT_ID"] != System.DBNull.Value)
                    {//续打病历
                        iMrStatus = 2;
                    }
                    else
                    {//正常病历
                        iMrStatus = 1;
                    }

                    string[] strSQLs = new string[2];
                    strSQLs[0] = "UPDATE MR_FILE_INDEX_EDIT_APPLY SET STATUS=1,";
                    strSQLs[0] += " APPROVE_DATE_TIME=" + DBCustomFunctionUse.ToDate(dtApproveTime.ToString(), false, false) + ",";
                    strSQLs[0] += " APPROVE_USER_ID=@p1,";
                    strSQLs[0] += " APPROVE_USER_NAME=@p2,";
                    strSQLs[0] += " APPROVE_DEPT_CODE=@p3 ";

                    strSQLs[0] += " WHERE PATIENT_ID=@p0 AND VISIT_ID=" + iVisitIdInTopic;
                    strSQLs[0] += " AND FILE_NO=" + iMRFileNOInTopic.ToString() + " AND APPLY_DATE_TIME=" + DBCustomFunctionUse.ToDate(dtApplyTime.ToString(), false, false);

                    int iFileFlag = iMrStatus - 1;
                    strSQLs[1] = "UPDATE MR_FILE_INDEX SET FILE_EDIT_APPLY_PRIORITY=" + iMrStatus.ToString() + ",";
                    strSQLs[1] += "FILE_FLAG='" + iFileFlag.ToString() + "',";
                    strSQLs[1] += "FILE_EDIT_APPLY_TIME_LIMIT=" + DBCustomFunctionUse.ToDate(dtApplyTimeLimit.ToString(), false, false);
                    strSQLs[1] += " WHERE PATIENT_ID=@p0 AND VISIT_ID=" + iVisitIdInTopic;
                    strSQLs[1] += " AND FILE_NO=" + iMRFileNOInTopic.ToString();


                    if (DALUse.ExecuteSqlTran(strSQLs, strPatientIdInTopic, EmrSysPubVar.getUserID(), EmrSysPubVar.getOperator(), EmrSysPubVar.getDeptCode()))
                    {
                        blApproved = true;
                        if (dr.Cells["apply_user_id"].Value != null)
                        {
                            EmrSysICQ.SendMessage("病历申请开放成功:", dr.Cells["apply_user_id"].Value.ToString(), "你申请的病人ID为'" + dr.Cells["patient_id"].Value.ToString() + "'的病人的病历申请开放已经通过!");
                        }


                    }
                    else
                    {
                        MessageBox.Show("审批失败!");
                        blFailed = true;
                    }

                }
            }
            if (blApproved && !blFailed)
                MessageBox.Show("审批成功！");
            // The list is refreshed whether or not anything was approved.
            btnSearch_Click(null, null);
        }


        /// <summary>
        /// Opens a code picker for the department filter; in the MRQCWS station with a positive
        /// authority scope it lists only the user's own departments, ordered by serial_no.
        /// </summary>
        private void btnSelDept_Click(object sender, EventArgs e)
        {
            codeStruc code = new codeStruc();
            if (m_strStation == "MRQCWS")
            {

                //检查权限表
                int iUserAuthorityScope = EmrSysPubFunction.getUserAuthority();
                if (iUserAuthorityScope > 0)
                {
                    string strSQL = "select dept_code,dept_name,input_code from dept_dict where "
                        + "dept_code in(select user_dept from user_dept where user_id='" + EmrSysPubVar.getUserID() + "') order by serial_no";
                    code = EmrSysPubFunction.openCodeInput(strSQL);
                }
                else
                {
                    code = EmrSysPubFunction.openCodeInput("deptonline", "");
                }
            }
            else
            {
                code = EmrSysPubFunction.openCodeInput("deptonline", "");
            }
            // An empty name clears both the text and the Tag, which removes the department filter
            // from the next search.
            if (code.codename.Length == 0)
            {
                txtDept.Text = "";
                txtDept.Tag = "";
                return;
            }

            txtDept.Text = code.codename;
            txtDept.Tag = code.codeitem;
        }



        /// <summary>
        /// Switching between the two buttons fires CheckedChanged on both of them, so the search
        /// runs once for each.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            btnSearch_Click(sender, e);
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            btnSearch_Click(sender, e);
        }

    }
}
