/*
 * Builds a tabbed form for recording defects on one patient visit. On load it reads a table of
 * error types and adds one tab for each type, and each tab hosts a UCErrorItems control set up
 * with the patient, visit, error style and type code. Scoring merges the rows of every tab's
 * control into one DataTable, subtracts the weighted deductions from 100 and picks a grade, using
 * one of two grading schemes chosen by m_nMRQC_Type. Sending rescores first, gathers rows through
 * a second clone method, and hands them with the score to frmNewPatientErrorSend. The setters must
 * run before the form is shown, because Load reads the fields they set.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ELBEREX.EmrSysCom;

namespace ELBEREX.MRQCWS
{
    public partial class frmNewPatientError : Form
    {
        /// <summary>
        /// Set by setPatient and passed on to each UCErrorItems and to the send form.
        /// </summary>
        private string m_strPatientID;
        private int m_nVisitID;
        /// <summary>
        /// Each row becomes one tab; the columns ERROR_TYPE, ERROR_SCORE and ERROR_TYPE_CODE are
        /// read from it.
        /// </summary>
        private DataTable objTableErrorType = new DataTable();

        private bool m_bPreDischarge = false;
        
        /// <summary>
        /// Passed to getErrorTypeDict on load and to every UCErrorItems each time the form scores.
        /// </summary>
        private string m_strDoctorNurse = "1";//默认质控医生

        private int m_nErrorStyle;//1病案首页质控2医师质控

        /// <summary>
        /// Chooses the grading scheme in btnScore_Click: 0 gives 甲/乙/丙, and any other value gives
        /// the five-level Ⅰ–Ⅴ grade. It stays 0 if setPatient is never called.
        /// </summary>
        private int m_nMRQC_Type;


        public frmNewPatientError()
        {
            InitializeComponent();
        }

        public void setIsPreDischarge(bool bIsPreDischarge)
        {
            m_bPreDischarge = bIsPreDischarge;
        }
        public void setErrorDoctorNurse(string strDoctorNurse)
        {
            m_strDoctorNurse = strDoctorNurse;
        }

        public void setPatient(string strPatientID, int nVisitID)
        {
            m_strPatientID = strPatientID;
            m_nVisitID = nVisitID;
            // getMRQC_TYPE has to run first, because its result is read back from MrQCWSDAL on the
            // next line.
            MrQCWSDAL.getMRQC_TYPE();
            m_nMRQC_Type = MrQCWSDAL.m_nMRQC_TYPE;
            // Only type 1 widens the grade box, from 33 to 71 pixels, to fit labels such as
            // "Ⅳ(低)".
            if (m_nMRQC_Type.Equals(1))
            {
                //增加分数大小
                txtMR_QUALITY.Size = new Size(71, 31);
            }
        }
        public void setErrorStyle(int nErrorStyle)
        {
            m_nErrorStyle = nErrorStyle;
        }

        private void frmNewPatientError_Load(object sender, EventArgs e)
        {
            // If this returns null, no tabs are built and no scoring runs, so both score boxes
            // stay empty.
            objTableErrorType = MrQCWSDAL.getErrorTypeDict(m_strDoctorNurse, false, m_nErrorStyle);
            if (objTableErrorType != null)
            {
                //加载进度条
                frmLoadProgress objLoadProgress = new frmLoadProgress();
                // The progress form stays open through the whole tab-building loop and is handed
                // to each UCErrorItems, which can update it while it loads.
                objLoadProgress.setTipText("正在进行自动评分,请稍候...");
                objLoadProgress.Show();
                objLoadProgress.Refresh();


                //加载窗体
                string strTagName;
                foreach (DataRow row in objTableErrorType.Rows)
                {
                    // The tab title is the type name followed by its per-item score in
                    // parentheses.
                    strTagName = row["ERROR_TYPE"].ToString() + "(" + row["ERROR_SCORE"].ToString() + "分)";
                    TabPage objTabPage = new TabPage();
                    objTabPage.Text = strTagName;
                    objTabPage.Tag = row["ERROR_TYPE_CODE"].ToString();
                    tabErrorType.TabPages.Add(objTabPage);
                    UCErrorItems objItems = new UCErrorItems();
                    objItems.Top = 0;
                    objItems.Left = 0;
                    // The control is sized to the tab page first and anchored last, so it then
                    // follows the page when the form is resized.
                    objItems.Width = objTabPage.Width;
                    objItems.Height = objTabPage.Height;
                    objTabPage.Controls.Add(objItems);
                    // Creates the page's controls before the setters below run.
                    objTabPage.CreateControl();

                    objItems.setErrorStyel(m_nErrorStyle);
                    objItems.setPatient(m_strPatientID, m_nVisitID);
                    objItems.setErrorType(row["ERROR_TYPE_CODE"].ToString());
                    objItems.setLoadProgressForm(objLoadProgress);
                    objItems.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right;
                }
                objLoadProgress.Close();
                // Scores right after all tabs exist, so the form opens with a score and grade
                // already shown.
                btnScore_Click(sender, e);
            }

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            //发送前先评分
            btnScore_Click(sender, e);

            DataTable objTable = new DataTable();
            int nCount = this.tabErrorType.TabPages.Count;
            for (int i = 0; i < nCount; i++)
            {
                TabPage objTabPage = this.tabErrorType.TabPages[i];

                // Find matches on the Name property and searches nested children, so only a
                // control named "UCErrorItems" is found; a tab without one adds nothing.
                Control[] objCtrl = objTabPage.Controls.Find("UCErrorItems", true);
                if (objCtrl.Length > 0)
                {
                    UCErrorItems objItem = (UCErrorItems)objCtrl[0];
                    // The column layout is copied only from the first tab's control, and every
                    // tab's rows are then appended into that layout.
                    if (i == 0)
                    {
                        objItem.CloneTableColums(objTable);
                    }
                    // Rows are gathered with CloneTableUseRow, not the CloneTableUseRowBySendCount
                    // used for scoring.
                    objItem.CloneTableUseRow(objTable);
                }
            }

            // With no rows nothing is sent, and the form stays open.
            if (objTable.Rows.Count == 0)
            {
                MessageBox.Show("本次没有新增缺陷消息，不需要发送!");
                return;
            }

            //隐藏当前窗体
            this.Visible = false;

            //打开消息发送窗体
            frmNewPatientErrorSend objSend = new frmNewPatientErrorSend();
            // Passes the score text from the scoring call at the top of this method.
            objSend.m_strScore = txtScore.Text;
            objSend.setPatient(m_strPatientID, m_nVisitID);
            objSend.setDataTable(objTable);
            objSend.setIsPreDischarge(m_bPreDischarge);
            // OK closes this form; any other result shows it again so the defects can be edited.
            if (objSend.ShowDialog() == DialogResult.OK)
            {
                this.Close();
            }
            else
            {
                this.Visible = true;
            }
        }

        private void btnScore_Click(object sender, EventArgs e)
        {
            // Rebuilds the merged table from scratch on each click, so the score always reflects
            // the current state of every tab.
            DataTable objTable = new DataTable();
            int nCount = this.tabErrorType.TabPages.Count;
            //存缺陷项目，计算分数
            for (int i = 0; i < nCount; i++)
            {
                TabPage objTabPage = this.tabErrorType.TabPages[i];

                Control[] objCtrl = objTabPage.Controls.Find("UCErrorItems", true);
                if (objCtrl.Length > 0)
                {
                    UCErrorItems objItem = (UCErrorItems)objCtrl[0];
                    objItem.setErrorDoctorNurse(m_strDoctorNurse);
                    if (i == 0)
                    {
                        objItem.CloneTableColums(objTable);
                    }
                    objItem.CloneTableUseRowBySendCount(objTable);
                }
            }
            // Scheme 0: the grade comes from the clamped score, but certain defect levels first
            // cap or override that score.
            if (m_nMRQC_Type.Equals(0))
            {
                if (objTable.Rows.Count == 0)
                {
                    txtScore.Text = "100";
                    txtMR_QUALITY.Text = "甲";
                }
                else
                {
                    decimal ldecScore = new decimal(0.0);
                    int nErrorBCount = 0;
                    int nErrorCCount = 0;
                    // Deductions are weighted by ERROR_COUNTS, but the level tallies count each
                    // row only once whatever its count.
                    foreach (DataRow row in objTable.Rows)
                    {
                        // For example, ERROR_COUNTS 2 with ERROR_SCORE 1.5 adds 3 to the
                        // deductions. A non-integer count string throws from Convert.ToInt32.
                        ldecScore = ldecScore + Convert.ToInt32(row["ERROR_COUNTS"].ToString()) * Convert.ToDecimal(row["ERROR_SCORE"].ToString());
                        //乙级缺陷项目计数
                        if (row["IS_CHECK_ERROR"] != null && row["ERROR_STANDARD"].ToString().Equals("乙级"))
                        {
                            nErrorBCount = nErrorBCount + 1;
                        }
                        //丙级缺陷项目计数
                        if (row["IS_CHECK_ERROR"] != null && row["ERROR_STANDARD"].ToString().Equals("丙级"))
                        {
                            nErrorCCount = nErrorCCount + 1;
                        };
                    }
                    //丙级质控缺陷项目计数大于0、乙级质控项目大于1—不评甲级
                    if (nErrorBCount > 1 || nErrorCCount > 0)
                    {
                        // More than one 乙级 row, or any 丙级 row, forces 69 whatever the deductions
                        // are, which always falls in the 丙 band.
                        ldecScore = new decimal(69);
                    }
                    //乙级缺陷项目仅一处
                    else if (nErrorBCount == 1)
                    {
                        // Exactly one 乙级 row: for example, deductions of 4 give 96, which is
                        // capped to 89, so the grade can be at most 乙.
                        ldecScore = 100 - ldecScore;
                        //最高89分
                        if (ldecScore >= 90)
                        {
                            ldecScore = new decimal(89);
                        }
                    }
                    else
                    {
                        ldecScore = 100 - ldecScore;
                    }
                    // Deductions above 100 would give a negative score; it is clamped to 0.
                    if (ldecScore <= new decimal(0.0))
                    {
                        ldecScore = new decimal(0.0);
                    }
                    txtScore.Text = ldecScore.ToString();
                    // Bands: 90 and above is 甲, 70 up to 89.x is 乙, and below 70 is 丙.
                    if (ldecScore >= new decimal(90.0))
                    {
                        txtMR_QUALITY.Text = "甲";
                    }
                    else
                    {
                        if (ldecScore >= new decimal(70))
                        {
                            txtMR_QUALITY.Text = "乙";
                        }
                        else
                        {
                            txtMR_QUALITY.Text = "丙";
                        }

                    }
                }
            }
            else
            {
                // Scheme for any non-zero type: the score is only 100 minus the deductions, and
                // the grade depends on the level counts alone.
                if (objTable.Rows.Count == 0)
                {
                    txtScore.Text = "100";
                    txtMR_QUALITY.Text = "Ⅰ(优)";
                }
                else
                {
                    decimal ldecScore = new decimal(0.0);

                    int nErrorMinusCount = 0;
                    int nErrorModerateCount = 0;
                    int nErrorSeriousCount = 0;

                    foreach (DataRow row in objTable.Rows)
                    {
                        ldecScore = ldecScore + Convert.ToInt32(row["ERROR_COUNTS"].ToString()) * Convert.ToDecimal(row["ERROR_SCORE"].ToString());
                        //轻度缺陷项目计数
                        if (row["IS_CHECK_ERROR"] != null && row["ERROR_STANDARD"].ToString().Equals("轻度"))
                        {
                            nErrorMinusCount = nErrorMinusCount + 1;
                        }
                        //中度缺陷项目计数
                        if (row["IS_CHECK_ERROR"] != null && row["ERROR_STANDARD"].ToString().Equals("中度"))
                        {
                            nErrorModerateCount = nErrorModerateCount + 1;
                        }
                        //重度缺陷项目计数
                        if (row["IS_CHECK_ERROR"] != null && row["ERROR_STANDARD"].ToString().Equals("重度"))
                        {
                            nErrorSeriousCount = nErrorSeriousCount + 1;
                        };
                    }

                    ldecScore = 100-ldecScore;
                    // Clamped so that deductions above 100 show 0, not a negative score.
                    if (ldecScore < 0)
                    {
                        ldecScore = new decimal(0);
                    }
                    txtScore.Text = ldecScore.ToString();

                    // The checks run in order. Any 重度 row gives Ⅴ, and 4 or more 中度 give Ⅳ. With
                    // 2–3 中度 the grade is Ⅲ, except 3 中度 with 6 or more 轻度 gives Ⅳ. With 1 中度 the
                    // grade is Ⅲ if there are 6 or more 轻度, else Ⅱ. With no 中度 it is Ⅱ if there
                    // are 6 or more 轻度, else Ⅰ. For example, 2 中度 and 7 轻度 give Ⅲ.
                    if (nErrorSeriousCount > 0)
                    {
                        txtMR_QUALITY.Text = "Ⅴ(劣)";
                    }
                    else if (nErrorModerateCount >= 4)
                    {
                        txtMR_QUALITY.Text = "Ⅳ(低)";
                    }
                    else if (nErrorModerateCount >= 2 && nErrorModerateCount <= 3)
                    {
                        if (nErrorMinusCount >= 6)
                        {
                            if (nErrorModerateCount.Equals(2))
                            {
                                txtMR_QUALITY.Text = "Ⅲ(中)";
                            }
                            else
                            {
                                txtMR_QUALITY.Text = "Ⅳ(低)";
                            }
                        }
                        else
                        {
                            txtMR_QUALITY.Text = "Ⅲ(中)";
                        }
                    }
                    else if (nErrorModerateCount.Equals(1))
                    {
                        if (nErrorMinusCount >= 6)
                        {
                            txtMR_QUALITY.Text = "Ⅲ(中)";
                        }
                        else
                        {
                            txtMR_QUALITY.Text = "Ⅱ(良)";
                        }
                    }
                    else
                    {
                        if (nErrorMinusCount >= 6)
                        {
                            txtMR_QUALITY.Text = "Ⅱ(良)";
                        }
                        else
                        {
                            txtMR_QUALITY.Text = "Ⅰ(优)";
                        }
                    }
                }
            }
        }
    }
}
