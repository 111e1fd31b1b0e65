/*
 * Integration tests that run the online record-monitoring code against a live database through
 * DALUse and check the rows it leaves or the values its forms show. Each test seeds its own
 * dictionary rows, then builds a patient with admit, adds files with write and runs monitor, in
 * that order, because monitor reads what the earlier steps inserted. Every key value starts with
 * TC. withRows deletes all TC rows before and after each test body, so the tests share one
 * database without seeing each other's data. A failing assertion still leaves the tables clean.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ELBEREX.EmrSysCom;
using ELBEREX.EmrSysDAL;
using ELBEREX.EMRMonitor;
using Xunit;

namespace ELBEREX.MRQCWS.Tests
{
    /// <summary>
    /// All tests share one database, so each must keep to patient IDs and codes starting with TC,
    /// which are the only rows cleanup removes.
    /// </summary>
    public class MonitorTests
    {
        // UCMrQCWSMain.getPatientListDataTable 的“超时书写病历次数”
        private const string m_strTimeOutSQL = "select count(*) from emr_online_monitor where leave_time>0 and (((COMPLETED_DATE is null) and (end_date<localtimestamp(0))) or ((COMPLETED_DATE is not null) and (end_date<completed_date))) and PATIENT_ID=";

        private static void exec(params string[] strSQLs)
        {
            // Runs the statements one call at a time in the given order; later inserts, such as
            // the visit after the master index, may depend on rows added earlier in the same call.
            foreach (string strSQL in strSQLs) DALUse.ExecuteSql(strSQL);
        }

        private static int count(string strSQL)
        {
            // Turns the first value of a count query into an int; Convert.ToInt32 turns a null
            // object into 0.
            return Convert.ToInt32(DALUse.GetSingle(strSQL));
        }

        // 科室TC01的在院患者，nDays天前入院
        private static s_pat_info admit(string strPatientID, int nDays)
        {
            // Three rows make the patient an inpatient of department TC01: the master index row,
            // visit 1 admitted nDays before the database clock, and the in-hospital row with bed
            // 1. With nDays 2 the admission lies 48 hours back, which puts an 8-hour item well
            // past its limit.
            exec("insert into PAT_MASTER_INDEX(PATIENT_ID,NAME) values('" + strPatientID + "','测试" + strPatientID + "')",
                "insert into PAT_VISIT(PATIENT_ID,VISIT_ID,ADMISSION_DATE_TIME) values('" + strPatientID + "',1,localtimestamp(0)-interval '" + nDays + " days')",
                "insert into PATS_IN_HOSPITAL(PATIENT_ID,VISIT_ID,DEPT_CODE,BED_NO) values('" + strPatientID + "',1,'TC01',1)");
            // Only patient_id and visit_id are filled in; these are the two values the monitor
            // calls in these tests are given.
            s_pat_info patient = new s_pat_info();
            patient.patient_id = strPatientID;
            patient.visit_id = 1;
            return patient;
        }

        // 现在写一份模板为strMrCode的病历
        private static void write(string strPatientID, int nFileNo, string strMrCode)
        {
            // The file is stamped with the database's current time and FILE_FLAG '0'. Its MR_CODE
            // maps through MR_TEMPLET_INDEX.MONITOR_CODE to the monitored item, which is how a
            // written file reaches a monitor row.
            exec("insert into MR_FILE_INDEX(PATIENT_ID,VISIT_ID,FILE_NO,MR_CODE,FILE_FLAG,CREATE_DATE_TIME) values('" + strPatientID + "',1," + nFileNo + ",'" + strMrCode + "','0',localtimestamp(0))");
        }

        private static void monitor(s_pat_info patient)
        {
            // Builds or refreshes the patient's monitor rows as of the server clock; tests call it
            // repeatedly to show that a second run adds no duplicate rows.
            EMRMonitorModel.createPatientOnlineMonitor(patient, EmrSysPubFunction.getServerNow());
        }

        private static void cleanup()
        {
            // Patient tables are matched on PATIENT_ID; IDs holding a quote, such as TC'05, still
            // start with TC and are removed too.
            foreach (string strTable in new string[] { "PAT_MASTER_INDEX", "PAT_VISIT", "PATS_IN_HOSPITAL", "MR_FILE_INDEX", "EMR_ONLINE_MONITOR", "ORDERS",
                "EMR_PAT_ORDERS", "MR_ON_LINE_COMMIT", "MR_FILE_INDEX_CALLBACK_STATUS", "EMR_PAT_MONITOR_EXAM_ITEM" })
            {
                exec("delete from " + strTable + " where PATIENT_ID like 'TC%'");
            }
            // Dictionary tables have no patient column, so each is matched on its own code column
            // with the same TC prefix, covering codes such as TC_I1, TC_E1 and TC_M1.
            exec("delete from EMR_MONITOR_ITEM_DICT where ITEM_CODE like 'TC%'", "delete from EMR_MONITOR_WRITES_ITEM_DICT where ITEM_CODE like 'TC%'",
                "delete from EMR_MONITOR_ORDER_DICT where ORDER_CODE like 'TC%'", "delete from EMR_MONITOR_COUNT_ITEM_DICT where ITEM_CODE like 'TC%'",
                "delete from EMR_MONITOR_COUNT_VS_ITEM_DICT where COUNT_ITEM_CODE like 'TC%'", "delete from MR_TEMPLET_INDEX where MR_CODE like 'TC%'",
                "delete from DEPT_DICT where DEPT_CODE like 'TC%'", "delete from EMR_MONITOR_EXAM_ITEM_DICT where ITEM_CODE like 'TC%'",
                "delete from EMR_MONITOR_EXAM_ITEMS where MONITOR_EXMA_ITEM_CODE like 'TC%'", "delete from EMR_MONITOR_EXAM_VS_CLINIC where CLINIC_GROUP_CODE like 'TC%'",
                "delete from EMR_MONITOR_SPECIAL_ERROR where ERROR_CODE like 'TC%'", "delete from EMR_ERROR_DICT where ERROR_CODE like 'TC%'");
        }

        // 在本测试自己的行上做job，前后清除TC行
        private static void withRows(Action job)
        {
            // Cleaning first removes rows left by an aborted earlier run, which would otherwise
            // change the counts asserted in the job.
            cleanup();
            try
            {
                job();
            }
            finally
            {
                // Runs even when an assertion in the job throws, so the next test starts without
                // TC rows.
                cleanup();
            }
        }

        [Fact]
        public void UnwrittenItemPastItsLimitIsOverdueAndWritingItLateCompletesIt()
        {
            withRows(() =>
            {
                // Item TC_I1 has an 8-hour limit and START_TYPE 0, unlike the order-started item
                // of the next test. It is listed in the write-item dictionary and recorded by
                // template TC_M1, both under error code TC_E1.
                exec("insert into EMR_MONITOR_ITEM_DICT(ITEM_CODE,ITEM_NAME,ERROR_CODE,MONITOR_LIMIT,START_TYPE) values('TC_I1','首次病程记录','TC_E1',8,0)",
                    "insert into EMR_MONITOR_WRITES_ITEM_DICT(ITEM_CODE,ERROR_CODE) values('TC_I1','TC_E1')",
                    "insert into MR_TEMPLET_INDEX(MR_CODE,MONITOR_CODE) values('TC_M1','TC_I1')");
                s_pat_info patient = admit("TC01", 2);
                monitor(patient);
                // The second run must not add a second row; the count below stays 1.
                monitor(patient);

                Assert.Equal(1, count("select count(*) from EMR_ONLINE_MONITOR where PATIENT_ID='TC01'"));
                // The overdue query counts rows with a positive LEAVE_TIME whose END_DATE has
                // passed while uncompleted, or that were completed after END_DATE; here the first
                // branch matches.
                Assert.Equal(1, count(m_strTimeOutSQL + "'TC01'"));
                // While the item is unwritten it counts as an unwritten item under TC_E1 and not
                // yet as a late one. After the write below, the two counts swap.
                Assert.Equal(1, MrQCWSDAL.getPatientEmrOnlineMonitorUnWriteItems("TC01", 1, "TC_E1"));
                Assert.Equal(0, MrQCWSDAL.getPatientEmrOnlineMonitorTimeOut("TC01", 1, "TC_E1"));

                // Writing now, two days after admission, completes the item after its 8-hour
                // END_DATE, so the next monitor run records a COMPLETED_DATE later than END_DATE.
                write("TC01", 1, "TC_M1");
                monitor(patient);
                Assert.Equal(1, count("select count(*) from EMR_ONLINE_MONITOR where PATIENT_ID='TC01' and COMPLETED_DATE>END_DATE"));
                Assert.Equal(0, MrQCWSDAL.getPatientEmrOnlineMonitorUnWriteItems("TC01", 1, "TC_E1"));
                Assert.Equal(1, MrQCWSDAL.getPatientEmrOnlineMonitorTimeOut("TC01", 1, "TC_E1"));
            });
        }

        [Fact]
        public void OrderStartedItemStartsAtTheSynchronisedOrder()
        {
            withRows(() =>
            {
                // Item TC_I2 has a 24-hour limit and START_TYPE 1, and order code TC_O1 maps to
                // it. The order started 30 hours ago, so its window closed 6 hours ago.
                exec("insert into EMR_MONITOR_ITEM_DICT(ITEM_CODE,ITEM_NAME,ERROR_CODE,MONITOR_LIMIT,START_TYPE) values('TC_I2','会诊记录','TC_E2',24,1)",
                    "insert into EMR_MONITOR_ORDER_DICT(ORDER_CODE,ORDER_TEXT,ITEM_CODE) values('TC_O1','会诊','TC_I2')",
                    "insert into ORDERS(PATIENT_ID,VISIT_ID,ORDER_NO,ORDER_CLASS,ORDER_CODE,ORDER_TEXT,START_DATE_TIME) values('TC02',1,1,'F','TC_O1','请会诊',localtimestamp(0)-interval '30 hours')");
                s_pat_info patient = admit("TC02", 3);
                monitor(patient);
                // The ORDERS row alone starts nothing; the test expects no monitor row until
                // EmrSynchroPatOrder has copied the order into EMR_PAT_ORDERS.
                Assert.Equal(0, count("select count(*) from EMR_ONLINE_MONITOR where PATIENT_ID='TC02'"));

                EMRMonitorModel.EmrSynchroPatOrder("TC02", 1);
                // Synchronising twice must still leave one EMR_PAT_ORDERS row, as asserted below.
                EMRMonitorModel.EmrSynchroPatOrder("TC02", 1);
                monitor(patient);
                Assert.Equal(1, count("select count(*) from EMR_PAT_ORDERS where PATIENT_ID='TC02'"));
                // The window must start at the order's START_DATE_TIME and end 24 hours later,
                // with LEAVE_TIME holding the 24-hour limit. Thirty hours after the order, that
                // end is 6 hours past, hence the overdue count of 1.
                Assert.Equal(1, count("select count(*) from EMR_ONLINE_MONITOR m,ORDERS o where m.PATIENT_ID='TC02' and o.PATIENT_ID='TC02'"
                    + " and m.START_DATE=o.START_DATE_TIME and m.END_DATE=o.START_DATE_TIME+interval '24 hours' and m.LEAVE_TIME=24"));
                Assert.Equal(1, count(m_strTimeOutSQL + "'TC02'"));
            });
        }

        [Fact]
        public void WriteCountPeriodWithTooFewFilesIsReportedUntilDischargeEndsIt()
        {
            withRows(() =>
            {
                // Count item TC_C1 asks for WRITE_TIMES 1 file every DAYS_SPAN 1 day, with
                // ERROR_UNWRITE_TIMES 2. Files of template TC_M3 count towards it through item
                // TC_I3.
                exec("insert into EMR_MONITOR_COUNT_ITEM_DICT(ITEM_CODE,ITEM_NAME,ERROR_CODE,DAYS_SPAN,WRITE_TIMES,ERROR_UNWRITE_TIMES) values('TC_C1','日常病程','TC_E3',1,1,2)",
                    "insert into EMR_MONITOR_COUNT_VS_ITEM_DICT(COUNT_ITEM_CODE,ITEM_CODE) values('TC_C1','TC_I3')",
                    "insert into MR_TEMPLET_INDEX(MR_CODE,MONITOR_CODE) values('TC_M3','TC_I3')");
                s_pat_info patient = admit("TC03", 5);
                EmrSysPubFunction.fillCurPatientInfo("TC03", 1);
                write("TC03", 1, "TC_M3");
                write("TC03", 2, "TC_M3");
                monitor(patient);
                Assert.Equal(1, MrQCWSDAL.getPatientOnlineCountMonitors("TC03", 1, "TC_E3"));    // 5天应写5次，写了2次

                // Discharging 2 days ago, three days after an admission five days back, shortens
                // the counted stay from 5 days to 3.
                exec("update PAT_VISIT set DISCHARGE_DATE_TIME=localtimestamp(0)-interval '2 days' where PATIENT_ID='TC03'");
                monitor(patient);
                // After discharge the row ends and stops at DISCHARGE_DATE_TIME. Its LEAVE_TIME
                // must be non-null and not positive, because a null would make the negated
                // comparison unknown and the row would not be counted.
                Assert.Equal(1, count("select count(*) from EMR_ONLINE_MONITOR m,PAT_VISIT v where m.PATIENT_ID='TC03' and v.PATIENT_ID='TC03'"
                    + " and m.END_DATE=v.DISCHARGE_DATE_TIME and m.STOP_DATE=v.DISCHARGE_DATE_TIME and not m.LEAVE_TIME>0"));
                Assert.Equal(0, MrQCWSDAL.getPatientOnlineCountMonitors("TC03", 1, "TC_E3"));    // 住院3天应写3次，写了2次
            });
        }

        [Fact]
        public void MrOnlineInfoFallsBackToTheCommittedRecord()
        {
            withRows(() =>
            {
                // Only MR_ON_LINE_COMMIT gets rows, so getPatientMrOnlineInfo has to find them
                // there. The doubled quote in the second ID is SQL escaping and stores the ID
                // TC'04.
                exec("insert into MR_ON_LINE_COMMIT(PATIENT_ID,VISIT_ID,STATUS,REQUEST_DOCTOR_ID,DEPT_CODE) values('TC04',1,'1','TCDOC','TC01'),('TC''04',1,'1','TCDOC2','TC01')");
                DataTable dt = MrQCWSDAL.getPatientMrOnlineInfo("TC04", 1);
                Assert.Equal("TCDOC", dt.Rows[0]["REQUEST_DOCTOR_ID"]);
                Assert.Equal("TCDOC2", MrQCWSDAL.getPatientMrOnlineInfo("TC'04", 1).Rows[0]["REQUEST_DOCTOR_ID"]);    // 患者ID带单引号
            });
        }

        [Fact]
        public void CallBackStatusOfAVisitWithoutPartStatusCanBeStored()
        {
            withRows(() =>
            {
                // TC05 has a visit and no files. TC'05 has a visit and one file of class TC under
                // template TC_M5, whose CALL_BACK_FLAG is 1.
                exec("insert into PAT_VISIT(PATIENT_ID,VISIT_ID) values('TC05',1),('TC''05',1)", "insert into MR_TEMPLET_INDEX(MR_CODE,MR_CLASS,CALL_BACK_FLAG) values('TC_M5','TC',1)",
                    "insert into MR_FILE_INDEX(PATIENT_ID,VISIT_ID,FILE_NO,MR_CLASS,MR_CODE) values('TC''05',1,1,'TC','TC_M5')");
                // getCallBackStatus returns an SQL statement instead of running it. The test runs
                // it through ExecuteSqlTran and expects one status row for TC05 with a null
                // MR_DOCTOR_PART_STATUS.
                Assert.True(DALUse.ExecuteSqlTran(new string[] { MrQCWSDAL.getCallBackStatus("TC05", 1) }));
                Assert.Equal(1, count("select count(*) from MR_FILE_INDEX_CALLBACK_STATUS where PATIENT_ID='TC05' and MR_DOCTOR_PART_STATUS is null"));

                // 患者ID带单引号：回退状态与病历禁止编辑（审批回退的两步）
                Assert.True(DALUse.ExecuteSqlTran(new string[] { MrQCWSDAL.getCallBackStatus("TC'05", 1) }));
                // Together with the statement above, these are the two steps of a call-back
                // approval. The asserts below expect one status row and EDIT_DISABLE set to 1 on
                // the quoted patient's file.
                Assert.True(MrQCWSDAL.setMrFileIndexEdit("TC'05", 1));
                Assert.Equal(1, count("select count(*) from MR_FILE_INDEX_CALLBACK_STATUS where PATIENT_ID='TC''05'"));
                Assert.Equal(1, count("select count(*) from MR_FILE_INDEX where PATIENT_ID='TC''05' and EDIT_DISABLE=1"));
            });
        }

        [Fact]
        public void DeptMonitorListsTheDeptItemsAndMarksTheOverdueOne()
        {
            withRows(() =>
            {
                // The form is created inside the job, so it is disposed before withRows runs its
                // final cleanup.
                using (frmDeptOnlineMonitor frm = new frmDeptOnlineMonitor())
                {
                    // Department TC01 has input code TCK and two items that start at admission:
                    // TC_I1 with an 8-hour limit and TC_I4 with a 72-hour limit.
                    exec("insert into DEPT_DICT(DEPT_CODE,DEPT_NAME,INPUT_CODE,OUTP_OR_INP) values('TC01','测试科','TCK',1)",
                        "insert into EMR_MONITOR_ITEM_DICT(ITEM_CODE,ITEM_NAME,ERROR_CODE,MONITOR_LIMIT,START_TYPE) values('TC_I1','首次病程记录','TC_E1',8,0),('TC_I4','主治医师查房','TC_E4',72,0)");
                    // No monitor run happens for TC06. The test still expects both items, with the
                    // overdue mark computed from the 48 hours since admission.
                    admit("TC06", 2);
                    frm.Show();
                    // The callback receives the department chooser that btnDept opens inside this
                    // Modal scope. It types TCK and confirms, which selects TC01.
                    using (new Modal(f =>
                    {
                        Modal.Field<TextBox>(f, "txtInputCode").Text = "TCK";
                        Modal.Field<Button>(f, "btnOK").PerformClick();
                    }))
                    {
                        Modal.Field<Button>(frm, "btnDept").PerformClick();
                    }
                    DataGridView dgv = Modal.Field<DataGridView>(frm, "dgvMonitor");
                    // Forty-eight hours exceed the 8-hour limit of the first row, which is marked
                    // 超时. The 72-hour item is still within its limit, so its cell is an empty
                    // string rather than null.
                    Assert.Equal(2, dgv.Rows.Count);
                    Assert.Equal("首次病程记录", dgv.Rows[0].Cells["colItemName"].Value);
                    Assert.Equal("超时", dgv.Rows[0].Cells["colTimeOut"].Value);
                    Assert.Equal("", dgv.Rows[1].Cells["colTimeOut"].Value);
                }
            });
        }

        [Fact]
        public void ExamGroupTickedByTheQCUserClearsTheAdmissionExamDefect()
        {
            withRows(() =>
            {
                using (frmMonitorUserExam frm = new frmMonitorUserExam())
                {
                    // TC_E5 is a check error tied to a special item with LIMIT_TIMES 0. Exam item
                    // TC_X1 of TC01 needs clinic groups TC_G1 and TC_G2, mapped to clinic items
                    // TC_L1 and TC_L2, and only TC_L2 has an order.
                    exec("insert into EMR_ERROR_DICT(ERROR_CODE,ERROR_NAME,IS_CHECK_ERROR) values('TC_E5','入院常规检查未做',1)",
                        "insert into EMR_MONITOR_SPECIAL_ERROR(ERROR_CODE,SPECIAL_ITEM_NAME,LIMIT_TIMES) values('TC_E5','入院常规检查',0)",
                        "insert into EMR_MONITOR_EXAM_ITEM_DICT(ITEM_CODE,ITEM_NAME,DEPT_CODE) values('TC_X1','入院常规','TC01')",
                        "insert into EMR_MONITOR_EXAM_ITEMS(MONITOR_EXMA_ITEM_CODE,CLINIC_GROUP_CODE,CLINIC_GROUP_NAME) values('TC_X1','TC_G1','血常规'),('TC_X1','TC_G2','胸片')",
                        "insert into EMR_MONITOR_EXAM_VS_CLINIC(CLINIC_GROUP_CODE,CLINIC_ITEM_CLASS,CLINIC_ITEM_CODE) values('TC_G1','D','TC_L1'),('TC_G2','C','TC_L2')",
                        "insert into ORDERS(PATIENT_ID,VISIT_ID,ORDER_NO,ORDER_CODE,ORDER_TEXT,START_DATE_TIME) values('TC07',1,1,'TC_L2','胸部正位片',localtimestamp(0))");
                    admit("TC07", 1);
                    // With group TC_G1 not ordered, the special error still counts once for TC07.
                    Assert.Equal(1, MrQCWSDAL.getPatientEmrMonitorSpecialError("TC07", 1, "TC_E5"));

                    frm.setPatientInfo("TC07", 1);
                    frm.Show();
                    DataGridView dgv = Modal.Field<DataGridView>(frm, "dgvExam");
                    // The ticks are filled in from the orders. TC_G1 has no matching order and
                    // starts unticked; TC_G2 matches the chest order and starts ticked.
                    Assert.Equal(false, dgv.Rows[0].Cells["colChecked"].Value);
                    Assert.Equal(true, dgv.Rows[1].Cells["colChecked"].Value);
                    // The QC user ticks the remaining group by hand; saving this tick is what
                    // should clear TC_E5.
                    dgv.Rows[0].Cells["colChecked"].Value = true;
                    using (Modal modal = new Modal())
                    {
                        Modal.Field<Button>(frm, "btnSave").PerformClick();
                        // The Modal scope keeps the texts of the message boxes it answered in
                        // Seen, and the first one must report a successful save.
                        Assert.Contains(":保存成功！", modal.Seen[0]);
                    }
                    // Both groups are stored as checked, so no group is missing and the special
                    // error count drops to 0.
                    Assert.Equal(2, count("select count(*) from EMR_PAT_MONITOR_EXAM_ITEM where PATIENT_ID='TC07' and ISCHECKED=1"));
                    Assert.Equal(0, MrQCWSDAL.getPatientEmrMonitorSpecialError("TC07", 1, "TC_E5"));
                }
            });
        }
    }
}
