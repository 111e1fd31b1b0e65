/*
 * Shows a list of defect items for one patient visit and, once the user confirms, writes them to
 * the database in a single transaction. Callers set the patient, the mode flags and the DataTable
 * through the setters before the form loads. The Load handler reads two settings from
 * GOAL_SETTING_TABLE, binds the table to the grid and sizes the layout. Send goes to save(), which
 * replaces the EMR_FIRST_PAGE_GRADE rows in grade mode, or to saveAndSend(), which inserts a
 * master row and detail rows and can message the requesting doctor. When defect text is enabled,
 * the text box also edits the selected row's ERROR_TEXT.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ELBEREX.EmrSysReport;
using ELBEREX.EmrSysCom;
using ELBEREX.EmrSysDAL;
using ELBEREX.EmrSysUserCtl;


namespace ELBEREX.MRQCWS
{
    public partial class frmNewPatientErrorSend : Form
    {
        /// <summary>
        /// Patient key set by setPatient; every SQL statement in save() and saveAndSend() filters
        /// or inserts on it together with m_nVisitID.
        /// </summary>
        private string m_strPatientID;
        private int m_nVisitID;
        /// <summary>
        /// Chooses save() over saveAndSend() on Send, and in Load switches the title and button
        /// text to the grade wording.
        /// </summary>
        private bool m_bIsGrade = false;
        /// <summary>
        /// Becomes the ERROR_TYPE column of the EMR_ERROR_DETAIL_MASTER row: 1 when true, 0
        /// otherwise.
        /// </summary>
        private bool m_bPreDischarge = false;
        /// <summary>
        /// Both flags are set only in the Load handler, so they stay false until the form has
        /// loaded.
        /// </summary>
        bool blMRCATALOG_MR = false;//质控科医生发送病历缺陷与（归档与质控医生）保持一致的标识 默认为否
        bool blErrorMessText = false;//是否启用缺陷提示

        #region 设置数据列表，初始化质控发送Form
        /// <summary>
        /// 设置数据列表，如果包括缺陷提示，需要添加缺陷提示数据源
        /// </summary>
        DataTable objTableErrorItems = new DataTable();
        /// <summary>
        /// The argument goes straight to ReadOnly, so passing true locks the grid against editing.
        /// </summary>
        public void setIsAutoEdit(bool blAutoEdit)
        {
            dgvErrorItem.ReadOnly = blAutoEdit;
        }

        public void setIsPreDischarge(bool bIsPreDischarge)
        {
            this.m_bPreDischarge = bIsPreDischarge;
        }

        /// <summary>
        /// The value is concatenated unquoted into the DELETE filter and the SCORE_TYPE_FLAG insert
        /// in save(), so it must be numeric text.
        /// </summary>
        public void setErrorDoctorNurse(string strDoctorNurse)
        {
            m_strDoctorNurse = strDoctorNurse;
        }

        /// <summary>
        /// 设置保存的病人
        /// </summary>
        /// <param name="strPatientID"></param>
        /// <param name="nVisitID"></param>
        public void setPatient(string strPatientID, int nVisitID)
        {
            this.m_strPatientID = strPatientID;
            this.m_nVisitID = nVisitID;

        }
        public void setIsGrade(bool bIsGrade)
        {
            this.m_bIsGrade = bIsGrade;
        }
        
        /// <summary>
        /// Call before the form loads, because Load adds the ERROR_TEXT column to this table and
        /// binds it. The table must supply ERROR_NAME, ERROR_TYPE_CODE, ERROR_TYPE, ERROR_CODE,
        /// ERROR_STANDARD, ERROR_COUNTS, ERROR_SCORE and IS_CHECK_ERROR, which the insert loops
        /// read by name.
        /// </summary>
        public void setDataTable(DataTable dt)
        {
            this.objTableErrorItems = dt;
        }
        #endregion
        /// <summary>
        /// Written as quoted text into the SCORE column of the master row in saveAndSend().
        /// </summary>
        public string m_strScore = "";
        public frmNewPatientErrorSend()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Adds to the grid only, not to objTableErrorItems, so rows added here are not read by the
        /// insert loops.
        /// </summary>
        public void insertDataGridRow(DataGridViewRow objRow)
        {
            this.dgvErrorItem.Rows.Add(objRow);
        }

        private string m_strDoctorNurse = "1";

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' literal, e.g. a'b becomes
        /// a''b. A null value becomes an empty literal.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void frmNewPatientErrorSend_Load(object sender, EventArgs e)
        {
           
            #region 添加缺陷提示列
            // The defect-text feature turns on only when this setting exists and converts to 1. A
            // missing row or any other value leaves it off.
            string strSQL = "SELECT SETTINGVALUE FROM GOAL_SETTING_TABLE WHERE SETTINGID='20110411W001' ";
            object obj = DALUse.GetSingle(strSQL);
            if (obj!=null)
            {
                int nResult = Convert.ToInt32(obj);
                if (nResult.Equals(1))
                { 
                    blErrorMessText = true;
                    // The new column starts as DBNull for existing rows. The hidden grid column
                    // ERROR_TEXT binds to it through its DataPropertyName. Adding it fails if the
                    // supplied table already has a column of that name.
                    objTableErrorItems.Columns.Add("ERROR_TEXT",typeof(string));
                }
            }
            #endregion
            #region 配置质控科医生发送病历缺陷与（归档与质控医生）保持一致的标识
            obj = null;
            // Turns on the extra pat_visit update in save() for the MRCATALOG station.
            strSQL = "SELECT SETTINGVALUE FROM GOAL_SETTING_TABLE WHERE SETTINGID='20110530W001'";
            obj = DALUse.GetSingle(strSQL);
            if (obj != null)
            {
                int nResult = Convert.ToInt32(obj);
                if (nResult.Equals(1))
                {
                    blMRCATALOG_MR = true;
                }
            }
            #endregion


            dgvErrorItem.RegisterExistHeaderColumn();
            dgvErrorItem.DataSource = objTableErrorItems.DefaultView;
            // The count comes from the table rows, e.g. three rows give "共 3 项缺陷".
            this.lbCount.Text = "共 " + objTableErrorItems.Rows.Count.ToString() + " 项缺陷";

            // The grid shrinks by the text box height: 333 - 121 = 212, so the grid ends at 12 +
            // 212 = 224, where the text box starts. Without the shrink the two controls overlap.
            if (this.m_bIsGrade)
            {
                this.Text = "终末评分缺陷项目保存";
                this.btnSend.Text = "保存";
                if (blErrorMessText)
                {
                    this.dgvErrorItem.Height = this.dgvErrorItem.Size.Height - this.txtComment.Size.Height ;
                }
                else
                {
                    this.txtComment.Visible = false;
                }
             
            }
            else
            {
                // Send mode always keeps the text box visible, because its text becomes the
                // ERROR_REMARK of the master row.
                this.dgvErrorItem.Height = this.dgvErrorItem.Size.Height - this.txtComment.Size.Height ;
            }
        }

        private DataGridView getdgvErrorItem()
        {
            return dgvErrorItem;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // Grade mode saves only. Send mode also inserts the master row and may send messages.
            if (m_bIsGrade) save(); else saveAndSend();
        }

        private void save()
        {
           
            // The confirmation prompt is skipped only when setting 20090702P001 has the value "1".
            bool blweicheng = true;//判断传入参数是否满足条件添加可以编辑扣分结果
            string strSQL = "select * from goal_setting_table where SETTINGID='20090702P001'";
            DataSet dsSettingInfo = DALUse.Query(strSQL);
            if (dsSettingInfo.Tables.Count > 0 && dsSettingInfo.Tables[0].Rows.Count > 0 && dsSettingInfo.Tables[0].Rows[0]["SETTINGVALUE"].ToString() == "1")
            {
                blweicheng = false;
            }

            if (blweicheng == true)
            {
                if (MessageBox.Show("是否保存终末评分缺陷项目?", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }

            
            // One server timestamp is taken here, so every inserted row carries the same
            // SEND_DATE.
            DateTime objDateTimeNow = EmrSysPubFunction.getServerNow();//获取服务器时间
            // Row 0 of the patient table is read inside the loop for name, sex and birth date, so
            // it must have a row whenever there are defect items.
            DataTable dtPatientInfoOnly = MrQCWSDAL.getPatientInfoOnly(m_strPatientID, m_nVisitID);
            DataTable dtMrOnlineInfo = MrQCWSDAL.getPatientMrOnlineInfo(m_strPatientID, m_nVisitID);
            string strDoctorId = "";
            string strDoctorName = "";
            string strDeptCode = "";
            string strDeptName = "";
            // Without an online record, the doctor and department fields are saved as empty
            // strings.
            if (dtMrOnlineInfo.IsInitialized && dtMrOnlineInfo.Rows.Count > 0)
            {
                strDoctorId = dtMrOnlineInfo.Rows[0]["REQUEST_DOCTOR_ID"].ToString();
                strDoctorName = EmrSysPubFunction.getUserName(strDoctorId, false);
                strDeptCode = dtMrOnlineInfo.Rows[0]["DEPT_CODE"].ToString();
                strDeptName = EmrSysPubFunction.getDeptName(dtMrOnlineInfo.Rows[0]["DEPT_CODE"].ToString(),false );
            }
            //在保存前删除对应患者以前的评分（与新评分在同一事务中执行）
            strSQL = " DELETE FROM EMR_FIRST_PAGE_GRADE WHERE PATIENT_ID='" + SqlText(m_strPatientID) + "' AND VISIT_ID=" + m_nVisitID.ToString() + " and SCORE_TYPE_FLAG="+m_strDoctorNurse+"";
            // The DELETE goes first in the same list, so the new rows replace the old grades for
            // this patient, visit and score type. If the transaction fails, the old rows stay. An
            // empty table leaves only the DELETE, which clears the grade.
            List<string> listSQL = new List<string>();
            listSQL.Add(strSQL);
            foreach (DataRow drError in objTableErrorItems.Rows)
            {
                strSQL = " INSERT INTO EMR_FIRST_PAGE_GRADE(";
                strSQL += " PATIENT_ID,VISIT_ID,ERROR_NAME,DOCTOR_ID,DOCTOR_NAME,SEND_DATE,SEND_NAME,DEPT_CODE,";
                strSQL += " USER_NAME,SEX, DATE_OF_BIRTH, ERROR_TYPE_CODE,ERROR_TYPE_NAME,ERROR_CODE,ERROR_STANDARD,";
                strSQL += " ERROR_NUMBERS, ERROR_SCORE, ERROR_TOTAL_SCORE,IS_CHECK_ERROR,ERROR_SCORE_FLAG, ";
                strSQL += " DEPT_NAME, SEND_USER_ID,SEND_DEPT_CODE, SEND_DEPT_NAME,ERROR_TEXT,SCORE_TYPE_FLAG) VALUES (";

                strSQL += " '" + SqlText(m_strPatientID) + "',";
                strSQL += " " + m_nVisitID.ToString() + ",";
                strSQL += " '" + SqlText(drError["ERROR_NAME"].ToString()) + "',";
                strSQL += " '" + SqlText(strDoctorId) + "',";
                strSQL += " '" + SqlText(strDoctorName) + "',";
                strSQL += DBCustomFunctionUse.ToDate(objDateTimeNow.ToString(), false, false) + ",";
                strSQL += " '" + SqlText(EmrSysPubVar.getOperator()) + "',";
                strSQL += " '" + SqlText(strDeptCode) + "',";
                strSQL += " '" + SqlText(dtPatientInfoOnly.Rows[0]["NAME"].ToString()) + "',";
                strSQL += " '" + SqlText(dtPatientInfoOnly.Rows[0]["SEX"].ToString()) + "',";
                strSQL += DBCustomFunctionUse.ToDate(dtPatientInfoOnly.Rows[0]["DATE_OF_BIRTH"].ToString(), false, false) + ",";
                strSQL += " '" + SqlText(drError["ERROR_TYPE_CODE"].ToString()) + "',";
                strSQL += " '" + SqlText(drError["ERROR_TYPE"].ToString()) + "',";
                strSQL += " '" + SqlText(drError["ERROR_CODE"].ToString()) + "',";
                strSQL += " '" + SqlText(drError["ERROR_STANDARD"].ToString()) + "',";
                // ERROR_COUNTS and ERROR_SCORE are inserted unquoted, so they must be numeric
                // text.
                strSQL += " " + drError["ERROR_COUNTS"].ToString() + ",";
                strSQL += " " + drError["ERROR_SCORE"].ToString() + ",";
                // The total is count times score, e.g. counts "2" and score "1.5" give 3.0. Counts
                // must parse as an integer for Convert.ToInt32.
                decimal decErrorSocreFlag = Convert.ToInt32(drError["ERROR_COUNTS"].ToString()) * Convert.ToDecimal(drError["ERROR_SCORE"].ToString());
                strSQL += " " + decErrorSocreFlag.ToString() + ",";
                // A null or non-positive IS_CHECK_ERROR is stored as 0, and any positive value as
                // 1.
                if (drError["IS_CHECK_ERROR"] != DBNull.Value && Convert.ToInt32(drError["IS_CHECK_ERROR"]) > 0)
                {
                    strSQL += " 1,";
                }
                else
                {
                    strSQL += " 0,";
                }
                // ERROR_SCORE_FLAG is written as 1 for every row.
                strSQL += " 1,";
                strSQL += " '" + SqlText(strDeptName) + "',";
                strSQL += " '" + SqlText(EmrSysPubVar.getUserID()) + "',";
                strSQL += " '" + SqlText(EmrSysPubVar.getDeptCode()) + "',";
                strSQL += " '" + SqlText(EmrSysPubVar.getDeptName()) + "', ";
                // ERROR_TEXT is read from the row only when the column was added in Load.
                // Otherwise an empty string is stored.
                strSQL += "'" + SqlText(blErrorMessText ? drError["ERROR_TEXT"].ToString() : "") + "',"; 
                strSQL += m_strDoctorNurse.ToString() +")";
                listSQL.Add(strSQL);

            }
            // On failure the dialog stays open with its data, so the user can retry.
            if (!DALUse.ExecuteSqlTran(listSQL.ToArray()))
            {
                MessageBox.Show("终末评分缺陷项目保存失败!");
                return;
            }
            // The pat_visit update runs after and outside the transaction. It records the current
            // user and the database server time, and its outcome does not affect the saved grades.
            if (EmrSysPubVar.getStationName() == "MRQCWS")
            {
                strSQL = "update pat_visit set mrqc_doct_id='" + SqlText(EmrSysPubVar.getUserID()) + "',mrqc_doct_date_time=" + DBCustomFunctionUse.ServerNowFunctionName() + " where patient_id='" + SqlText(m_strPatientID) + "' and visit_id=" + m_nVisitID.ToString();
                DALUse.ExecuteSql(strSQL);
            }
            // The MRCATALOG station stamps pat_visit only when setting 20110530W001 is 1.
            if (blMRCATALOG_MR &&EmrSysPubVar.getStationName().Equals("MRCATALOG"))
            { 
                strSQL = "update pat_visit set mrqc_doct_id='" + SqlText(EmrSysPubVar.getUserID()) + "',mrqc_doct_date_time=" + DBCustomFunctionUse.ServerNowFunctionName() + " where patient_id='" + SqlText(m_strPatientID) + "' and visit_id=" + m_nVisitID.ToString();
                DALUse.ExecuteSql(strSQL);
            }


            MessageBox.Show("终末评分缺陷项目保存成功!");
            // OK tells the caller that the rows were written.
            this.DialogResult = DialogResult.OK;
            this.Close();

        }

        private void saveAndSend()
        {
            // The 500-character limit is checked before the confirmation prompt. The text goes
            // into ERROR_REMARK.
            if (txtComment.Text.Length > 500)
            {
                MessageBox.Show("提示描述过长，不能发送！");
                return;
            }
            if (MessageBox.Show("是否发送本次新增的质控信息?", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            DateTime objDateTimeNow = EmrSysPubFunction.getServerNow();//获取服务器时间
            // Row 0 supplies the doctor, department, name, sex and birth date for the master row
            // and every detail row.
            DataTable dtPatientInfo = MrQCWSDAL.getPatientInfo(m_strPatientID, m_nVisitID);
            string strSQL = " INSERT INTO EMR_ERROR_DETAIL_MASTER(PATIENT_ID,VISIT_ID,DOCTOR_ID,DOCTOR_NAME,DEPT_CODE,SEND_DATE,";
            strSQL += " SEND_NAME,SEND_USER_ID,SEND_DEPT_CODE,SEND_DEPT_NAME,ERROR_REMARK,SCORE,ERROR_TYPE) VALUES(";
            strSQL += " '" + SqlText(m_strPatientID) + "',";
            strSQL += " " + m_nVisitID.ToString() + ",";
            strSQL += " '" + SqlText(dtPatientInfo.Rows[0]["REQUEST_DOCTOR_ID"].ToString()) + "',";
            strSQL += " '" + SqlText(EmrSysPubFunction.getUserName(dtPatientInfo.Rows[0]["REQUEST_DOCTOR_ID"].ToString(), false)) + "',";
            strSQL += " '" + SqlText(dtPatientInfo.Rows[0]["DEPT_CODE"].ToString()) + "',";
            strSQL += DBCustomFunctionUse.ToDate(objDateTimeNow.ToString(), false, false) + ",";
            strSQL += " '" + SqlText(EmrSysPubVar.getOperator()) + "',";
            strSQL += " '" + SqlText(EmrSysPubVar.getUserID()) + "',";
            strSQL += " '" + SqlText(EmrSysPubVar.getDeptCode()) + "',";
            strSQL += " '" + SqlText(EmrSysPubVar.getDeptName()) + "',";
            strSQL += " '" + SqlText(this.txtComment.Text) + "','" + SqlText(m_strScore) + "'";
            if (m_bPreDischarge)
            {
                strSQL += ",1";
            }
            else
            {
                strSQL += ",0";
            }
            strSQL += ")";
            List<string> listSQL = new List<string>();
            // The master row comes first and the detail rows follow, all in one transaction, so
            // either all are stored or none are.
            listSQL.Add(strSQL);
            foreach (DataRow drError in objTableErrorItems.Rows)
            {
                strSQL = " INSERT INTO EMR_ERROR_DETAIL(";
                strSQL += " PATIENT_ID,VISIT_ID,ERROR_NAME,DOCTOR_ID,DOCTOR_NAME,SEND_DATE,SEND_NAME,DEPT_CODE,";
                strSQL += " USER_NAME,SEX, DATE_OF_BIRTH, ERROR_TYPE_CODE,ERROR_TYPE_NAME,ERROR_CODE,ERROR_STANDARD,";
                strSQL += " ERROR_NUMBERS, ERROR_SCORE, ERROR_TOTAL_SCORE,IS_CHECK_ERROR,ERROR_SCORE_FLAG,ERROR_JIBIE, ";
                strSQL += " DEPT_NAME, SEND_USER_ID,SEND_DEPT_CODE, SEND_DEPT_NAME) VALUES (";

                strSQL += " '" + SqlText(m_strPatientID) + "',";
                strSQL += " " + m_nVisitID.ToString() + ",";
                strSQL += " '" + SqlText(drError["ERROR_NAME"].ToString()) + "',";
                strSQL += " '" + SqlText(dtPatientInfo.Rows[0]["REQUEST_DOCTOR_ID"].ToString()) + "',";
                strSQL += " '" + SqlText(EmrSysPubFunction.getUserName(dtPatientInfo.Rows[0]["REQUEST_DOCTOR_ID"].ToString(), false)) + "',";
                strSQL += DBCustomFunctionUse.ToDate(objDateTimeNow.ToString(), false, false) + ",";
                strSQL += " '" + SqlText(EmrSysPubVar.getOperator()) + "',";
                strSQL += " '" + SqlText(dtPatientInfo.Rows[0]["DEPT_CODE"].ToString()) + "',";
                strSQL += " '" + SqlText(dtPatientInfo.Rows[0]["NAME"].ToString()) + "',";
                strSQL += " '" + SqlText(dtPatientInfo.Rows[0]["SEX"].ToString()) + "',";
                strSQL += DBCustomFunctionUse.ToDate(dtPatientInfo.Rows[0]["DATE_OF_BIRTH"].ToString(), false, false) + ",";
                strSQL += " '" + SqlText(drError["ERROR_TYPE_CODE"].ToString()) + "',";
                strSQL += " '" + SqlText(drError["ERROR_TYPE"].ToString()) + "',";
                strSQL += " '" + SqlText(drError["ERROR_CODE"].ToString()) + "',";
                strSQL += " '" + SqlText(drError["ERROR_STANDARD"].ToString()) + "',";
                strSQL += " " + drError["ERROR_COUNTS"].ToString() + ",";
                strSQL += " " + drError["ERROR_SCORE"].ToString() + ",";
                // The same count-times-score total as in save(), with the same numeric
                // requirements.
                decimal decErrorSocreFlag = Convert.ToInt32(drError["ERROR_COUNTS"].ToString()) * Convert.ToDecimal(drError["ERROR_SCORE"].ToString());
                strSQL += " " + decErrorSocreFlag.ToString() + ",";
                if (drError["IS_CHECK_ERROR"] != DBNull.Value && Convert.ToInt32(drError["IS_CHECK_ERROR"]) > 0)
                {
                    strSQL += " 1,";
                }
                else
                {
                    strSQL += " 0,";
                }
                strSQL += " 1,";
                // ERROR_JIBIE is always stored as an empty string.
                strSQL += " '',";
                // The department name here is looked up from the patient's DEPT_CODE. save() takes
                // it from the online record instead.
                strSQL += " '" + SqlText(EmrSysPubFunction.getDeptName(dtPatientInfo.Rows[0]["DEPT_CODE"].ToString(), false)) + "',";
                strSQL += " '" + SqlText(EmrSysPubVar.getUserID()) + "',";
                strSQL += " '" + SqlText(EmrSysPubVar.getDeptCode()) + "',";
                strSQL += " '" + SqlText(EmrSysPubVar.getDeptName()) + "')";
                listSQL.Add(strSQL);
            }
            if (!DALUse.ExecuteSqlTran(listSQL.ToArray()))
            {
                MessageBox.Show("质控信息发送失败!");
                return;
            }
            // Only the MRQCWS station stamps pat_visit here. There is no MRCATALOG branch as in
            // save().
            if (EmrSysPubVar.getStationName() == "MRQCWS")
            {
                strSQL = "update pat_visit set mrqc_doct_id='" + SqlText(EmrSysPubVar.getUserID()) + "',mrqc_doct_date_time=" + DBCustomFunctionUse.ServerNowFunctionName() + " where patient_id='" + SqlText(m_strPatientID) + "' and visit_id=" + m_nVisitID.ToString();
                DALUse.ExecuteSql(strSQL);
            }

            // A message is built and sent only when the remark is not empty.
            if (txtComment.Text.Length > 0)
            {
                string strSendMsg = "";
                strSendMsg += "患者：" + EmrSysPubVar.getCurPatientName();
                strSendMsg += " 住院号：" + EmrSysPubVar.getCurPatientInpNo() + "\r\n";
                if (dgvErrorItem.Rows.Count > 0)
                {
                    // The first grid row's name stands in for the list, e.g. "X 等病历缺陷".
                    strSendMsg += dgvErrorItem.Rows[0].Cells["ERROR_NAME"].Value.ToString() + " 等病历缺陷.\r\n ";
                }
                strSendMsg += " 具体内容可以查看病案缺陷提示. \r\n" + this.txtComment.Text;
                // Recipients are the users mapped from request_doctor_id on online records with
                // status '0'. Each non-null user_id gets one message, and no match means none are
                // sent.
                strSQL = "select b.user_id from mr_on_line a,users b where a.status='0' and a.request_doctor_id=b.db_user and a.patient_id='" + SqlText(m_strPatientID) + "' and a.visit_id=" + m_nVisitID.ToString();
                DataTable dtOut = DALUse.Query(strSQL).Tables[0];
                if (dtOut.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtOut.Rows)
                    {
                        if (dr["user_id"] != DBNull.Value)
                        {
                            EmrSysICQ.SendMessage("质控科质控信息提示", dr["user_id"].ToString(), strSendMsg);
                        }
                    }
                }
            }

            MessageBox.Show("质控信息已经发送!");
            this.DialogResult = DialogResult.OK;
            this.Close();

        }

        /// <summary>
        /// Loads the selected row's ERROR_TEXT into the text box. A DBNull value shows as empty
        /// text. With the feature on in send mode, this replaces any remark typed earlier.
        /// </summary>
        private void dgvErrorItem_SelectionChanged(object sender, EventArgs e)
        {
            if (blErrorMessText)
            {
                if (this.dgvErrorItem.SelectedRows.Count > 0)
                {
                    DataGridViewRow dgvr = this.dgvErrorItem.SelectedRows[0];
                    this.txtComment.Text = dgvr.Cells["ERROR_TEXT"].Value.ToString();
                }
            }
        }

        /// <summary>
        /// Writes the box back into the selected row. The assignment in the selection handler also
        /// fires this handler, which writes the same value back.
        /// </summary>
        private void txtComment_TextChanged(object sender, EventArgs e)
        {
            if (blErrorMessText)
            {
                if (dgvErrorItem.SelectedRows.Count > 0)
                {
                    DataGridViewRow dgvr = this.dgvErrorItem.SelectedRows[0];
                    dgvr.Cells["ERROR_TEXT"].Value = this.txtComment.Text;
                }
            }
        }

    }
}
