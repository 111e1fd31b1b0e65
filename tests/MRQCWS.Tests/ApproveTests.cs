/*
 * Drives the quality-control approval and maintenance forms the way a user would. Each test seeds
 * rows whose IDs start with TD, shows a form and reaches its private controls through Modal.Field.
 * It raises protected grid and control events by reflection and lets a Modal scope answer the
 * dialogs that open. After the form closes, the test reads the database to check the effect. The
 * database is the shared state: reset clears every TD row and logs in as admin, and every test
 * except the overdue-switch one calls it first and again with 0 in its finally.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ELBEREX.EmrSysCom;
using ELBEREX.EmrSysDAL;
using Xunit;

namespace ELBEREX.MRQCWS.Tests
{
    public class ApproveTests
    {
        /// <summary>
        /// Tables cleared by reset. Each is filtered on PATIENT_ID like 'TD%', so every table
        /// listed here needs that column. The pattern also catches the ID TD01'A created by the
        /// bulk-approval test.
        /// </summary>
        private static readonly string[] s_tables = { "PAT_MASTER_INDEX", "PAT_VISIT", "MR_FILE_INDEX", "MR_FILE_INDEX_EDIT_APPLY",
            "MR_FILE_INDEX_CALLBACK", "MR_FILE_INDEX_CALLBACK_STATUS", "MR_ON_LINE", "MR_ON_LINE_COMMIT", "EMR_MR_VIP_APPLY",
            "EMR_MONITOR_LIMIT_LOG", "EMR_ERROR_DETAIL_MASTER", "EMR_ERROR_DETAIL" };

        /// <summary>审批签名：当前用户admin的密码</summary>
        private static readonly Action<Form> s_sign = f =>
        {
            // Handler for the signature prompt: it fills the password box and presses OK, so the
            // approval goes through as admin. Tests hand it to Modal once for each signing they
            // expect.
            Modal.Field<TextBox>(f, "txtPassword").Text = "admin";
            Modal.Field<Button>(f, "btnOK").PerformClick();
        };

        /// <summary>
        /// Runs the statements one by one in the order given, each through its own
        /// DALUse.ExecuteSql call.
        /// </summary>
        private static void exec(params string[] strSQLs)
        {
            foreach (string strSQL in strSQLs) DALUse.ExecuteSql(strSQL);
        }

        private static string one(string strSQL)
        {
            object obj = DALUse.GetSingle(strSQL);
            // A null result becomes null rather than text; tests that expect no row check it with
            // Assert.Null, while count queries come back as "0".
            return obj == null ? null : obj.ToString();
        }

        /// <summary>删去本测试类的全部行；插入患者TD01..TDn（第1次住院）与科室TD01</summary>
        private static void reset(int nPatients)
        {
            // The deletes run before the login and before any insert, so rows left by an earlier
            // failed run are removed first. The 'TD%' pattern is how every seeded row is
            // recognized.
            foreach (string t in s_tables) exec("delete from " + t + " where PATIENT_ID like 'TD%'");
            exec("delete from DEPT_DICT where DEPT_CODE like 'TD%'", "delete from EMR_ICQ_MESSAGE where TO_USER_ID like 'TD%'",
                "delete from EMR_CATALOG_DICT where CATALOG_CODE like 'TD%'", "delete from USERS where USER_ID like 'TD%'",
                "delete from EMR_MONITOR_ITEM_DICT where ITEM_CODE like 'TD%'", "delete from DIAGNOSIS_DICT where DIAGNOSIS_CODE like 'TD%'",
                "delete from EMR_DISEASE_QUALITY_STD_ICD where DIAGNOSIS_CODE like 'TD%'", "delete from EMR_DISEASE_QUALITY_STD where NAME like 'TD%'",
                "delete from USER_DEPT where USER_ID like 'TD%'");
            // Logging in as admin here also undoes the switch to TDU1 made by the department test,
            // because that test's finally calls reset(0).
            Assert.True(EmrSysPubVar.setUser("admin"));
            // With 0 patients only the cleanup and the login happen; the finally blocks use it
            // this way.
            if (nPatients == 0) return;
            exec("insert into DEPT_DICT(DEPT_CODE,DEPT_NAME,OUTP_OR_INP) values('TD01','测试科',1)",
                "insert into USERS(USER_ID,USER_NAME) values('TD01','测试医生')");
            for (int i = 1; i <= nPatients; i++)
            {
                // Patient i gets ID and admission number 'TD0'+i, e.g. TD01 for i = 1. Its single
                // visit has MR_DOCTOR_PART_STATUS 1 and CATALOG_DATE set to now, two values the
                // recall test expects to change. IDs keep this two-digit form only up to i = 9.
                exec("insert into PAT_MASTER_INDEX(PATIENT_ID,INP_NO,NAME,SEX) values('TD0" + i + "','TD0" + i + "','测试患者" + i + "','男')",
                    "insert into PAT_VISIT(PATIENT_ID,VISIT_ID,INP_NO,CHARGE_TYPE,MR_DOCTOR_PART_STATUS,CATALOG_DATE) values('TD0" + i + "',1,'TD0" + i + "','自费',1,localtimestamp(0))");
            }
        }

        private static T show<T>(T frm) where T : Form
        {
            frm.Show();
            // Pumps the message queue once after Show, so pending window messages are handled
            // before the test reads the grids. Returning the form lets the caller wrap it in a
            // using statement.
            Application.DoEvents();
            return frm;
        }

        /// <summary>选中表格中某列为给定值的行</summary>
        private static DataGridViewRow select(DataGridView dgv, string strColumn, string strValue)
        {
            // Takes the first row whose cell in the named column equals the value as text, clears
            // any other selection and selects that row. When no row matches, the test fails with
            // the missing value in the message.
            foreach (DataGridViewRow dgvr in dgv.Rows)
            {
                if (dgvr.Cells[strColumn].Value.ToString() != strValue) continue;
                dgv.ClearSelection();
                dgvr.Selected = true;
                return dgvr;
            }
            Assert.Fail(strValue + " 不在表格中");
            return null;
        }

        /// <summary>选中行并双击（审批）</summary>
        private static void doubleClick(DataGridView dgv, string strColumn, string strValue)
        {
            DataGridViewRow dgvr = select(dgv, strColumn, strValue);
            // Raises a cell event for column 0 of that row through the grid's protected
            // OnCellDoubleClick. This fires the CellDoubleClick handlers as a real double-click
            // would.
            invoke(dgv, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, dgvr.Index));
        }

        private static void invoke(Control control, string strMethod, EventArgs e)
        {
            // Looks up a non-public instance method by name, with one parameter of the runtime
            // type of e, and calls it on the control. The tests use this to reach the protected
            // On... event raisers instead of real mouse input.
            control.GetType().GetMethod(strMethod, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        private static void insertEditApply(int nPatient, int nFileNo)
        {
            // Adds file nFileNo for patient TD0+nPatient with class TD, which the tests register
            // in EMR_CATALOG_DICT. It also adds a pending request (STATUS 0) from user TD01 of
            // department TD01, filed one hour ago. Its APPLY_TIME_LIMIT is the value the
            // single-approval test later expects in MR_FILE_INDEX.
            exec("insert into MR_FILE_INDEX(PATIENT_ID,VISIT_ID,FILE_NO,MR_CLASS,TOPIC) values('TD0" + nPatient + "',1," + nFileNo + ",'TD','首次病程" + nFileNo + "')",
                "insert into MR_FILE_INDEX_EDIT_APPLY(PATIENT_ID,VISIT_ID,FILE_NO,APPLY_DATE_TIME,APPLY_USER_ID,APPLY_USER_NAME,APPLY_DEPT_CODE,APPLY_TIME_LIMIT,STATUS)"
                + " values('TD0" + nPatient + "',1," + nFileNo + ",localtimestamp(0)-interval '1 hour','TD01','测试医生','TD01','2030-01-02 03:04:05',0)");
        }

        /// <summary>
        /// Runs once with the remark setting off and once with it on. With the setting on, the grid
        /// shows APPLY_REMARK and approval opens a remark dialog besides the signature, so three
        /// dialogs are seen instead of two.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ApproveOneReopenRequest(bool bRemark)
        {
            reset(1);
            try
            {
                // The dictionary insert has no column list, so it relies on the column order of
                // EMR_CATALOG_DICT. The setting row is switched to match bRemark and put back in
                // finally.
                exec("insert into EMR_CATALOG_DICT values('TD','病程记录')",
                    "update GOAL_SETTING_TABLE set SETTINGVALUE='" + (bRemark ? "1" : "0") + "' where SETTINGID='20100125P002'");
                insertEditApply(1, 1);
                // Remark handler: it appends 同意 to the remark box and closes with Cancel. The
                // assertion after the form closes shows the appended text still reaches
                // APPLY_REMARK.
                Action<Form> remark = f =>
                {
                    Modal.Field<TextBox>(f, "txtRemark").Text += "同意";
                    f.DialogResult = DialogResult.Cancel;
                };
                using (frmMrApplyApprove frm = show(new frmMrApplyApprove()))
                using (Modal modal = bRemark ? new Modal(s_sign, remark) : new Modal(s_sign))
                {
                    DataGridView dgv = Modal.Field<DataGridView>(frm, "dgvMrOpenApply");
                    DataGridViewRow dgvr = select(dgv, "PATIENT_ID", "TD01");
                    // VISIT_ID is loaded but hidden, while the remark column follows the setting.
                    Assert.False(dgvr.Cells["VISIT_ID"].OwningColumn.Visible);
                    Assert.Equal(bRemark, dgvr.Cells["APPLY_REMARK"].OwningColumn.Visible);
                    Assert.Equal("首次病程1", dgvr.Cells["TOPIC"].Value);
                    doubleClick(dgv, "PATIENT_ID", "TD01");
                    Assert.Equal(bRemark ? 3 : 2, modal.Seen.Count);
                }
                // Approval sets STATUS to 1 and writes a fixed approval remark, with % covering
                // the varying part. When the remark step ran, the remark ends with 同意.
                Assert.Equal("1", one("select STATUS from MR_FILE_INDEX_EDIT_APPLY where PATIENT_ID='TD01' and APPLY_REMARK like '质控管理员 于 % 批准了本申请！" + (bRemark ? "同意" : "") + "'"));
                // The file row takes priority 1 and the request's time limit.
                Assert.Equal("1|2030-01-02 03:04:05", one("select FILE_EDIT_APPLY_PRIORITY||'|'||FILE_EDIT_APPLY_TIME_LIMIT from MR_FILE_INDEX where PATIENT_ID='TD01'"));
                // Applicant TD01 gets exactly one message naming the patient.
                Assert.Equal("1", one("select count(*) from EMR_ICQ_MESSAGE where TO_USER_ID='TD01' and MESSAGE_TEXT like '%TD01%开放已经通过%'"));
            }
            finally
            {
                reset(0);
                // Resets the setting to '0' rather than to a saved earlier value.
                exec("update GOAL_SETTING_TABLE set SETTINGVALUE='0' where SETTINGID='20100125P002'");
            }
        }

        [Fact]
        public void ApproveAllPendingReopenRequests()
        {
            reset(1);
            try
            {
                exec("insert into EMR_CATALOG_DICT values('TD','病程记录')");
                // Four pending requests, for files 1 to 4 of TD01.
                for (int i = 1; i <= 4; i++) insertEditApply(1, i);
                //患者ID带单引号的申请
                exec("insert into PAT_MASTER_INDEX(PATIENT_ID,NAME) values('TD01''A','测试患者')", "insert into PAT_VISIT(PATIENT_ID,VISIT_ID) values('TD01''A',1)",
                    "insert into MR_FILE_INDEX(PATIENT_ID,VISIT_ID,FILE_NO,MR_CLASS) values('TD01''A',1,1,'TD')",
                    "insert into MR_FILE_INDEX_EDIT_APPLY(PATIENT_ID,VISIT_ID,FILE_NO,APPLY_DATE_TIME,APPLY_USER_ID,APPLY_DEPT_CODE,APPLY_TIME_LIMIT,STATUS)"
                    + " values('TD01''A',1,1,localtimestamp(0)-interval '1 hour','TD01','TD01','2030-01-02 03:04:05',0)");
                using (frmMrApplyApprove frm = show(new frmMrApplyApprove()))
                using (Modal modal = new Modal(s_sign))
                {
                    // Filtering by TD01 and pressing check-all approves everything listed. The
                    // checks below show that the requests of both TD01 and TD01'A were approved
                    // and the grid emptied.
                    Modal.Field<TextBox>(frm, "txtPATID").Text = "TD01";
                    Modal.Field<Button>(frm, "btnCheckAll").PerformClick();
                    // Only two dialogs for the whole batch, with a single signature handler, so
                    // the batch is signed once rather than per row.
                    Assert.Equal(2, modal.Seen.Count);
                    Assert.Equal(0, Modal.Field<DataGridView>(frm, "dgvMrOpenApply").Rows.Count);
                }
                Assert.Equal("0", one("select count(*) from MR_FILE_INDEX_EDIT_APPLY where PATIENT_ID like 'TD01%' and STATUS<>1"));
                // One message per approved request, 4 + 1 = 5, all addressed to TD01, who filed
                // the requests of both patients.
                Assert.Equal("5", one("select count(*) from EMR_ICQ_MESSAGE where TO_USER_ID='TD01'"));
            }
            finally
            {
                reset(0);
            }
        }

        [Fact]
        public void RestrictedUserListsOnlyTheRequestsOfTheirDepartments()
        {
            reset(2);
            try
            {
                //TD01的申请属本科室TD01，TD02的申请属TD02；科室质控TDU1（无工作站权限记录按1）只管TD01，不选科室查询
                exec("insert into DEPT_DICT(DEPT_CODE,DEPT_NAME,OUTP_OR_INP) values('TD02','测试外科',1)", "insert into EMR_CATALOG_DICT values('TD','病程记录')",
                    "insert into USERS(USER_ID,USER_NAME,DB_USER,USER_DEPT) values('TDU1','科室质控','TDU1','TD01')", "insert into USER_DEPT(USER_ID,USER_DEPT) values('TDU1','TD01')",
                    "insert into MR_FILE_INDEX_CALLBACK(PATIENT_ID,VISIT_ID,APPLY_DATE_TIME,APPLY_USER_ID,APPLY_USER_NAME,APPLY_DEPT_CODE,MR_DOCT_NURSE_FLAG,STATUS)"
                    + " values('TD01',1,localtimestamp(0)-interval '1 hour','TD01','测试医生','TD01',1,0),('TD02',1,localtimestamp(0)-interval '1 hour','TD01','测试医生','TD02',1,0)");
                insertEditApply(1, 1);
                insertEditApply(2, 1);
                // Moves TD02's edit request to department TD02. Both the edit request and the
                // recall request of TD02 then belong to a department that TDU1 does not manage.
                exec("update MR_FILE_INDEX_EDIT_APPLY set APPLY_DEPT_CODE='TD02' where PATIENT_ID='TD02'");
                // From here the forms run as TDU1; reset(0) in finally logs back in as admin.
                Assert.True(EmrSysPubVar.setUser("TDU1"));
                using (Form frm1 = show(new frmMrApplyApprove()), frm2 = show(new frmMrCallBackApprove()))
                {
                    foreach (Form frm in new[] { frm1, frm2 })
                    {
                        // Other data may sit in these tables, so only TD rows are compared. Both
                        // forms must list TD01 alone.
                        Assert.Equal(new[] { "TD01" }, Modal.Field<DataGridView>(frm, "dgvMrOpenApply").Rows.Cast<DataGridViewRow>()
                            .Select(r => r.Cells["PATIENT_ID"].Value.ToString()).Where(s => s.StartsWith("TD")));
                    }
                }
            }
            finally
            {
                reset(0);
            }
        }

        [Fact]
        public void ApproveAndCancelRecall()
        {
            reset(2);
            try
            {
                // TD01's recall request also has an MR_ON_LINE_COMMIT row for department TD01.
                // Approval is expected to produce an MR_ON_LINE row from it.
                exec("insert into MR_FILE_INDEX_CALLBACK(PATIENT_ID,VISIT_ID,APPLY_DATE_TIME,APPLY_USER_ID,APPLY_USER_NAME,APPLY_DEPT_CODE,MR_DOCT_NURSE_FLAG,STATUS)"
                    + " values('TD01',1,localtimestamp(0)-interval '1 hour','TD01','测试医生','TD01',1,0),('TD02',1,localtimestamp(0)-interval '1 hour','TD01','测试医生','TD01',1,0)",
                    "insert into MR_ON_LINE_COMMIT(PATIENT_ID,VISIT_ID,STATUS,DEPT_CODE) values('TD01',1,'1','TD01')");
                // The answers are given in the order the work needs them: signature and OK for
                // approving TD01, then a signature for cancelling TD02. Four dialogs are counted
                // in all.
                using (frmMrCallBackApprove frm = show(new frmMrCallBackApprove()))
                using (Modal modal = new Modal(s_sign, Modal.Result(DialogResult.OK), s_sign))
                {
                    DataGridView dgv = Modal.Field<DataGridView>(frm, "dgvMrOpenApply");
                    doubleClick(dgv, "PATIENT_ID", "TD01");
                    select(dgv, "PATIENT_ID", "TD02");
                    // TD02 is only selected, not double-clicked, and is cancelled through btnDel.
                    Modal.Field<Button>(frm, "btnDel").PerformClick();
                    Assert.Equal(4, modal.Seen.Count);
                }
                Assert.Equal("1", one("select STATUS from MR_FILE_INDEX_CALLBACK where PATIENT_ID='TD01'"));
                // Approval resets the visit: MR_DOCTOR_PART_STATUS becomes 2 and CATALOG_DATE is
                // cleared, which coalesce renders as '2|'. The previous status 1 and the non-null
                // date are kept in MR_FILE_INDEX_CALLBACK_STATUS.
                Assert.Equal("2|", one("select MR_DOCTOR_PART_STATUS||'|'||coalesce(CATALOG_DATE::text,'') from PAT_VISIT where PATIENT_ID='TD01'"));
                Assert.Equal("1", one("select count(*) from MR_FILE_INDEX_CALLBACK_STATUS where PATIENT_ID='TD01' and MR_DOCTOR_PART_STATUS=1 and CATALOG_DATE is not null"));
                Assert.Equal("1", one("select count(*) from MR_ON_LINE where PATIENT_ID='TD01' and DEPT_CODE='TD01'"));
                // The cancelled request is removed rather than flagged.
                Assert.Null(one("select 1 from MR_FILE_INDEX_CALLBACK where PATIENT_ID='TD02'"));
                // One message per request: an approval message for TD01 and a cancellation message
                // for TD02.
                Assert.Equal("2", one("select count(*) from EMR_ICQ_MESSAGE where TO_USER_ID='TD01' and (MESSAGE_TEXT like '%TD01%招回申请已经通过%' or MESSAGE_TEXT like '%TD02%已作废%')"));
            }
            finally
            {
                reset(0);
            }
        }

        [Fact]
        public void ApproveConfidentialViewOneThenAll()
        {
            reset(3);
            try
            {
                for (int i = 1; i <= 3; i++)
                {
                    // Three pending view requests, for TD01 to TD03.
                    exec("insert into EMR_MR_VIP_APPLY(PATIENT_ID,VISIT_ID,APPLY_DATE_TIME,APPLY_USER_ID,APPLY_USER_NAME,APPLY_DEPT_CODE,STATUS)"
                        + " values('TD0" + i + "',1,localtimestamp(0)-interval '1 hour','TD01','测试医生','TD01',0)");
                }
                // No answers are supplied to Modal for this form, yet two dialogs are counted.
                using (frmMrVipApply frm = show(new frmMrVipApply()))
                using (Modal modal = new Modal())
                {
                    DataGridView dgv = Modal.Field<DataGridView>(frm, "dgvMrOpenApply");
                    doubleClick(dgv, "PATIENT_ID", "TD02");
                    // The double-click approves only the row that was clicked.
                    Assert.Equal("TD02", one("select string_agg(PATIENT_ID,',') from EMR_MR_VIP_APPLY where PATIENT_ID like 'TD%' and STATUS=1"));
                    // Check-all then approves the remaining TD01 and TD03.
                    Modal.Field<Button>(frm, "btnCheckAll").PerformClick();
                    Assert.Equal(2, modal.Seen.Count);
                }
                Assert.Equal("0", one("select count(*) from EMR_MR_VIP_APPLY where PATIENT_ID like 'TD%' and STATUS<>1"));
                // Three approval messages, one per request.
                Assert.Equal("3", one("select count(*) from EMR_ICQ_MESSAGE where TO_USER_ID='TD01' and MESSAGE_TEXT like '%机密病人的申请查看已经通过%'"));
            }
            finally
            {
                reset(0);
            }
        }

        [Fact]
        public void TickApproveAndDeleteOverdueFileRequests()
        {
            reset(1);
            try
            {
                // Two overdue-file requests for TD01 with FLAG 1, one per monitor item, so a
                // search by patient ID lists two rows.
                exec("insert into EMR_MONITOR_ITEM_DICT(ITEM_CODE,ITEM_NAME) values('TD01','首次病程记录'),('TD02','入院记录')",
                    "insert into EMR_MONITOR_LIMIT_LOG(PATIENT_ID,VISIT_ID,MONITOR_CODE,TYPE,FLAG,APPLY_DATE_TIME,APPLY_USER_ID)"
                    + " values('TD01',1,'TD01',0,1,localtimestamp(0),'TD01'),('TD01',1,'TD02',1,1,localtimestamp(0),'TD01')");
                // The answers OK, Yes, OK match the three dialogs counted across approve and
                // delete.
                using (frmFileTimeOutApply frm = show(new frmFileTimeOutApply()))
                using (Modal modal = new Modal(Modal.Result(DialogResult.OK), Modal.Result(DialogResult.Yes), Modal.Result(DialogResult.OK)))
                {
                    DataGridView dgv = Modal.Field<DataGridView>(frm, "gcToLimit");
                    Modal.Field<RadioButton>(frm, "rdbPatientID").Checked = true;
                    Modal.Field<TextBox>(frm, "txtNo").Text = "TD01";
                    Modal.Field<Button>(frm, "btnSelect").PerformClick();
                    Assert.Equal(2, dgv.Rows.Count);
                    // APPLY_USER_ID holds TD01 but is displayed as the user's name from USERS.
                    Assert.Equal("测试医生", dgv.Rows[0].Cells["APPLY_USER_ID"].FormattedValue);
                    for (int i = 0; i < 2; i++)
                    {
                        // Clicking cell 0 of the first row ticks CHECK_FLAG. The first pass
                        // approves the ticked row and the second deletes the next one, so the grid
                        // goes from 2 rows to 1 to 0.
                        invoke(dgv, "OnCellClick", new DataGridViewCellEventArgs(0, 0));
                        Assert.Equal(true, dgv.Rows[0].Cells["CHECK_FLAG"].Value);
                        Modal.Field<Button>(frm, i == 0 ? "btnApprove" : "btnDelete").PerformClick();
                        Assert.Equal(1 - i, dgv.Rows.Count);
                    }
                    Assert.Equal(3, modal.Seen.Count);
                }
                // The approved request ends with FLAG 2 and approver admin. In PostgreSQL a row
                // whose APPROVE_USER_ID is null concatenates to null and string_agg skips it, so
                // this checks the approved row, not the row count.
                Assert.Equal("2|admin", one("select string_agg(FLAG||'|'||APPROVE_USER_ID,',') from EMR_MONITOR_LIMIT_LOG where PATIENT_ID='TD01'"));
            }
            finally
            {
                reset(0);
            }
        }

        [Fact]
        public void SwitchOverdueFileControl()
        {
            try
            {
                // Starts with the switch off.
                exec("update GOAL_SETTING_TABLE set SETTINGVALUE='0' where SETTINGID='20110223L001'");
                using (frmFileTimeOutApply frm = show(new frmFileTimeOutApply()))
                {
                    CheckBox checkEdit = Modal.Field<CheckBox>(frm, "checkEdit1");
                    Assert.Equal("超时病历开关设置", checkEdit.Text);
                    // Yes turns the switch on (1), No leaves it on, and Yes turns it off again
                    // (0). The confirmation answer decides whether the click changes both the box
                    // and the stored setting.
                    DialogResult[] answers = { DialogResult.Yes, DialogResult.No, DialogResult.Yes };
                    bool[] expected = { true, true, false };
                    for (int i = 0; i < 3; i++)
                    {
                        // Raising OnClick lets the form's click handling and its confirmation
                        // dialog decide the new state.
                        using (new Modal(Modal.Result(answers[i]))) invoke(checkEdit, "OnClick", EventArgs.Empty);
                        Assert.Equal(expected[i], checkEdit.Checked);
                        Assert.Equal(expected[i] ? "1" : "0", one("select SETTINGVALUE from GOAL_SETTING_TABLE where SETTINGID='20110223L001'"));
                    }
                }
            }
            finally
            {
                // Leaves the switch off after the test.
                exec("update GOAL_SETTING_TABLE set SETTINGVALUE='0' where SETTINGID='20110223L001'");
            }
        }

        [Fact]
        public void AddAndDeleteDiseaseStandardAndItsIcds()
        {
            reset(0);
            try
            {
                // Three diagnoses. The third value is what the picker searches by, as TDXC is used
                // below.
                exec("insert into DIAGNOSIS_DICT values('TD01','TD肺炎','TDFY'),('TD02','TD肺炎链球菌性','TDFYLQ'),('TD03','TD哮喘','TDXC')");
                using (frmDiseaseQualityStdDict frm = show(new frmDiseaseQualityStdDict()))
                {
                    DataGridView dgvDict = Modal.Field<DataGridView>(frm, "dgvDict"), dgvICD = Modal.Field<DataGridView>(frm, "dgvICD");
                    // The new-standard dialog gets only a name and a cure rate.
                    using (new Modal(f =>
                    {
                        Modal.Field<TextBox>(f, "txtNAME").Text = "TD肺炎";
                        Modal.Field<TextBox>(f, "txtCURE_RATE").Text = "95.5";
                        Modal.Field<Button>(f, "btnOK").PerformClick();
                    })) Modal.Field<Button>(frm, "btnNew").PerformClick();
                    // AVG_FEE was not entered and stays null, which coalesce turns into an empty
                    // string after the bar.
                    Assert.Equal("95.5|", one("select CURE_RATE||'|'||coalesce(AVG_FEE::text,'') from EMR_DISEASE_QUALITY_STD where NAME='TD肺炎'"));
                    // The generated SERIAL_NO is read from the grid row and used to query the
                    // standard's ICD rows.
                    string strSerial = select(dgvDict, "NAME", "TD肺炎").Cells["SERIAL_NO"].Value.ToString();
                    string strIcds = "select string_agg(DIAGNOSIS_CODE,',' order by DIAGNOSIS_CODE) from EMR_DISEASE_QUALITY_STD_ICD where SERIAL_NO=" + strSerial;

                    using (new Modal(f =>
                    {
                        // Adding by input code TDXC links TD03.
                        Modal.Field<TextBox>(f, "txtInputCode").Text = "TDXC";
                        Modal.Field<Button>(f, "btnOK").PerformClick();
                    })) Modal.Field<Button>(frm, "btnAdd").PerformClick();
                    Assert.Equal("TD03", one(strIcds));
                    // The ICD grid's column is named in lower case.
                    select(dgvICD, "diagnosis_code", "TD03");
                    using (new Modal(Modal.Result(DialogResult.Yes))) Modal.Field<Button>(frm, "btnDel").PerformClick();
                    Assert.Null(one(strIcds));
                    Assert.Equal(0, dgvICD.Rows.Count);

                    // The test expects generation for TD肺炎 to link TD01 and TD02 (TD肺炎, TD肺炎链球菌性)
                    // and not TD03 (TD哮喘).
                    using (new Modal()) Modal.Field<Button>(frm, "btnGenICD").PerformClick();
                    Assert.Equal("TD01,TD02", one(strIcds));

                    select(dgvDict, "NAME", "TD肺炎");
                    // Confirming the delete with Yes removes the standard, its ICD rows and its
                    // grid row.
                    using (new Modal(Modal.Result(DialogResult.Yes))) Modal.Field<Button>(frm, "btnDelete").PerformClick();
                    Assert.Null(one("select 1 from EMR_DISEASE_QUALITY_STD where SERIAL_NO=" + strSerial));
                    Assert.Null(one(strIcds));
                    foreach (DataGridViewRow dgvr in dgvDict.Rows) Assert.NotEqual("TD肺炎", dgvr.Cells["NAME"].Value.ToString());
                }
            }
            finally
            {
                reset(0);
            }
        }

        [Fact]
        public void HistoryShowsTheDetailsOfTheSelectedSend()
        {
            reset(1);
            try
            {
                // Two sends for TD01 with different SEND_DATE values, each with its own remark and
                // one defect. Detail rows belong to a send through SEND_DATE.
                exec("insert into EMR_ERROR_DETAIL_MASTER(PATIENT_ID,VISIT_ID,SEND_DATE,SEND_NAME,ERROR_REMARK)"
                    + " values('TD01',1,'2024-01-01 08:00:00','质控甲','第一次'),('TD01',1,'2024-01-05 09:00:00','质控乙','第二次')",
                    "insert into EMR_ERROR_DETAIL(PATIENT_ID,VISIT_ID,SEND_DATE,ERROR_NAME) values('TD01',1,'2024-01-01 08:00:00','缺陷一'),('TD01',1,'2024-01-05 09:00:00','缺陷二')");
                frmQCInfoDetail frm = new frmQCInfoDetail();
                // setPatient comes before show, so the patient is already set when the form
                // appears.
                frm.setPatient("TD01", 1);
                using (show(frm))
                {
                    DataGridView dgvMaster = Modal.Field<DataGridView>(frm, "dgvEmrErrorDetailMaster");
                    DataGridView dgvDetail = Modal.Field<DataGridView>(frm, "dgvEmrErrorDetail");
                    Assert.Equal(2, dgvMaster.Rows.Count);
                    // The later send is checked first, then the earlier one. The remark box and
                    // the detail grid must therefore follow each new selection, not just the
                    // initial load.
                    foreach (string[] send in new[] { new[] { "质控乙", "第二次", "缺陷二" }, new[] { "质控甲", "第一次", "缺陷一" } })
                    {
                        select(dgvMaster, "SEND_NAME", send[0]);
                        Assert.Equal(send[1], Modal.Field<TextBox>(frm, "txtRemark").Text);
                        string strErrors = "";
                        // Concatenating every ERROR_NAME shows the detail grid holds only the
                        // selected send's single defect.
                        foreach (DataGridViewRow dgvr in dgvDetail.Rows) strErrors += dgvr.Cells["ERROR_NAME"].Value;
                        Assert.Equal(send[2], strErrors);
                    }
                }
            }
            finally
            {
                reset(0);
            }
        }
    }
}
