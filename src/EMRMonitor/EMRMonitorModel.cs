/*
 * Keeps the per-visit monitoring rows current. EmrSynchroPatOrder replaces the visit's copy of
 * orders with the rows the web service returns. createPatientOnlineMonitor then inserts missing
 * monitor rows, fills completion times from written record files and closes rows at discharge.
 * Callers run the sync first, because items with an order-driven start read their start time from
 * EMR_PAT_ORDERS. Both methods send all their statements to DALUse.ExecuteSqlTran as one batch.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ELBEREX.EmrSysDAL;
using EmrSysWebservices;

namespace ELBEREX.EMRMonitor
{
    /// <summary>
    /// 病历时限监控
    /// </summary>
    public class EMRMonitorModel
    {
        /// <summary>
        /// 创建并更新患者本次住院的时限监控记录：
        /// 监控项目自入院（或自动质控医嘱开始）计时，LEAVE_TIME记时限小时数，END_DATE为到期时间；
        /// 书写次数项目自入院为一个监控时段（LEAVE_TIME=0）；COMPLETED_DATE取该项目的首份病历文件；
        /// 出院后STOP_DATE为出院时间，无到期时间的记录以出院时间为END_DATE
        /// </summary>
        public static void createPatientOnlineMonitor(s_pat_info patient, DateTime dtNow)
        {
            // Two copies of the same visit filter, one for the alias v (PAT_VISIT) and one for the
            // alias m (EMR_ONLINE_MONITOR).
            string strVisitV = "v.PATIENT_ID='" + EMRMonitorDAL.SqlText(patient.patient_id) + "' AND v.VISIT_ID=" + patient.visit_id.ToString();
            string strVisitM = "m.PATIENT_ID='" + EMRMonitorDAL.SqlText(patient.patient_id) + "' AND m.VISIT_ID=" + patient.visit_id.ToString();
            string[] strSQLs = new string[3];
            // Adds one row for each dictionary item the visit does not have yet. START_TYPE 1
            // starts at the earliest START_DATE_TIME of a matching order; any other type starts at
            // admission. END_DATE is the start plus MONITOR_LIMIT hours when the limit is above
            // zero, e.g. admission at 08:00 with limit 24 ends at 08:00 the next day. Count items
            // get limit 0 and no END_DATE. A row whose start is null (no matching order) or later
            // than dtNow fails the START_DATE test and is tried again on a later call. NOT EXISTS
            // keeps repeated calls from adding duplicates.
            strSQLs[0] = "INSERT INTO EMR_ONLINE_MONITOR(PATIENT_ID,VISIT_ID,ITEM_CODE,START_DATE,END_DATE,LEAVE_TIME)"
                + " SELECT PATIENT_ID,VISIT_ID,ITEM_CODE,START_DATE,CASE WHEN MONITOR_LIMIT>0 THEN START_DATE+MONITOR_LIMIT*interval '1 hour' END,MONITOR_LIMIT FROM ("
                + "SELECT v.PATIENT_ID,v.VISIT_ID,d.ITEM_CODE,d.MONITOR_LIMIT,CASE WHEN d.START_TYPE=1 THEN (SELECT min(o.START_DATE_TIME)"
                + " FROM EMR_PAT_ORDERS o,EMR_MONITOR_ORDER_DICT r WHERE o.PATIENT_ID=v.PATIENT_ID AND o.VISIT_ID=v.VISIT_ID AND o.ORDER_CODE=r.ORDER_CODE AND r.ITEM_CODE=d.ITEM_CODE)"
                + " ELSE v.ADMISSION_DATE_TIME END AS START_DATE FROM PAT_VISIT v,EMR_MONITOR_ITEM_DICT d WHERE " + strVisitV
                + " UNION ALL SELECT v.PATIENT_ID,v.VISIT_ID,d.ITEM_CODE,0,v.ADMISSION_DATE_TIME FROM PAT_VISIT v,EMR_MONITOR_COUNT_ITEM_DICT d WHERE " + strVisitV
                + ") t WHERE START_DATE<=" + DBCustomFunctionUse.ToDate(dtNow.ToString())
                + " AND NOT EXISTS (SELECT 1 FROM EMR_ONLINE_MONITOR m WHERE m.PATIENT_ID=t.PATIENT_ID AND m.VISIT_ID=t.VISIT_ID AND m.ITEM_CODE=t.ITEM_CODE)";
            // Only rows still lacking COMPLETED_DATE are touched. The value is the earliest
            // CREATE_DATE_TIME among the visit's files whose template maps to the item, and stays
            // null while no such file exists.
            strSQLs[1] = "UPDATE EMR_ONLINE_MONITOR m SET COMPLETED_DATE=(SELECT min(f.CREATE_DATE_TIME) FROM MR_FILE_INDEX f,MR_TEMPLET_INDEX t"
                + " WHERE f.PATIENT_ID=m.PATIENT_ID AND f.VISIT_ID=m.VISIT_ID AND f.MR_CODE=t.MR_CODE AND t.MONITOR_CODE=m.ITEM_CODE)"
                + " WHERE m.COMPLETED_DATE IS NULL AND " + strVisitM;
            // Applies only once DISCHARGE_DATE_TIME is set, and only to rows not yet stopped.
            // coalesce keeps an existing deadline and gives open-ended rows the discharge time.
            strSQLs[2] = "UPDATE EMR_ONLINE_MONITOR m SET STOP_DATE=v.DISCHARGE_DATE_TIME,END_DATE=coalesce(m.END_DATE,v.DISCHARGE_DATE_TIME) FROM PAT_VISIT v"
                + " WHERE v.PATIENT_ID=m.PATIENT_ID AND v.VISIT_ID=m.VISIT_ID AND v.DISCHARGE_DATE_TIME IS NOT NULL AND m.STOP_DATE IS NULL AND " + strVisitM;
            // The insert comes first in the array, so rows created in this call are also covered
            // by the two updates.
            DALUse.ExecuteSqlTran(strSQLs);
        }

        /// <summary>
        /// 从HIS同步患者医嘱到EMR的医嘱副本EMR_PAT_ORDERS
        /// </summary>
        public static void EmrSynchroPatOrder(string strPatientID, int nVisitID)
        {
            string strPatientIDText = EMRMonitorDAL.SqlText(strPatientID);
            List<string> strSQLs = new List<string>();
            // The delete is in the same batch as the inserts, so the copy is replaced as a whole
            // rather than appended to.
            strSQLs.Add("DELETE FROM EMR_PAT_ORDERS WHERE PATIENT_ID='" + strPatientIDText + "' AND VISIT_ID=" + nVisitID.ToString());
            // Orders are fetched before anything is written. If the service returns no rows, the
            // batch holds only the delete and the copy is left empty.
            DataTable dtOrder = EmrSysWebservicesUse.myEmrGetOrderDataSetByPatentID(strPatientID, nVisitID).Tables[0];
            foreach (DataRow dr in dtOrder.Rows)
            {
                // One INSERT for each order row. ToDate turns an empty time into NULL, e.g. an
                // order with no stop time gets a NULL STOP_DATE_TIME.
                strSQLs.Add("INSERT INTO EMR_PAT_ORDERS(PATIENT_ID,VISIT_ID,ORDER_CLASS,ORDER_CODE,ORDER_TEXT,START_DATE_TIME,STOP_DATE_TIME) VALUES('"
                    + strPatientIDText + "'," + nVisitID.ToString() + ",'" + EMRMonitorDAL.SqlText(dr["ORDER_CLASS"].ToString()) + "','"
                    + EMRMonitorDAL.SqlText(dr["ORDER_CODE"].ToString()) + "','" + EMRMonitorDAL.SqlText(dr["ORDER_TEXT"].ToString()) + "',"
                    + DBCustomFunctionUse.ToDate(dr["START_DATE_TIME"].ToString()) + ","
                    + DBCustomFunctionUse.ToDate(dr["STOP_DATE_TIME"].ToString()) + ")");
            }
            DALUse.ExecuteSqlTran(strSQLs.ToArray());
        }
    }
}
