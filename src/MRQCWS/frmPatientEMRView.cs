/*
 * Shows one patient's electronic medical record in the embedded viewer and opens quality-control
 * tool windows for that patient. Callers pass the patient and the grade and pre-discharge flags
 * through the setters before the form loads, because the Load handler hands the stored ID, visit
 * and name to the viewer and picks toolbar buttons from the flags. Load also reads three switches
 * from goal_setting_table that show the export button, turn on viewer copy and paste, and show the
 * print button. Tool windows live in static fields shared by every instance of this form and are
 * rebuilt after being disposed. The confirm button counts timed-out monitoring items, asks the
 * user, then inserts a score-100 record and, on the MRQCWS station, stamps pat_visit.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ELBEREX.EMRVIEW;
using ELBEREX.EmrSysUserCtl;
using ELBEREX.EmrSysDAL;
using ELBEREX.EmrSysCom;
using ELBEREX.EMRMonitor;

namespace ELBEREX.MRQCWS
{
    public partial class frmPatientEMRView : Form
    {
        private string m_strPatientID;//患者标识
        private int m_nVisitID;//就诊次数
        private string m_strName;//患者姓名
        /// <summary>
        /// Chosen by the caller; Load uses it to show either the final scoring button or the
        /// quality-control button, never both.
        /// </summary>
        private bool m_bIsGrade = false;//是否是终评
        /// <summary>
        /// Forwarded to the error-copy window and decides ERROR_TYPE (1 or 0) in the confirmation
        /// insert.
        /// </summary>
        private bool m_bPreDischarge = false;//是否是预出院质控
        /// <summary>
        /// Set in Load from setting 20091012P001 and also passed to the error-copy window as its
        /// copy-button switch.
        /// </summary>
        private bool m_bOpenEmrCopy = false;//是否开启病历拷贝功能
        /// <summary>
        /// These windows are static, so all open instances of this form share them; opening one
        /// from a second record view re-targets the same window to that patient.
        /// </summary>
        private static frmNewPatientError objFormNewPatientError = new frmNewPatientError();
        private static frmPatientQCInfo objFormPatientQCInfo = new frmPatientQCInfo();
        private static frmGradeMr objfrmGradeMr = new frmGradeMr();
        private static frmPatientErrorCopy objfrmPatientErrorCopy = new frmPatientErrorCopy();
        private static frmMrFileVsMrTemplet objFrm = new frmMrFileVsMrTemplet();

        public frmPatientEMRView()
        {
            InitializeComponent();
        }
        //设置是否是预出院质控
        public void setIsPreDischarge(bool bIsPreDischarge)
        {
            m_bPreDischarge = bIsPreDischarge;
        }
        /// <summary>
        /// Must run before the form is shown, since the Load handler reads these fields; it also
        /// refreshes the shared current-patient info for the ID and visit.
        /// </summary>
        public void setPatientInfo(string strPatientID,int nVisitID,string strName)
        {
            m_strPatientID = strPatientID;
            m_nVisitID = nVisitID;
            m_strName = strName;

            EmrSysPubFunction.fillCurPatientInfo(m_strPatientID,m_nVisitID);
        }
        public void setIsGrade(bool bIsGrade)
        {
            m_bIsGrade = bIsGrade;
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string SqlText(string strValue)
        {
            return strValue == null ? "" : strValue.Replace("'", "''");
        }

        private void frmPatientEMRView_Load(object sender, EventArgs e)
        {
            this.ucemrView1.SetPatientInfo(m_strPatientID,m_nVisitID,m_strName,"");
            this.Text = m_strName + " - " + this.Text;

            // Grade mode keeps only the final scoring button; otherwise that button is hidden and
            // the quality-control button stays.
            if (m_bIsGrade)//级别
            { 
                this.toolButtonNewError.Visible = false;
            }
            else
            {
                this.终末评分toolStripButton.Visible = false;
            }
			//病历拷贝
			bool bCopySetting = false;
			string szSql = "";
			szSql = "select SETTINGVALUE from goal_setting_table where SETTINGID='20090925P003'";
			object objCopy = DALUse.GetSingle(szSql);
			// The setting counts as on only when the value is exactly "1"; a missing row (null) or
			// any other value leaves the button hidden.
			if (objCopy != null && objCopy.ToString() == "1")//是否有导出的权限
			{
				bCopySetting = true;
			}
			导出toolStripButton.Visible = bCopySetting;
			szSql = "select SETTINGVALUE from goal_setting_table where SETTINGID='20091012P001'";//是否有病历拷贝的权限
            objCopy = DALUse.GetSingle(szSql);
            if (objCopy != null && objCopy.ToString() == "1")
            {
                m_bOpenEmrCopy = true;
            }

            // Copy and paste in the viewer are switched only when the copy setting is on;
            // otherwise the viewer keeps its own default modes.
            if (m_bOpenEmrCopy)
            {
                this.ucemrView1.SetCopyMode(7);
                this.ucemrView1.SetPasteMode(7);
            }

			bool bShowToolbtn = false;//打印病历
			szSql = "select SETTINGVALUE from goal_setting_table where SETTINGID='20100612P001'";
			objCopy = DALUse.GetSingle(szSql);
			// Same "1" rule as above, for the print button.
			if (objCopy != null && objCopy.ToString() == "1")
			{
				bShowToolbtn = true;
			}
			tsbPrint.Visible = bShowToolbtn;
        }

        private void toolButtonNewError_Click(object sender, EventArgs e)
        {
            // Closing a modeless form disposes it, so a disposed shared instance is replaced
            // before it is configured and shown.
            if (objfrmPatientErrorCopy.IsDisposed)
            {
                objfrmPatientErrorCopy = new frmPatientErrorCopy();
            }
            // Defaults to "1"; only the two station and authority pairs below switch it to "2".
            string szDoctorNurse = "1";
            string szStationName = EmrSysPubVar.getStationName();
            int nUserAuthority = EmrSysPubFunction.getUserAuthority();
            if (szStationName == "MRQCWS" && nUserAuthority == 3)
            {
                szDoctorNurse = "2";
            }
            if (szStationName == "MRCATALOGDEPT" && nUserAuthority == 2)
            {
                szDoctorNurse = "2";
            }
            objfrmPatientErrorCopy.setErrorDoctorNurse(szDoctorNurse); 
            objfrmPatientErrorCopy.setPatient(m_strPatientID, m_nVisitID);
            objfrmPatientErrorCopy.setShowCopyBtn(m_bOpenEmrCopy);
            // The flag is forwarded only when true; a false value is never sent to the shared
            // window.
            if (m_bPreDischarge)
            {
                objfrmPatientErrorCopy.setIsPreDischarge(m_bPreDischarge);
            }
            objfrmPatientErrorCopy.Show();
        }

        private void toolButtonQCInfo_Click(object sender, EventArgs e)
        {
            if (objFormPatientQCInfo.IsDisposed)
            {
                objFormPatientQCInfo = new frmPatientQCInfo();
            }
            // This handler shows the window before passing the patient, unlike the others, which
            // configure first.
            objFormPatientQCInfo.Show();
            objFormPatientQCInfo.setPatientInfo(m_strPatientID, m_nVisitID, m_strName);
        } 

        private void toolButtonMrFileInfo_Click(object sender, EventArgs e)
        {
            if (objFrm.IsDisposed)
            {
                objFrm = new frmMrFileVsMrTemplet();
            }
            objFrm.setPatient(m_strPatientID,m_nVisitID);
            objFrm.Show(); 
        }

        private void 终末评分toolStripButton_Click(object sender, EventArgs e)
        {
            if (objfrmGradeMr.IsDisposed)
            {
                objfrmGradeMr = new frmGradeMr();
            }
            // The grade window always receives "3", independent of station or authority.
            objfrmGradeMr.setErrorDoctorNurse("3");
            objfrmGradeMr.setPatient(m_strPatientID, m_nVisitID);
            objfrmGradeMr.Show();
        }

        private void toolButtonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 功能：查询患者整体实时监控中已经超时的数量
        /// </summary>
        private int FunGetPatientOnlineMonitorTimeOutCount(string strPatID, int iVistID)
        {
            // Counts monitoring rows that are past their END_DATE. A row without END_DATE never
            // counts. If STOP_DATE or COMPLETED_DATE exists, each present one is compared with
            // END_DATE and the COMPLETED_DATE check, done last, decides; e.g. END 10:00, STOP
            // 11:00, COMPLETED 09:00 gives not timed out. With neither date, server now is
            // compared with END_DATE.
            int iTimeOutCount = 0;
            bool bTimeOut = false;
            DataTable dt = new System.Data.DataTable();
            dt = EMRMonitorDAL.getPatientOnlineMonitor(strPatID, iVistID);
            if (dt.Rows.Count > 0)
            {
                // Server time is read once and used for every row, so all open items are judged
                // against the same moment.
                DateTime dtNow = EmrSysPubFunction.getServerNow();
                foreach (DataRow TmpRow in dt.Rows)
                {
                    bTimeOut = false;
                    if (TmpRow["END_DATE"] != DBNull.Value)
                    {
                        if (TmpRow["STOP_DATE"] != DBNull.Value || TmpRow["COMPLETED_DATE"] != DBNull.Value)
                        {
                            if (TmpRow["STOP_DATE"] != DBNull.Value)
                            {
                                if (Convert.ToDateTime(TmpRow["STOP_DATE"].ToString()) > Convert.ToDateTime(TmpRow["END_DATE"].ToString()))
                                {//停止时间大于末期时间则表示超时，否则在时限内
                                    bTimeOut = true;
                                }
                                else
                                {
                                    bTimeOut = false;
                                }
                            }
                            if (TmpRow["COMPLETED_DATE"] != DBNull.Value)
                            {
                                if (Convert.ToDateTime(TmpRow["COMPLETED_DATE"].ToString()) > Convert.ToDateTime(TmpRow["END_DATE"].ToString()))
                                {//完成时间大于末期时间则表示超时，否则在时限内
                                    bTimeOut = true;
                                }
                                else
                                {
                                    bTimeOut = false;
                                }
                            }
                        }
                        else
                        {
                            if (dtNow > Convert.ToDateTime(TmpRow["END_DATE"].ToString()))
                            {
                                bTimeOut = true;
                            }
                            else
                            {
                                bTimeOut = false;
                            }
                        }
                    }
                    else
                    {
                        bTimeOut = false;
                    }

                    if (bTimeOut)
                    {
                        iTimeOutCount++;
                    }
                }
            }
            return iTimeOutCount;
        }

        /// <summary>
        /// 本次无环节质控缺陷病例确认按钮的鼠标点击事件
        /// </summary>
        private void toolButtonCheck_Click(object sender, EventArgs e)
        {
            //如果在时限监控中存在超时项目则弹出界面提示并且需用户选择是否点击病例确认按钮
            int iTimeOutCount = FunGetPatientOnlineMonitorTimeOutCount(m_strPatientID, m_nVisitID);
            // Either prompt cancels the whole confirmation on No; the wording only changes when
            // timed-out items exist.
            if (iTimeOutCount > 0)
            {
                string szInfo = "";
                szInfo = "时限监控项目中存在 " + iTimeOutCount.ToString() + " 项超时项目，你仍然确认此病历本次质控未发现新问题吗？";
                if (MessageBox.Show(szInfo, "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }
            else
            {
                if (MessageBox.Show("是否确认此病历本次质控未发现新问题?", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }

            DateTime dtNow = EmrSysPubFunction.getServerNow();
            // The insert reads Rows[0], so the patient must have a matching visit row or indexing
            // fails before any SQL runs.
            DataTable dtPatientInfo = MrQCWSDAL.getPatientInfo(m_strPatientID, m_nVisitID);
            string szSql;
            szSql = " INSERT INTO EMR_ERROR_DETAIL_MASTER(PATIENT_ID,VISIT_ID,DOCTOR_ID,DOCTOR_NAME,DEPT_CODE,SEND_DATE,";
            szSql += " SEND_NAME,SEND_USER_ID,SEND_DEPT_CODE,SEND_DEPT_NAME,ERROR_REMARK,SCORE,ERROR_TYPE) VALUES(";
            szSql = szSql + " '" + SqlText(m_strPatientID) + "',";
            szSql = szSql + " " + m_nVisitID.ToString() + ",";
            // The responsible doctor and department come from the visit row, while the sender
            // fields below come from the logged-in user.
            szSql = szSql + " '" + SqlText(dtPatientInfo.Rows[0]["REQUEST_DOCTOR_ID"].ToString()) + "',";
            szSql = szSql + " '" + SqlText(EmrSysPubFunction.getUserName(dtPatientInfo.Rows[0]["REQUEST_DOCTOR_ID"].ToString(), false)) + "',";
            szSql = szSql + " '" + SqlText(dtPatientInfo.Rows[0]["DEPT_CODE"].ToString()) + "',";
            // The send date is server time converted to a database date expression by
            // DBCustomFunctionUse.ToDate.
            szSql = szSql + DBCustomFunctionUse.ToDate(dtNow.ToString(), false,false) + ",";
            szSql = szSql + " '" + SqlText(EmrSysPubVar.getOperator()) + "',";
            szSql = szSql + " '" + SqlText(EmrSysPubVar.getUserID()) + "',";
            szSql = szSql + " '" + SqlText(EmrSysPubVar.getDeptCode()) + "',";
            szSql = szSql + " '" + SqlText(EmrSysPubVar.getDeptName()) + "',";
            // A fixed remark with score 100 marks a check that found no new defects; ERROR_TYPE
            // follows as 1 for pre-discharge, else 0.
            szSql += " '本次质控未发现新问题',100";
            if (m_bPreDischarge)//用于是否是预出院质控的区分
            {
                szSql += ",1)";
            }
            else
            {
                szSql += ",0)";
            }

            DALUse.ExecuteSql(szSql);
            // Only the MRQCWS station records the reviewer on pat_visit; the form closes only when
            // that update touches a row, so on other stations it stays open after the insert.
            if(EmrSysPubVar.getStationName() == "MRQCWS")
            {
                szSql = "update pat_visit set mrqc_doct_id='" + SqlText(EmrSysPubVar.getUserID()) + "'"
                      + ",mrqc_doct_date_time=" + DBCustomFunctionUse.ServerNowFunctionName()
                      + " where patient_id='" + SqlText(m_strPatientID) + "' and visit_id=" + m_nVisitID.ToString();
                if (DALUse.ExecuteSql(szSql) > 0)
                {
                    MessageBox.Show("你对该病人进行了环节质控！");
                    this.Close();
                }
            }
        }

        private void frmPatientEMRView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Releases the viewer, then closes four of the shared tool windows; the template
            // comparison window is left open.
            this.ucemrView1.closing();
            objFormNewPatientError.Close();
            objFormPatientQCInfo.Close();
            objfrmGradeMr.Close();
            objfrmPatientErrorCopy.Close();
        }

        private void 导出toolStripButton_Click(object sender, EventArgs e)
        {
            //导出病历功能 如果是病历文件则进入导出病历的保存功能
            if (this.ucemrView1.getCurOperateIsFile())
            {
                if (this.saveHtmlFile.ShowDialog() == DialogResult.OK)
                {
                    UCEMRViewMrPad objMrPad = this.ucemrView1.getTabpageMrPad();
                    if (objMrPad != null)
                    {
                        if (objMrPad.PadFileSaveAs(this.saveHtmlFile.FileName, (short)7, (short)0))
                        {
                            System.Windows.Forms.MessageBox.Show("病历导出完成 ^_^");
                        }
                    }
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("当前文档不是病历文件！");
            }
        }

        private void tsbPrint_Click(object sender, EventArgs e)
        {
            // Same file check as export; the print page type is set before PadPrint is called.
            if (this.ucemrView1.getCurOperateIsFile())
            {
                UCEMRViewMrPad objMrPad = this.ucemrView1.getTabpageMrPad();
                if (objMrPad != null)
                {
                    objMrPad.PadSetPrintPageType((short)0);
                    objMrPad.PadPrint((short)0);
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("当前文档不是病历文件！");
            }
        }
    }
}
