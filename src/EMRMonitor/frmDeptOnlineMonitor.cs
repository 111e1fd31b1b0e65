/*
 * Shows the monitoring items of all in-hospital patients of one chosen department. Choosing a
 * department first refreshes each patient's order copy and monitor rows through EMRMonitorModel,
 * and only then loads the grid, so the grid reflects that refresh.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ELBEREX.EmrSysDAL;
using ELBEREX.EmrSysCom;

namespace ELBEREX.EMRMonitor
{
    /// <summary>
    /// 全科监控明细：科室在院患者的时限监控项目
    /// </summary>
    public partial class frmDeptOnlineMonitor : Form
    {
        public frmDeptOnlineMonitor()
        {
            InitializeComponent();
        }

        private void btnDept_Click(object sender, EventArgs e)
        {
            codeStruc vCodeStruc = EmrSysPubFunction.openCodeInput("deptonline", "");
            // The code picker returns an empty code when no choice was made; in that case nothing
            // changes.
            if (vCodeStruc.codeitem.Length == 0)
            {
                return;
            }
            txtDept.Text = vCodeStruc.codename;
            string strDeptCode = EMRMonitorDAL.SqlText(vCodeStruc.codeitem);
            //更新科室在院患者的时限监控
            string strSQL = "SELECT a.PATIENT_ID,a.VISIT_ID,b.NAME FROM PATS_IN_HOSPITAL a,PAT_MASTER_INDEX b WHERE a.PATIENT_ID=b.PATIENT_ID AND a.DEPT_CODE='" + strDeptCode + "'";
            // One server time is read for all patients, so every refresh uses the same cutoff.
            DateTime dtNow = EmrSysPubFunction.getServerNow();
            foreach (DataRow dr in DALUse.Query(strSQL).Tables[0].Rows)
            {
                s_pat_info patient = new s_pat_info();
                patient.patient_id = dr["PATIENT_ID"].ToString();
                // VISIT_ID is converted through its string form; a non-numeric value throws.
                patient.visit_id = Convert.ToInt32(dr["VISIT_ID"].ToString());
                patient.name = dr["NAME"].ToString();
                // The order sync runs before monitor creation so that order-started items can find
                // their start time.
                EMRMonitorModel.EmrSynchroPatOrder(patient.patient_id, patient.visit_id);
                EMRMonitorModel.createPatientOnlineMonitor(patient, dtNow);
            }
            // TIME_OUT marks rows with a positive limit that are either unfinished past END_DATE
            // by server time, or finished after END_DATE, e.g. END_DATE 10:00 with completion at
            // 11:00 is marked. Rows with LEAVE_TIME 0 are never marked. Items missing from
            // EMR_MONITOR_ITEM_DICT are dropped by the inner join.
            strSQL = "SELECT a.BED_NO,b.NAME,c.PATIENT_ID,d.ITEM_NAME,c.START_DATE,c.END_DATE,c.COMPLETED_DATE,"
                + "CASE WHEN c.LEAVE_TIME>0 AND ((c.COMPLETED_DATE IS NULL AND c.END_DATE<" + DBCustomFunctionUse.ServerNowFunctionName() + ") OR c.COMPLETED_DATE>c.END_DATE) THEN '超时' ELSE '' END AS TIME_OUT"
                + " FROM PATS_IN_HOSPITAL a,PAT_MASTER_INDEX b,EMR_ONLINE_MONITOR c,EMR_MONITOR_ITEM_DICT d"
                + " WHERE a.PATIENT_ID=b.PATIENT_ID AND a.PATIENT_ID=c.PATIENT_ID AND a.VISIT_ID=c.VISIT_ID AND c.ITEM_CODE=d.ITEM_CODE"
                + " AND a.DEPT_CODE='" + strDeptCode + "' ORDER BY a.BED_NO,c.START_DATE,c.ITEM_CODE";
            dgvMonitor.DataSource = DALUse.Query(strSQL).Tables[0];
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
