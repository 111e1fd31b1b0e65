/*
 * Opens the main QC window as different users against the live database. Checks its menus, tabs
 * and department totals, and the actions run from its toolbar and menus. Test rows use TJ-prefixed
 * keys. Each test's finally runs clean, which closes every open form and deletes the test rows in
 * one transaction. clean also sets the three tab settings back to 1 and the user back to admin,
 * the state in which six tabs are expected.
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
    /// <summary>
    /// 主窗口
    /// </summary>
    public class MainTests
    {
        /// <summary>
        /// null stays null instead of becoming text, so Assert.Null still catches a missing row.
        /// </summary>
        private static string single(string strSQL)
        {
            object obj = DALUse.GetSingle(strSQL);
            return obj == null ? null : obj.ToString();
        }

        private static void setting(string strSettingID, string strValue)
        {
            // This is an update only, so a setting id with no row in GOAL_SETTING_TABLE changes
            // nothing.
            DALUse.ExecuteSql("update GOAL_SETTING_TABLE set SETTINGVALUE='" + strValue + "' where SETTINGID='" + strSettingID + "'");
        }

        private static frmMrQCWSMain openMain(string strUserID)
        {
            // The user is set before the form is built, because the menus and grids shown depend
            // on who the current user is.
            EmrSysPubVar.setUser(strUserID);
            frmMrQCWSMain frm = new frmMrQCWSMain();
            frm.Show();
            return frm;
        }

        private static void clean()
        {
            // ToList copies OpenForms first, since closing a form removes it from that collection
            // during the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                f.Close();
            }
            List<string> listSQL = new List<string>();
            foreach (string strTable in new string[] { "PAT_MASTER_INDEX", "PAT_VISIT", "MR_ON_LINE", "PATS_IN_HOSPITAL", "EMR_ONLINE_MONITOR", "EMR_ERROR_DETAIL_MASTER", "EMR_PAT_ORDERS" })
            {
                listSQL.Add("delete from " + strTable + " where PATIENT_ID like 'TJ%'");
            }
            listSQL.Add("delete from DEPT_DICT where DEPT_CODE like 'TJ%'");
            listSQL.Add("delete from USERS where USER_ID like 'TJ%'");
            listSQL.Add("delete from USER_DEPT where USER_ID like 'TJ%'");
            listSQL.Add("delete from EMR_USER_STATION where USER_ID like 'TJ%'");
            // Also deletes every AUTHORITY=1 menu row, because the restricted-user test adds one
            // whose item name has no TJ prefix.
            listSQL.Add("delete from EMR_STATION_MENU where ITEM_NAME like 'TJ%' or AUTHORITY=1");
            DALUse.ExecuteSqlTran(listSQL.ToArray());
            // The theory sets one of these to 0 to remove a tab; putting all three back to 1
            // restores every tab for later tests.
            foreach (string strSetting in new string[] { "20090724P002", "20090820P001", "20101216W001" })
            {
                setting(strSetting, "1");
            }
            EmrSysPubVar.setUser("admin");
        }

        // 科室TJ01的在院患者TJ01..TJnn
        private static void insertInPatients(int nCount)
        {
            List<string> listSQL = new List<string>();
            listSQL.Add("insert into DEPT_DICT(DEPT_CODE,DEPT_NAME,INPUT_CODE,SERIAL_NO,DISPLAY_ORDER,OUTP_OR_INP,DEPT_EMR,TOTAL_BED_NUM) values('TJ01','测试内科','CSNK',1,1,1,1,20)");
            for (int i = 1; i <= nCount; i++)
            {
                // "TJ0" + i gives TJ01 to TJ09. Ten or more would give TJ010 and so on, still
                // under the TJ prefix that clean removes.
                string strPatientID = "TJ0" + i;
                listSQL.Add("insert into PAT_MASTER_INDEX(PATIENT_ID,INP_NO,NAME,SEX,DATE_OF_BIRTH) values('" + strPatientID + "','I" + strPatientID + "','患者" + i + "','女','1980-01-01')");
                // Each patient is admitted one day before the database's current time, so the
                // patient counts as currently in hospital in TJ01.
                listSQL.Add("insert into PAT_VISIT(PATIENT_ID,VISIT_ID,ADMISSION_DATE_TIME,DEPT_DISCHARGE_FROM) values('" + strPatientID + "',1,localtimestamp(0) - interval '1 day','TJ01')");
                listSQL.Add("insert into PATS_IN_HOSPITAL(PATIENT_ID,VISIT_ID,DEPT_CODE,BED_NO,PATIENT_CONDITION,ADMISSION_DATE_TIME) values('" + strPatientID + "',1,'TJ01'," + i + ",'一般',localtimestamp(0) - interval '1 day')");
                listSQL.Add("insert into MR_ON_LINE(PATIENT_ID,VISIT_ID,STATUS,DEPT_CODE) values('" + strPatientID + "',1,'0','TJ01')");
            }
            // The whole setup is one transaction, asserted true, so a failed insert stops the test
            // before any form opens.
            Assert.True(DALUse.ExecuteSqlTran(listSQL.ToArray()));
        }

        // 在院选项卡：进入科室TJ01的患者明细
        private static UCMrQCWSMain showPatientList(frmMrQCWSMain frm)
        {
            UCMrQCWSMain uc = Modal.Field<UCMrQCWSMain>(frm, "ucMrQCWSMain1");
            DataGridView dgvDeptTotal = Modal.Field<DataGridView>(uc, "dgvDeptTotal");
            // Single fails the test if the TJ01 row is missing or appears twice. Making its name
            // cell current selects that department before btnStatus loads the patient list.
            dgvDeptTotal.CurrentCell = dgvDeptTotal.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["DEPT_CODE"].Value) == "TJ01").Cells["TOTAL_DEPT_NAME"];
            Modal.Field<Button>(uc, "btnStatus").PerformClick();
            return uc;
        }

        [Fact]
        public void MainWindowLoadsForTheQCDirectorAndForARestrictedUser()
        {
            try
            {
                insertInPatients(1);
                frmMrQCWSMain frm = openMain("admin");
                // Six pages appear when all three tab settings are 1, as clean leaves them.
                Assert.Equal(6, Modal.Field<TabControl>(frm, "tabControl1").TabPages.Count);
                Assert.True(Modal.Field<ToolStripMenuItem>(frm, "病案评分标准设置ToolStripMenuItem").Enabled);
                Assert.True(Modal.Field<ToolStripMenuItem>(frm, "随机抽查ToolStripMenuItem").Available);
                Assert.True(Modal.Field<ToolStripButton>(frm, "toolStripButton1死亡病病例").Available);
                Assert.Contains(Modal.Field<DataGridView>(Modal.Field<UCMrQCWSMain>(frm, "ucMrQCWSMain1"), "dgvDeptTotal").Rows.Cast<DataGridViewRow>(),
                    r => Convert.ToString(r.Cells["DEPT_CODE"].Value) == "TJ01");
                frm.Close();

                //科室质控秘书：标准设置菜单禁用，本权限的菜单行隐藏病历开放申请管理，科室统计只含其所属科室
                DALUse.ExecuteSqlTran(new string[] {
                    "insert into USERS(USER_ID,USER_NAME,DB_USER,USER_DEPT,PASSWORD) values('TJU1','科室秘书','TJU1','TJ02','x')",
                    "insert into USER_DEPT(USER_ID,USER_DEPT) values('TJU1','TJ02')",
                    "insert into EMR_USER_STATION(USER_ID,STATION_NAME,AUTHORITY) values('TJU1','MRQCWS',1)",
                    "insert into EMR_STATION_MENU(STATION_NAME,AUTHORITY,ITEM_NAME,VISIBLE,ENABLED) values('MRQCWS',1,'病历开放申请管理ToolStripMenuItem',0,1)" });
                // TJU1 has authority 1 and department TJ02, so the totals must leave out TJ01. The
                // menu row inserted above hides only the open-request item.
                frm = openMain("TJU1");
                Assert.False(Modal.Field<ToolStripMenuItem>(frm, "病案评分标准设置ToolStripMenuItem").Enabled);
                Assert.False(Modal.Field<ToolStripMenuItem>(frm, "修复已环节质控病历ToolStripMenuItem").Enabled);
                Assert.False(Modal.Field<ToolStripMenuItem>(frm, "病历开放申请管理ToolStripMenuItem").Available);
                Assert.False(Modal.Field<ToolStripMenuItem>(frm, "随机抽查ToolStripMenuItem").Available);
                Assert.DoesNotContain(Modal.Field<DataGridView>(Modal.Field<UCMrQCWSMain>(frm, "ucMrQCWSMain1"), "dgvDeptTotal").Rows.Cast<DataGridViewRow>(),
                    r => Convert.ToString(r.Cells["DEPT_CODE"].Value) == "TJ01");
            }
            finally
            {
                clean();
            }
        }

        [Fact]
        public void RepairSetsTheQCDoctorOfTheVisitsFromTheQCSends()
        {
            try
            {
                insertInPatients(2);
                // One send by admin, for TJ01 only. The repair must copy its sender and send time
                // into TJ01's visit and leave TJ02 without a QC doctor.
                DALUse.ExecuteSql("insert into EMR_ERROR_DETAIL_MASTER(PATIENT_ID,VISIT_ID,SEND_DATE,SEND_USER_ID) values('TJ01',1,'2026-11-02 08:30:00','admin')");
                frmMrQCWSMain frm = openMain("admin");
                Modal.Field<ToolStripMenuItem>(frm, "修复已环节质控病历ToolStripMenuItem").PerformClick();
                Assert.Equal("admin", single("select MRQC_DOCT_ID from PAT_VISIT where PATIENT_ID='TJ01'"));
                // to_char fixes the format, so the copied time is compared to the second.
                Assert.Equal("2026-11-02 08:30:00", single("select to_char(MRQC_DOCT_DATE_TIME,'YYYY-MM-DD HH24:MI:SS') from PAT_VISIT where PATIENT_ID='TJ01'"));
                Assert.Null(single("select MRQC_DOCT_ID from PAT_VISIT where PATIENT_ID='TJ02'"));
            }
            finally
            {
                clean();
            }
        }

        [Fact]
        public void LocateSelectsThePatientAndRandomSamplingLeavesNPatientsVisible()
        {
            try
            {
                insertInPatients(4);
                frmMrQCWSMain frm = openMain("admin");
                UCMrQCWSMain uc = showPatientList(frm);

                // Item 2 of the locate list must be the name column, so a search for "患者3" moves
                // the current row to TJ03.
                using (new Modal(f =>
                {
                    Modal.Field<ComboBox>(f, "cboName").SelectedIndex = 2;
                    Modal.Field<TextBox>(f, "txtValue").Text = "患者3";
                    Modal.Field<Button>(f, "btnOK").PerformClick();
                }))
                {
                    Modal.Field<ToolStripButton>(frm, "toolButton患者查找").PerformClick();
                }
                Assert.Equal("TJ03", uc.dgvPatientList.CurrentRow.Cells["PATIENT_ID"].Value.ToString());

                // Sampling 3 of 4 hides one row instead of removing it, so Rows.Count stays 4
                // while three rows are visible.
                using (new Modal(f =>
                {
                    Modal.Field<TextBox>(f, "txtNum").Text = "3";
                    Modal.Field<Button>(f, "btnOK").PerformClick();
                }))
                {
                    Modal.Field<ToolStripMenuItem>(frm, "随机抽查ToolStripMenuItem").PerformClick();
                }
                Assert.Equal(3, uc.dgvPatientList.Rows.Cast<DataGridViewRow>().Count(r => r.Visible));
                Assert.Equal(4, uc.dgvPatientList.Rows.Count);
            }
            finally
            {
                clean();
            }
        }

        /// <summary>
        /// Setting one id to 0 must remove exactly its own named page and leave five of the six.
        /// </summary>
        [Theory]
        [InlineData("20090724P002", "tabPagePreDischarge")]
        [InlineData("20090820P001", "tabPageArchive")]
        [InlineData("20101216W001", "tabpageMrqcPat")]
        public void EachTabSettingRemovesItsOwnPage(string strSettingID, string strPage)
        {
            try
            {
                setting(strSettingID, "0");
                frmMrQCWSMain frm = openMain("admin");
                List<string> listPages = Modal.Field<TabControl>(frm, "tabControl1").TabPages.Cast<TabPage>().Select(p => p.Name).ToList();
                Assert.Equal(5, listPages.Count);
                Assert.DoesNotContain(strPage, listPages);
            }
            finally
            {
                clean();
            }
        }
    }
}
