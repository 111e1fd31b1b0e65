/*
 * Drives the QC toolbar of the record viewer frmPatientEMRView from end to end. Each test seeds a
 * patient and dictionaries with TF-prefixed rows, opens the viewer, clicks a toolbar button by its
 * field name, and fills in the dialog that opens. It then reads the stored result back with SQL.
 * Dialogs opened by a click are looked up in Application.OpenForms, and message boxes are answered
 * by Modal scopes in the order their callbacks are given. Each test's finally block calls clean,
 * which closes every open form and deletes all TF rows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELBEREX.EmrSysCom;
using ELBEREX.EmrSysDAL;
using ELBEREX.EMRVIEW;
using Xunit;

namespace ELBEREX.MRQCWS.Tests
{
    /// <summary>
    /// 病历浏览（frmPatientEMRView）工具栏上的质控工作
    /// </summary>
    public class RecordTests
    {
        // 患者（经治医师TFD01）、一个缺陷类别及其一个缺陷项目（MIDDLE_GRADE=1 只在终末评分中出现）
        private static void insertPatient(string strPatientID, int nMiddleGrade)
        {
            // The current user is set to admin first; the first test expects admin as MRQC_DOCT_ID
            // on the visit after sending.
            EmrSysPubVar.setUser("admin");
            // User TFD01 has DB_USER TFDOC, the same value as the request doctor on MR_ON_LINE,
            // and the first test expects its message to reach TFD01. The defect type carries 20
            // points, and its one item TFE01 takes 2 points per defect.
            DALUse.ExecuteSqlTran(new string[] {
                "insert into PAT_MASTER_INDEX(PATIENT_ID,INP_NO,NAME,SEX,DATE_OF_BIRTH) values('" + strPatientID + "','" + strPatientID + "','测试患者','男','1960-01-01')",
                "insert into PAT_VISIT(PATIENT_ID,VISIT_ID,ADMISSION_DATE_TIME) values('" + strPatientID + "',1,localtimestamp(0) - interval '3 day')",
                "insert into MR_ON_LINE(PATIENT_ID,VISIT_ID,STATUS,REQUEST_DOCTOR_ID,DEPT_CODE,REQUEST_DATE_TIME) values('" + strPatientID + "',1,'0','TFDOC','TF01',localtimestamp(0))",
                "insert into USERS(USER_ID,USER_NAME,DB_USER,USER_DEPT,PASSWORD) values('TFD01','测试医师','TFDOC','TF01','x')",
                "insert into EMR_ERROR_TYPE(ERROR_TYPE_CODE,ERROR_TYPE,ERROR_SCORE,ERROR_STYLE,ERROR_DOCTOR_NURSE,MIDDLE_GRADE,ORDER_NO) values('TFA','测试病程记录',20,0,1," + nMiddleGrade + ",1)",
                "insert into EMR_ERROR_DICT(ERROR_TYPE_CODE,ERROR_CODE,ERROR_NAME,ERROR_SCORE,ERROR_STANDARD,IS_CHECK_ERROR,ERROR_STYLE,ORDER_NO) values('TFA','TFE01','首次病程记录超时',2,'',0,0,1)" });
        }

        // 首次病程记录时限24小时，超时写完
        private static void insertOverdueItem(string strPatientID)
        {
            // The window runs from 3 days ago to 2 days ago, and the item was completed 1 day ago,
            // a day after END_DATE, so it counts as written late. LEAVE_TIME 24 matches the
            // 24-hour limit.
            DALUse.ExecuteSqlTran(new string[] {
                "insert into EMR_MONITOR_ITEM_DICT(ITEM_CODE,ITEM_NAME,ERROR_CODE,MONITOR_LIMIT) values('TFM01','首次病程记录','TFE01',24)",
                "insert into EMR_ONLINE_MONITOR(PATIENT_ID,VISIT_ID,ITEM_CODE,START_DATE,END_DATE,COMPLETED_DATE,LEAVE_TIME) values('" + strPatientID
                    + "',1,'TFM01',localtimestamp(0) - interval '3 day',localtimestamp(0) - interval '2 day',localtimestamp(0) - interval '1 day',24)" });
        }

        private static void clean()
        {
            // OpenForms is copied to a list first, because closing a form removes it from the
            // collection while it is being enumerated.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                f.Close();
            }
            // All deletes go into one ExecuteSqlTran call. Patient tables are matched on the TF
            // prefix of PATIENT_ID, and the others on their own user or code columns.
            List<string> listSQL = new List<string>();
            foreach (string strTable in new string[] { "PAT_MASTER_INDEX", "PAT_VISIT", "MR_ON_LINE", "MR_ON_LINE_COMMIT", "EMR_ERROR_DETAIL_MASTER", "EMR_ERROR_DETAIL", "EMR_FIRST_PAGE_GRADE", "EMR_ONLINE_MONITOR", "MR_FILE_INDEX" })
            {
                listSQL.Add("delete from " + strTable + " where PATIENT_ID like 'TF%'");
            }
            listSQL.Add("delete from USERS where USER_ID like 'TF%'");
            listSQL.Add("delete from EMR_ICQ_MESSAGE where TO_USER_ID like 'TF%'");
            listSQL.Add("delete from EMR_ERROR_TYPE where ERROR_TYPE_CODE like 'TF%'");
            listSQL.Add("delete from EMR_ERROR_DICT where ERROR_CODE like 'TF%'");
            listSQL.Add("delete from EMR_MONITOR_ITEM_DICT where ITEM_CODE like 'TF%'");
            listSQL.Add("delete from MR_TEMPLET_INDEX where MR_CODE like 'TF%'");
            listSQL.Add("delete from EMR_CATALOG_DICT where CATALOG_CODE like 'TF%'");
            DALUse.ExecuteSqlTran(listSQL.ToArray());
        }

        private static frmPatientEMRView openView(string strPatientID, bool bIsGrade)
        {
            // The visit is fixed at 1. bIsGrade is handed to setIsGrade before Show; the
            // terminal-scoring test and the committed-record test open the viewer with it true.
            frmPatientEMRView frm = new frmPatientEMRView();
            frm.setPatientInfo(strPatientID, 1, "测试患者");
            frm.setIsGrade(bIsGrade);
            frm.Show();
            return frm;
        }

        private static void clickTool(frmPatientEMRView frm, string strButton)
        {
            // Toolbar buttons are reached as fields of the form by name and clicked the way a user
            // would click them.
            Modal.Field<ToolStripButton>(frm, strButton).PerformClick();
        }

        private static T opened<T>() where T : Form
        {
            // Takes the last open form of type T, the one most recently added by the preceding
            // click; Last throws if no such form is open.
            return Application.OpenForms.OfType<T>().Last();
        }

        private static string single(string strSQL)
        {
            object obj = DALUse.GetSingle(strSQL);
            // A null scalar stays null; anything else becomes its ToString text, so numbers
            // compare as strings such as "96".
            return obj == null ? null : obj.ToString();
        }

        // 在模态窗体上点按钮，其后的消息框依次按answers回答（外层Modal的计时器此时不再触发）
        private static Action<Form> click(string strButton, params Action<Form>[] answers)
        {
            return f =>
            {
                // This scope covers only the button click, so the answers go to the message boxes
                // raised by that click and not to those of the outer scope.
                using (new Modal(answers))
                {
                    Modal.Field<Button>(f, strButton).PerformClick();
                }
            };
        }

        // 质控医师在第一个缺陷类别的第一个项目上填写缺陷数
        private static void typeErrorCount(Form frm, int nCount)
        {
            // The first tab of tabErrorType must hold a UCErrorItems control as its first child,
            // otherwise the cast throws.
            UCErrorItems objItems = (UCErrorItems)Modal.Field<TabControl>(frm, "tabErrorType").TabPages[0].Controls[0];
            DataGridView dgv = Modal.Field<DataGridView>(objItems, "dgvErrorItem");
            dgv.CurrentCell = dgv.Rows[0].Cells["ERROR_COUNT"];
            // Editing through BeginEdit, the editing control and EndEdit makes the grid run its
            // own commit handling, as it would for typed input.
            dgv.BeginEdit(true);
            dgv.EditingControl.Text = nCount.ToString();
            dgv.EndEdit();
        }

        [Fact]
        public void DefectsAreRecordedScoredAndSentToTheDoctorInCharge()
        {
            try
            {
                insertPatient("TF01", 0);
                frmPatientEMRView frm = openView("TF01", false);
                clickTool(frm, "toolButtonNewError");
                frmPatientErrorCopy frmError = opened<frmPatientErrorCopy>();
                //每处扣2分：90分为甲，70分为乙
                foreach (int[] count in new[] { new[] { 5, 90 }, new[] { 15, 70 } })
                {
                    // Five defects at 2 points each take 10 from 100, giving 90 and 甲; fifteen
                    // take 30, giving 70 and 乙.
                    typeErrorCount(frmError, count[0]);
                    frmError.btnScore.PerformClick();
                    Assert.Equal(count[1] + " " + (count[1] == 90 ? "甲" : "乙"), frmError.txtScore.Text + " " + frmError.txtMR_QUALITY.Text);
                }
                // Typing 2 replaces the earlier 15 instead of adding to it: 100 - 2×2 = 96.
                typeErrorCount(frmError, 2);
                frmError.btnScore.PerformClick();
                Assert.Equal("96", frmError.txtScore.Text);
                // The outer callback fills in the comment on the dialog opened by btnSend, clicks
                // that dialog's own btnSend, and answers Yes to the confirmation that follows.
                using (new Modal(f =>
                {
                    Modal.Field<TextBox>(f, "txtComment").Text = "请补写首次病程记录";
                    click("btnSend", Modal.Result(DialogResult.Yes))(f);
                }))
                {
                    Modal.Field<Button>(frmError, "btnSend").PerformClick();
                }
                // The saved master score is the last computed 96, and the item row keeps 2 defects
                // with IS_CHECK_ERROR 0, the value in the dictionary.
                Assert.Equal("96", single("select SCORE from EMR_ERROR_DETAIL_MASTER where PATIENT_ID='TF01'"));
                Assert.Equal("2 0", single("select ERROR_NUMBERS || ' ' || IS_CHECK_ERROR from EMR_ERROR_DETAIL where PATIENT_ID='TF01' and ERROR_CODE='TFE01'"));
                Assert.Equal("admin", single("select MRQC_DOCT_ID from PAT_VISIT where PATIENT_ID='TF01'"));
                // The message is stored for TFD01 and must contain the comment typed above.
                Assert.Contains("请补写首次病程记录", single("select MESSAGE_TEXT from EMR_ICQ_MESSAGE where TO_USER_ID='TFD01'"));
            }
            finally
            {
                clean();
            }
        }

        [Fact]
        public void NoNewDefectIsConfirmedAfterTheOverdueWarning()
        {
            try
            {
                insertPatient("TF02", 0);
                // The late item makes the check button raise a warning before it confirms.
                insertOverdueItem("TF02");
                frmPatientEMRView frm = openView("TF02", false);
                // Answering Yes confirms that no new defect was found; Seen[0] holds the warning
                // text with the count of late items.
                using (Modal modal = new Modal(Modal.Result(DialogResult.Yes)))
                {
                    clickTool(frm, "toolButtonCheck");
                    Assert.Contains("1 项超时", modal.Seen[0]);
                }
                // Confirming stores a master row with score 100 and the remark that no new problem
                // was found.
                Assert.Equal("本次质控未发现新问题", single("select ERROR_REMARK from EMR_ERROR_DETAIL_MASTER where PATIENT_ID='TF02' and SCORE='100'"));
            }
            finally
            {
                clean();
            }
        }

        [Fact]
        public void NoNewDefectIsConfirmedForACommittedRecord()
        {
            try
            {
                insertPatient("TF07", 0);
                // Moves the MR_ON_LINE row to MR_ON_LINE_COMMIT, so the viewer finds only a
                // committed request for TF07.
                DALUse.ExecuteSqlTran(new string[] {
                    "insert into MR_ON_LINE_COMMIT select * from MR_ON_LINE where PATIENT_ID='TF07'",
                    "delete from MR_ON_LINE where PATIENT_ID='TF07'" });
                frmPatientEMRView frm = openView("TF07", true);
                using (new Modal(Modal.Result(DialogResult.Yes)))
                {
                    clickTool(frm, "toolButtonCheck");
                }
                // DOCTOR_ID and DEPT_CODE must come from the committed request, TFDOC and TF01.
                Assert.Equal("TFDOC TF01 本次质控未发现新问题", single("select DOCTOR_ID || ' ' || DEPT_CODE || ' ' || ERROR_REMARK from EMR_ERROR_DETAIL_MASTER where PATIENT_ID='TF07'"));
            }
            finally
            {
                clean();
            }
        }

        [Fact]
        public void TerminalScoringSavesTheGradeItemsAndTheVisitScore()
        {
            try
            {
                insertPatient("TF03", 1);
                frmPatientEMRView frm = openView("TF03", true);
                clickTool(frm, "终末评分toolStripButton");
                frmGradeMr frmGrade = opened<frmGradeMr>();
                typeErrorCount(frmGrade, 3);
                // btnOK opens a dialog; the callback clicks its btnSend and answers Yes to the
                // prompt that follows.
                using (new Modal(click("btnSend", Modal.Result(DialogResult.Yes))))
                {
                    frmGrade.btnOK.PerformClick();
                }
                // Terminal-scoring rows carry SCORE_TYPE_FLAG 3. Three defects at 2 points give
                // 100 - 6 = 94, which the visit stores with grade 甲.
                Assert.Equal("3 0", single("select ERROR_NUMBERS || ' ' || IS_CHECK_ERROR from EMR_FIRST_PAGE_GRADE where PATIENT_ID='TF03' and ERROR_CODE='TFE01' and SCORE_TYPE_FLAG=3"));
                Assert.Equal("94 甲", single("select MR_SCORE || ' ' || MR_QUALITY from PAT_VISIT where PATIENT_ID='TF03'"));
            }
            finally
            {
                clean();
            }
        }

        [Fact]
        public void AutoQCHintsListTheOverdueItem()
        {
            try
            {
                insertPatient("TF04", 0);
                insertOverdueItem("TF04");
                // The hint list draws on the late item from insertOverdueItem; its first row must
                // name the item's error and the late-writing status.
                clickTool(openView("TF04", false), "toolButtonQCInfo");
                DataGridView dgv = Modal.Field<DataGridView>(opened<frmPatientQCInfo>(), "dgvQCInfo");
                Assert.Equal("首次病程记录超时", dgv.Rows[0].Cells["ERROR_NAME"].Value);
                Assert.Equal("超时书写", dgv.Rows[0].Cells["QC_INFO"].Value);
            }
            finally
            {
                clean();
            }
        }

        [Fact]
        public void FilesVsTemplatesShowsTheTemplateWithoutFile()
        {
            try
            {
                insertPatient("TF05", 0);
                // Two templates share class TFC, and only TFT1 has a file.
                DALUse.ExecuteSqlTran(new string[] {
                    "insert into MR_TEMPLET_INDEX(MR_CODE,MR_NAME,MR_CLASS) values('TFT1','入院记录','TFC'),('TFT2','首次病程记录','TFC')",
                    "insert into MR_FILE_INDEX(PATIENT_ID,VISIT_ID,FILE_NO,MR_CLASS,MR_CODE,TOPIC,CREATE_DATE_TIME) values('TF05',1,1,'TFC','TFT1','入院记录',localtimestamp(0))" });
                clickTool(openView("TF05", false), "toolButtonMrFileInfo");
                DataGridView dgv = Modal.Field<DataGridView>(opened<frmMrFileVsMrTemplet>(), "dgvMrFile");
                // Keying rows by MR_CODE makes the check independent of row order; ToDictionary
                // throws if a code appears twice.
                Dictionary<object, object> dictTopic = dgv.Rows.Cast<DataGridViewRow>().ToDictionary(r => r.Cells["MR_CODE"].Value, r => r.Cells["TOPIC"].Value);
                Assert.Equal("入院记录", dictTopic["TFT1"]);
                // A template with no file shows 未书写 in place of a topic.
                Assert.Equal("未书写", dictTopic["TFT2"]);
            }
            finally
            {
                clean();
            }
        }

        [Fact]
        public void ExportWritesTheOpenedRecordAsHtml()
        {
            // The record's FILE_NAME, TF06.txt, is written into an emrfiles folder under the base
            // directory, and the test expects its text in the exported HTML.
            string strDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "emrfiles");
            string strHtml = Path.Combine(Path.GetTempPath(), "TF06.html");
            try
            {
                insertPatient("TF06", 0);
                Directory.CreateDirectory(strDir);
                // The angle brackets in the content must come out escaped as &lt; and &gt; in the
                // HTML.
                File.WriteAllText(Path.Combine(strDir, "TF06.txt"), "主诉：发热3天<伴咳嗽>");
                DALUse.ExecuteSqlTran(new string[] {
                    "insert into EMR_CATALOG_DICT(CATALOG_CODE,CATALOG_NAME) values('TFC','病程记录')",
                    "insert into MR_FILE_INDEX(PATIENT_ID,VISIT_ID,FILE_NO,MR_CLASS,MR_CODE,TOPIC,CREATE_DATE_TIME,FILE_NAME) values('TF06',1,1,'TFC','TFT1','入院记录',localtimestamp(0),'TF06.txt')" });
                frmPatientEMRView frm = openView("TF06", false);
                TreeView tv = Modal.Field<TreeView>(Modal.Field<UCEMRView>(frm, "ucemrView1"), "tvMrFile");
                // The tree groups files under their catalog name, which comes from
                // EMR_CATALOG_DICT through the file's MR_CLASS.
                Assert.Equal("病程记录", tv.Nodes[0].Text);
                // Selecting the file node under the catalog node picks the record to export.
                tv.SelectedNode = tv.Nodes[0].Nodes[0];
                SaveFileDialog dlg = Modal.Field<SaveFileDialog>(frm, "saveHtmlFile");
                // The save dialog is taken from the form and given the target path; inside the
                // Modal scope its openSaveButton is clicked to accept it.
                dlg.FileName = strHtml;
                using (new Modal(f => Modal.Field<Button>(dlg, "openSaveButton").PerformClick()))
                {
                    clickTool(frm, "导出toolStripButton");
                }
                Assert.Contains("主诉：发热3天&lt;伴咳嗽&gt;", File.ReadAllText(strHtml));
            }
            finally
            {
                // The files are deleted before clean, which also closes the viewer.
                File.Delete(Path.Combine(strDir, "TF06.txt"));
                File.Delete(strHtml);
                clean();
            }
        }
    }
}
