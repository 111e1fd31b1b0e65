/*
 * Builds the read queries over the time-limit monitoring table EMR_ONLINE_MONITOR for one patient
 * visit. Each query splices its values into SQL text and returns the first table that DALUse.Query
 * yields. SqlText is the shared quoting helper that the monitoring model and forms also call
 * before putting strings inside SQL literals.
 */
using System;
using System.Data;
using ELBEREX.EmrSysDAL;

namespace ELBEREX.EMRMonitor
{
    /// <summary>
    /// 病历时限监控数据访问
    /// </summary>
    public class EMRMonitorDAL
    {
        /// <summary>
        /// Doubles each single quote so the value can sit between quotes in SQL, e.g. O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        internal static string SqlText(string strValue)
        {
            return strValue == null ? "" : strValue.Replace("'", "''");
        }

        /// <summary>
        /// 患者本次住院的时限监控记录
        /// </summary>
        public static DataTable getPatientOnlineMonitor(string strPatientID, int nVisitID)
        {
            // The LEFT JOIN keeps monitor rows whose ITEM_CODE has no dictionary entry; their
            // name, error code and limit come back null.
            string strSQL = "SELECT a.*,b.ITEM_NAME,b.ERROR_CODE,b.MONITOR_LIMIT FROM EMR_ONLINE_MONITOR a LEFT JOIN EMR_MONITOR_ITEM_DICT b ON a.ITEM_CODE=b.ITEM_CODE"
                + " WHERE a.PATIENT_ID='" + SqlText(strPatientID) + "' AND a.VISIT_ID=" + nVisitID.ToString()
                + " ORDER BY a.START_DATE,a.ITEM_CODE";
            return DALUse.Query(strSQL).Tables[0];
        }

        /// <summary>
        /// 患者本次住院的书写次数监控时段（strErrorCode为空取全部，否则取该缺陷项目的）
        /// </summary>
        public static DataTable getPatientOnlineCountMonitor(string strPatientID, int nVisitID, string strErrorCode)
        {
            // The three zero columns are placeholders for counts filled in later; only count items
            // with DAYS_SPAN above zero are returned.
            string strSQL = "SELECT b.ITEM_CODE,a.DAYS_SPAN,a.WRITE_TIMES,b.START_DATE,b.END_DATE,a.ERROR_UNWRITE_TIMES,"
                + "0 AS TOTAL_WRITE_TIMES,0 AS FINISHED_WRITE_TIMES,0 AS UNFINISHED_WRITE_TIMES"
                + " FROM EMR_MONITOR_COUNT_ITEM_DICT a,EMR_ONLINE_MONITOR b WHERE a.ITEM_CODE=b.ITEM_CODE AND a.DAYS_SPAN>0"
                + " AND b.PATIENT_ID='" + SqlText(strPatientID) + "' AND b.VISIT_ID=" + nVisitID.ToString();
            // A null or empty error code leaves this filter off, so every count item of the visit
            // is returned.
            if (strErrorCode != null && strErrorCode.Length > 0)
            {
                strSQL += " AND a.ERROR_CODE='" + SqlText(strErrorCode) + "'";
            }
            strSQL += " ORDER BY b.ITEM_CODE,b.START_DATE";
            return DALUse.Query(strSQL).Tables[0];
        }
    }
}
