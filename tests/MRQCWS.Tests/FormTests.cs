/*
 * Opens single QC forms without blocking, against the live database, and checks their grids, their
 * buttons and the rows they write. Test data uses TI-prefixed keys. insert runs clean first, so
 * leftovers from a failed run cannot skew the counts, and each test's finally runs clean again.
 * clean also puts the current user back to admin. Dialogs raised by button handlers are answered
 * inside Modal using-blocks, so each handler finishes before the next assertion runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ELBEREX.EmrSysCom;
using ELBEREX.EmrSysDAL;
using Xunit;

namespace ELBEREX.MRQCWS.Tests
{
    public class FormTests
    {
        /// <summary>
        /// These tables hold patient rows keyed by PATIENT_ID; clean deletes the TI-prefixed rows
        /// from each one.
        /// </summary>
        private static readonly string[] m_strTables = { "PAT_MASTER_INDEX", "PAT_VISIT", "PATS_IN_HOSPITAL", "MR_FILE_INDEX",
            "EMR_MR_EXPORT_APPLY", "EMR_ERROR_DETAIL_MASTER", "EMR_ERROR_DETAIL" };

        private static void clean()
        {
            foreach (string strTable in m_strTables)
                DALUse.ExecuteSql("delete from " + strTable + " where PATIENT_ID like 'TI%'");
            DALUse.ExecuteSql("delete from DEPT_DICT where DEPT_CODE like 'TI%'");
            DALUse.ExecuteSql("delete from MR_TEMPLET_INDEX where MR_CODE like 'TI%'");
            DALUse.ExecuteSql("delete from EMR_ICQ_MESSAGE where TO_USER_ID like 'TI%'");
            foreach (string strTable in new[] { "USERS", "USER_DEPT", "EMR_USER_STATION" })
                DALUse.ExecuteSql("delete from " + strTable + " where USER_ID like 'TI%'");
            // The dead-list test switches to another user; resetting here gives later tests the
            // admin view again.
            EmrSysPubVar.setUser("admin");
        }

        //测试科室 TI01 测试内科、TI02 测试外科，及给定的患者和数据
        private static void insert(params string[] strSQLs)
        {
            // Clearing first means the fixed department and patient keys never collide with rows
            // from an earlier run.
            clean();
            DALUse.ExecuteSql("insert into DEPT_DICT(DEPT_CODE,DEPT_NAME,DISPLAY_ORDER) values('TI01','测试内科',1),('TI02','测试外科',2)");
            foreach (string strSQL in strSQLs)
                DALUse.ExecuteSql(strSQL);
        }

        /// <summary>
        /// Show instead of ShowDialog keeps control in the test, and the form's Load has run by the
        /// time this returns, which fills the grids read below.
        /// </summary>
        private static T show<T>() where T : Form, new()
        {
            T frm = new T();
            frm.Show();
            return frm;
        }

        private static List<string> cells(Form frm, string strGrid, string strColumn)
        {
            List<string> list = new List<string>();
            foreach (DataGridViewRow row in Modal.Field<DataGridView>(frm, strGrid).Rows)
                list.Add(row.Cells[strColumn].Value.ToString());
            return list;
        }

        //双击表格的一行，返回打开的病历浏览窗体的标题
        private static string doubleClick(Form frm, string strGrid, int nRow)
        {
            DataGridView dgv = Modal.Field<DataGridView>(frm, strGrid);
            // Only the target row is left selected, so handlers that read the selection see this
            // row alone.
            dgv.ClearSelection();
            dgv.Rows[nRow].Selected = true;
            // Cancel closes the browse window that the double-click opens; its title is the first
            // entry Modal recorded.
            using (Modal modal = new Modal(Modal.Result(DialogResult.Cancel)))
            {
                // OnCellDoubleClick is protected, so reflection raises the CellDoubleClick event
                // without a real mouse. Column 0 and the chosen row are passed.
                typeof(DataGridView).GetMethod("OnCellDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(dgv, new object[] { new DataGridViewCellEventArgs(0, nRow) });
                return modal.Seen[0];
            }
        }

        private static void setRange(Form frm, DateTime dtStart, DateTime dtEnd)
        {
            // The end date is given as midnight, yet the expected counts below include rows late
            // on that day. So the forms must treat the end date as the whole day.
            Modal.Field<DateTimePicker>(frm, "dtpStart").Value = dtStart;
            Modal.Field<DateTimePicker>(frm, "dtpEnd").Value = dtEnd;
        }

        [Fact]
        public void ExportRequestIsApprovedOnlyAfterSignatureAndTheApplicantIsTold()
        {
            // One pending request, STATUS 0, from applicant TIDOC in department TI01.
            insert("insert into PAT_MASTER_INDEX(PATIENT_ID,INP_NO,NAME) values('TI01','TI001','测试甲')",
                "insert into PAT_VISIT(PATIENT_ID,VISIT_ID) values('TI01',1)",
                "insert into EMR_MR_EXPORT_APPLY(PATIENT_ID,VISIT_ID,APPLY_DATE_TIME,APPLY_USER_ID,APPLY_USER_NAME,APPLY_DEPT_CODE,STATUS)"
                + " values('TI01',1,'2026-03-01 10:00:00','TIDOC','测试医生','TI01',0)");
            try
            {
                frmMrExportApplyApprove frm = show<frmMrExportApplyApprove>();
                Assert.Equal(new List<string> { "TI01" }, cells(frm, "dgvMrExportApply", "PATIENT_ID"));
                Button btnCheckAll = Modal.Field<Button>(frm, "btnCheckAll");
                // Cancelling the signature dialog must leave the request pending, which the STATUS
                // check of 0 proves.
                using (new Modal(Modal.Result(DialogResult.Cancel)))
                    btnCheckAll.PerformClick();
                Assert.Equal("0", DALUse.GetSingle("select STATUS from EMR_MR_EXPORT_APPLY where PATIENT_ID='TI01'").ToString());

                // The second attempt signs with admin's password. The request then records admin
                // as approver with STATUS 1, the applicant gets one message, and the row leaves
                // the pending grid.
                using (new Modal(f =>
                {
                    Modal.Field<TextBox>(f, "txtPassword").Text = "admin";
                    Modal.Field<Button>(f, "btnOK").PerformClick();
                }))
                    btnCheckAll.PerformClick();
                Assert.Equal("admin", DALUse.GetSingle("select APPROVE_USER_ID from EMR_MR_EXPORT_APPLY where PATIENT_ID='TI01' and STATUS=1"));
                Assert.Equal("1", DALUse.GetSingle("select count(*) from EMR_ICQ_MESSAGE where TO_USER_ID='TIDOC'").ToString());
                Assert.Empty(cells(frm, "dgvMrExportApply", "PATIENT_ID"));
                frm.Close();
            }
            finally
            {
                clean();
            }
        }

        [Fact]
        public void LocateReturnsTheColumnAndValueAndRefusesAnEmptyValue()
        {
            frmPatientLocate frm = show<frmPatientLocate>();
            // Item 1 of the name list must map to the INP_NO column returned in m_strName.
            Modal.Field<ComboBox>(frm, "cboName").SelectedIndex = 1;
            // OK with an empty value must raise one message and must not set DialogResult.Yes.
            using (Modal modal = new Modal())
            {
                Modal.Field<Button>(frm, "btnOK").PerformClick();
                Assert.Single(modal.Seen);
            }
            Assert.NotEqual(DialogResult.Yes, frm.DialogResult);

            // The spaces around the value check that it is trimmed before it is handed back in
            // m_strValue.
            Modal.Field<TextBox>(frm, "txtValue").Text = " TI001 ";
            Modal.Field<Button>(frm, "btnOK").PerformClick();
            Assert.Equal(DialogResult.Yes, frm.DialogResult);
            Assert.Equal("INP_NO", frm.m_strName);
            Assert.Equal("TI001", frm.m_strValue);
            frm.Close();
        }

        [Fact]
        public void RandomNumberAcceptsOnlyAWholeNumberFromOne()
        {
            frmRandomNum frm = show<frmRandomNum>();
            TextBox txtNum = Modal.Field<TextBox>(frm, "txtNum");
            using (Modal modal = new Modal())
            {
                // Zero and 2.5 are each rejected with one message, so two entries in all and no
                // Yes result.
                foreach (string strValue in new[] { "0", "2.5" })
                {
                    txtNum.Text = strValue;
                    Modal.Field<Button>(frm, "btnOK").PerformClick();
                }
                Assert.Equal(2, modal.Seen.Count);
            }
            Assert.NotEqual(DialogResult.Yes, frm.DialogResult);

            // 3 is accepted and stored as the integer m_nRandomNum.
            txtNum.Text = "3";
            Modal.Field<Button>(frm, "btnOK").PerformClick();
            Assert.Equal(DialogResult.Yes, frm.DialogResult);
            Assert.Equal(3, frm.m_nRandomNum);
            frm.Close();
        }

        [Fact]
        public void QCStatisticsCountSendsDefectsAndConfirmationsByDepartmentInTheRange()
        {
            string strMaster = "insert into EMR_ERROR_DETAIL_MASTER(PATIENT_ID,VISIT_ID,DEPT_CODE,SEND_DATE) values";
            string strDetail = "insert into EMR_ERROR_DETAIL(PATIENT_ID,VISIT_ID,SEND_DATE,ERROR_NUMBERS,ERROR_TOTAL_SCORE,ERROR_CONFIRM,ERROR_COMMIT) values";
            // Department TI01 in range: two sends for patient TI01 and one for TI02 give 3 sends
            // of 2 patients. TI03's send is at midnight after the end, so it is left out, and TI04
            // belongs to TI02. The in-range detail rows sum to 2+1+1 = 4 defects and 4+1.5+2 = 7.5
            // points, the first four values asserted.
            insert(strMaster + "('TI01',1,'TI01','2026-03-05 09:00:00'),('TI01',1,'TI01','2026-03-31 23:00:00'),"
                + "('TI02',1,'TI01','2026-03-10 09:00:00'),('TI03',1,'TI01','2026-04-01 00:00:00'),('TI04',1,'TI02','2026-03-10 09:00:00')",
                strDetail + "('TI01',1,'2026-03-05 09:00:00',2,4,1,1),('TI01',1,'2026-03-05 09:00:00',1,1.5,1,0),"
                + "('TI01',1,'2026-03-31 23:00:00',1,2,0,0),('TI03',1,'2026-04-01 00:00:00',5,10,1,1)");
            try
            {
                frmCountMrQCResult frm = show<frmCountMrQCResult>();
                setRange(frm, new DateTime(2026, 3, 1), new DateTime(2026, 3, 31));
                Modal.Field<Button>(frm, "btnCount").PerformClick();
                List<string> listDept = cells(frm, "dgvResult", "科室");
                // The row is found by department name because the grid's row order is not
                // asserted.
                DataGridViewRow row = Modal.Field<DataGridView>(frm, "dgvResult").Rows[listDept.IndexOf("测试内科")];
                Assert.Equal("3|2|4|7.5|3|2", string.Join("|", row.Cells["质控次数"].Value, row.Cells["质控人数"].Value, row.Cells["缺陷数"].Value,
                    row.Cells["扣分"].Value, row.Cells["医师确认数"].Value, row.Cells["质控医师确认数"].Value));
                // TI02 has a send in range but no detail rows, and it must still get a row.
                Assert.Contains("测试外科", listDept);
                frm.Close();
            }
            finally
            {
                clean();
            }
        }

        [Fact]
        public void HandoverCountsHandoverRecordsByDepartmentAndDoctorInTheRange()
        {
            string strFile = "insert into MR_FILE_INDEX(PATIENT_ID,VISIT_ID,FILE_NO,MR_CODE,CREATOR_NAME,CREATE_DATE_TIME) values";
            // Only the TIJJB template is counted, so the TIBC record is ignored. Visit TI01 has no
            // discharge department and is placed in TI01 through PATS_IN_HOSPITAL. TI02 is placed
            // through DEPT_DISCHARGE_FROM. In TI01 the first doctor has two records in range, one
            // of them late on the last day, and one the day after the end, which is excluded. The
            // second doctor has one.
            insert("insert into MR_TEMPLET_INDEX(MR_CODE,MR_NAME) values('TIJJB','交接班记录'),('TIBC','日常病程记录')",
                "insert into PAT_VISIT(PATIENT_ID,VISIT_ID,DEPT_DISCHARGE_FROM) values('TI01',1,null),('TI02',1,'TI02')",
                "insert into PATS_IN_HOSPITAL(PATIENT_ID,VISIT_ID,DEPT_CODE) values('TI01',1,'TI01')",
                strFile + "('TI01',1,1,'TIJJB','张医生','2026-03-02 08:00:00'),('TI01',1,2,'TIJJB','张医生','2026-03-31 20:00:00'),"
                + "('TI01',1,3,'TIJJB','李医生','2026-03-03 08:00:00'),('TI01',1,4,'TIJJB','张医生','2026-04-01 08:00:00'),"
                + "('TI01',1,5,'TIBC','张医生','2026-03-04 08:00:00'),('TI02',1,1,'TIJJB','张医生','2026-03-05 08:00:00')");
            try
            {
                frmCountHandover frm = show<frmCountHandover>();
                setRange(frm, new DateTime(2026, 3, 1), new DateTime(2026, 3, 31));
                Modal.Field<Button>(frm, "btnCount").PerformClick();
                List<string> listRows = new List<string>();
                foreach (DataGridViewRow row in Modal.Field<DataGridView>(frm, "dgvResult").Rows)
                    listRows.Add(string.Join("|", row.Cells["科室"].Value, row.Cells["医师"].Value, row.Cells["交接班记录份数"].Value));
                // The assertion fixes the row order, so the form's grouping and ordering are part
                // of what is checked.
                Assert.Equal(new List<string> { "测试内科|张医生|2", "测试内科|李医生|1", "测试外科|张医生|1" }, listRows);
                frm.Close();
            }
            finally
            {
                clean();
            }
        }

        [Fact]
        public void DeadListShowsTheVisitsDischargedDeadInTheRangeOfTheUsersDepartments()
        {
            string strVisit = "insert into PAT_VISIT(PATIENT_ID,VISIT_ID,DEPT_DISCHARGE_FROM,DISCHARGE_DISPOSITION,DISCHARGE_DATE_TIME,MR_DOCTOR_PART_STATUS,CATALOG_DATE) values";
            // TI01 dies in range in TI01. TI02 dies at midnight after the end and is excluded.
            // TI03 leaves in range but not dead. TI04 dies late on the last day in TI02 and has a
            // catalog date. TIQC has authority 2 on MRQCWS and only TI01 in USER_DEPT.
            insert("insert into PAT_MASTER_INDEX(PATIENT_ID,NAME) values('TI01','甲'),('TI02','乙'),('TI03','丙'),('TI04','丁')",
                strVisit + "('TI01',1,'TI01','死亡','2026-03-10 08:00:00',1,null),('TI02',1,'TI01','死亡','2026-04-01 00:00:00',1,null),"
                + "('TI03',1,'TI01','治愈','2026-03-10 08:00:00',1,null),('TI04',1,'TI02','死亡','2026-03-31 23:00:00',3,'2026-04-02 00:00:00')",
                "insert into USERS(USER_ID,USER_NAME) values('TIQC','测试质控医生')",
                "insert into EMR_USER_STATION(USER_ID,STATION_NAME,AUTHORITY) values('TIQC','MRQCWS',2)",
                "insert into USER_DEPT(USER_ID,USER_DEPT) values('TIQC','TI01')");
            try
            {
                frmMrDeadList frm = show<frmMrDeadList>();
                setRange(frm, new DateTime(2026, 3, 1), new DateTime(2026, 3, 31));
                Button btnSearch = Modal.Field<Button>(frm, "btnSearch");
                btnSearch.PerformClick();
                Assert.Equal(new List<string> { "TI01", "TI04" }, cells(frm, "dgvDeadList", "PATIENT_ID"));
                // TI01's doctor status 1, against TI04's status 3 with a catalog date, gives the
                // two different labels asserted.
                Assert.Equal(new List<string> { "完成", "已归档" }, cells(frm, "dgvDeadList", "MR_STATUS"));
                Assert.Equal("测试外科", cells(frm, "dgvDeadList", "DEPT_NAME")[1]);
                // Double-clicking TI04's row opens the browse window, whose title begins with the
                // patient's name.
                Assert.StartsWith("丁 - ", doubleClick(frm, "dgvDeadList", 1));

                // The form stays open, so the second search must read the current user again on
                // each click; TIQC then sees only its own department.
                EmrSysPubVar.setUser("TIQC");
                btnSearch.PerformClick();
                Assert.Equal(new List<string> { "TI01" }, cells(frm, "dgvDeadList", "PATIENT_ID"));
                frm.Close();
            }
            finally
            {
                clean();
            }
        }

        [Fact]
        public void ConfirmingACorrectionSetsErrorCommitOnTheChosenDefectOnly()
        {
            // Three defects share one send. E3 has ERROR_CONFIRM 0 and must not be listed.
            insert("insert into PAT_MASTER_INDEX(PATIENT_ID,NAME) values('TI01','甲')",
                "insert into PAT_VISIT(PATIENT_ID,VISIT_ID) values('TI01',1)",
                "insert into EMR_ERROR_DETAIL(PATIENT_ID,VISIT_ID,DEPT_CODE,SEND_DATE,ERROR_CODE,ERROR_CONFIRM) values"
                + "('TI01',1,'TI01','2026-03-05 09:00:00','E1',1),('TI01',1,'TI01','2026-03-05 09:00:00','E2',1),('TI01',1,'TI01','2026-03-05 09:00:00','E3',0)");
            try
            {
                frmErrorCommit frm = show<frmErrorCommit>();
                Assert.Equal(new List<string> { "E1", "E2" }, cells(frm, "dgvError", "ERROR_CODE").OrderBy(s => s));    //同一次发送的缺陷间无排序
                Assert.StartsWith("甲 - ", doubleClick(frm, "dgvError", 0));
                DataGridView dgvError = Modal.Field<DataGridView>(frm, "dgvError");
                dgvError.ClearSelection();
                // The row is found by code because the grid order of the same send is not fixed.
                dgvError.Rows[cells(frm, "dgvError", "ERROR_CODE").IndexOf("E2")].Selected = true;
                // A Modal with no callback takes whatever dialog the commit raises.
                using (new Modal())
                    Modal.Field<Button>(frm, "btnCommit").PerformClick();

                // Only E2 must be committed, so the update is tied to the chosen defect, not to
                // every defect of that send. The grid then drops E2 and keeps E1.
                Assert.Equal("E2", DALUse.GetSingle("select string_agg(ERROR_CODE,',') from EMR_ERROR_DETAIL where PATIENT_ID='TI01' and ERROR_COMMIT=1"));
                Assert.Equal(new List<string> { "E1" }, cells(frm, "dgvError", "ERROR_CODE"));
                frm.Close();
            }
            finally
            {
                clean();
            }
        }
    }
}
