/*
 * Checks the QC reports against one fixed data set. ReportData is an xUnit class fixture, so it is
 * created once for ReportTests. It inserts TE-prefixed departments, users, patients, visits,
 * grades, defects and files, all dated around February 2001, and deletes them on Dispose.
 * ReportComputesItsCell fills a report through MrQCWSReportDat with the parameter table that the
 * condition dialog builds, picks the single row containing a key value and checks one cell. The
 * remaining tests open the report forms and answer their dialogs through Modal scopes.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ELBEREX.EmrSysDAL;
using ELBEREX.EmrSysReport;
using ELBEREX.MedReportWS;
using Xunit;

namespace ELBEREX.MRQCWS.Tests
{
    /// <summary>
    /// 报表测试共用数据（前缀TE，2001年2月）：内科两份归档病历（甲级95分超期、丙级60分死亡），外科一名两次住院的手术患者，
    /// 终末评分、护理和医师缺陷、环节质控缺陷与发送、迟写病历和开放申请；结束时删除
    /// </summary>
    public class ReportData : IDisposable
    {
        public ReportData()
        {
            // Dispose runs first to delete TE rows left by an interrupted run, which would
            // otherwise double the counts the reports produce.
            Dispose();
            // The dates give traceable stays: TE0001 stays 9 days (Feb 1 to Feb 10) and TE0002 17
            // days (Feb 3 to Feb 20). TE0003's first visit lasts 12 days, and its second visit 9
            // days, with the only operation on Feb 7.
            DALUse.ExecuteSql(@"
insert into DEPT_DICT (DEPT_CODE,DEPT_NAME,INPUT_CODE,DISPLAY_ORDER,OUTP_OR_INP,DEPT_EMR,INTERNAL_OR_SERGERY) values
 ('TE01','测试内科','TENK',901,1,1,'0'),('TE02','测试外科','TEWK',902,1,1,'1'),('TE03','测试检验科','TEJY',903,2,0,null);
insert into USERS (USER_ID,USER_NAME,USER_DEPT) values ('TE01','测试医生甲','TE01'),('TE02','测试质控员','TE01');
insert into PAT_MASTER_INDEX (PATIENT_ID,INP_NO,NAME,SEX,DATE_OF_BIRTH) values
 ('TE0001','TE0001','测试甲','男','1961-02-10'),('TE0002','TE0002','测试乙','女','1980-05-01'),('TE0003','TE0003','测试丙','男','1970-01-01');
insert into PAT_VISIT (PATIENT_ID,VISIT_ID,ADMISSION_DATE_TIME,DISCHARGE_DATE_TIME,DEPT_ADMISSION_TO,DEPT_DISCHARGE_FROM,DISCHARGE_DISPOSITION,
 DOCTOR_IN_CHARGE,DOCTOR_OF_CONTROL_QUALITY,TOTAL_PAYMENTS,AUTOPSY_INDICATOR,EMER_TREAT_TIMES,MR_QUALITY,MR_SCORE,MRQC_DOCT_ID,MRQC_DOCT_DATE_TIME,
 PAPER_MR_RECEIVE_DATE,PAPER_MR_OFFSET_DAYS) values
 ('TE0001',1,'2001-02-01 08:00','2001-02-10 10:00','TE01','TE01','正常','测试医生甲','测试质控员',1250.50,0,2,'甲',95,'TE02','2001-02-16','2001-02-15',5),
 ('TE0002',1,'2001-02-03 09:00','2001-02-20 10:00','TE01','TE01','死亡','测试医生甲',null,null,1,0,'丙',60,'TE02','2001-02-23','2001-02-22',2),
 ('TE0003',1,'2001-01-20 08:00','2001-02-01 12:00','TE02','TE02','正常','测试医生乙',null,null,0,0,null,null,null,null,null,null),
 ('TE0003',2,'2001-02-05 08:00','2001-02-14 10:00','TE02','TE02','正常','测试医生乙',null,800,0,0,'乙',88,null,null,'2001-02-18',4);
insert into FINAL_CHIEF_DIAGNOSIS values ('TE0001',1,'测试肺炎','好转'),('TE0002',1,'测试心衰','死亡'),('TE0003',1,'测试旧诊断','治愈'),('TE0003',2,'测试阑尾炎','治愈');
insert into DIAGNOSIS values ('TE0001',1,'3',1,'测试肺炎','好转');
insert into DIAGNOSTIC_CATEGORY values ('TE0001',1,'3',1,'TE.01');
insert into EMR_DISEASE_QUALITY_STD (SERIAL_NO,NAME) values (9901,'测试单病种');
insert into EMR_DISEASE_QUALITY_STD_ICD values (9901,'TE.01','测试肺炎');
insert into MEDICAL_COSTS values ('TE0001',1,'A',250.10),('TE0001',1,'B',125.05);
insert into OPERATION values ('TE0003',2,1,'TE.OP','测试阑尾切除术','测试医生乙','2001-02-07 09:00');
insert into EMR_FIRST_PAGE_GRADE (PATIENT_ID,VISIT_ID,SEND_DATE,ERROR_TYPE_CODE,ERROR_CODE,ERROR_NAME,ERROR_STANDARD,ERROR_TOTAL_SCORE,SCORE_TYPE_FLAG) values
 ('TE0001',1,'2001-02-16','A','TEA1','测试首页缺项','乙级',2,3),('TE0001',1,'2001-02-16','B','TEB1','测试病程缺项',null,3,3),
 ('TE0002',1,'2001-02-23','N','TEN1','测试护理缺陷',null,1.5,2),('TE0002',1,'2001-02-23','N','TEN1','测试护理缺陷',null,0.5,2),
 ('TE0001',1,'2001-02-16','D','TED1','测试医师缺陷',null,1,1),('TE0002',1,'2001-02-23','D','TED1','测试医师缺陷',null,1,1);
insert into EMR_ERROR_DETAIL (PATIENT_ID,VISIT_ID,SEND_DATE,DEPT_NAME,USER_NAME,DOCTOR_NAME,ERROR_TYPE_NAME,ERROR_CODE,ERROR_NAME) values
 ('TE0001',1,'2001-02-05','测试内科','测试甲','测试医生甲','测试环节类','TEE1','测试病程记录不及时'),
 ('TE0002',1,'2001-02-06','测试内科','测试乙','测试医生甲','测试环节类','TEE1','测试病程记录不及时');
insert into EMR_ERROR_DETAIL_MASTER (PATIENT_ID,VISIT_ID,SEND_USER_ID,SEND_DATE,ERROR_REMARK) values
 ('TE0001',1,'TE02','2001-02-16','测试缺陷'),('TE0002',1,'TE02','2001-02-23','本次质控未发现新问题');
insert into EMR_CATALOG_DICT values ('TE01','测试病程记录');
insert into MR_FILE_INDEX (PATIENT_ID,VISIT_ID,FILE_NO,MR_CLASS,TOPIC,CREATOR_NAME,CAPTION_DATE_TIME,CREATE_DATE_TIME) values
 ('TE0001',1,1,'TE01','测试首次病程记录','测试医生甲','2001-02-01 10:00','2001-02-05 10:00'),
 ('TE0001',1,2,'TE01','测试日常病程记录','测试医生甲','2001-02-02 10:00','2001-02-02 10:00');
insert into MR_FILE_INDEX_EDIT_APPLY (PATIENT_ID,VISIT_ID,FILE_NO,APPLY_DATE_TIME,APPLY_USER_NAME,APPLY_DEPT_CODE,STATUS) values
 ('TE0001',1,1,'2001-02-12','测试医生甲','TE01',0);");
        }

        public void Dispose()
        {
            // The deletes are joined into one semicolon-separated string and matched on the TE
            // prefix, plus serial number 9901 for the disease standard tables.
            DALUse.ExecuteSql("delete from DEPT_DICT where DEPT_CODE like 'TE%'; delete from USERS where USER_ID like 'TE%'; delete from EMR_CATALOG_DICT where CATALOG_CODE like 'TE%';"
                + "delete from EMR_DISEASE_QUALITY_STD where SERIAL_NO=9901; delete from EMR_DISEASE_QUALITY_STD_ICD where SERIAL_NO=9901;"
                + string.Concat(new[] { "PAT_MASTER_INDEX", "PAT_VISIT", "FINAL_CHIEF_DIAGNOSIS", "DIAGNOSIS", "DIAGNOSTIC_CATEGORY", "MEDICAL_COSTS", "OPERATION",
                    "EMR_FIRST_PAGE_GRADE", "EMR_ERROR_DETAIL", "EMR_ERROR_DETAIL_MASTER", "MR_FILE_INDEX", "MR_FILE_INDEX_EDIT_APPLY" }
                    .Select(t => "delete from " + t + " where PATIENT_ID like 'TE%';")));
        }
    }

    public class ReportTests : IClassFixture<ReportData>
    {
        /// <summary>
        /// Every fixture date falls in this month, which is the period of every report filled here.
        /// </summary>
        private static readonly DateTime m_dtStart = new DateTime(2001, 2, 1);

        /// <summary>按查询条件对话框写入的参数集生成报表（2001年2月）</summary>
        private static DataTable fill(string strCode, string strCondition)
        {
            Hashtable ht = new Hashtable();
            ht["REPORT_CODE"] = strCode;
            ht["START_DATETIME"] = m_dtStart;
            // One month on, less one second, gives 2001-02-28 23:59:59, so the whole of February
            // is included.
            ht["END_DATETIME"] = m_dtStart.AddMonths(1).AddSeconds(-1);
            // Code and name get the same value; a null condition leaves both entries null, while
            // an empty string selects all departments for AP0120.
            ht["CONDITION_CODE"] = ht["CONDITION_NAME"] = strCondition;
            return new MrQCWSReportDat().fillReportDataTable(ht);
        }

        [Theory]
        [InlineData("AP0101", null, "测试内科", 6, "95.9")]             // 得分：100-甲级率50%扣3（70%扣1，再低20个百分点扣2）-超期1份扣0.1-丙级1份扣1
        [InlineData("AP0102", null, "测试检验科", 1, "测试检验科")]      // 医技科室列出
        [InlineData("AP0103", null, "测试内科", 5, "1")]                // 丙级=归档数-甲级-乙级
        [InlineData("AP0104", "测试肺炎", "TE0001", 4, "39岁")]         // 入院时年龄
        [InlineData("AP0105", "阑尾切除", "TE0003", 5, "测试阑尾炎")]    // 手术那次住院的诊断，一行
        [InlineData("AP0106", "测试医生乙", "TE0003", 11, "9")]          // 住院天数，一行
        [InlineData("AP0108", null, "TE0002", 9, "17")]                 // 死亡病例住院天数
        [InlineData("AP0109", null, "TE0001", 9, "9")]                  // 抢救病例住院天数
        [InlineData("AP0116", null, "TE0003", 9, "12")]                 // 2月1日出院者住院天数
        [InlineData("AP0117", null, "测试单病种", 12, "30.0")]           // 药费375.15/住院费1250.50
        [InlineData("AP0118", null, "测试内科", 13, "1")]               // 迟交：生存超3天算，死亡2天不算
        [InlineData("AP0119", null, "测试医生甲", 3, "2")]              // 医师出院人数
        [InlineData("AP0120", "", "TE0001", 6, "2")]                    // 全部科室；超期天数5-3
        [InlineData("AP0121", null, "TE0002", 6, "2.0")]                // 护理扣分合计
        [InlineData("AP0122", null, "测试乙", 1, "")]                   // 同科室第二行不重复科室名
        [InlineData("AP0123", null, "测试病程记录不及时", 3, "2")]
        [InlineData("AP0124", null, "测试医师缺陷", 3, "2")]
        [InlineData("AP0125", null, "测试护理缺陷", 3, "2")]
        [InlineData("AP0126", null, "测试内科", 18, "195")]             // 2份×100-扣分5
        [InlineData("AP0127", null, "测试内科", 10, "5")]               // A类2+B类3
        [InlineData("AP0129", "TE01", "TE0001", 7, "测试首次病程记录")]
        [InlineData("AP0130", null, "测试内科", 2, "1")]                // 创建晚于病历时间的1份
        [InlineData("AP0131", "TE01", "TE0001", 6, "测试首次病程记录")]
        [InlineData("AP0135", null, "测试内科", 4, "77.50")]            // 平均分(95+60)/2
        [InlineData("AP0136", null, "测试质控员", 2, "1")]              // "未发现新问题"不算缺陷病历
        [InlineData("AP0137", null, "测试内科", 3, "50.00")]            // 抽查1/归档2
        [InlineData("AP0139", null, "测试内科", 16, "97.50")]           // 平均得分(200-5)/2
        [InlineData("AP0140", null, "测试外科", 5, "100.00")]           // 乙级率
        public void ReportComputesItsCell(string strCode, string strCondition, string strKey, int nCol, string strExpected)
        {
            // A row matches when any of its cells prints as strKey; DBNull values print as empty
            // strings.
            DataRow[] rows = fill(strCode, strCondition).Rows.Cast<DataRow>().Where(r => r.ItemArray.Any(o => o.ToString() == strKey)).ToArray();
            // The key must pick out exactly one row, which guards against a report repeating a
            // patient or department.
            Assert.Single(rows);
            // nCol is a zero-based column index, and the comparison is on text, so 95.9 and 95.90
            // differ.
            Assert.Equal(strExpected, rows[0][nCol].ToString());
        }

        private static frmEmrSysReport newReport(string strCode)
        {
            frmEmrSysReport frm = new frmEmrSysReport();
            // Gives the form MrQCWSReportDat as its data source and the report code; the form is
            // not shown until show is called.
            frm.setReportDatInterFace(new MrQCWSReportDat());
            frm.setReportInfo(strCode);
            return frm;
        }

        /// <summary>显示报表窗体，按顺序回答其间弹出的对话框</summary>
        private static T show<T>(T frm, params Action<Form>[] answers) where T : Form
        {
            using (new Modal(answers))
            {
                // Show runs inside the Modal scope, and DoEvents lets queued messages run before
                // the scope ends, so the dialogs raised while loading are answered here.
                frm.Show();
                Application.DoEvents();
            }
            return frm;
        }

        [Fact]
        public void ReportFormAsksDepartmentAndShowsEachOperatedVisitOnce()
        {
            // The first callback posts its clicks with BeginInvoke, so they run later from the
            // message loop. btnSelect then opens the department chooser, which the second callback
            // answers with TEWK.
            frmEmrSysReport frm = show(newReport("AP0107"), f => f.BeginInvoke(new Action(() =>
            {
                Modal.Field<DateTimePicker>(f, "dtpStart").Value = m_dtStart;
                Modal.Field<DateTimePicker>(f, "dtpEnd").Value = new DateTime(2001, 2, 7);   // 2月7日9时的手术：终止日期含当天
                Modal.Field<Button>(f, "btnSelect").PerformClick();
                Modal.Field<Button>(f, "btnOK").PerformClick();
            })), f =>
            {
                Modal.Field<TextBox>(f, "txtInputCode").Text = "TEWK";
                Modal.Field<Button>(f, "btnOK").PerformClick();
            });
            DataGridView dgv = Modal.Field<DataGridView>(frm, "dgvReport");
            Assert.Equal("住院天数", dgv.Columns[11].HeaderText);
            Assert.Single(dgv.Rows);
            // TE0003's second visit, Feb 5 to Feb 14, gives 9 days in column 11; the first visit
            // has no operation, and a single row is expected for the operated visit.
            Assert.Equal("9", dgv.Rows[0].Cells[11].Value);
            frm.Close();
        }

        [Fact]
        public void CancellingTheConditionDialogClosesTheReport()
        {
            frmEmrSysReport frm = show(newReport("AP0104"), f => Modal.Field<Button>(f, "btnCancel").PerformClick());
            // Cancelling the condition dialog disposes the report form while Show is still
            // running, so the grid never gets a data source.
            Assert.True(frm.IsDisposed);
            Assert.Null(Modal.Field<DataGridView>(frm, "dgvReport").DataSource);
        }

        [Fact]
        public void ShowReportStandInOpensTheDayReportOfTheChosenDay()
        {
            frmShowReport frm = new frmShowReport();
            frm.FunSetAppCode("AP0115");
            show(frm, f =>
            {
                // Only the start date is set. The caption shows that day, and the one patient
                // admitted on Feb 3 is TE0002, born 1980-05-01, who is 20 at admission.
                Modal.Field<DateTimePicker>(f, "dtpStart").Value = new DateTime(2001, 2, 3);
                Modal.Field<Button>(f, "btnOK").PerformClick();
            });
            Assert.Equal("2001-02-03", Modal.Field<Label>(frm, "lblCaption").Text);
            DataGridView dgv = Modal.Field<DataGridView>(frm, "dgvReport");
            Assert.Single(dgv.Rows);
            Assert.Equal("20岁", dgv.Rows[0].Cells[4].Value);
            frm.Close();
        }
    }
}
