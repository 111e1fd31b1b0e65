/*
 * Tests the main window's patient tabs against the shared database, one tab workflow per test.
 * Each test adds a TG01 department and patients whose ids start with TG. It then hosts the tab
 * control on a shown form, drives it through private buttons and fields via Modal.Field, and
 * checks grid cells, labels or an exported file. Modal answers any dialog a click raises. clean
 * runs in finally and closes every open form, then deletes all TG-prefixed rows, so a failed test
 * leaves nothing that changes the next one's counts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELBEREX.EmrSysCom;
using ELBEREX.EmrSysDAL;
using Xunit;

namespace ELBEREX.MRQCWS.Tests
{
    /// <summary>
    /// 主窗口的患者选项卡
    /// </summary>
    public class TabTests
    {
        // 科室TG01下的一位患者：strVisit为PAT_VISIT的其余列（列名,值）
        private static void insertPatient(string strPatientID, string strVisitColumns, string strVisitValues, bool blInHospital, string strCondition)
        {
            List<string> listSQL = new List<string>();
            // INP_NO is the id prefixed with I, so TG21 gets ITG21, which the terminal test later
            // locates by.
            listSQL.Add("insert into PAT_MASTER_INDEX(PATIENT_ID,INP_NO,NAME,SEX,DATE_OF_BIRTH) values('" + strPatientID + "','I" + strPatientID + "','患者" + strPatientID + "','男','1970-01-01')");
            // strVisitColumns and strVisitValues must each start with a comma, because they are
            // appended after the fixed columns. For example ",ADMISSION_DATE_TIME" with
            // ",localtimestamp(0) - interval '2 day'" gives an admission two days ago.
            listSQL.Add("insert into PAT_VISIT(PATIENT_ID,VISIT_ID,DEPT_DISCHARGE_FROM" + strVisitColumns + ") values('" + strPatientID + "',1,'TG01'" + strVisitValues + ")");
            listSQL.Add("insert into MR_ON_LINE(PATIENT_ID,VISIT_ID,STATUS,DEPT_CODE) values('" + strPatientID + "',1,'0','TG01')");
            if (blInHospital)
            {
                // Copies ADMISSION_DATE_TIME from the PAT_VISIT row, so that insert must come
                // earlier in the list. The bed number is the id after TG, spliced unquoted, so
                // TG01 gives 01. A visit inserted without an admission time gives a null here too.
                listSQL.Add("insert into PATS_IN_HOSPITAL(PATIENT_ID,VISIT_ID,DEPT_CODE,BED_NO,PATIENT_CONDITION,ADMISSION_DATE_TIME) select PATIENT_ID,VISIT_ID,'TG01',"
                    + strPatientID.Substring(2) + ",'" + strCondition + "',ADMISSION_DATE_TIME from PAT_VISIT where PATIENT_ID='" + strPatientID + "'");
            }
            // Fails the test at once if any insert of the transaction was rejected, rather than
            // letting later grid assertions fail for an unclear reason.
            Assert.True(DALUse.ExecuteSqlTran(listSQL.ToArray()));
        }

        private static void setUp()
        {
            EmrSysPubVar.setUser("admin");
            // INPUT_CODE CSBF is what the department chooser is typed with later, and
            // TOTAL_BED_NUM 30 reappears as the exported 编制床位 value.
            DALUse.ExecuteSql("insert into DEPT_DICT(DEPT_CODE,DEPT_NAME,INPUT_CODE,SERIAL_NO,DISPLAY_ORDER,OUTP_OR_INP,DEPT_EMR,TOTAL_BED_NUM) values('TG01','测试病房','CSBF',1,1,1,1,30)");
        }

        private static void clean()
        {
            // Copies the collection first, since closing a form removes it from
            // Application.OpenForms while it is being iterated.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                f.Close();
            }
            List<string> listSQL = new List<string>();
            foreach (string strTable in new string[] { "PAT_MASTER_INDEX", "PAT_VISIT", "MR_ON_LINE", "PATS_IN_HOSPITAL", "EMR_ONLINE_MONITOR", "MR_FILE_INDEX", "EMR_ERROR_DETAIL_MASTER", "EMR_ERROR_DETAIL", "ORDERS", "EMR_PAT_ORDERS" })
            {
                // Every test patient id starts with TG, so one LIKE pattern per table removes them
                // all. The result is not asserted, so cleanup still runs after a setup that failed
                // halfway.
                listSQL.Add("delete from " + strTable + " where PATIENT_ID like 'TG%'");
            }
            listSQL.Add("delete from DEPT_DICT where DEPT_CODE like 'TG%'");
            listSQL.Add("delete from EMR_MONITOR_ITEM_DICT where ITEM_CODE like 'TG%'");
            listSQL.Add("delete from MR_TEMPLET_INDEX where MR_CODE like 'TG%'");
            DALUse.ExecuteSqlTran(listSQL.ToArray());
        }

        // 把选项卡控件放在窗体上显示
        private static T host<T>(T uc) where T : Control
        {
            // A control only on an unshown form would not be displayed. Showing it non-modally
            // lets the test continue while the form stays open until clean closes it.
            Form frm = new Form();
            uc.Dock = DockStyle.Fill;
            frm.Controls.Add(uc);
            frm.Show();
            return uc;
        }

        private static void setDept(Control uc)
        {
            TextBox txtDept = Modal.Field<TextBox>(uc, "txtDept");
            txtDept.Text = "测试病房";
            // The department name goes in Text and its code in Tag, so the search is expected to
            // read TG01 from Tag.
            txtDept.Tag = "TG01";
        }

        private static List<string> column(DataGridView dgv, string strColumn)
        {
            // Convert.ToString turns a null or DBNull cell into an empty string, which is why an
            // unset SEND_NAME compares equal to "".
            return dgv.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[strColumn].Value)).ToList();
        }

        // 选中患者列表的一行并双击，打开的病历浏览以取消关闭
        private static void doubleClick(DataGridView dgv, int nRow)
        {
            dgv.ClearSelection();
            dgv.Rows[nRow].Selected = true;
            // The Modal answers Cancel to the first dialog opened during the double-click, and
            // disposing it stops the polling afterwards.
            using (new Modal(Modal.Result(DialogResult.Cancel)))
            {
                // OnDoubleClick is protected on Control, so it is called through reflection to
                // raise DoubleClick as a user would.
                typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(dgv, new object[] { EventArgs.Empty });
            }
        }

        [Fact]
        public void InHospitalTabCountsTheDepartmentAndFlagsPatientsAfterTheMonitorRan()
        {
            string strFile = Path.Combine(Path.GetTempPath(), "TG_dept.xls");
            try
            {
                setUp();
                //TG01入院5天未写病历，病危；TG02入院2天写了病历；首次病程记录时限24小时，两人都未写
                insertPatient("TG01", ",ADMISSION_DATE_TIME,MRQC_DOCT_ID", ",localtimestamp(0) - interval '5 day','admin'", true, "危");
                insertPatient("TG02", ",ADMISSION_DATE_TIME", ",localtimestamp(0) - interval '2 day'", true, "一般");
                // Adds a 24-hour monitor item and gives TG02 a single record file. This is why
                // TOTAL_WRITEFILES is 1 and why 疑似未写病历人数 later counts only TG01.
                DALUse.ExecuteSqlTran(new string[] {
                    "insert into EMR_MONITOR_ITEM_DICT(ITEM_CODE,ITEM_NAME,ERROR_CODE,MONITOR_LIMIT,START_TYPE) values('TGM1','首次病程记录','TGE1',24,0)",
                    "insert into MR_TEMPLET_INDEX(MR_CODE,MR_NAME,MONITOR_CODE) values('TGT2','入院记录','TGX')",
                    "insert into MR_FILE_INDEX(PATIENT_ID,VISIT_ID,FILE_NO,MR_CODE,CREATE_DATE_TIME) values('TG02',1,1,'TGT2',localtimestamp(0))" });

                UCMrQCWSMain uc = new UCMrQCWSMain();
                uc.SetUserRole(0);
                host(uc);
                DataGridView dgvDeptTotal = Modal.Field<DataGridView>(uc, "dgvDeptTotal");
                // Single also asserts that exactly one row carries the TG01 code.
                DataGridViewRow row = dgvDeptTotal.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["DEPT_CODE"].Value) == "TG01");
                Assert.Equal("2", row.Cells["TOTAL_INHOSPITAL"].Value.ToString());
                Assert.Equal("1", row.Cells["TOTAL_DANGE"].Value.ToString());
                Assert.Equal("1", row.Cells["TOTAL_WRITEFILES"].Value.ToString());
                // No timeout is expected yet, although both admissions are past 24 hours; the two
                // defects appear only after the refresh below.
                Assert.Equal("0", row.Cells["TOTAL_TIMEOUT"].Value.ToString());

                //查看科室患者明细：监控运行后TG01无病历◆，TG02超时★
                dgvDeptTotal.CurrentCell = row.Cells["TOTAL_DEPT_NAME"];
                // btnStatus switches from the department totals to that department's patient list,
                // in the order TG01 then TG02.
                Modal.Field<Button>(uc, "btnStatus").PerformClick();
                Assert.Equal(new[] { "◆", "★" }, column(uc.dgvPatientList, "ErrorFlag"));
                Assert.Equal(new[] { "1", "1" }, column(uc.dgvPatientList, "TotalTimeOut"));
                //双击已质控过的TG01查看病历后，质控数不变
                Label lblTotal = Modal.Field<Label>(uc, "lblTotal");
                // The count is 1 from TG01's preset MRQC_DOCT_ID; the double-click must not add to
                // a patient already checked.
                Assert.EndsWith("质控数：1", lblTotal.Text);
                doubleClick(uc.dgvPatientList, 0);
                Assert.EndsWith("质控数：1", lblTotal.Text);

                //返回科室统计并刷新：两人时限缺陷
                Modal.Field<Button>(uc, "btnStatus").PerformClick();
                Modal.Field<Button>(uc, "btnRefresh").PerformClick();
                row = dgvDeptTotal.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["DEPT_CODE"].Value) == "TG01");
                Assert.Equal("2", row.Cells["TOTAL_TIMEOUT"].Value.ToString());

                //导出Excel：每个表头下是该列的值
                File.Delete(strFile);
                // The first modal form holds the save dialog in its private owner field. The
                // answer types the path into the dialog's file-name box and presses save. The
                // inner Modal answers Yes to the first dialog the save raises; any later dialogs
                // get OK by default.
                using (new Modal(f =>
                {
                    FileDialog dlg = Modal.Field<FileDialog>(f, "owner");
                    Modal.Field<ComboBox>(dlg, "fileNameComboBox").Text = strFile;
                    using (new Modal(Modal.Result(DialogResult.Yes)))
                    {
                        Modal.Field<Button>(dlg, "openSaveButton").PerformClick();
                    }
                }))
                {
                    Modal.Field<Button>(uc, "btnExcel").PerformClick();
                }
                // The export is read as UTF-16, with a tab-separated header on the first line, so
                // each value is found by its header's position.
                string[] strLines = File.ReadAllLines(strFile, System.Text.Encoding.Unicode);
                List<string> listHeader = strLines[0].Split('\t').ToList();
                // Single fails if the department's name appears on no line or on more than one
                // line.
                string[] strValues = strLines.Single(l => l.Contains("测试病房")).Split('\t');
                Assert.Equal("2", strValues[listHeader.IndexOf("时限监控缺陷病历数")]);
                Assert.Equal("1", strValues[listHeader.IndexOf("危重患者")]);
                Assert.Equal("30", strValues[listHeader.IndexOf("编制床位")]);
                Assert.Equal("1", strValues[listHeader.IndexOf("疑似未写病历人数")]);

                //科室统计选中总计行时按科室选择进入TG01的患者明细，新入院TG03后刷新：列出所选科室的三人
                dgvDeptTotal.CurrentCell = dgvDeptTotal.Rows[0].Cells["TOTAL_DEPT_NAME"];
                using (new Modal(f =>
                {
                    Modal.Field<TextBox>(f, "txtInputCode").Text = "CSBF";
                    Modal.Field<Button>(f, "btnOK").PerformClick();
                }))
                {
                    Modal.Field<Button>(uc, "btnDept").PerformClick();
                }
                Assert.Equal(2, uc.dgvPatientList.Rows.Count);
                insertPatient("TG03", ",ADMISSION_DATE_TIME", ",localtimestamp(0) - interval '1 day'", true, "一般");
                Modal.Field<Button>(uc, "btnRefresh").PerformClick();
                // The refresh reloads the chosen department, so TG03, added after the list was
                // shown, appears as a third row.
                Assert.Equal(3, uc.dgvPatientList.Rows.Count);
            }
            finally
            {
                // Runs even when an assertion fails, so no export file or TG rows remain for the
                // next test.
                File.Delete(strFile);
                clean();
            }
        }

        [Fact]
        public void DischargedAndPreDischargeTabsListTheDepartmentsRecords()
        {
            try
            {
                setUp();
                //TG11已出院未提交，已质控；TG12已出院已提交（状态3）；TG13在院有出院医嘱；TG14已出院未提交，无入院时间
                insertPatient("TG11", ",ADMISSION_DATE_TIME,DISCHARGE_DATE_TIME,MR_DOCTOR_PART_STATUS,MRQC_DOCT_ID", ",'2026-01-01','2026-01-05',1,'admin'", true, "一般");
                insertPatient("TG14", ",DISCHARGE_DATE_TIME,MR_DOCTOR_PART_STATUS", ",'2026-01-07',1", true, "一般");
                insertPatient("TG12", ",ADMISSION_DATE_TIME,DISCHARGE_DATE_TIME,MR_DOCTOR_PART_STATUS", ",'2026-01-01','2026-01-06',3", false, "");
                insertPatient("TG13", ",ADMISSION_DATE_TIME,MR_DOCTOR_PART_STATUS", ",'2026-01-02',0", true, "一般");
                DALUse.ExecuteSql("insert into ORDERS(PATIENT_ID,VISIT_ID,ORDER_NO,ORDER_CODE,ORDER_TEXT,START_DATE_TIME) values('TG13',1,1,'TGO1','明日出院',localtimestamp(0))");

                UCMrQCDischarge ucDischarge = host(new UCMrQCDischarge());
                setDept(ucDischarge);
                Modal.Field<Button>(ucDischarge, "btnSearch").PerformClick();
                // TG12 and TG13 are absent from the discharge tab, which leaves TG11 and TG14.
                Assert.Equal(new[] { "TG11", "TG14" }, column(Modal.Field<DataGridView>(ucDischarge, "dgvPatientList"), "PATIENT_ID"));
                //双击已质控过的TG11查看病历后，质控数不变
                Label lblMrqcCount = Modal.Field<Label>(ucDischarge, "lblMrqcCount");
                Assert.Equal("质控数：1", lblMrqcCount.Text);
                doubleClick(Modal.Field<DataGridView>(ucDischarge, "dgvPatientList"), 0);
                Assert.Equal("质控数：1", lblMrqcCount.Text);

                //预出院：已有出院时间仍在院的患者
                UCMrQCPreDischarge ucPre = host(new UCMrQCPreDischarge());
                setDept(ucPre);
                Modal.Field<Button>(ucPre, "btnSearch").PerformClick();
                Assert.Equal(new[] { "TG11", "TG14" }, column(Modal.Field<DataGridView>(ucPre, "dgvPatientList"), "PATIENT_ID"));

                //设置20110503W001=1：按出院医嘱取预出院患者
                ucPre = host(new UCMrQCPreDischarge());
                ucPre.setPreType(false);
                setDept(ucPre);
                Modal.Field<Button>(ucPre, "btnSearch").PerformClick();
                Assert.Equal(new[] { "TG13" }, column(Modal.Field<DataGridView>(ucPre, "dgvPatientList"), "PATIENT_ID"));

                //科室没有出院医嘱的患者：列表为空（不是全部未提交的病历）
                DALUse.ExecuteSql("delete from ORDERS where PATIENT_ID='TG13'");
                Modal.Field<Button>(ucPre, "btnSearch").PerformClick();
                // Once the order is gone the list must be empty. TG11 and TG14 are still
                // unsubmitted, but they must not appear as a fallback.
                Assert.Empty(column(Modal.Field<DataGridView>(ucPre, "dgvPatientList"), "PATIENT_ID"));
            }
            finally
            {
                clean();
            }
        }

        [Fact]
        public void TerminalAndArchiveTabsListTheirVisitsAndLocateOne()
        {
            try
            {
                setUp();
                string strColumns = ",ADMISSION_DATE_TIME,DISCHARGE_DATE_TIME,PAPER_MR_RECEIVE_DATE,CATALOG_DATE,MR_SCORE,MR_QUALITY";
                // Columns vary by patient. TG21 has its paper record received 1 day ago with score
                // 92. TG22 was received 2 days ago with no score. TG23 is catalogued with quality
                // 乙. TG24 has no receive date.
                insertPatient("TG21", strColumns, ",localtimestamp(0) - interval '9 day',localtimestamp(0) - interval '5 day',localtimestamp(0) - interval '1 day',null,92,'甲'", false, "");
                insertPatient("TG22", strColumns, ",localtimestamp(0) - interval '9 day',localtimestamp(0) - interval '5 day',localtimestamp(0) - interval '2 day',null,null,null", false, "");
                insertPatient("TG23", strColumns, ",localtimestamp(0) - interval '9 day',localtimestamp(0) - interval '5 day',localtimestamp(0) - interval '2 day',localtimestamp(0),85,'乙'", false, "");
                insertPatient("TG24", strColumns, ",localtimestamp(0) - interval '9 day',localtimestamp(0) - interval '5 day',null,null,null,null", false, "");

                UCMrQCTerminal ucTerminal = host(new UCMrQCTerminal());
                setDept(ucTerminal);
                Modal.Field<Button>(ucTerminal, "btnSearch").PerformClick();
                DataGridView dgv = Modal.Field<DataGridView>(ucTerminal, "dgvPatientList");
                // The terminal tab lists TG22 and TG21, which are received but not catalogued. The
                // expected order matches their receive dates, 2 days ago and then 1 day ago.
                Assert.Equal(new[] { "TG22", "TG21" }, column(dgv, "PATIENT_ID"));
                Assert.Equal("92", dgv.Rows[1].Cells["MR_SCORE"].Value.ToString());
                ucTerminal.LocatePatient("INP_NO", "ITG21");
                // LocatePatient must move the current cell to the row whose INP_NO matches, here
                // row 1.
                Assert.Equal(1, dgv.CurrentCell.RowIndex);

                UCMrQCArchive ucArchive = host(new UCMrQCArchive());
                setDept(ucArchive);
                Modal.Field<Button>(ucArchive, "btnSearch").PerformClick();
                dgv = Modal.Field<DataGridView>(ucArchive, "dgvPatientList");
                // Only the catalogued TG23 reaches the archive tab.
                Assert.Equal(new[] { "TG23" }, column(dgv, "PATIENT_ID"));
                Assert.Equal("乙", dgv.Rows[0].Cells["MR_QUALITY"].Value.ToString());
                // A Modal with no answers closes the not-found message with OK and records its
                // text in Seen.
                using (Modal modal = new Modal())
                {
                    ucArchive.LocatePatient("PATIENT_ID", "TG21");
                    // Seen holds the title and message joined by a colon, so Contains checks the
                    // message part.
                    Assert.Contains("没有找到【PATIENT_ID=TG21】的记录！", modal.Seen.Single());
                }
            }
            finally
            {
                clean();
            }
        }

        [Fact]
        public void RunningRecordTabListsTheQCSendsWithConfirmedDefects()
        {
            try
            {
                setUp();
                insertPatient("TG31", ",ADMISSION_DATE_TIME", ",localtimestamp(0) - interval '3 day'", true, "一般");
                insertPatient("TG32", ",ADMISSION_DATE_TIME", ",localtimestamp(0) - interval '1 day'", true, "一般");
                // TG31 gets one send with two defect details, of which only E1 is confirmed.
                DALUse.ExecuteSqlTran(new string[] {
                    "insert into EMR_ERROR_DETAIL_MASTER(PATIENT_ID,VISIT_ID,SEND_DATE,SEND_NAME,SCORE,ERROR_REMARK) values('TG31',1,'2026-12-01 10:00:00','质控员甲','96','请补写')",
                    "insert into EMR_ERROR_DETAIL(PATIENT_ID,VISIT_ID,SEND_DATE,ERROR_CODE,ERROR_CONFIRM) values('TG31',1,'2026-12-01 10:00:00','E1',1),('TG31',1,'2026-12-01 10:00:00','E2',0)" });

                UCMrQCInPat uc = host(new UCMrQCInPat());
                setDept(uc);
                Modal.Field<Button>(uc, "btnSearch").PerformClick();
                DataGridView dgv = Modal.Field<DataGridView>(uc, "dgvPatientList");
                Assert.Equal(new[] { "TG31", "TG32" }, column(dgv, "PATIENT_ID"));
                Assert.Equal(new[] { "质控员甲", "" }, column(dgv, "SEND_NAME"));
                // CONFIRM_COUNT counts only confirmed details, so it is 1 and not 2.
                Assert.Equal("1", dgv.Rows[0].Cells["CONFIRM_COUNT"].Value.ToString());
                Assert.Equal("请补写", dgv.Rows[0].Cells["ERROR_REMARK"].Value.ToString());
            }
            finally
            {
                clean();
            }
        }
    }
}
