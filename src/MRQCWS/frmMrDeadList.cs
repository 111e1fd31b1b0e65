/*
 * Lists patients whose discharge disposition is death and whose discharge time falls in a chosen
 * date range, with sex, admission and discharge times, discharge department, doctor in charge and
 * a derived record status. Load sets the range to the past month and runs the search once. Each
 * search builds SQL text, runs it through DALUse.Query and binds the first table's default view to
 * the grid. Double-clicking a row opens that patient's record viewer through the static
 * openPatientEMRView.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ELBEREX.EmrSysCom;
using ELBEREX.EmrSysDAL;

namespace ELBEREX.MRQCWS
{
    /// <summary>
    /// 死亡病例：出院日期在时间段内、出院方式为死亡的患者及其科室、经治医师和病历状态
    /// </summary>
    public partial class frmMrDeadList : Form
    {
        DataTable dtDeadList = new DataTable();
        public frmMrDeadList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. ab'c
        /// becomes ab''c; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void frmMrDeadList_Load(object sender, EventArgs e)
        {
            dtpStart.Value = DateTime.Today.AddMonths(-1);
            dtpEnd.Value = DateTime.Today;
            this.dgvDeadList.RegisterExistHeaderColumn();
            btnSearch_Click(null, null);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // INP_NO is read from PAT_MASTER_INDEX when MrQCWSDAL.blINPNO is true, otherwise from
            // PAT_VISIT.
            string strSql = "SELECT b.PATIENT_ID,b.VISIT_ID," + (MrQCWSDAL.blINPNO ? "c.INP_NO," : "b.INP_NO,");
            strSql += " c.NAME,c.SEX,b.ADMISSION_DATE_TIME,b.DISCHARGE_DATE_TIME,d.DEPT_NAME,b.DOCTOR_IN_CHARGE,";
            // The WHEN branches are tested in order and the first match wins: an archived record
            // shows 已归档 whatever its doctor status. A negative doctor status with no archive or
            // receive date yields NULL.
            strSql += " case when b.CATALOG_DATE is not null then '已归档' when b.PAPER_MR_RECEIVE_DATE is not null then '已签收'";
            strSql += " when b.MR_DOCTOR_PART_STATUS>=3 then '已提交' when b.MR_DOCTOR_PART_STATUS=2 then '质控'";
            strSql += " when b.MR_DOCTOR_PART_STATUS=1 then '完成' when b.MR_DOCTOR_PART_STATUS=0 then '书写' end AS MR_STATUS";
            strSql += " FROM PAT_VISIT b JOIN PAT_MASTER_INDEX c ON b.PATIENT_ID=c.PATIENT_ID LEFT JOIN DEPT_DICT d ON b.DEPT_DISCHARGE_FROM=d.DEPT_CODE";
            strSql += " WHERE b.DISCHARGE_DISPOSITION='死亡'";
            // Both bounds are inclusive (>= start, <= end).
            strSql += " AND b.DISCHARGE_DATE_TIME>=" + DBCustomFunctionUse.ToDate(dtpStart.Value.ToString(), true, false);
            strSql += " AND b.DISCHARGE_DATE_TIME<=" + DBCustomFunctionUse.ToDate(dtpEnd.Value.ToString(), false, true);
            // The list is narrowed to the user's user_dept departments only on the MRQCWS station
            // with authority above zero. Otherwise every department is shown.
            if (EmrSysPubVar.getStationName() == "MRQCWS" && EmrSysPubFunction.getUserAuthority() > 0)
            {
                strSql += " AND (b.DEPT_DISCHARGE_FROM in(select user_dept from user_dept where user_id='" + SqlText(EmrSysPubVar.getUserID()) + "') ) ";
            }
            strSql += " ORDER BY d.DISPLAY_ORDER,b.DISCHARGE_DATE_TIME";

            // Each search replaces the table held in the field, so the grid always shows the
            // latest query.
            dtDeadList = DALUse.Query(strSql).Tables[0];
            this.dgvDeadList.DataSource = dtDeadList.DefaultView;
            this.lblTotal.Text = "共 " + dtDeadList.Rows.Count.ToString() + " 人";
        }

        /// <summary>
        /// 查看列表中选中患者的病历（待确认修正病历同用）
        /// </summary>
        internal static void openPatientEMRView(DataGridView dgv)
        {
            // Nothing happens when no row is selected.
            if (dgv.SelectedRows.Count <= 0)
                return;
            DataGridViewRow row = dgv.SelectedRows[0];
            frmPatientEMRView frm = new frmPatientEMRView();
            // Any grid passed in must have PATIENT_ID, VISIT_ID and NAME cells; VISIT_ID is
            // converted through its string form to int.
            frm.setPatientInfo(row.Cells["PATIENT_ID"].Value.ToString(), Convert.ToInt32(row.Cells["VISIT_ID"].Value.ToString()), row.Cells["NAME"].Value.ToString());
            // ShowDialog blocks until the viewer closes, so Dispose runs only after the user is
            // done.
            frm.ShowDialog();
            frm.Dispose();
        }

        private void dgvDeadList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            openPatientEMRView(this.dgvDeadList);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
