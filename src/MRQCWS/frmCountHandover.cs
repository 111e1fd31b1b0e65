/*
 * Replaces the base statistics form's query so that the same date-range form counts, per
 * department and creator, the records written from templates whose name contains the handover
 * text. The base form supplies the start and end dates, runs this query and shows the result.
 */
using ELBEREX.EmrSysDAL;

namespace ELBEREX.MRQCWS
{
    /// <summary>
    /// 交接班工作统计分析：按科室、医师统计时间段内书写的交接班记录（模板名称含"交接班"的病历文件）
    /// </summary>
    public partial class frmCountHandover : frmCountMrQCResult
    {
        public frmCountHandover()
        {
            InitializeComponent();
        }

        protected override string getCountSQL(string strStart, string strEnd)
        {
            // This is the database's string concatenation operator, used to build a patient/visit
            // key such as P001/2, so each visit is counted once in the patient count.
            string strJoin = DBCustomFunctionUse.GetStringJoinOperate();
            string strSQL = "SELECT d.DEPT_NAME AS \"科室\",a.CREATOR_NAME AS \"医师\",count(*) AS \"交接班记录份数\",";
            strSQL += " count(distinct a.PATIENT_ID" + strJoin + "'/'" + strJoin + "a.VISIT_ID) AS \"患者数\"";
            strSQL += " FROM MR_FILE_INDEX a JOIN MR_TEMPLET_INDEX b ON a.MR_CODE=b.MR_CODE";
            strSQL += " JOIN PAT_VISIT c ON a.PATIENT_ID=c.PATIENT_ID AND a.VISIT_ID=c.VISIT_ID";
            strSQL += " LEFT JOIN PATS_IN_HOSPITAL h ON a.PATIENT_ID=h.PATIENT_ID AND a.VISIT_ID=h.VISIT_ID";
            // A patient still in PATS_IN_HOSPITAL counts under their current department; otherwise
            // the count falls back to the discharge department.
            strSQL += " LEFT JOIN DEPT_DICT d ON d.DEPT_CODE=coalesce(h.DEPT_CODE,c.DEPT_DISCHARGE_FROM)";
            // strStart and strEnd are already SQL date expressions, so they are appended without
            // quotes.
            strSQL += " WHERE b.MR_NAME LIKE '%交接班%' AND a.CREATE_DATE_TIME>=" + strStart + " AND a.CREATE_DATE_TIME<=" + strEnd;
            strSQL += " GROUP BY d.DEPT_NAME,d.DISPLAY_ORDER,a.CREATOR_NAME ORDER BY d.DISPLAY_ORDER,d.DEPT_NAME,a.CREATOR_NAME";
            return strSQL;
        }
    }
}
