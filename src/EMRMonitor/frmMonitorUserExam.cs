/*
 * Lists the admission exam groups that apply to the patient's department, each with a check, and
 * saves those checks for the visit. setPatientInfo must run first: it stores the patient, syncs
 * the order copy and loads m_dtExam, which both the grid and btnSave_Click use.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ELBEREX.EmrSysDAL;

namespace ELBEREX.EMRMonitor
{
    /// <summary>
    /// 合理检查质控：患者所在科室适用的入院常规检查组，已开医嘱或质控医师确认的打勾
    /// </summary>
    public partial class frmMonitorUserExam : Form
    {
        private string m_strPatientID = "";
        private int m_nVisitID = 0;
        /// <summary>
        /// Grid source and save input; it stays null until setPatientInfo has run.
        /// </summary>
        private DataTable m_dtExam = null;

        public frmMonitorUserExam()
        {
            InitializeComponent();
        }

        public void setPatientInfo(string strPatientID, int nVisitID)
        {
            m_strPatientID = strPatientID;
            m_nVisitID = nVisitID;
            // The sync runs before the query so that order-based checks see the current orders.
            EMRMonitorModel.EmrSynchroPatOrder(strPatientID, nVisitID);
            // One filter text, spliced into several subqueries.
            string strVisit = "PATIENT_ID='" + EMRMonitorDAL.SqlText(strPatientID) + "' AND VISIT_ID=" + nVisitID.ToString();
            // Returns one row for each item and group pair; the item applies when its DEPT_CODE is
            // '*' or equals the patient's current department in PATS_IN_HOSPITAL. ISCHECKED is
            // true when a saved check above zero exists, or when the visit has an order for any
            // clinic item of the group.
            string strSQL = "SELECT a.ITEM_CODE,a.ITEM_NAME,b.CLINIC_GROUP_CODE,b.CLINIC_GROUP_NAME,"
                + "(EXISTS (SELECT 1 FROM EMR_PAT_MONITOR_EXAM_ITEM c WHERE c.MONITOR_EXMA_ITEM_CODE=a.ITEM_CODE AND c.CLINIC_GROUP_CODE=b.CLINIC_GROUP_CODE AND c.ISCHECKED>0 AND c." + strVisit + ")"
                + " OR EXISTS (SELECT 1 FROM EMR_MONITOR_EXAM_VS_CLINIC d,EMR_PAT_ORDERS o WHERE d.CLINIC_GROUP_CODE=b.CLINIC_GROUP_CODE AND o.ORDER_CODE=d.CLINIC_ITEM_CODE AND o." + strVisit + ")) AS ISCHECKED"
                + " FROM EMR_MONITOR_EXAM_ITEM_DICT a,EMR_MONITOR_EXAM_ITEMS b WHERE a.ITEM_CODE=b.MONITOR_EXMA_ITEM_CODE"
                + " AND (a.DEPT_CODE='*' OR a.DEPT_CODE IN (SELECT DEPT_CODE FROM PATS_IN_HOSPITAL WHERE " + strVisit + "))"
                + " ORDER BY a.ITEM_CODE,b.CLINIC_GROUP_CODE";
            m_dtExam = DALUse.Query(strSQL).Tables[0];
            dgvExam.DataSource = m_dtExam;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits a pending cell edit so that the last checkbox change reaches m_dtExam.
            dgvExam.EndEdit();
            string strPatientIDText = EMRMonitorDAL.SqlText(m_strPatientID);
            List<string> strSQLs = new List<string>();
            // Deletes the visit's saved checks, then reinserts every row, checked or not, in one
            // batch.
            strSQLs.Add("DELETE FROM EMR_PAT_MONITOR_EXAM_ITEM WHERE PATIENT_ID='" + strPatientIDText + "' AND VISIT_ID=" + m_nVisitID.ToString());
            foreach (DataRow dr in m_dtExam.Rows)
            {
                // Stored as 1 or 0. Checks that came only from orders are saved as checked too, so
                // they stay checked even without those orders.
                strSQLs.Add("INSERT INTO EMR_PAT_MONITOR_EXAM_ITEM(PATIENT_ID,VISIT_ID,MONITOR_EXMA_ITEM_CODE,CLINIC_GROUP_CODE,ISCHECKED) VALUES('"
                    + strPatientIDText + "'," + m_nVisitID.ToString() + ",'" + EMRMonitorDAL.SqlText(dr["ITEM_CODE"].ToString()) + "','"
                    + EMRMonitorDAL.SqlText(dr["CLINIC_GROUP_CODE"].ToString()) + "'," + (Convert.ToBoolean(dr["ISCHECKED"]) ? "1" : "0") + ")");
            }
            // The message depends on the boolean that ExecuteSqlTran returns.
            if (DALUse.ExecuteSqlTran(strSQLs.ToArray()))
            {
                MessageBox.Show("保存成功！");
            }
            else
            {
                MessageBox.Show("保存失败！");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
