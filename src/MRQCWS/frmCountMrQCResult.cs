/*
 * Counts quality-control sends per department over a date range. btnCount turns the two pickers
 * into SQL date expressions, passes them to the virtual getCountSQL, binds the result and keeps it
 * for Excel export. Subclasses override only getCountSQL, and the column aliases of their query
 * become the grid headers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ELBEREX.EmrSysDAL;
using ELBEREX.EmrSysReport;

namespace ELBEREX.MRQCWS
{
    /// <summary>
    /// 环节质控统计分析：按科室统计时间段内的环节质控次数、人数、缺陷数、扣分及医师确认、质控医师确认的缺陷数
    /// </summary>
    public partial class frmCountMrQCResult : Form
    {
        /// <summary>
        /// This starts empty, so exporting before any count gets an empty table. It is replaced on
        /// each count.
        /// </summary>
        private DataTable m_dtResult = new DataTable();

        public frmCountMrQCResult()
        {
            InitializeComponent();
        }

        private void frmCountMrQCResult_Load(object sender, EventArgs e)
        {
            // This gives the first day of the current month: on day 17, AddDays(1 - 17) moves back
            // 16 days to day 1.
            dtpStart.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            dtpEnd.Value = DateTime.Today;
        }

        /// <summary>
        /// 统计语句（列名即表头）；strStart、strEnd 为时间段起止的SQL日期
        /// </summary>
        protected virtual string getCountSQL(string strStart, string strEnd)
        {
            string strJoin = DBCustomFunctionUse.GetStringJoinOperate();
            // count(*) counts send records; the distinct patient/visit key counts each visit once.
            string strSQL = "SELECT d.DEPT_NAME AS \"科室\",count(*) AS \"质控次数\",count(distinct m.PATIENT_ID" + strJoin + "'/'" + strJoin + "m.VISIT_ID) AS \"质控人数\",";
            strSQL += " coalesce(sum(e.ERROR_COUNT),0) AS \"缺陷数\",coalesce(sum(e.ERROR_SCORE),0) AS \"扣分\",";
            strSQL += " coalesce(sum(e.CONFIRM_COUNT),0) AS \"医师确认数\",coalesce(sum(e.COMMIT_COUNT),0) AS \"质控医师确认数\"";
            strSQL += " FROM EMR_ERROR_DETAIL_MASTER m LEFT JOIN DEPT_DICT d ON m.DEPT_CODE=d.DEPT_CODE";
            // Details are summed per patient, visit and send date before the join, so each send
            // record matches at most one row and the send count is not multiplied. coalesce turns
            // sends with no details into 0.
            strSQL += " LEFT JOIN (SELECT PATIENT_ID,VISIT_ID,SEND_DATE,sum(ERROR_NUMBERS) ERROR_COUNT,sum(ERROR_TOTAL_SCORE) ERROR_SCORE,";
            strSQL += " sum(case when ERROR_CONFIRM=1 then ERROR_NUMBERS else 0 end) CONFIRM_COUNT,sum(case when ERROR_COMMIT=1 then ERROR_NUMBERS else 0 end) COMMIT_COUNT";
            strSQL += " FROM EMR_ERROR_DETAIL GROUP BY PATIENT_ID,VISIT_ID,SEND_DATE) e";
            strSQL += " ON m.PATIENT_ID=e.PATIENT_ID AND m.VISIT_ID=e.VISIT_ID AND m.SEND_DATE=e.SEND_DATE";
            strSQL += " WHERE m.SEND_DATE>=" + strStart + " AND m.SEND_DATE<=" + strEnd;
            strSQL += " GROUP BY d.DEPT_NAME,d.DISPLAY_ORDER ORDER BY d.DISPLAY_ORDER,d.DEPT_NAME";
            return strSQL;
        }

        private void btnCount_Click(object sender, EventArgs e)
        {
            // The start and end dates use different ToDate flags, and the resulting strings are
            // passed straight into the SQL.
            m_dtResult = DALUse.Query(getCountSQL(DBCustomFunctionUse.ToDate(dtpStart.Value.ToString(), true, false),
                DBCustomFunctionUse.ToDate(dtpEnd.Value.ToString(), false, true))).Tables[0];
            dgvResult.DataSource = m_dtResult.DefaultView;
            lblTotal.Text = "共 " + m_dtResult.Rows.Count.ToString() + " 条";
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            // The export uses the grid, the stored result table and the form title.
            frmEmrSysReport.exportExcel(dgvResult, m_dtResult, Text);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
