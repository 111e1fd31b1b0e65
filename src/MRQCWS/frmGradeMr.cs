/*
 * Reuses the patient-error form for final grading. It unhooks the base Load, builds one tab of
 * grading items per defect type and runs an initial score. Saving rescores, shows the send dialog
 * with the checked items and, only if that dialog returns OK, writes the score into PAT_VISIT.
 * setPatient and setErrorDoctorNurse must be called before the form loads, because frmGradeMr_Load
 * reads their fields.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using ELBEREX.EmrSysCom;
using ELBEREX.EmrSysDAL;

namespace ELBEREX.MRQCWS
{
    /// <summary>
    /// 病案终末评分：按评分项目（含等级评定项目）记录缺陷，评分并保存到EMR_FIRST_PAGE_GRADE及就诊记录的得分、等级
    /// </summary>
    public partial class frmGradeMr : frmNewPatientError
    {
        private string m_strPatientID;
        private int m_nVisitID;
        /// <summary>
        /// The default is "1". This value picks both the defect-type list and the PAT_VISIT score
        /// column.
        /// </summary>
        private string m_strDoctorNurse = "1";//1医师 2护理 3终末

        public frmGradeMr()
        {
            InitializeComponent();
            //不用基类的环节质控项目加载，评分项目在frmGradeMr_Load中加载
            MethodInfo objLoad = typeof(frmNewPatientError).GetMethod("frmNewPatientError_Load", BindingFlags.Instance | BindingFlags.NonPublic);
            this.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), this, objLoad);
            //保存按钮取代发送按钮（基类控件可能已按字体缩放）
            btnOK.Bounds = this.Controls["btnSend"].Bounds;
            this.Controls["btnSend"].Visible = false;
        }

        /// <summary>
        /// This method hides the base one rather than overriding it, so a call through a
        /// frmNewPatientError reference skips the fields stored here. The same holds for
        /// setErrorDoctorNurse.
        /// </summary>
        public new void setPatient(string strPatientID, int nVisitID)
        {
            base.setPatient(strPatientID, nVisitID);
            m_strPatientID = strPatientID;
            m_nVisitID = nVisitID;
        }

        public new void setErrorDoctorNurse(string strDoctorNurse)
        {
            base.setErrorDoctorNurse(strDoctorNurse);
            m_strDoctorNurse = strDoctorNurse;
        }

        private void frmGradeMr_Load(object sender, EventArgs e)
        {
            // This style is passed both to the type dictionary query and to every tab's item
            // control.
            int nErrorStyle = MrQCWSDAL.getErrorStyle(m_strPatientID, m_nVisitID);//本次住院的质控缺陷分类
            DataTable objTableErrorType = MrQCWSDAL.getErrorTypeDict(m_strDoctorNurse, true, nErrorStyle);
            frmLoadProgress objLoadProgress = new frmLoadProgress();
            objLoadProgress.setTipText("正在进行自动评分,请稍候...");
            objLoadProgress.Show();
            TabControl tabErrorType = (TabControl)this.Controls["tabErrorType"];
            // Each defect type gets a tab titled with its name and score, holding an item control
            // sized to the page and anchored on all sides so it resizes with the tab.
            foreach (DataRow row in objTableErrorType.Rows)
            {
                TabPage objTabPage = new TabPage(row["ERROR_TYPE"].ToString() + "(" + row["ERROR_SCORE"].ToString() + "分)");
                tabErrorType.TabPages.Add(objTabPage);
                UCErrorItems objItems = new UCErrorItems();
                objItems.Size = objTabPage.Size;
                objItems.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right;
                objTabPage.Controls.Add(objItems);
                objItems.setIsGrade(true);
                objItems.setErrorStyel(nErrorStyle);
                objItems.setErrorDoctorNurse(m_strDoctorNurse);
                objItems.setPatient(m_strPatientID, m_nVisitID);
                objItems.setLoadProgressForm(objLoadProgress);
                objItems.setErrorType(row["ERROR_TYPE_CODE"].ToString());
            }
            // The progress form is shared by every tab's control and closed only after all tabs
            // are built.
            objLoadProgress.Close();
            // This raises btnScore's Click after the tabs exist, so a score is shown on open.
            InvokeOnClick(btnScore, e);
        }

        //保存：先评分，确认保存缺陷项目后记录得分及等级
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Rescoring first makes txtScore, which is read below, match the current selections.
            InvokeOnClick(btnScore, e);
            frmNewPatientErrorSend objSend = new frmNewPatientErrorSend();
            objSend.setIsGrade(true);
            objSend.setErrorDoctorNurse(m_strDoctorNurse);
            objSend.setPatient(m_strPatientID, m_nVisitID);
            objSend.setDataTable(frmPatientErrorCopy.getCheckedErrorItems(this));
            // The grading form stays hidden while the send dialog is open. Any result other than
            // OK shows it again and writes nothing.
            this.Visible = false;
            if (objSend.ShowDialog() != DialogResult.OK)
            {
                this.Visible = true;
                return;
            }
            string strSQL = "update PAT_VISIT set ";
            // "1" writes the doctor score and "2" the nurse score. Any other value, such as "3",
            // writes the total score plus the quality grade, with quotes doubled. txtScore is
            // inserted unquoted as a number.
            switch (m_strDoctorNurse)
            {
                case "1":
                    strSQL += "MR_DOCTOR_SCORE=" + txtScore.Text;
                    break;
                case "2":
                    strSQL += "MR_NURSE_SCORE=" + txtScore.Text;
                    break;
                default:
                    strSQL += "MR_SCORE=" + txtScore.Text + ",MR_QUALITY='" + txtMR_QUALITY.Text.Replace("'", "''") + "'";
                    break;
            }
            strSQL += " where PATIENT_ID='" + m_strPatientID.Replace("'", "''") + "' and VISIT_ID=" + m_nVisitID.ToString();
            DALUse.ExecuteSql(strSQL);
            this.Close();
        }
    }
}
