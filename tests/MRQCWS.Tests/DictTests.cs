/*
 * Exercises the monitoring dictionary forms through their UCDictGrid controls. A test adds rows
 * with btnNew and cell values, saves, edits, and deletes with a Yes confirmation. It then checks
 * the tables directly or through the MrQCWSDAL queries that read those dictionaries. Master and
 * detail grids are linked by making the master row current before working in the detail grid. Test
 * data uses codes starting with TH, and each test deletes its TH rows in finally.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using ELBEREX.EmrSysDAL;
using Xunit;

namespace ELBEREX.MRQCWS.Tests
{
    public class DictTests
    {
        private static UCDictGrid grid(Form frm, string strName)
        {
            return Modal.Field<UCDictGrid>(frm, strName);
        }

        private static DataGridView rows(UCDictGrid uc)
        {
            // Each UCDictGrid keeps its rows in an inner grid named dgvDict, and the helpers below
            // work on it.
            return Modal.Field<DataGridView>(uc, "dgvDict");
        }

        private static void click(UCDictGrid uc, string strButton)
        {
            Modal.Field<Button>(uc, strButton).PerformClick();
        }

        // 新增一行并逐列输入：列名、值交替
        private static void add(UCDictGrid uc, params string[] strValues)
        {
            // btnNew adds the row that set then fills through CurrentRow.
            click(uc, "btnNew");
            set(uc, strValues);
        }

        // 在当前行逐列输入：列名、值交替
        private static void set(UCDictGrid uc, params string[] strValues)
        {
            // Arguments are column/value pairs, e.g. ITEM_CODE, THI1, ITEM_NAME, 首次病程记录. An odd
            // count throws on the missing value.
            for (int i = 0; i < strValues.Length; i += 2)
            {
                // Values are written straight into the current row's cells without opening an
                // editor.
                rows(uc).CurrentRow.Cells[strValues[i]].Value = strValues[i + 1];
            }
        }

        private static void select(UCDictGrid uc, string strColumn, string strValue)
        {
            // Every row is visited, so with several matches the last one becomes current. With no
            // match the current row stays as it was and nothing fails.
            foreach (DataGridViewRow r in rows(uc).Rows)
            {
                if (r.Cells[strColumn].Value.ToString() == strValue)
                {
                    // Moving CurrentCell to column 0 of the row changes the current row. The
                    // master-detail tests rely on this before adding detail rows.
                    rows(uc).CurrentCell = r.Cells[0];
                }
            }
        }

        private static void save(UCDictGrid uc)
        {
            using (Modal modal = new Modal())
            {
                click(uc, "btnSave");
                // All dialog texts seen during the save are joined, and one of them must contain
                // 保存成功.
                Assert.Contains("保存成功", string.Join(";", modal.Seen));
            }
        }

        private static void delete(UCDictGrid uc, string strColumn, string strValue)
        {
            select(uc, strColumn, strValue);
            // The delete confirmation is answered Yes, then the grid is saved so the removal
            // reaches the database.
            using (new Modal(Modal.Result(DialogResult.Yes)))
            {
                click(uc, "btnDelete");
            }
            save(uc);
        }

        private static string single(string strSql)
        {
            object obj = DALUse.GetSingle(strSql);
            // Gives null when GetSingle returns null, and the value's text otherwise.
            return obj == null ? null : obj.ToString();
        }

        /// <summary>
        /// The same steps run on three single-grid forms. Each row names the form, its table, its
        /// code column and one other column.
        /// </summary>
        [Theory]
        [InlineData("frmMonitorOrderDict", "EMR_MONITOR_ORDER_DICT", "ORDER_CODE", "ORDER_TEXT")]
        [InlineData("frmMonitorOrderVsOrder", "EMR_MONITOR_ORDER_VS_ORDER", "ORDER_CODE", "VS_ORDER_CODE")]
        [InlineData("frmMonitorDiagVsOperOrder", "EMR_MONITOR_DIAG_VS_OPER_ORDER", "DIAGNOSIS_CODE", "ORDER_CODE")]
        public void SingleGridFormAddsChangesAndDeletesRows(string strForm, string strTable, string strCode, string strOther)
        {
            // Creates the form from its type name in assembly MRQCWS.
            Form frm = (Form)Activator.CreateInstance(Type.GetType("ELBEREX.MRQCWS." + strForm + ",MRQCWS"));
            try
            {
                frm.Show();
                UCDictGrid uc = grid(frm, "ucMaster");
                // TH01 and TH02 are added and saved together. TH01's other column is then changed
                // to 丙 and saved again.
                add(uc, strCode, "TH01", strOther, "甲");
                add(uc, strCode, "TH02", strOther, "乙");
                save(uc);
                select(uc, strCode, "TH01");
                set(uc, strOther, "丙");
                save(uc);
                Assert.Equal("丙", single("select " + strOther + " from " + strTable + " where " + strCode + "='TH01'"));
                delete(uc, strCode, "TH02");
                // After TH02 is deleted, TH01 is the only TH row left.
                Assert.Equal("1", single("select count(*) from " + strTable + " where " + strCode + " like 'TH%'"));
            }
            finally
            {
                frm.Close();
                // Clears any remaining TH rows even when an assertion failed.
                DALUse.ExecuteSql("delete from " + strTable + " where " + strCode + " like 'TH%'");
            }
        }

        private static void sql(params string[] strSqls)
        {
            // Runs all statements with ExecuteSqlTran and fails the test when it reports false.
            Assert.True(DALUse.ExecuteSqlTran(strSqls));
        }

        [Fact]
        public void ErrorItemsFollowTheirTypeAndAreScoredWithIt()
        {
            frmErrorItemDict frm = new frmErrorItemDict();
            try
            {
                frm.Show();
                UCDictGrid ucType = grid(frm, "ucMaster"), ucError = grid(frm, "ucDetail");
                // Error type TH1 with style 0 and score 10.
                add(ucType, "ERROR_TYPE_CODE", "TH1", "ERROR_TYPE", "测试分类", "ERROR_SCORE", "10", "ERROR_STYLE", "0", "ERROR_DOCTOR_NURSE", "1", "MIDDLE_GRADE", "0", "ORDER_NO", "1");
                save(ucType);
                // TH1 must be current in the type grid before its items are added to the detail
                // grid.
                select(ucType, "ERROR_TYPE_CODE", "TH1");
                add(ucError, "ERROR_CODE", "TH11", "ERROR_NAME", "首程未写", "ERROR_SCORE", "2", "ERROR_STANDARD", "乙级", "IS_CHECK_ERROR", "1");
                add(ucError, "ERROR_CODE", "TH12", "ERROR_NAME", "签名缺", "ERROR_SCORE", "1");
                save(ucError);
                // The type query finds TH1 exactly once, and the item query returns both items
                // under TH1.
                Assert.Single(MrQCWSDAL.getErrorTypeDict("1", false, 0).Select("ERROR_TYPE_CODE='TH1'"));
                Assert.Equal(2, MrQCWSDAL.getErrorItemDict("TH1", 0).Rows.Count);
                // 分类改为质控分类1、代码改为TH2：缺陷项目随之改
                set(ucType, "ERROR_STYLE", "1", "ERROR_TYPE_CODE", "TH2");
                // After the save, the items are found under TH2, ordered TH11 then TH12, and the
                // detail grid still shows both.
                save(ucType);
                DataTable dt = MrQCWSDAL.getErrorItemDict("TH2", 1);
                Assert.Equal("TH11,TH12", dt.Rows[0]["ERROR_CODE"] + "," + dt.Rows[1]["ERROR_CODE"]);
                Assert.Equal(2, rows(ucError).Rows.Count);
                set(ucError, "ERROR_SCORE", "3");
                // The score change to 3 is made on the current detail row, which is TH11 judging
                // by the result below. It is saved by the save inside delete, together with the
                // removal of TH12.
                delete(ucError, "ERROR_CODE", "TH12");
                Assert.Equal("TH11:3", single("select ERROR_CODE||':'||ERROR_SCORE from EMR_ERROR_DICT where ERROR_CODE like 'TH%'"));
                // Deleting the type removes its remaining item as well.
                delete(ucType, "ERROR_TYPE_CODE", "TH2");
                Assert.Equal("0", single("select count(*) from EMR_ERROR_DICT where ERROR_CODE like 'TH%'"));
            }
            finally
            {
                frm.Close();
                sql("delete from EMR_ERROR_TYPE where ERROR_TYPE_CODE like 'TH%'", "delete from EMR_ERROR_DICT where ERROR_CODE like 'TH%'");
            }
        }

        [Fact]
        public void MustWriteItemMakesAnUnwrittenOverdueFileADefect()
        {
            frmMonitorItemDict frm = new frmMonitorItemDict();
            // An online-monitor record for TH01 visit 1 under item THI1, started two days ago and
            // ended one day ago, with LEAVE_TIME 24.
            sql("insert into EMR_ONLINE_MONITOR(PATIENT_ID,VISIT_ID,ITEM_CODE,START_DATE,END_DATE,LEAVE_TIME) values('TH01',1,'THI1',localtimestamp(0)-interval '2 day',localtimestamp(0)-interval '1 day',24)");
            try
            {
                frm.Show();
                UCDictGrid ucItem = grid(frm, "ucMaster"), ucWrites = grid(frm, "ucDetail");
                // Item THI1 with limit 8; the writes item THE2 is then added under it.
                add(ucItem, "ITEM_CODE", "THI1", "ITEM_NAME", "首次病程记录", "ERROR_CODE", "THE1", "MONITOR_LIMIT", "8", "START_TYPE", "0");
                save(ucItem);
                select(ucItem, "ITEM_CODE", "THI1");
                add(ucWrites, "ERROR_CODE", "THE2");
                save(ucWrites);
                // With limit 8 the record counts as one unwritten item for THE2.
                Assert.Equal(1, MrQCWSDAL.getPatientEmrOnlineMonitorUnWriteItems("TH01", 1, "THE2"));
                set(ucItem, "MONITOR_LIMIT", "0");
                save(ucItem);
                // With the limit set to 0, the same record no longer counts.
                Assert.Equal(0, MrQCWSDAL.getPatientEmrOnlineMonitorUnWriteItems("TH01", 1, "THE2"));
                delete(ucWrites, "ERROR_CODE", "THE2");
                // Deleting the writes item leaves the parent item and its limit of 0 in place.
                Assert.Equal("0", single("select count(*) from EMR_MONITOR_WRITES_ITEM_DICT where ITEM_CODE like 'TH%'"));
                Assert.Equal("0", single("select MONITOR_LIMIT from EMR_MONITOR_ITEM_DICT where ITEM_CODE='THI1'"));
            }
            finally
            {
                frm.Close();
                sql("delete from EMR_MONITOR_ITEM_DICT where ITEM_CODE like 'TH%'", "delete from EMR_MONITOR_WRITES_ITEM_DICT where ITEM_CODE like 'TH%'",
                    "delete from EMR_ONLINE_MONITOR where PATIENT_ID like 'TH%'");
            }
        }

        [Fact]
        public void WriteCountCountsOnlyFilesOfItsMonitorCodes()
        {
            frmMonitorCountItemDict frm = new frmMonitorCountItemDict();
            // A four-day monitor record for TH02 under count item THC1, plus one file whose
            // template THR1 carries monitor code THM1.
            sql("insert into EMR_ONLINE_MONITOR(PATIENT_ID,VISIT_ID,ITEM_CODE,START_DATE,END_DATE) values('TH02',1,'THC1',localtimestamp(0)-interval '4 day',localtimestamp(0))",
                "insert into MR_TEMPLET_INDEX(MR_CODE,MONITOR_CODE) values('THR1','THM1')",
                "insert into MR_FILE_INDEX(PATIENT_ID,VISIT_ID,FILE_NO,MR_CODE) values('TH02',1,1,'THR1')");
            try
            {
                frm.Show();
                UCDictGrid ucCount = grid(frm, "ucMaster"), ucVsItem = grid(frm, "ucDetail");
                // 每2天写1次，4天应写2次，少写2次记缺陷
                add(ucCount, "ITEM_CODE", "THC1", "ITEM_NAME", "病程记录", "ERROR_CODE", "THE3", "DAYS_SPAN", "2", "WRITE_TIMES", "1", "ERROR_UNWRITE_TIMES", "2");
                save(ucCount);
                select(ucCount, "ITEM_CODE", "THC1");
                add(ucVsItem, "ITEM_CODE", "THM1");
                save(ucVsItem);
                // With THM1 linked, the one file counts: one of the two required writes is
                // missing, fewer than the two that make a defect, so the result is 0.
                Assert.Equal(0, MrQCWSDAL.getPatientOnlineCountMonitors("TH02", 1, "THE3"));
                set(ucVsItem, "ITEM_CODE", "THM2");
                save(ucVsItem);
                // Relinked to THM2, no file counts: two writes are missing, which gives one
                // defect.
                Assert.Equal(1, MrQCWSDAL.getPatientOnlineCountMonitors("TH02", 1, "THE3"));
                delete(ucCount, "ITEM_CODE", "THC1");
                // Deleting the count item removes its linked codes.
                Assert.Equal("0", single("select count(*) from EMR_MONITOR_COUNT_VS_ITEM_DICT where COUNT_ITEM_CODE like 'TH%'"));
            }
            finally
            {
                frm.Close();
                sql("delete from EMR_MONITOR_COUNT_ITEM_DICT where ITEM_CODE like 'TH%'", "delete from EMR_MONITOR_COUNT_VS_ITEM_DICT where COUNT_ITEM_CODE like 'TH%'",
                    "delete from EMR_ONLINE_MONITOR where PATIENT_ID like 'TH%'", "delete from MR_TEMPLET_INDEX where MR_CODE like 'TH%'", "delete from MR_FILE_INDEX where PATIENT_ID like 'TH%'");
            }
        }

        // 报表AP0120（未按时返回病历）在科室TH01的行数
        private static int lateReturnCount()
        {
            // Runs report AP0120 for department TH01 over a window covering the test visit. A null
            // table counts as 0 rows.
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht["REPORT_CODE"] = "AP0120";
            ht["START_DATETIME"] = "2001-03-01 00:00:00";
            ht["END_DATETIME"] = "2001-03-31 23:59:59";
            ht["CONDITION_CODE"] = "TH01";
            DataTable dt = new MrQCWSReportDat().fillReportDataTable(ht);
            return dt == null ? 0 : dt.Rows.Count;
        }

        [Fact]
        public void SetMrDelayDaysTakesOnlyWholeNumbersAndDecidesTheLateReturns()
        {
            // Keeps the two current values as "a,b" to compare with the form and to restore in
            // finally.
            string strOld = single("select MR_DELAY_DAYS||','||MR_DEATH_DELAY_DAYS from HOSPITAL_CONFIG");
            try
            {
                //出院后4天返回的生存病历：标准3天（初始数据）时算晚回，5天时不算
                sql("insert into DEPT_DICT(DEPT_CODE,DEPT_NAME,DISPLAY_ORDER) values('TH01','测试科',1)",
                    "insert into PAT_MASTER_INDEX(PATIENT_ID,INP_NO,NAME) values('TH05','TH05','测试患者')",
                    "insert into PAT_VISIT(PATIENT_ID,VISIT_ID,DEPT_DISCHARGE_FROM,DISCHARGE_DATE_TIME,PAPER_MR_RECEIVE_DATE,PAPER_MR_OFFSET_DAYS,DISCHARGE_DISPOSITION) values('TH05',1,'TH01','2001-03-01','2001-03-05',4,'治愈')");
                // The visit's 4 offset days exceed the initial standard of 3, so it is reported as
                // late.
                Assert.Equal(1, lateReturnCount());
                frmSetMrDelayDays frm = new frmSetMrDelayDays();
                frm.Show();
                // The form opens showing the stored values.
                Assert.Equal(strOld, Modal.Field<TextBox>(frm, "txtDelayDays").Text + "," + Modal.Field<TextBox>(frm, "txtDeathDelayDays").Text);
                // 2.5 is rejected with a message about whole numbers. Nothing is stored, even
                // though the death value 9 is a whole number.
                Modal.Field<TextBox>(frm, "txtDelayDays").Text = "2.5";
                Modal.Field<TextBox>(frm, "txtDeathDelayDays").Text = "9";
                using (Modal modal = new Modal())
                {
                    Modal.Field<Button>(frm, "btnOK").PerformClick();
                    Assert.Contains("整数", modal.Seen[0]);
                }
                Assert.Equal(strOld, single("select MR_DELAY_DAYS||','||MR_DEATH_DELAY_DAYS from HOSPITAL_CONFIG"));
                // With 5 days the save succeeds, the form hides, and the 4-day return is no longer
                // late.
                Modal.Field<TextBox>(frm, "txtDelayDays").Text = "5";
                using (new Modal())
                {
                    Modal.Field<Button>(frm, "btnOK").PerformClick();
                }
                Assert.Equal("5,9", single("select MR_DELAY_DAYS||','||MR_DEATH_DELAY_DAYS from HOSPITAL_CONFIG"));
                Assert.False(frm.Visible);
                Assert.Equal(0, lateReturnCount());
            }
            finally
            {
                sql("delete from PAT_VISIT where PATIENT_ID='TH05'", "delete from PAT_MASTER_INDEX where PATIENT_ID='TH05'", "delete from DEPT_DICT where DEPT_CODE='TH01'");
                // Restores the saved values by splitting the "a,b" text.
                sql("update HOSPITAL_CONFIG set MR_DELAY_DAYS=" + strOld.Split(',')[0] + ",MR_DEATH_DELAY_DAYS=" + strOld.Split(',')[1]);
            }
        }

        /// <summary>
        /// In-hospital patient TH03 in department TH01, inserted by specialError.
        /// </summary>
        private const string PATIENT_SQL = "insert into PATS_IN_HOSPITAL(PATIENT_ID,VISIT_ID,DEPT_CODE) values('TH03',1,'TH01')";
        /// <summary>
        /// Several deletes in one string separated by semicolons, passed as a single statement.
        /// </summary>
        private const string CLEAN_SQL = "delete from PATS_IN_HOSPITAL where PATIENT_ID like 'TH%';delete from ORDERS where PATIENT_ID like 'TH%';"
            + "delete from PAT_DIAGNOSIS where PATIENT_ID like 'TH%';delete from EMR_MONITOR_SPECIAL_ERROR where ERROR_CODE like 'TH%';delete from EMR_ERROR_DICT where ERROR_CODE like 'TH%'";

        // 特例缺陷项目（诊断合理检查、入院常规检查）
        private static void specialError(string strErrorCode, string strItemName)
        {
            // Registers the special check by name, adds its error as a check error and inserts
            // patient TH03. A test therefore calls it only once.
            sql("insert into EMR_MONITOR_SPECIAL_ERROR(ERROR_CODE,SPECIAL_ITEM_NAME) values('" + strErrorCode + "','" + strItemName + "')",
                "insert into EMR_ERROR_DICT(ERROR_CODE,ERROR_NAME,IS_CHECK_ERROR) values('" + strErrorCode + "','" + strItemName + "',1)", PATIENT_SQL);
        }

        // 双击当前行的第一列（代码列），在代码选择中按输入码选定
        private static void pickCode(UCDictGrid uc, string strInputCode)
        {
            using (new Modal(f =>
            {
                // Answers the code picker by typing the input code and pressing OK.
                Modal.Field<TextBox>(f, "txtInputCode").Text = strInputCode;
                Modal.Field<Button>(f, "btnOK").PerformClick();
            }))
            {
                // The picker is opened by raising CellDoubleClick on column 0 of the current row
                // through DataGridView's protected method.
                typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(rows(uc), new object[] { new DataGridViewCellEventArgs(0, rows(uc).CurrentRow.Index) });
            }
        }

        [Fact]
        public void PickedCodeAndNameStayWhenTheCellWasBeingEdited()
        {
            frmMonitorDiagnoseVsOrder frm = new frmMonitorDiagnoseVsOrder();
            sql("insert into DIAGNOSIS_DICT(DIAGNOSIS_CODE,DIAGNOSIS_NAME,INPUT_CODE) values('TH9.03','测试糖尿病酮症','THTNB')");
            try
            {
                frm.Show();
                UCDictGrid uc = grid(frm, "ucMaster");
                // The row first gets a placeholder code and description. The code cell is then put
                // in edit mode before picking.
                add(uc, "DIAGNOSIS_CODE", "TH1%", "DIAGNOSIS_DESC", "TNB", "CLINIC_ITEM_CODE", "THK3");
                rows(uc).CurrentCell = rows(uc).CurrentRow.Cells["DIAGNOSIS_CODE"];
                rows(uc).BeginEdit(true);
                pickCode(uc, "THTNB");
                save(uc);
                // The picked code and its dictionary name replace both placeholders in the saved
                // row, so the open edit did not write its old text back.
                Assert.Equal("TH9.03 测试糖尿病酮症", single("select DIAGNOSIS_CODE || ' ' || DIAGNOSIS_DESC from EMR_MONITOR_DIAGNOSE_VS_ORDER where CLINIC_ITEM_CODE='THK3'"));
            }
            finally
            {
                frm.Close();
                sql("delete from DIAGNOSIS_DICT where DIAGNOSIS_CODE like 'TH%'", "delete from EMR_MONITOR_DIAGNOSE_VS_ORDER where DIAGNOSIS_CODE like 'TH%'");
            }
        }

        [Fact]
        public void DiagnosisRuleReportsTheMissingExam()
        {
            frmMonitorDiagnoseVsOrder frm = new frmMonitorDiagnoseVsOrder();
            specialError("THX1", "诊断合理检查");
            sql("insert into DIAGNOSIS_DICT(DIAGNOSIS_CODE,DIAGNOSIS_NAME,INPUT_CODE) values('TH9.01','测试高血压','THGXY')",
                "insert into PAT_DIAGNOSIS(PATIENT_ID,VISIT_ID,DIAGNOSIS_CODE) values('TH03',1,'TH9.02')");
            try
            {
                frm.Show();
                UCDictGrid uc = grid(frm, "ucMaster");
                click(uc, "btnNew");
                // Picking by input code fills DIAGNOSIS_DESC with the dictionary name.
                pickCode(uc, "THGXY");
                Assert.Equal("测试高血压", rows(uc).CurrentRow.Cells["DIAGNOSIS_DESC"].Value);
                set(uc, "DIAGNOSIS_CODE", "TH9%", "CLINIC_ITEM_CODE", "THK1");
                // The code is then replaced by 'TH9%', and the test expects this rule to cover the
                // patient's diagnosis TH9.02 with required order THK1.
                save(uc);
                // Without an order for THK1 one defect is reported; once the order exists there is
                // none.
                Assert.Equal(1, MrQCWSDAL.getPatientEmrMonitorSpecialError("TH03", 1, "THX1"));
                sql("insert into ORDERS(PATIENT_ID,VISIT_ID,ORDER_NO,ORDER_CODE) values('TH03',1,1,'THK1')");
                Assert.Equal(0, MrQCWSDAL.getPatientEmrMonitorSpecialError("TH03", 1, "THX1"));
            }
            finally
            {
                frm.Close();
                sql(CLEAN_SQL, "delete from DIAGNOSIS_DICT where DIAGNOSIS_CODE like 'TH%'", "delete from EMR_MONITOR_DIAGNOSE_VS_ORDER where DIAGNOSIS_CODE like 'TH%'");
            }
        }

        [Fact]
        public void AdmissionExamGroupIsDoneByAnyOfItsItems()
        {
            frmMonitorExamVsOrder frm = new frmMonitorExamVsOrder();
            specialError("THX2", "入院常规检查");
            try
            {
                frm.Show();
                // Three linked grids: exam item, clinic group and clinic items. Each parent row is
                // made current before its children are added.
                UCDictGrid ucExam = grid(frm, "ucMaster"), ucGroup = grid(frm, "ucDetail"), ucClinic = grid(frm, "ucClinic");
                // The exam item belongs to TH01, the department of patient TH03.
                add(ucExam, "ITEM_CODE", "THP1", "ITEM_NAME", "入院常规", "DEPT_CODE", "TH01");
                save(ucExam);
                select(ucExam, "ITEM_CODE", "THP1");
                add(ucGroup, "CLINIC_GROUP_CODE", "THG1", "CLINIC_GROUP_NAME", "血常规");
                save(ucGroup);
                select(ucGroup, "CLINIC_GROUP_CODE", "THG1");
                add(ucClinic, "CLINIC_ITEM_CODE", "THK1", "CLINIC_ITEM_NAME", "血常规五分类");
                add(ucClinic, "CLINIC_ITEM_CODE", "THK2", "CLINIC_ITEM_NAME", "血常规三分类");
                save(ucClinic);
                // With no orders the group is not done, giving one defect. An order for THK2 alone
                // clears it, so any single item of the group is enough. Deleting THK2 from the
                // group brings the defect back.
                Assert.Equal(1, MrQCWSDAL.getPatientEmrMonitorSpecialError("TH03", 1, "THX2"));
                sql("insert into ORDERS(PATIENT_ID,VISIT_ID,ORDER_NO,ORDER_CODE) values('TH03',1,1,'THK2')");
                Assert.Equal(0, MrQCWSDAL.getPatientEmrMonitorSpecialError("TH03", 1, "THX2"));
                delete(ucClinic, "CLINIC_ITEM_CODE", "THK2");
                Assert.Equal(1, MrQCWSDAL.getPatientEmrMonitorSpecialError("TH03", 1, "THX2"));
                set(ucExam, "DEPT_CODE", "TH02");
                save(ucExam);
                // Moving the exam item to department TH02 takes TH03 out of its scope, so no
                // defect is reported.
                Assert.Equal(0, MrQCWSDAL.getPatientEmrMonitorSpecialError("TH03", 1, "THX2"));
                delete(ucExam, "ITEM_CODE", "THP1");
                // Deleting the exam item leaves no EMR_MONITOR_EXAM_ITEMS rows for its group THG1.
                Assert.Equal("0", single("select count(*) from EMR_MONITOR_EXAM_ITEMS where CLINIC_GROUP_CODE like 'TH%'"));
            }
            finally
            {
                frm.Close();
                sql(CLEAN_SQL, "delete from EMR_MONITOR_EXAM_ITEM_DICT where ITEM_CODE like 'TH%'", "delete from EMR_MONITOR_EXAM_ITEMS where CLINIC_GROUP_CODE like 'TH%'",
                    "delete from EMR_MONITOR_EXAM_VS_CLINIC where CLINIC_GROUP_CODE like 'TH%'");
            }
        }
    }
}
