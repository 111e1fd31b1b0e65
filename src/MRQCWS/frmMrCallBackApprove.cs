/*
 * Lists record-callback applications from MR_FILE_INDEX_CALLBACK and lets the operator approve
 * one, approve every pending one, or void one. btnSearch_Click builds a filtered SQL query from
 * the condition controls, the station and the user authority, stores the result in dtMrOpenApply
 * and binds it to the grid; the load handler, the radio buttons and each successful action call it
 * again to refresh. Approval sends four statements together through ExecuteSqlTran: mark the
 * application approved, reset the doctor or nurse part status on PAT_VISIT, copy committed records
 * into MR_ON_LINE when none are there, and a statement returned by getCallBackStatus. The load
 * handler reads the station name and the blISMRBack switch that later queries and updates depend
 * on.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace ELBEREX.MRQCWS
{
    /// <summary>
    /// 病历开放申请审批
    /// </summary>
    public partial class frmMrCallBackApprove : Form,EmrSysCom.EMRDynamicFormInterface
    {
        /// <summary>
        /// Holds the last search result; each successful search replaces it and the grid shows its
        /// DefaultView, so grid rows and their cells come from this table.
        /// </summary>
        private DataTable dtMrOpenApply = new DataTable();

        public frmMrCallBackApprove()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted SQL literal, and turns
        /// null into an empty string; for example O'Neil becomes O''Neil. Each user or row value
        /// placed between quotes below goes through it.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void toolButton关闭_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds the query in a fixed order: select list and joins, the status filter from the
        /// radio buttons, then department, station/authority, date range and text filters, each
        /// appended with AND, and finally newest applications first.
        /// </summary>
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            DataSet ds = new DataSet();
            string strSql = "SELECT a.*,e.DEPT_NAME,";
            // MrQCWSDAL.blINPNO picks whether the inpatient number is read from PAT_MASTER_INDEX
            // (b) or PAT_VISIT (f); the same flag picks the table for the inpatient-number filter
            // below, so the shown value and the filtered value come from the same column.
            if (MrQCWSDAL.blINPNO)
            {
                strSql = strSql + "b.INP_NO,";
            }
            else
            {
                strSql = strSql + "f.INP_NO,";
            }
            strSql = strSql + "b.NAME,b.SEX,f.DISCHARGE_DATE_TIME ";
            strSql = strSql + ",f.DISCHARGE_DISPOSITION ";
            // An empty MR_DOCT_NURSE_NAME column is selected so the loop after the query has a
            // column to write the doctor or nurse label into.
            strSql = strSql + " ,'' as MR_DOCT_NURSE_NAME ";
            strSql = strSql + " FROM MR_FILE_INDEX_CALLBACK a,PAT_MASTER_INDEX b ,DEPT_DICT e,PAT_VISIT f";
            strSql = strSql + " WHERE  ";
            // radioButton1 gives status 0 and radioButton2 gives status 1; the approval and void
            // handlers treat STATUS "1" as already approved. If neither is checked only rows with
            // a null status are listed, and if both were checked no status filter would be added.
            if (((this.radioButton1.Checked) && !(this.radioButton2.Checked)))
            {
                strSql = strSql + " a.status=0 AND ";
            }
            else if (((!(this.radioButton1.Checked)) && (this.radioButton2.Checked)))
            {
                strSql = strSql + " a.status=1 AND ";
            }
            else if ((!this.radioButton1.Checked) && !this.radioButton2.Checked)
            {
                strSql = strSql + " a.status is null AND ";
            }
            // The WHERE clause ends with " AND " after any status filter, so these join conditions
            // must follow it to complete the clause.
            strSql = strSql + " a.PATIENT_ID=b.PATIENT_ID  AND ";
            strSql = strSql + " a.APPLY_DEPT_CODE=e.DEPT_CODE ";
            strSql = strSql + " and (a.PATIENT_ID=f.PATIENT_ID and a.VISIT_ID=f.VISIT_ID) ";
            // The department code lives in txtDept.Tag, not in the visible text; btnSelDept_Click
            // sets it, and an empty Tag means no department filter.
            if (this.txtDept.Tag!=null && this.txtDept.Tag.ToString().Length > 0)
            {
                strSql = strSql + " AND e.DEPT_CODE='" + SqlText(this.txtDept.Tag.ToString()) + "' ";
            }
            // m_strStation is set in the load handler; only at the MRQCWS station does a positive
            // authority narrow the list. Authority 2 keeps flag 1 rows, authority 3 keeps flag 2
            // rows, and any positive authority limits departments to those in user_dept for the
            // current user.
            if (m_strStation == "MRQCWS")
            {
                int iUserAuthority = EmrSysCom.EmrSysPubFunction.getUserAuthority();
                if (iUserAuthority > 0)
                {
                    if (iUserAuthority == 2)
                    {
                        strSql = strSql + " AND a.MR_DOCT_NURSE_FLAG=1 ";
                    }
                    if (iUserAuthority == 3)
                    {
                        strSql = strSql + " AND a.MR_DOCT_NURSE_FLAG=2 ";
                    }
                    strSql = strSql + " AND  (e.DEPT_CODE in(select user_dept from user_dept where user_id='" + SqlText(EmrSysCom.EmrSysPubVar.getUserID()) + "') ) ";
                }
            }
            // Both bounds are strict, so an application stamped exactly at the start or end value
            // is left out. The picker text, in yyyy-MM-dd HH:mm form, goes through ToDate to
            // become the SQL date expression.
            if ((this.dtpStart.Text.Length > 0) && (this.dtpEnd.Text.Length > 0))
            {
                strSql = strSql + " AND (a.APPLY_DATE_TIME>" + EmrSysDAL.DBCustomFunctionUse.ToDate(this.dtpStart.Text, false, false);
                strSql = strSql + " AND a.APPLY_DATE_TIME<" + EmrSysDAL.DBCustomFunctionUse.ToDate(this.dtpEnd.Text, false, false)+") ";
            }
            // Each text filter is a substring match with % on both sides, so typing 12 matches 123
            // and 512. txtDOCTID is compared with APPLY_USER_NAME, the applicant name, not an ID.
            if (txtINPO.Text.Length > 0)
            {
                if (MrQCWSDAL.blINPNO)
                {
                    strSql = strSql + " AND b.INP_NO LIKE '%" + SqlText(this.txtINPO.Text) + "%' ";
                }
                else
                {
                    strSql = strSql + " AND f.INP_NO LIKE '%" + SqlText(this.txtINPO.Text) + "%' ";
                }
            }
            if (this.txtPATID.Text.Length > 0)
            {
                strSql = strSql + " AND a.PATIENT_ID LIKE '%" + SqlText(this.txtPATID.Text) + "%' ";
            }
            if (this.txtPATNAME.Text.Length > 0)
            {
                strSql = strSql + " AND b.NAME LIKE '%" + SqlText(this.txtPATNAME.Text) + "%' ";
            }
            if (this.txtDOCTID.Text.Length > 0)
            {
                strSql = strSql + " AND a.APPLY_USER_NAME LIKE '%" + SqlText(this.txtDOCTID.Text) + "%' ";
            }
            strSql = strSql + " ORDER BY a.APPLY_DATE_TIME DESC ";
            ds = EmrSysDAL.DALUse.Query(strSql);
            // A null DataSet leaves the previous table, grid and count as they were.
            if (ds != null)
            {
                dtMrOpenApply = ds.Tables[0];

                // The label is derived from MR_DOCT_NURSE_FLAG: "1" gives 医生, any other value, an
                // empty one included, gives 护士. The flag column itself is hidden in the grid but
                // still read by the approval code.
                for (int i = 0; i < dtMrOpenApply.Rows.Count; i++)
                {
                    if (dtMrOpenApply.Rows[i]["MR_DOCT_NURSE_FLAG"].ToString() == "1")
                        dtMrOpenApply.Rows[i]["MR_DOCT_NURSE_NAME"] = "医生";
                    else
                        dtMrOpenApply.Rows[i]["MR_DOCT_NURSE_NAME"] = "护士";
                }
                dgvMrOpenApply.DataSource = dtMrOpenApply.DefaultView;
                // Shows the number of rows returned, e.g. 3 rows gives 共 3 份.
                lblTotal1.Text = "共 " + dtMrOpenApply.Rows.Count.ToString() + " 份";
            }
        }

        /// <summary>
        /// Station name read once on load; it stays empty until then, which skips the
        /// station-specific filters.
        /// </summary>
        private string m_strStation = "";
        /// <summary>
        /// True unless the setting read on load holds 1; decides whether an approved callback sets
        /// the part status to 2 or to 0.
        /// </summary>
        private bool blISMRBack = true;//是否招回()
        

        /// <summary>
        /// Reads the station name and settings before the first search so that search and later
        /// approvals see them, then fills the date range and lists applications.
        /// </summary>
        private void frmMrCallBackApprove_Load(object sender, EventArgs e)
        {
            dgvMrOpenApply.RegisterExistHeaderColumn();
            m_strStation = EmrSysCom.EmrSysPubVar.getStationName();

            // Number of days before today used for the start date; 6 is used when the setting is
            // missing, empty or not an integer.
            int iBeginDay = 6;
            string strSql = "select SETTINGVALUE from goal_setting_table where SETTINGID='20100623P001'";
            object oDays = EmrSysDAL.DALUse.GetSingle(strSql);
            if(oDays!=null && oDays.ToString().Length>0)
            {
                if (!int.TryParse(oDays.ToString(), out iBeginDay))
                    iBeginDay = 6;
            }

            strSql = "select SETTINGVALUE from goal_setting_table where SETTINGID='20110530L005'";
            object oSettingVal = EmrSysDAL.DALUse.GetSingle(strSql);
            if (oSettingVal != null)
            {
                // Convert.ToInt32 throws on a non-numeric value; a missing setting keeps
                // blISMRBack true.
                if (Convert.ToInt32(oSettingVal).Equals(1))
                {
                    this.blISMRBack = false;//1:不让病历文件进行招回操作
                }
            }
            // End is the current time and start is midnight iBeginDay days back; with 6, opening
            // the form covers applications from midnight six days ago up to now.
            this.dtpEnd.Value = DateTime.Now;
            DateTime dtStart = DateTime.Today;
            dtStart = dtStart.AddDays(iBeginDay * -1);
            this.dtpStart.Value = dtStart;
            btnSearch_Click(null, null);
        }

        /// <summary>
        /// Approves the application in the first selected row after the user signs in the verify
        /// dialog.
        /// </summary>
        private void dgvMrOpenApply_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            //审批
            if (dgvMrOpenApply.SelectedRows.Count > 0)
            {
                DataGridViewRow dgr = dgvMrOpenApply.SelectedRows[0];
                // A null STATUS or any value other than "1" counts as pending.
                if (dgr.Cells["STATUS"].Value != null
                    && dgr.Cells["STATUS"].Value.ToString() == "1")
                {
                    MessageBox.Show("该次申请已经审批！");
                    return;
                }

                EmrSysCom.frmUserVerify frmUVerify = new EmrSysCom.frmUserVerify();
                frmUVerify.setTitle("病历开放审批签名");
                DialogResult drVerify = frmUVerify.ShowDialog();
                // The dialog is disposed right after its result is read; only DialogResult.OK
                // continues, any other result ends the handler without a message.
                frmUVerify.Dispose();
                if (drVerify == DialogResult.OK)
                {
                    // Approval time comes from getServerNow, not the local clock.
                    DateTime timeServerNow = EmrSysCom.EmrSysPubFunction.getServerNow();
                    // Four slots filled in order: approval mark, PAT_VISIT status reset, optional
                    // copy into MR_ON_LINE, and the statement from getCallBackStatus. Slot 0
                    // matches on patient and visit only, so every callback row of that visit is
                    // marked approved.
                    string[] sbSql = {
                                      "UPDATE MR_FILE_INDEX_CALLBACK SET STATUS=1,APPROVE_DATE_TIME="+EmrSysDAL.DBCustomFunctionUse.ToDate(timeServerNow.ToString(),false,false)+", ",
                                      "","","" 
                                     };

                    sbSql[0] = sbSql[0] + "approve_user_id = '" + SqlText(EmrSysCom.EmrSysPubVar.getDbUser()) + "',";
                    sbSql[0] = sbSql[0] + "approve_user_name ='" + SqlText(EmrSysCom.EmrSysPubVar.getOperator()) + "',";
                    sbSql[0] = sbSql[0] + "approve_dept_code ='" + SqlText(EmrSysCom.EmrSysPubVar.getDeptCode()) + "'";
                    sbSql[0] = sbSql[0] + " WHERE PATIENT_ID='" + SqlText(dgr.Cells["PATIENT_ID"].Value.ToString()) + "' AND VISIT_ID=" + Convert.ToInt32(dgr.Cells["VISIT_ID"].Value.ToString()) + "";

                    // When this setting equals "1" the PAT_VISIT update keeps MR_BACK_DATE_TIME,
                    // PAPER_MR_RECEIVE_DATE and CATALOG_DATE; any other value or a missing setting
                    // clears them.
                    string strTemp = "select SETTINGVALUE from goal_setting_table where SETTINGID='20091204P001'";
                    object oTemp = EmrSysDAL.DALUse.GetSingle(strTemp);
                    bool blTemp = false;
                    if (oTemp != null && oTemp.ToString() == "1")
                    {
                        blTemp = true;
                    }

                    if (blTemp)
                    {
                        sbSql[1] = "UPDATE PAT_VISIT SET ";
                    }
                    else
                    {
                        sbSql[1] = "UPDATE PAT_VISIT SET MR_BACK_DATE_TIME=NULL,PAPER_MR_RECEIVE_DATE=NULL,CATALOG_DATE=NULL,";
                    }

                    // Only one part status changes: flag "1" touches MR_DOCTOR_PART_STATUS, any
                    // other flag MR_NURSE_PART_STATUS; the value is 2 when blISMRBack is true and
                    // 0 when false. Example: a nurse application with the setting at 1 yields
                    // MR_NURSE_PART_STATUS=0.
                    if (blISMRBack)
                    {
                        if (dgr.Cells["MR_DOCT_NURSE_FLAG"].Value.ToString() == "1")
                        {
                            sbSql[1] = sbSql[1] + "MR_DOCTOR_PART_STATUS=2 ";
                        }
                        else
                        {
                            sbSql[1] = sbSql[1] + "MR_NURSE_PART_STATUS=2 ";
                        }
                    }
                    else
                    {
                        if (dgr.Cells["MR_DOCT_NURSE_FLAG"].Value.ToString() == "1")
                        {
                            sbSql[1] = sbSql[1] + "MR_DOCTOR_PART_STATUS=0 ";
                        }
                        else
                        {
                            sbSql[1] = sbSql[1] + "MR_NURSE_PART_STATUS=0 ";
                        }
                    }
                    
                    sbSql[1] = sbSql[1] + " WHERE PATIENT_ID='" + SqlText(dgr.Cells["PATIENT_ID"].Value.ToString()) + "' AND VISIT_ID=" + Convert.ToInt32(dgr.Cells["VISIT_ID"].Value.ToString()) + "";

                    // The copy from MR_ON_LINE_COMMIT is added only when MR_ON_LINE has no row for
                    // this patient and visit; otherwise slot 2 stays empty.
                    string strISONLINE = "select count(PATIENT_ID) from MR_ON_LINE ";
                    strISONLINE = strISONLINE + "  WHERE PATIENT_ID='" + SqlText(dgr.Cells["PATIENT_ID"].Value.ToString()) + "'";
                    strISONLINE = strISONLINE + "  AND VISIT_ID=" + Convert.ToInt32(dgr.Cells["VISIT_ID"].Value.ToString());
                    int iCount = 0;
                    object oCount = EmrSysDAL.DALUse.GetSingle(strISONLINE);
                    if (oCount != null)
                        iCount = Convert.ToInt32(oCount.ToString());
                    if (iCount < 1)
                    {
                        sbSql[2] = "INSERT INTO MR_ON_LINE SELECT * FROM MR_ON_LINE_COMMIT ";
                        sbSql[2] = sbSql[2] + "  WHERE PATIENT_ID='" + SqlText(dgr.Cells["PATIENT_ID"].Value.ToString()) + "'";
                        sbSql[2] = sbSql[2] + "  AND VISIT_ID=" + Convert.ToInt32(dgr.Cells["VISIT_ID"].Value.ToString());
                    }
                    else
                    {
                        sbSql[2] = "";
                    }

                    // getCallBackStatus receives the patient ID and the numeric visit ID;
                    // Convert.ToInt32 throws if the VISIT_ID cell is not an integer.
                    sbSql[3] = MrQCWSDAL.getCallBackStatus(dgr.Cells["PATIENT_ID"].Value.ToString(), Convert.ToInt32(dgr.Cells["VISIT_ID"].Value.ToString()));

                    // setMrFileIndexEdit, the success message, the insurance step and the
                    // applicant notice run only after ExecuteSqlTran reports success; on failure
                    // none of them runs and the list is not refreshed.
                    if (EmrSysDAL.DALUse.ExecuteSqlTran(sbSql))
                    {
                        MrQCWSDAL.setMrFileIndexEdit(dgr.Cells["PATIENT_ID"].Value.ToString(), Convert.ToInt32(dgr.Cells["VISIT_ID"].Value.ToString()));

                        MessageBox.Show("审批成功！");
                        int iChargeCancel = 0;
                        string sqlBXType = "select settingvalue from goal_setting_table where settingid='20100712L001'";
                        object oBXType = EmrSysDAL.DALUse.GetSingle(sqlBXType);
                        if (oBXType != null)
                        {
                            iChargeCancel = Convert.ToInt32(oBXType.ToString());
                        }
                        // The insurance step runs only when this setting is 1 and the visit's
                        // charge_type is 医疗保险. The web service is first called with
                        // MRCALLBACKAPPROVE; a reply of "1" sends MRCALLBACK only if the user
                        // answers Yes (No is the default button), a reply of "0" sends it without
                        // asking, and any other reply sends nothing.
                        if (iChargeCancel == 1)//医保连带取消操作
                        {
                            string strBXType = "select charge_type from pat_visit  WHERE PATIENT_ID='" + SqlText(dgr.Cells["PATIENT_ID"].Value.ToString()) + "' AND VISIT_ID=" + Convert.ToInt32(dgr.Cells["VISIT_ID"].Value.ToString());
                            object oBXType2 = EmrSysDAL.DALUse.GetSingle(strBXType);
                            if (oBXType2 != null && oBXType2.ToString() == "医疗保险")
                            {
                                string[] strPara = new string[3] { "MRCALLBACKAPPROVE", dgr.Cells["PATIENT_ID"].Value.ToString(), dgr.Cells["VISIT_ID"].Value.ToString() };
                                string sDo = EmrSysWebservices.EmrSysWebservicesUse.myEmrGenralStr(strPara);
                                if(sDo== "1")
                                {
                                    if (MessageBox.Show("是否取消医保审批？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                    {
                                        string[] strPara2 = new string[3] { "MRCALLBACK", dgr.Cells["PATIENT_ID"].Value.ToString(), dgr.Cells["VISIT_ID"].Value.ToString() };
                                        EmrSysWebservices.EmrSysWebservicesUse.myEmrGenralStr(strPara2);
                                    }
                                }
                                if(sDo=="0")
                                {
                                    string[] strPara2 = new string[3] { "MRCALLBACK", dgr.Cells["PATIENT_ID"].Value.ToString(), dgr.Cells["VISIT_ID"].Value.ToString() };
                                    EmrSysWebservices.EmrSysWebservicesUse.myEmrGenralStr(strPara2);
                                }
                            }
                        }

                        // The notice goes to the applicant ID from the row and names the patient
                        // ID in its text.
                        if (dgr.Cells["apply_user_id"].Value != null)
                        {
                            EmrSysCom.EmrSysICQ.SendMessage("病历招回申请提示:", dgr.Cells["apply_user_id"].Value.ToString(), "你申请的病人ID为'" + dgr.Cells["patient_id"].Value.ToString() + "'的病人的病历招回申请已经通过!");
                        }
                        // Refreshing rebuilds the list, so an approved row disappears while the
                        // pending filter is selected.
                        btnSearch_Click(null, null);//刷新
                    }
                    else
                    {
                        MessageBox.Show("审批失败！");
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Approves each grid row whose STATUS is not "1" after a single signature, building per
        /// row the same four statements as the double-click handler. Unlike that handler it shows
        /// no per-row message and has no insurance step.
        /// </summary>
        private void btnCheckAll_Click(object sender, EventArgs e)
        {
            EmrSysCom.frmUserVerify frmUVerify = new EmrSysCom.frmUserVerify();
            frmUVerify.setTitle("病历开放审批签名");
            DialogResult drVerify = frmUVerify.ShowDialog();
            frmUVerify.Dispose();
            if (drVerify != DialogResult.OK)
            {
                return;
            }
            bool blFailed = false;
            string strTemp = "select SETTINGVALUE from goal_setting_table where SETTINGID='20091204P001'";
            object oTemp = EmrSysDAL.DALUse.GetSingle(strTemp);
            bool blTemp = false;
            if (oTemp != null && oTemp.ToString() == "1")
            {
                blTemp = true;
            }
            // Only rows currently in the grid are processed, so the last search's filters decide
            // which applications get approved.
            foreach (DataGridViewRow dgr in dgvMrOpenApply.Rows)
            {
                if (dgr.Cells["STATUS"].Value != null
                && dgr.Cells["STATUS"].Value.ToString() == "1")
                {
                    continue;
                }
                else
                {
                    // Server time is fetched per row, so rows approved in one pass can carry
                    // different approval times.
                    DateTime timeServerNow = EmrSysCom.EmrSysPubFunction.getServerNow();
                    string[] sbSql = {
                                      "UPDATE MR_FILE_INDEX_CALLBACK SET STATUS=1,APPROVE_DATE_TIME="+EmrSysDAL.DBCustomFunctionUse.ToDate(timeServerNow.ToString(),false,false)+", ",
                                      "","","" 
                                     };
                    sbSql[0] = sbSql[0] + "approve_user_id = '" + SqlText(EmrSysCom.EmrSysPubVar.getDbUser()) + "',";
                    sbSql[0] = sbSql[0] + "approve_user_name ='" + SqlText(EmrSysCom.EmrSysPubVar.getOperator()) + "',";
                    sbSql[0] = sbSql[0] + "approve_dept_code ='" + SqlText(EmrSysCom.EmrSysPubVar.getDeptCode()) + "'";
                    sbSql[0] = sbSql[0] + " WHERE PATIENT_ID='" + SqlText(dgr.Cells["PATIENT_ID"].Value.ToString()) + "' AND VISIT_ID=" + Convert.ToInt32(dgr.Cells["VISIT_ID"].Value.ToString()) + "";

                    if (blTemp)
                    {
                        sbSql[1] = "UPDATE PAT_VISIT SET ";
                    }
                    else
                    {
                        sbSql[1] = "UPDATE PAT_VISIT SET MR_BACK_DATE_TIME=NULL,PAPER_MR_RECEIVE_DATE=NULL,CATALOG_DATE=NULL,";
                    }

                    if (blISMRBack)
                    {
                        if (dgr.Cells["MR_DOCT_NURSE_FLAG"].Value.ToString() == "1")
                        {
                            sbSql[1] = sbSql[1] + "MR_DOCTOR_PART_STATUS=2 ";
                        }
                        else
                        {
                            sbSql[1] = sbSql[1] + "MR_NURSE_PART_STATUS=2 ";
                        }
                    }
                    else
                    {
                        if (dgr.Cells["MR_DOCT_NURSE_FLAG"].Value.ToString() == "1")
                        {
                            sbSql[1] = sbSql[1] + "MR_DOCTOR_PART_STATUS=0 ";
                        }
                        else
                        {
                            sbSql[1] = sbSql[1] + "MR_NURSE_PART_STATUS=0 ";
                        }
                    }

                    sbSql[1] = sbSql[1] + " WHERE PATIENT_ID='" + SqlText(dgr.Cells["PATIENT_ID"].Value.ToString()) + "' AND VISIT_ID=" + Convert.ToInt32(dgr.Cells["VISIT_ID"].Value.ToString()) + "";

                    string strISONLINE = "select count(PATIENT_ID) from MR_ON_LINE ";
                    strISONLINE = strISONLINE + "  WHERE PATIENT_ID='" + SqlText(dgr.Cells["PATIENT_ID"].Value.ToString()) + "'";
                    strISONLINE = strISONLINE + "  AND VISIT_ID=" + Convert.ToInt32(dgr.Cells["VISIT_ID"].Value.ToString());
                    int iCount = 0;
                    object oCount = EmrSysDAL.DALUse.GetSingle(strISONLINE);
                    if (oCount != null)
                        iCount = Convert.ToInt32(oCount.ToString());
                    if (iCount < 1)
                    {
                        sbSql[2] = "INSERT INTO MR_ON_LINE SELECT * FROM MR_ON_LINE_COMMIT ";
                        sbSql[2] = sbSql[2] + "  WHERE PATIENT_ID='" + SqlText(dgr.Cells["PATIENT_ID"].Value.ToString()) + "'";
                        sbSql[2] = sbSql[2] + "  AND VISIT_ID=" + Convert.ToInt32(dgr.Cells["VISIT_ID"].Value.ToString());
                    }
                    else
                    {
                        sbSql[2] = "";
                    }

                    sbSql[3] = MrQCWSDAL.getCallBackStatus(dgr.Cells["PATIENT_ID"].Value.ToString(), Convert.ToInt32(dgr.Cells["VISIT_ID"].Value.ToString()));

                    // The first failed transaction stops the loop; rows handled before it stay
                    // approved and rows after it are not attempted.
                    if (EmrSysDAL.DALUse.ExecuteSqlTran(sbSql))
                    {
                        MrQCWSDAL.setMrFileIndexEdit(dgr.Cells["PATIENT_ID"].Value.ToString(), Convert.ToInt32(dgr.Cells["VISIT_ID"].Value.ToString()));
                        if (dgr.Cells["apply_user_id"].Value != null)
                        {
                            EmrSysCom.EmrSysICQ.SendMessage("病历招回申请提示:", dgr.Cells["apply_user_id"].Value.ToString(), "你申请的病人ID为'" + dgr.Cells["patient_id"].Value.ToString() + "'的病人的病历招回申请已经通过!");
                        }
                    }
                    else
                    {
                        blFailed = true;
                        break;
                    }
                }
            }
            if (blFailed)
            {
                MessageBox.Show("审批失败！");
            }
            // The list is refreshed whether or not a row failed.
            btnSearch_Click(null, null);//刷新
        }

        /// <summary>
        /// Voids the selected pending application, after a separate signature, by deleting its
        /// MR_FILE_INDEX_CALLBACK row; approved rows are refused.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dgvMrOpenApply.SelectedRows.Count > 0)
            {
                DataGridViewRow dgr = dgvMrOpenApply.SelectedRows[0];
                // Same pending test as the approval handler: only a STATUS of "1" blocks voiding.
                if (dgr.Cells["STATUS"].Value != null
                    && dgr.Cells["STATUS"].Value.ToString() =="1")
                {
                    MessageBox.Show("该次申请已经审批，不能作废！");
                    return ;
                }

                EmrSysCom.frmUserVerify frmUVerify = new EmrSysCom.frmUserVerify();
                frmUVerify.setTitle("病历招回作废签名");
                DialogResult drVerify = frmUVerify.ShowDialog();
                frmUVerify.Dispose();
                if (drVerify == DialogResult.OK)
                {
                    string strSql = "delete from MR_FILE_INDEX_CALLBACK ";
                    strSql = strSql + " where PATIENT_ID='" + SqlText(dgr.Cells["PATIENT_ID"].Value.ToString()) + "' ";
                    strSql = strSql + " and VISIT_ID=" + Convert.ToInt32(dgr.Cells["VISIT_ID"].Value.ToString()) + "";
                    // The delete matches patient, visit and apply time, so among several
                    // applications for one visit only the one with this timestamp is removed; the
                    // time is taken from the cell text through ToDate.
                    strSql = strSql + " and APPLY_DATE_TIME=" + EmrSysDAL.DBCustomFunctionUse.ToDate(dgr.Cells["APPLY_DATE_TIME"].Value.ToString(), false, false);
                    // ExecuteSql returning zero or less counts as failure, for example when no row
                    // matched, and the handler ends without refreshing.
                    if (EmrSysDAL.DALUse.ExecuteSql(strSql) <= 0)
                    {
                        MessageBox.Show("作废失败！");
                        return;
                    }
                    MessageBox.Show("申请已被作废！");
                    // The applicant is told the application was voided; the list refreshes only
                    // after a successful delete.
                    if (dgr.Cells["apply_user_id"].Value != null)
                    {
                        EmrSysCom.EmrSysICQ.SendMessage("病历招回申请提示:", dgr.Cells["apply_user_id"].Value.ToString(), "你申请的病人ID为'" + dgr.Cells["patient_id"].Value.ToString() + "'的病人的病历招回申请已作废!");
                    }
                    btnSearch_Click(null, null);//刷新
                }
            }
        }

        /// <summary>
        /// Switching between the radio buttons raises CheckedChanged on both, so the search runs
        /// once for each button.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            btnSearch_Click(sender,e);//刷新
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            btnSearch_Click(sender, e);//刷新
        }

        /// <summary>
        /// Lets the user pick a department; at the MRQCWS station with positive authority the
        /// choices are limited to the user's own departments in serial_no order, otherwise the
        /// "deptonline" list is used.
        /// </summary>
        private void btnSelDept_Click(object sender, EventArgs e)
        {
            EmrSysCom.codeStruc code = new EmrSysCom.codeStruc();
            if (m_strStation == "MRQCWS")
            {
                int iUserAuthority = EmrSysCom.EmrSysPubFunction.getUserAuthority();
                if (iUserAuthority > 0)
                {
                    string strSql = "select dept_code,dept_name,input_code from dept_dict where dept_code in(select user_dept from user_dept where user_id='" + SqlText(EmrSysCom.EmrSysPubVar.getUserID()) + "') order by serial_no";
                    code = EmrSysCom.EmrSysPubFunction.openCodeInput(strSql);
                }
                else
                {
                    code = EmrSysCom.EmrSysPubFunction.openCodeInput("deptonline", "");
                }
            }
            else
            {
                code = EmrSysCom.EmrSysPubFunction.openCodeInput("deptonline", "");
            }
            // An empty name clears both Text and Tag, which removes the department filter on the
            // next search.
            if (code.codename.Length == 0)
            {
                txtDept.Text = "";
                txtDept.Tag = "";
                return;
            }
            this.txtDept.Text = code.codename;
            // Tag keeps the code for the query while Text shows the name.
            this.txtDept.Tag = code.codeitem;
        }

        #region IEMRDynamicForm 成员
        /// <summary>
        /// IEMRDynamicForm 成员
        /// </summary>
        public bool LoadForm(bool bModel)
        {
            // Opens the form modally and returns true after it closes, whatever the dialog result.
            this.ShowDialog();
            return true;
        }
        #endregion
    }
}
