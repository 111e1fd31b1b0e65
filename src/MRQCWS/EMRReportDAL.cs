/*
 * Produces the figures and patient lists for medical-record quality reports: per-department
 * counts, scores and overdue records; patients by diagnosis, operation, department and day; error
 * statistics; record-edit approvals; and per-doctor and per-department review workloads. Each
 * public method builds a SQL SELECT as text. Date bounds come from DBCustomFunctionUse.ToDate and
 * text arguments pass through EscapeSql. List methods return the first table of DALUse.Query, or
 * null when that DataSet has no table. Count and score methods turn the scalar from
 * DALUse.GetSingle into int or decimal, defaulting to 0 when it is null. The class holds no
 * fields, so calls need no set order; the overdue methods first read their day limits from
 * HOSPITAL_CONFIG.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ELBEREX.EmrSysDAL;

namespace ELBEREX.MRQCWS
{
    /// <summary>
    /// EMR报表数据访问类
    /// </summary>
    public class EMRReportDAL
    {
        /// <summary>
        /// 获取归档病例总数
        /// </summary>
        /// <param name="strDeptCode"></param>
        /// <param name="dtStart"></param>
        /// <param name="dtEnd"></param>
        /// <returns></returns>
        public int FunGetDischargePatientCount(string strDeptCode, DateTime dtStart, DateTime dtEnd)
        {
            // Counts visits discharged from one department whose paper record was received within
            // the inclusive range dtStart..dtEnd; each bound goes through
            // DBCustomFunctionUse.ToDate.
            string strSQL;
            int nRet = 0;

            strSQL = "SELECT count(PATIENT_ID) as TOTAL_PATIENT ";
            strSQL += " FROM PAT_VISIT ";
            // EscapeSql doubles single quotes so the department code stays inside its literal, for
            // example A'B becomes A''B; a null code concatenates as an empty string.
            strSQL += " WHERE  DEPT_DISCHARGE_FROM='" + EscapeSql(strDeptCode) + "' ";
            // dtStart.ToString() uses the current culture's default date format, so the text
            // handed to ToDate depends on the thread culture.
            strSQL += " AND PAPER_MR_RECEIVE_DATE>=" + DBCustomFunctionUse.ToDate(dtStart.ToString());
            strSQL += " AND PAPER_MR_RECEIVE_DATE<=" + DBCustomFunctionUse.ToDate(dtEnd.ToString());

            // GetSingle yields the scalar count; a null result leaves nRet at 0 instead of failing
            // the conversion.
            object obj = DALUse.GetSingle(strSQL);
            if (obj != null)
            {
                nRet = Convert.ToInt32(obj.ToString());
            }

            return nRet;
        }

        /// <summary>
        /// 取住院科室
        /// </summary>
        /// <returns></returns>
        public DataTable getInpDept()
        {
            
            // Returns inpatient departments (OUTP_OR_INP=1) that have DEPT_EMR above zero, in
            // DISPLAY_ORDER order; the result is null, not an empty table, when the DataSet comes
            // back with no tables, so callers must check for null.
            DataTable itemTable = new DataTable();
            DataSet DT = new DataSet();
            string strSQL = "SELECT * FROM DEPT_DICT "
            + " WHERE OUTP_OR_INP=1 AND DEPT_EMR>0 ORDER BY  DISPLAY_ORDER";

            DT = DALUse.Query(strSQL);

            // Only the first table is used; any other tables in the DataSet are ignored.
            if (DT.Tables.Count > 0)
            {
                itemTable = DT.Tables[0];
            }
            else { itemTable = null; }

            return itemTable;
        }

        /// <summary>
        /// 取住院科室
        /// </summary>
        /// <returns></returns>
        public DataTable getInOrOutDept(int nFlag)
        {

            DataTable itemTable = new DataTable();
            DataSet DT = new DataSet();
            // Same filter as getInpDept plus internal_or_sergery; nFlag is written as a quoted
            // string, so a value of 1 compares internal_or_sergery against the text '1'.
            string strSQL = "SELECT * FROM DEPT_DICT "
            + " WHERE OUTP_OR_INP=1 AND DEPT_EMR>0 and internal_or_sergery='" + nFlag.ToString() + "' ORDER BY  DISPLAY_ORDER";

            DT = DALUse.Query(strSQL);

            if (DT.Tables.Count > 0)
            {
                itemTable = DT.Tables[0];
            }
            else { itemTable = null; }

            return itemTable;
        }

        /// <summary>
        /// 取得超期病历总数
        /// </summary>
        /// <returns></returns>
        public int getDeptDelayCommitMrCount(string strDeptCode, DateTime dtStart, DateTime dtEnd)
        {
            // Counts overdue records as the sum of two counts: surviving discharges whose
            // PAPER_MR_OFFSET_DAYS exceeds MR_DELAY_DAYS, plus deaths whose offset exceeds
            // MR_DEATH_DELAY_DAYS.
            int nTotal = 0;

            //超期病历数=病案首页归档天数超单病案首页生存出院超期标准+无病案首页死亡出院病人超期天数总数
            string strSQL;

            int nDaysDelayAlive=0;
            int nDaysDelayDead = 0;
           
            // Reads the two day limits from HOSPITAL_CONFIG; only the first row is consulted, and
            // a NULL column leaves its limit at 0.
            strSQL = "SELECT MR_DELAY_DAYS,MR_DEATH_DELAY_DAYS FROM HOSPITAL_CONFIG";
            DataSet mydsDict = new DataSet();
            mydsDict = DALUse.Query(strSQL);
            // Tables[0] is indexed directly here, so this method expects Query to return at least
            // one table.
            if (mydsDict.Tables[0].Rows.Count > 0)
            {
                if (mydsDict.Tables[0].Rows[0]["MR_DELAY_DAYS"] != DBNull.Value)
                {
                    nDaysDelayAlive = Convert.ToInt32(mydsDict.Tables[0].Rows[0]["MR_DELAY_DAYS"].ToString());
                }
                if (mydsDict.Tables[0].Rows[0]["MR_DEATH_DELAY_DAYS"] != DBNull.Value)
                {
                    nDaysDelayDead = Convert.ToInt32(mydsDict.Tables[0].Rows[0]["MR_DEATH_DELAY_DAYS"].ToString());
                }

            }
            // If either limit is zero or negative, no count query runs and the result is 0; for
            // example limits of 7 and 0 return 0 even when alive records are late.
            if ((nDaysDelayAlive <= 0) || (nDaysDelayDead <= 0))
            {
                return 0;
            }

            strSQL = "SELECT count(PATIENT_ID) as TOTAL_UN_COMMIT ";
            strSQL += " FROM PAT_VISIT ";
            // The comparison is strictly greater than: with MR_DELAY_DAYS = 7, a record with
            // offset 7 is on time and one with offset 8 is overdue.
            strSQL += " WHERE  (PAPER_MR_RECEIVE_DATE is not NULL)  and PAPER_MR_OFFSET_DAYS>" + nDaysDelayAlive.ToString();
            strSQL += " AND PAPER_MR_RECEIVE_DATE>=" + DBCustomFunctionUse.ToDate(dtStart.ToString());
            strSQL += " AND PAPER_MR_RECEIVE_DATE<=" + DBCustomFunctionUse.ToDate(dtEnd.ToString());
            // Visits whose discharge_disposition is anything other than the death value fall into
            // the alive group; the next query takes exactly the death value, so no visit is
            // counted twice.
            strSQL += " AND DEPT_DISCHARGE_FROM='" + EscapeSql(strDeptCode) + "' and discharge_disposition<>'死亡'";

            int nAliveCount = 0;

            object obj = DALUse.GetSingle(strSQL);
            if (obj != null)
            {
                nAliveCount = Convert.ToInt32(obj.ToString());
            }

            strSQL = "SELECT count(PATIENT_ID) as TOTAL_UN_COMMIT ";
            strSQL += " FROM PAT_VISIT ";
            // The death group uses its own limit; with MR_DEATH_DELAY_DAYS = 14, a death record
            // with offset 10 is not counted, but it would have been counted under a 7-day alive
            // limit.
            strSQL += " WHERE  (PAPER_MR_RECEIVE_DATE is not NULL)  and PAPER_MR_OFFSET_DAYS>" + nDaysDelayDead.ToString();
            strSQL += " AND PAPER_MR_RECEIVE_DATE>=" + DBCustomFunctionUse.ToDate(dtStart.ToString());
            strSQL += " AND PAPER_MR_RECEIVE_DATE<=" + DBCustomFunctionUse.ToDate(dtEnd.ToString());
            strSQL += " AND DEPT_DISCHARGE_FROM='" + EscapeSql(strDeptCode) + "' and discharge_disposition='死亡'";

            int nDeadCount = 0;

            obj = DALUse.GetSingle(strSQL);
            if (obj != null)
            {
                nDeadCount = Convert.ToInt32(obj.ToString());
            }

            // Example: 5 alive records over 7 days plus 2 death records over 14 days gives 7.
            nTotal = nAliveCount + nDeadCount;

            return nTotal;
        }

        /// <summary>
        /// 获取出院病人总数
        /// </summary>
        /// <param name="strDeptCode"></param>
        /// <param name="dtStart"></param>
        /// <param name="dtEnd"></param>
        /// <returns></returns>
        public int getDischargePatientCount(string strDeptCode,DateTime dtStart,DateTime dtEnd)
        {
            // Counts discharged visits for a department whose paper record has a receive date
            // within the range.
            string strSQL;
            int nRet = 0;

            strSQL = "SELECT count(PATIENT_ID) as TOTAL_UN_COMMIT ";
            strSQL += " FROM PAT_VISIT ";
            // The IS NOT NULL test changes nothing in the result, because the range comparisons
            // below already exclude NULL receive dates; the count equals
            // FunGetDischargePatientCount for the same inputs.
            strSQL += " WHERE  (PAPER_MR_RECEIVE_DATE is not NULL)  and DEPT_DISCHARGE_FROM='" + EscapeSql(strDeptCode) + "' ";
            strSQL += " AND PAPER_MR_RECEIVE_DATE>=" + DBCustomFunctionUse.ToDate(dtStart.ToString());
            strSQL += " AND PAPER_MR_RECEIVE_DATE<=" + DBCustomFunctionUse.ToDate(dtEnd.ToString());

            object obj = DALUse.GetSingle(strSQL);
            if (obj != null)
            {
                nRet = Convert.ToInt32(obj.ToString());
            }

            return nRet;
        }

        /// <summary>
        /// 获取出院病人病历评价得分
        /// </summary>
        /// <param name="strDeptCode"></param>
        /// <param name="dtStart"></param>
        /// <param name="dtEnd"></param>
        /// <param name="strQuality"></param>
        /// <returns></returns>
        public int getDischargePatientQuality(string strDeptCode, DateTime dtStart, DateTime dtEnd, string strQuality)
        {
            // Narrows the receive-date count to visits whose MR_QUALITY equals strQuality exactly;
            // the match is on the whole text, not a pattern.
            string strSQL;
            int nRet = 0;

            strSQL = "SELECT count(PATIENT_ID) as TOTAL_UN_COMMIT ";
            strSQL += " FROM PAT_VISIT ";
            strSQL += " WHERE  (PAPER_MR_RECEIVE_DATE is not NULL)  and DEPT_DISCHARGE_FROM='" + EscapeSql(strDeptCode) + "' ";
            strSQL += " AND PAPER_MR_RECEIVE_DATE>=" + DBCustomFunctionUse.ToDate(dtStart.ToString());
            strSQL += " AND PAPER_MR_RECEIVE_DATE<=" + DBCustomFunctionUse.ToDate(dtEnd.ToString());
            strSQL += " AND MR_QUALITY='" + EscapeSql(strQuality) + "'";

            object obj = DALUse.GetSingle(strSQL);
            if (obj != null)
            {
                nRet = Convert.ToInt32(obj.ToString());
            }

            return nRet;
        }

        /// <summary>
        /// 取诊疗科室
        /// </summary>
        /// <returns></returns>
        public DataTable getExamDept()
        {

            // Returns departments with OUTP_OR_INP=2. Unlike the inpatient queries, it has no
            // DEPT_EMR filter.
            DataTable itemTable = new DataTable();
            DataSet DT = new DataSet();
            string strSQL = "SELECT * FROM DEPT_DICT "
            + " WHERE OUTP_OR_INP=2 ORDER BY  DISPLAY_ORDER";

            DT = DALUse.Query(strSQL);

            if (DT.Tables.Count > 0)
            {
                itemTable = DT.Tables[0];
            }
            else { itemTable = null; }

            return itemTable;
        }

        /// <summary>
        /// 获取病历分类评分统计
        /// </summary>
        /// <param name="strDeptCode"></param>
        /// <param name="dtStart"></param>
        /// <param name="dtEnd"></param>
        /// <param name="nType">1 甲级 2 乙级</param>
        /// <returns></returns>
        public int getDeptDischargeCount(string strDeptCode, DateTime dtStart, DateTime dtEnd,int nType)
        {
            // Counts a department's received records in the range, optionally limited to one
            // MR_SCORE band chosen by nType.
            string strSQL;
            int nRet = 0;

            strSQL = "SELECT count(PATIENT_ID) as TOTAL_UN_COMMIT ";
            strSQL += " FROM PAT_VISIT  ";
            strSQL += " WHERE DEPT_DISCHARGE_FROM='" + EscapeSql(strDeptCode) + "' ";
            strSQL += " AND PAPER_MR_RECEIVE_DATE>=" + DBCustomFunctionUse.ToDate(dtStart.ToString());
            strSQL += " AND PAPER_MR_RECEIVE_DATE<=" + DBCustomFunctionUse.ToDate(dtEnd.ToString());

            // nType 1 keeps scores above 90; nType 2 keeps scores above 70 up to and including 90.
            // Any other value adds no score filter, so the plain total is returned.
            switch (nType)
            {
                case 1:
                    strSQL += " AND MR_SCORE>90";//甲级
                    break;
                case 2:
                    // Worked bounds: a score of 90 counts under nType 2, not nType 1; 70 counts
                    // under neither; 70.5 counts under nType 2.
                    strSQL += " AND MR_SCORE<=90 AND MR_SCORE>70";//乙级
                    break;
            }

            object obj = DALUse.GetSingle(strSQL);
            if (obj != null)
            {
                nRet = Convert.ToInt32(obj.ToString());
            }

            return nRet;
        }

        /// <summary>
        /// 通过疾病ICD查得患某种主要诊断患者信息
        /// </summary>
        /// <param name="strItemCode"></param>
        /// <param name="strItemName"></param>
        /// <param name="dtStart"></param>
        /// <param name="dtEnd"></param>
        /// <returns></returns>
        public DataTable getDiagnosePatientList(string strItemCode, string strItemName, DateTime dtStart, DateTime dtEnd)
        {

            // Lists patients discharged in the range whose first diagnosis of type '3' contains
            // strItemName; strItemCode plays no part in the query.
            DataTable itemTable = new DataTable();
            DataSet DT = new DataSet();
            string strSQL = " SELECT distinct a.PATIENT_ID,a.INP_NO,a.NAME,a.SEX,a.DATE_OF_BIRTH,b.VISIT_ID,b.CHARGE_TYPE,b.ADMISSION_DATE_TIME,";
            strSQL += " b.DISCHARGE_DATE_TIME,b.DEPT_DISCHARGE_FROM,b.TOTAL_PAYMENTS,b.mailing_address,b.DOCTOR_IN_CHARGE,c.DIAGNOSIS_DESC,c.TREAT_RESULT";
            // Joins the master index, visits and diagnoses on PATIENT_ID, and visits to diagnoses
            // also on VISIT_ID, giving one row per matching visit and diagnosis; DISTINCT removes
            // exact duplicate rows.
            strSQL += " FROM PAT_MASTER_INDEX a, PAT_VISIT b,DIAGNOSIS c ";
            strSQL += " WHERE (a.PATIENT_ID = b.PATIENT_ID) ";
            strSQL += " AND (b.PATIENT_ID = c.PATIENT_ID)";
            strSQL += " AND (b.VISIT_ID = c.VISIT_ID) ";
            strSQL += " AND b.DISCHARGE_DATE_TIME>=" + DBCustomFunctionUse.ToDate(dtStart.ToString());
            strSQL += " AND b.DISCHARGE_DATE_TIME<=" + DBCustomFunctionUse.ToDate(dtEnd.ToString());
            strSQL += " AND (c.diagnosis_type='3') ";
            strSQL += " AND (c.DIAGNOSIS_NO=1) ";
            // The name is matched as a substring with LIKE. Quotes are escaped, but % and _ inside
            // strItemName still act as wildcards, and an empty name matches every description.
            strSQL += " AND (c.DIAGNOSIS_DESC like '%" + EscapeSql(strItemName) + "%')";
            // The ORDER BY names DISCHARGE_DATE_TIME without a table alias; only b supplies that
            // column, so the name is unambiguous.
            strSQL += " ORDER BY DISCHARGE_DATE_TIME";

            DT = DALUse.Query(strSQL);

            if (DT.Tables.Count > 0)
            {
                itemTable = DT.Tables[0];
            }
            else { itemTable = null; }

            return itemTable;
        }

        /// <summary>
        /// Lists patients operated on within the range, dated by OPERATING_DATE rather than
        /// discharge, whose operation description contains strItemName; the final chief diagnosis
        /// of each visit is joined in for its description and outcome.
        /// </summary>
        public DataTable getOperationPatientList(string strItemCode, string strItemName, DateTime dtStart, DateTime dtEnd)
        {

            DataTable itemTable = new DataTable();
            DataSet DT = new DataSet();
            string strSQL = " SELECT distinct a.PATIENT_ID,a.INP_NO,a.NAME,a.SEX,a.DATE_OF_BIRTH,b.VISIT_ID,b.CHARGE_TYPE,b.ADMISSION_DATE_TIME,";
            strSQL += " b.DISCHARGE_DATE_TIME,b.DEPT_DISCHARGE_FROM,b.TOTAL_PAYMENTS,b.mailing_address,b.DOCTOR_IN_CHARGE,c.OPERATION_DESC,c.OPERATOR,c.OPERATING_DATE,d.DIAGNOSIS_DESC,d.TREAT_RESULT";
            strSQL += " FROM PAT_MASTER_INDEX a, PAT_VISIT b,operation c,FINAL_CHIEF_DIAGNOSIS d ";
            strSQL += " WHERE (a.PATIENT_ID = b.PATIENT_ID) ";
            strSQL += " AND (b.PATIENT_ID = c.PATIENT_ID)";
            strSQL += " AND (b.VISIT_ID = c.VISIT_ID) ";
            // The patient join to d is produced by DBCustomFunctionUse.GetJoinString, while the
            // visit join is a plain equality; visits without a FINAL_CHIEF_DIAGNOSIS row drop out.
            strSQL += " AND (" + DBCustomFunctionUse.GetJoinString("d.PATIENT_ID", "b.PATIENT_ID") + ") AND (d.VISIT_ID = b.VISIT_ID)";
            strSQL += " AND c.OPERATING_DATE>=" + DBCustomFunctionUse.ToDate(dtStart.ToString());
            strSQL += " AND c.OPERATING_DATE<=" + DBCustomFunctionUse.ToDate(dtEnd.ToString());
            // A visit with several matching operations yields one row per operation, because
            // operation columns are part of the DISTINCT select.
            strSQL += " AND (c.OPERATION_DESC like '%" + EscapeSql(strItemName) + "%')";
            strSQL += " ORDER BY OPERATING_DATE";

            DT = DALUse.Query(strSQL);

            if (DT.Tables.Count > 0)
            {
                itemTable = DT.Tables[0];
            }
            else { itemTable = null; }

            return itemTable;
        }

        /// <summary>
        /// Same query shape as getOperationPatientList, but matches the surgeon exactly: OPERATOR
        /// must equal strItemName in full.
        /// </summary>
        public DataTable getOperatorPatientList(string strItemCode, string strItemName, DateTime dtStart, DateTime dtEnd)
        {

            DataTable itemTable = new DataTable();
            DataSet DT = new DataSet();
            string strSQL = " SELECT distinct a.PATIENT_ID,a.INP_NO,a.NAME,a.SEX,a.DATE_OF_BIRTH,b.VISIT_ID,b.CHARGE_TYPE,b.ADMISSION_DATE_TIME,";
            strSQL += " b.DISCHARGE_DATE_TIME,b.DEPT_DISCHARGE_FROM,b.TOTAL_PAYMENTS,b.mailing_address,b.DOCTOR_IN_CHARGE,c.OPERATION_DESC,c.OPERATOR,c.OPERATING_DATE,d.DIAGNOSIS_DESC,d.TREAT_RESULT";
            strSQL += " FROM PAT_MASTER_INDEX a, PAT_VISIT b,operation c,FINAL_CHIEF_DIAGNOSIS d ";
            strSQL += " WHERE (a.PATIENT_ID = b.PATIENT_ID) ";
            strSQL += " AND (b.PATIENT_ID = c.PATIENT_ID)";
            strSQL += " AND (b.VISIT_ID = c.VISIT_ID) ";
            strSQL += " AND (" + DBCustomFunctionUse.GetJoinString("d.PATIENT_ID", "b.PATIENT_ID") + ") AND (d.VISIT_ID = b.VISIT_ID)";
            strSQL += " AND c.OPERATING_DATE>=" + DBCustomFunctionUse.ToDate(dtStart.ToString());
            strSQL += " AND c.OPERATING_DATE<=" + DBCustomFunctionUse.ToDate(dtEnd.ToString());
            strSQL += " AND (c.OPERATOR= '" + EscapeSql(strItemName) + "')";
            strSQL += " ORDER BY OPERATING_DATE";

            DT = DALUse.Query(strSQL);

            if (DT.Tables.Count > 0)
            {
                itemTable = DT.Tables[0];
            }
            else { itemTable = null; }

            return itemTable;
        }

        /// <summary>
        /// 按出院科室查手术患者
        /// </summary>
        /// <param name="strItemCode"></param>
        /// <param name="strItemName"></param>
        /// <param name="dtStart"></param>
        /// <param name="dtEnd"></param>
        /// <returns></returns>
        public DataTable getDeptPatientList(string strItemCode, string strItemName, DateTime dtStart, DateTime dtEnd)
        {
            // Lists operations dated in the range for visits discharged from the department in
            // strItemCode; here strItemName is the argument left out of the query.
            DataTable itemTable = new DataTable();
            DataSet DT = new DataSet();
            string strSQL = " SELECT distinct ";
            // DEPT_DISCHARGE_FROM appears twice in the select list, so the result table carries
            // two columns from the same source field.
            strSQL += " a.PATIENT_ID,a.INP_NO,a.NAME,a.SEX,a.DATE_OF_BIRTH,b.VISIT_ID,b.CHARGE_TYPE,b.ADMISSION_DATE_TIME,b.DEPT_DISCHARGE_FROM,";
            strSQL += " b.DISCHARGE_DATE_TIME,b.DEPT_DISCHARGE_FROM,b.TOTAL_PAYMENTS,b.mailing_address,b.DOCTOR_IN_CHARGE,c.OPERATION_DESC,c.OPERATOR,c.OPERATING_DATE,d.DIAGNOSIS_DESC,d.TREAT_RESULT";
            strSQL += " FROM PAT_MASTER_INDEX a, PAT_VISIT b,operation c,FINAL_CHIEF_DIAGNOSIS d ";
            strSQL += " WHERE (a.PATIENT_ID = b.PATIENT_ID) ";
            strSQL += " AND (b.PATIENT_ID = c.PATIENT_ID)";
            strSQL += " AND (b.VISIT_ID = c.VISIT_ID) ";
            // The diagnosis join is a direct equality on both keys here, not the GetJoinString
            // form used by the other operation lists.
            strSQL += " AND (b.PATIENT_ID = d.PATIENT_ID) AND (b.VISIT_ID = d.VISIT_ID)";
            strSQL += " AND c.OPERATING_DATE>=" + DBCustomFunctionUse.ToDate(dtStart.ToString());
            strSQL += " AND c.OPERATING_DATE<=" + DBCustomFunctionUse.ToDate(dtEnd.ToString());
            strSQL += " AND (b.DEPT_DISCHARGE_FROM= '" + EscapeSql(strItemCode) + "')";
            strSQL += " ORDER BY OPERATING_DATE";

            DT = DALUse.Query(strSQL);

            if (DT.Tables.Count > 0)
            {
                itemTable = DT.Tables[0];
            }
            else { itemTable = null; }

            return itemTable;
        }

        /// <summary>
        /// 通过出院日期段查找死亡病人
        /// </summary>
        /// <param name="dtStart"></param>
        /// <param name="dtEnd"></param>
        /// <returns></returns>
        public DataTable getDeadPatientList(DateTime dtStart, DateTime dtEnd)
        {

            // Lists patients discharged in the range whose final chief diagnosis has treat_result
            // equal to the death value, with the autopsy indicator added to the usual columns.
            DataTable itemTable = new DataTable();
            DataSet DT = new DataSet();
            string strSQL = " SELECT distinct a.PATIENT_ID,a.INP_NO,a.NAME,a.SEX,a.DATE_OF_BIRTH,b.VISIT_ID,b.CHARGE_TYPE,b.ADMISSION_DATE_TIME,";
            strSQL += " b.DISCHARGE_DATE_TIME,b.DEPT_DISCHARGE_FROM,b.autopsy_indicator,b.TOTAL_PAYMENTS,b.mailing_address,b.DOCTOR_IN_CHARGE,c.DIAGNOSIS_DESC,c.TREAT_RESULT";
            strSQL += " FROM PAT_MASTER_INDEX a, PAT_VISIT b,final_chief_diagnosis c ";
            strSQL += " WHERE (a.PATIENT_ID = b.PATIENT_ID) ";
            strSQL += " AND (b.PATIENT_ID = c.PATIENT_ID)";
            strSQL += " AND (b.VISIT_ID = c.VISIT_ID) ";
            strSQL += " AND b.DISCHARGE_DATE_TIME>=" + DBCustomFunctionUse.ToDate(dtStart.ToString());
            strSQL += " AND b.DISCHARGE_DATE_TIME<=" + DBCustomFunctionUse.ToDate(dtEnd.ToString());
            strSQL += " AND (c.treat_result='死亡') ";
            strSQL += " ORDER BY DISCHARGE_DATE_TIME";

            DT = DALUse.Query(strSQL);

            if (DT.Tables.Count > 0)
            {
                itemTable = DT.Tables[0];
            }
            else { itemTable = null; }

            return itemTable;
        }

        /// <summary>
        /// 急诊患者信息
        /// </summary>
        /// <param name="dtStart"></param>
        /// <param name="dtEnd"></param>
        /// <returns></returns>
        public DataTable getEmerPatientList(DateTime dtStart, DateTime dtEnd)
        {

            // Lists patients discharged in the range who have emer_treat_times above zero,
            // together with their emergency and ESC_EMER_TIMES counts and their final chief
            // diagnosis.
            DataTable itemTable = new DataTable();
            DataSet DT = new DataSet();
            string strSQL = " SELECT distinct a.PATIENT_ID,a.INP_NO,a.NAME,a.SEX,a.DATE_OF_BIRTH,b.VISIT_ID,b.CHARGE_TYPE,b.ADMISSION_DATE_TIME,";
            strSQL += " b.DISCHARGE_DATE_TIME,b.DEPT_DISCHARGE_FROM,b.emer_treat_times,b.ESC_EMER_TIMES,b.TOTAL_PAYMENTS,b.mailing_address,b.DOCTOR_IN_CHARGE,c.DIAGNOSIS_DESC,c.TREAT_RESULT";
            strSQL += " FROM PAT_MASTER_INDEX a, PAT_VISIT b,final_chief_diagnosis c ";
            strSQL += " WHERE (a.PATIENT_ID = b.PATIENT_ID) ";
            strSQL += " AND (b.PATIENT_ID = c.PATIENT_ID)";
            strSQL += " AND (b.VISIT_ID = c.VISIT_ID) ";
            strSQL += " AND b.DISCHARGE_DATE_TIME>=" + DBCustomFunctionUse.ToDate(dtStart.ToString());
            strSQL += " AND b.DISCHARGE_DATE_TIME<=" + DBCustomFunctionUse.ToDate(dtEnd.ToString());

            strSQL += " AND b.emer_treat_times>0 ";

            strSQL += " ORDER BY DISCHARGE_DATE_TIME";

            DT = DALUse.Query(strSQL);

            if (DT.Tables.Count > 0)
            {
                itemTable = DT.Tables[0];
            }
            else { itemTable = null; }

            return itemTable;
        }

        /// <summary>
        /// Lists patients admitted on the calendar day of dtStart; the time part of dtStart is
        /// ignored.
        /// </summary>
        public DataTable getDayPatientInList(DateTime dtStart)
        {

            DataTable itemTable = new DataTable();
            DataSet DT = new DataSet();
            string strSQL = " SELECT distinct a.PATIENT_ID,a.INP_NO,a.NAME,a.SEX,a.DATE_OF_BIRTH,b.VISIT_ID,b.CHARGE_TYPE,b.ADMISSION_DATE_TIME,b.DEPT_ADMISSION_TO,";
            strSQL += " b.DISCHARGE_DATE_TIME,b.DEPT_DISCHARGE_FROM,b.TOTAL_PAYMENTS,b.mailing_address,b.DOCTOR_IN_CHARGE";
            strSQL += " FROM PAT_MASTER_INDEX a, PAT_VISIT b ";
            strSQL += " WHERE (a.PATIENT_ID = b.PATIENT_ID) ";
            // The bounds are built from the date alone: for an input of 2 March at 14:30, the
            // window runs from 2 March 00:00:00 to 2 March 23:59:59.
            strSQL += " AND b.ADMISSION_DATE_TIME>=" + DBCustomFunctionUse.ToDate(dtStart.ToString("yyyy-MM-dd") + " 00:00:00");
            strSQL += " AND b.ADMISSION_DATE_TIME<=" + DBCustomFunctionUse.ToDate(dtStart.ToString("yyyy-MM-dd") + " 23:59:59");
            strSQL += " ORDER BY ADMISSION_DATE_TIME";

            DT = DALUse.Query(strSQL);

            if (DT.Tables.Count > 0)
            {
                itemTable = DT.Tables[0];
            }
            else { itemTable = null; }

            return itemTable;
        }

        /// <summary>
        /// Lists patients discharged on the calendar day of dtStart, using the same whole-day
        /// window as getDayPatientInList.
        /// </summary>
        public DataTable getDayPatientOutList(DateTime dtStart)
        {

            DataTable itemTable = new DataTable();
            DataSet DT = new DataSet();
            string strSQL = " SELECT distinct a.PATIENT_ID,a.INP_NO,a.NAME,a.SEX,a.DATE_OF_BIRTH,b.VISIT_ID,b.CHARGE_TYPE,b.ADMISSION_DATE_TIME,";
            // DIAGNOSIS_DESC and TREAT_RESULT are selected as empty literals, so the table has the
            // same column names as the discharge lists that join a diagnosis, without joining one.
            strSQL += " b.DISCHARGE_DATE_TIME,b.DEPT_DISCHARGE_FROM,b.TOTAL_PAYMENTS,b.mailing_address,b.DOCTOR_IN_CHARGE,'' as DIAGNOSIS_DESC,'' as TREAT_RESULT";
            strSQL += " FROM PAT_MASTER_INDEX a, PAT_VISIT b ";
            strSQL += " WHERE (a.PATIENT_ID = b.PATIENT_ID) ";
            strSQL += " AND b.DISCHARGE_DATE_TIME>=" + DBCustomFunctionUse.ToDate(dtStart.ToString("yyyy-MM-dd") + " 00:00:00");
            strSQL += " AND b.DISCHARGE_DATE_TIME<=" + DBCustomFunctionUse.ToDate(dtStart.ToString("yyyy-MM-dd") + " 23:59:59");
            strSQL += " ORDER BY DISCHARGE_DATE_TIME";

            DT = DALUse.Query(strSQL);

            if (DT.Tables.Count > 0)
            {
                itemTable = DT.Tables[0];
            }
            else { itemTable = null; }

            return itemTable;
        }

        /// <summary>
        /// 疾病病种质控标准字典
        /// </summary>
        /// <returns></returns>
        public DataTable getDiseaseQualityStdDict()
        {

            // Returns every row of EMR_DISEASE_QUALITY_STD with no filter or ordering; its
            // SERIAL_NO values are what getDiseaseQualityStdDat expects.
            DataTable itemTable = new DataTable();
            DataSet DT = new DataSet();

            string strSQL = "SELECT * ";
            strSQL += " FROM EMR_DISEASE_QUALITY_STD";

            DT = DALUse.Query(strSQL);

            if (DT.Tables.Count > 0)
            {
                itemTable = DT.Tables[0];
            }
            else { itemTable = null; }

            return itemTable;
        }

        /// <summary>
        /// 取得疾病病种出院病人情况
        /// </summary>
        /// <param name="strSERIAL_NO"></param>
        /// <returns></returns>
        /// 
        public DataTable getDiseaseQualityStdDat(string strSERIAL_NO,DateTime dtStart,DateTime dtEnd)
        {

            // Selects visits received in the range whose first type-'3' diagnosis code is listed
            // for strSERIAL_NO in EMR_DISEASE_QUALITY_STD_ICD, with outcome, cost and stay dates.
            DataTable itemTable = new DataTable();
            DataSet DT = new DataSet();

            string strSQL = " SELECT distinct a.PATIENT_ID,a.VISIT_ID,b.TREAT_RESULT,a.TOTAL_PAYMENTS,a.ADMISSION_DATE_TIME,a.DISCHARGE_DATE_TIME";
            // Two diagnosis tables are used: FINAL_CHIEF_DIAGNOSIS b supplies TREAT_RESULT, and
            // DIAGNOSTIC_CATEGORY c decides whether the visit belongs to the disease group.
            strSQL += " FROM  PAT_VISIT a,FINAL_CHIEF_DIAGNOSIS b,DIAGNOSTIC_CATEGORY c ";
            strSQL += " WHERE (a.PATIENT_ID = b.PATIENT_ID) ";
            strSQL += " AND (a.VISIT_ID = b.VISIT_ID) ";
            strSQL += " AND a.PAPER_MR_RECEIVE_DATE>=" + DBCustomFunctionUse.ToDate(dtStart.ToString());
            strSQL += " AND a.PAPER_MR_RECEIVE_DATE<=" + DBCustomFunctionUse.ToDate(dtEnd.ToString());

            strSQL += " AND (b.PATIENT_ID = c.PATIENT_ID) ";
            strSQL += " AND (b.VISIT_ID = c.VISIT_ID) ";

            strSQL += " AND (c.diagnosis_type='3') ";
            strSQL += " AND (c.DIAGNOSIS_NO=1) ";

            // The IN subquery makes membership depend only on the code list; a serial number with
            // no codes yields an empty table, not null.
            strSQL += " AND (c.DIAGNOSIS_CODE IN (SELECT DIAGNOSIS_CODE FROM EMR_DISEASE_QUALITY_STD_ICD WHERE  SERIAL_NO='" + EscapeSql(strSERIAL_NO) + "'))";

            DT = DALUse.Query(strSQL);

            if (DT.Tables.Count > 0)
            {
                itemTable = DT.Tables[0];
            }
            else { itemTable = null; }

            return itemTable;
        }

        /// <summary>
        /// 查出院病人根据科室
        /// </summary>
        /// <param name="strDeptCode"></param>
        /// <returns></returns>
        /// 
        public DataTable getDeptQualityDat(string strDeptCode,DateTime dtStart,DateTime dtEnd)
        {

            // Returns one row per received visit of a department, with outcome, cost, disposition,
            // stay dates, MR_SCORE and PAPER_MR_OFFSET_DAYS, ready for per-department quality
            // calculations.
            DataTable itemTable = new DataTable();
            DataSet DT = new DataSet();

            // discharge_disposition carries no alias; it resolves to PAT_VISIT only as long as
            // FINAL_CHIEF_DIAGNOSIS has no column of that name.
            string strSQL = " SELECT distinct a.PATIENT_ID,a.VISIT_ID,b.TREAT_RESULT,a.TOTAL_PAYMENTS,discharge_disposition,";
            strSQL += " a.ADMISSION_DATE_TIME,a.DISCHARGE_DATE_TIME,a.MR_SCORE,a.PAPER_MR_OFFSET_DAYS";
            strSQL += " FROM  PAT_VISIT a,FINAL_CHIEF_DIAGNOSIS b ";
            strSQL += " WHERE (a.PATIENT_ID = b.PATIENT_ID) ";
            strSQL += " AND (a.VISIT_ID = b.VISIT_ID) ";
            strSQL += " AND a.PAPER_MR_RECEIVE_DATE>=" + DBCustomFunctionUse.ToDate(dtStart.ToString());
            strSQL += " AND a.PAPER_MR_RECEIVE_DATE<=" + DBCustomFunctionUse.ToDate(dtEnd.ToString());

            strSQL += " AND (a.DEPT_DISCHARGE_FROM = '" + EscapeSql(strDeptCode) + "') ";

            DT = DALUse.Query(strSQL);

            if (DT.Tables.Count > 0)
            {
                itemTable = DT.Tables[0];
            }
            else { itemTable = null; }

            return itemTable;
        }

        /// <summary>
        /// 医师病历质量排名 列表
        /// </summary>
        /// <param name="dtStart"></param>
        /// <param name="dtEnd"></param>
        /// <returns></returns>
        public DataTable getDoctorQualityList(DateTime dtStart, DateTime dtEnd)
        {
            // Lists each distinct user, with department, who appears as doctor in charge,
            // attending doctor or director on any visit received in the range.
            DataTable itemTable = new DataTable();
            DataSet DT = new DataSet();

            string strSQL = " SELECT distinct b.USER_DEPT,b.USER_NAME,c.DEPT_NAME,c.DISPLAY_ORDER";
            strSQL += " FROM  PAT_VISIT a,USERS b,DEPT_DICT c ";

            // The three role tests are combined with OR inside parentheses so that the date and
            // department conditions that follow apply to every role; without those parentheses the
            // AND clauses would bind only to the director test.
            strSQL += " WHERE ((a.DOCTOR_IN_CHARGE = b.USER_NAME) ";
            strSQL += " OR (a.ATTENDING_DOCTOR = b.USER_NAME) ";
            strSQL += " OR (a.DIRECTOR = b.USER_NAME) )";

            strSQL += " AND (b.USER_DEPT=c.DEPT_CODE)";
            // Users whose department has DISPLAY_ORDER of zero or below are left out.
            strSQL += " AND (c.DISPLAY_ORDER>0)";

            strSQL += " AND a.PAPER_MR_RECEIVE_DATE>=" + DBCustomFunctionUse.ToDate(dtStart.ToString());
            strSQL += " AND a.PAPER_MR_RECEIVE_DATE<=" + DBCustomFunctionUse.ToDate(dtEnd.ToString());
            strSQL += " ORDER BY c.DISPLAY_ORDER,b.USER_NAME";

            DT = DALUse.Query(strSQL);

            if (DT.Tables.Count > 0)
            {
                itemTable = DT.Tables[0];
            }
            else { itemTable = null; }

            return itemTable;
        }

        /// <summary>
        /// 医生质量分析
        /// </summary>
        /// <returns></returns>
        public DataTable getDoctorQualityDat(string strDeptCode,string strDoctorName, DateTime dtStart, DateTime dtEnd)
        {

            // Same row shape as getDeptQualityDat, limited to visits where strDoctorName is the
            // doctor in charge and the discharge department matches.
            DataTable itemTable = new DataTable();
            DataSet DT = new DataSet();

            string strSQL = " SELECT distinct a.PATIENT_ID,a.VISIT_ID,b.TREAT_RESULT,a.TOTAL_PAYMENTS,a.discharge_disposition,";
            strSQL += " a.ADMISSION_DATE_TIME,a.DISCHARGE_DATE_TIME,a.MR_SCORE,a.PAPER_MR_OFFSET_DAYS";
            strSQL += " FROM  PAT_VISIT a,FINAL_CHIEF_DIAGNOSIS b ";
            strSQL += " WHERE (a.PATIENT_ID = b.PATIENT_ID) ";
            strSQL += " AND (a.VISIT_ID = b.VISIT_ID) ";
            strSQL += " AND a.PAPER_MR_RECEIVE_DATE>=" + DBCustomFunctionUse.ToDate(dtStart.ToString());
            strSQL += " AND a.PAPER_MR_RECEIVE_DATE<=" + DBCustomFunctionUse.ToDate(dtEnd.ToString());

            strSQL += " AND (a.DOCTOR_IN_CHARGE = '" + EscapeSql(strDoctorName) + "') ";
            strSQL += " AND (a.DEPT_DISCHARGE_FROM = '" + EscapeSql(strDeptCode) + "') ";

            DT = DALUse.Query(strSQL);

            if (DT.Tables.Count > 0)
            {
                itemTable = DT.Tables[0];
            }
            else { itemTable = null; }

            return itemTable;
        }

        /// <summary>
        /// 手术医生质量分析
        /// </summary>
        /// <returns></returns>
        public DataTable getDoctorQualityOperationDat(string strDeptCode, string strDoctorName, DateTime dtStart, DateTime dtEnd)
        {

            // Returns one row per operation by strDoctorName on visits received in the range from
            // the given department; a visit with two such operations on different dates gives two
            // rows.
            DataTable itemTable = new DataTable();
            DataSet DT = new DataSet();

            string strSQL = " SELECT distinct a.PATIENT_ID,a.VISIT_ID,a.TOTAL_PAYMENTS,b.OPERATING_DATE,";
            strSQL += " a.ADMISSION_DATE_TIME,a.DISCHARGE_DATE_TIME,a.MR_SCORE,a.PAPER_MR_OFFSET_DAYS";
            strSQL += " FROM  PAT_VISIT a,operation b ";
            strSQL += " WHERE (a.PATIENT_ID = b.PATIENT_ID) ";
            strSQL += " AND (a.VISIT_ID = b.VISIT_ID) ";
            strSQL += " AND a.PAPER_MR_RECEIVE_DATE>=" + DBCustomFunctionUse.ToDate(dtStart.ToString());
            strSQL += " AND a.PAPER_MR_RECEIVE_DATE<=" + DBCustomFunctionUse.ToDate(dtEnd.ToString());

            strSQL += " AND (b.OPERATOR = '" + EscapeSql(strDoctorName) + "') ";
            strSQL += " AND (a.DEPT_DISCHARGE_FROM = '" + EscapeSql(strDeptCode) + "') ";

            DT = DALUse.Query(strSQL);

            if (DT.Tables.Count > 0)
            {
                itemTable = DT.Tables[0];
            }
            else { itemTable = null; }

            return itemTable;
        }

        /// <summary>
        /// 病历归档超期病历列表
        /// </summary>
        /// <param name="strItemCode">为空取所有，有值就取超期科室</param>
        /// <returns></returns>
        public DataTable getMrDelayReturnPatientList(DateTime dtStart, DateTime dtEnd, string strItemCode)
        {

            // Lists overdue records under both limits, merged with UNION; unlike
            // getDeptDelayCommitMrCount, it does not return early when a limit is zero.
            DataTable itemTable = new DataTable();
            DataSet DT = new DataSet();

            string strSQL;

            //超期病历数=病案首页归档天数超单病案首页生存出院超期标准+无病案首页死亡出院病人超期天数总数

            //取得归档超期天数总数及
            int nDaysDelayAlive = 0;
            int nDaysDelayDead = 0;

            strSQL = "SELECT MR_DELAY_DAYS,MR_DEATH_DELAY_DAYS FROM HOSPITAL_CONFIG";
            DataSet mydsDict = new DataSet();
            mydsDict = DALUse.Query(strSQL);
            // Only the first HOSPITAL_CONFIG row is read; missing or NULL limits stay 0, and then
            // every record with a positive offset qualifies.
            if (mydsDict.Tables[0].Rows.Count > 0)
            {
                if (mydsDict.Tables[0].Rows[0]["MR_DELAY_DAYS"] != DBNull.Value)
                {
                    nDaysDelayAlive = Convert.ToInt32(mydsDict.Tables[0].Rows[0]["MR_DELAY_DAYS"].ToString());
                }
                if (mydsDict.Tables[0].Rows[0]["MR_DEATH_DELAY_DAYS"] != DBNull.Value)
                {
                    nDaysDelayDead = Convert.ToInt32(mydsDict.Tables[0].Rows[0]["MR_DEATH_DELAY_DAYS"].ToString());
                }
            }


            strSQL = " SELECT distinct a.PATIENT_ID,a.INP_NO,a.NAME,b.VISIT_ID,b.PAPER_MR_RECEIVE_DATE,";
            // TOTAL_PAPER_MR_OFFSET_DAYS is the number of days past the limit: offset 10 with a
            // 7-day alive limit gives 3.
            strSQL += " b.DISCHARGE_DATE_TIME,b.DEPT_DISCHARGE_FROM,b.PAPER_MR_OFFSET_DAYS-" + nDaysDelayAlive.ToString() + " AS TOTAL_PAPER_MR_OFFSET_DAYS,b.DOCTOR_IN_CHARGE,c.DEPT_NAME,c.DISPLAY_ORDER";
            strSQL += " FROM PAT_MASTER_INDEX a, PAT_VISIT b ,DEPT_DICT c";
            strSQL += " WHERE (a.PATIENT_ID = b.PATIENT_ID) ";
            strSQL += " AND b.PAPER_MR_RECEIVE_DATE>=" + DBCustomFunctionUse.ToDate(dtStart.ToString());
            strSQL += " AND b.PAPER_MR_RECEIVE_DATE<=" + DBCustomFunctionUse.ToDate(dtEnd.ToString());

            strSQL += " AND b.DEPT_DISCHARGE_FROM=c.DEPT_CODE";

            strSQL += " AND b.PAPER_MR_OFFSET_DAYS>" + nDaysDelayAlive.ToString() + " AND b.discharge_disposition<>'死亡'";
            // An empty strItemCode lists all departments, and a non-empty one restricts both
            // branches; the argument must not be null, because Length is read directly.
            if (strItemCode.Length > 0)
            {
                strSQL += " AND b.DEPT_DISCHARGE_FROM='" + EscapeSql(strItemCode) + "'";
            }

            // UNION also removes duplicate rows. Both branches must keep the same column count and
            // order, because the death branch rows stack under the alive branch columns.
            strSQL += " UNION ";

            strSQL += " SELECT distinct d.PATIENT_ID,d.INP_NO,d.NAME,e.VISIT_ID,e.PAPER_MR_RECEIVE_DATE,";
            // Death records subtract the death limit, so offset 20 with a 14-day limit reports 6
            // overdue days.
            strSQL += " e.DISCHARGE_DATE_TIME,e.DEPT_DISCHARGE_FROM,e.PAPER_MR_OFFSET_DAYS-" + nDaysDelayDead.ToString() + " AS TOTAL_PAPER_MR_OFFSET_DAYS,e.DOCTOR_IN_CHARGE,f.DEPT_NAME,f.DISPLAY_ORDER";
            strSQL += " FROM PAT_MASTER_INDEX d, PAT_VISIT e ,DEPT_DICT f";
            strSQL += " WHERE (d.PATIENT_ID = e.PATIENT_ID) ";
            strSQL += " AND e.PAPER_MR_RECEIVE_DATE>=" + DBCustomFunctionUse.ToDate(dtStart.ToString());
            strSQL += " AND e.PAPER_MR_RECEIVE_DATE<=" + DBCustomFunctionUse.ToDate(dtEnd.ToString());
            strSQL += " AND e.DEPT_DISCHARGE_FROM=f.DEPT_CODE";
            strSQL += " AND e.PAPER_MR_OFFSET_DAYS>" + nDaysDelayDead.ToString() + " AND e.discharge_disposition='死亡'";
            if (strItemCode.Length > 0)
            {
                strSQL += " AND e.DEPT_DISCHARGE_FROM='" + EscapeSql(strItemCode) + "'";
            }

            // ORDER BY follows the last UNION branch and sorts the combined result by output
            // column names, so those names must exist in both selects.
            strSQL+=" ORDER BY DISPLAY_ORDER,DISCHARGE_DATE_TIME";

            DT = DALUse.Query(strSQL);

            if (DT.Tables.Count > 0)
            {
                itemTable = DT.Tables[0];
            }
            else { itemTable = null; }

            return itemTable;
        }

        /// <summary>
        /// 护理错误病人列表
        /// </summary>
        /// <returns></returns>
        public DataTable getNurseErrorPatientList(DateTime dtStart, DateTime dtEnd)
        {

            // Returns one row per received visit that has first-page grade entries with
            // SCORE_TYPE_FLAG=2, giving the number of such entries and the sum of their scores.
            DataTable itemTable = new DataTable();
            DataSet DT = new DataSet();

            string strSQL = " SELECT a.PATIENT_ID,a.INP_NO,a.NAME,b.VISIT_ID,";
            strSQL += " b.DISCHARGE_DATE_TIME,c.DEPT_NAME,c.DISPLAY_ORDER,count(d.ERROR_CODE) as TOTAL_ERROR,sum(d.ERROR_TOTAL_SCORE) as TOTAL_SCORE";
            strSQL += " FROM PAT_MASTER_INDEX a, PAT_VISIT b ,DEPT_DICT c,EMR_FIRST_PAGE_GRADE d";
            strSQL += " WHERE (a.PATIENT_ID = b.PATIENT_ID) ";

            strSQL += " AND (b.PATIENT_ID = d.PATIENT_ID) ";
            strSQL += " AND (b.VISIT_ID = d.VISIT_ID) ";

            strSQL += " AND b.PAPER_MR_RECEIVE_DATE>=" + DBCustomFunctionUse.ToDate(dtStart.ToString());
            strSQL += " AND b.PAPER_MR_RECEIVE_DATE<=" + DBCustomFunctionUse.ToDate(dtEnd.ToString());

            strSQL += " AND b.DEPT_DISCHARGE_FROM=c.DEPT_CODE";
            strSQL += " AND d.SCORE_TYPE_FLAG=2 ";
            // Every non-aggregated select column is repeated in GROUP BY, which SQL requires; a
            // column added to the select list must be added here too.
            strSQL += " GROUP BY a.PATIENT_ID,a.INP_NO,a.NAME,b.VISIT_ID,b.DISCHARGE_DATE_TIME,c.DEPT_NAME,c.DISPLAY_ORDER";

            strSQL += " ORDER BY c.DISPLAY_ORDER,a.PATIENT_ID";

            DT = DALUse.Query(strSQL);

            if (DT.Tables.Count > 0)
            {
                itemTable = DT.Tables[0];
            }
            else { itemTable = null; }

            return itemTable;
        }

        /// <summary>
        /// 获取一级终末质控列表
        /// </summary>
        /// <param name="dtStart"></param>
        /// <param name="dtEnd"></param>
        /// <returns></returns>
        public DataTable getMiddleCheckErrorPatientList(DateTime dtStart, DateTime dtEnd)
        {

            // Lists individual error entries sent within the range, with the patient's INP_NO
            // taken from the master index and sorted by department name then patient.
            DataTable itemTable = new DataTable();
            DataSet DT = new DataSet();

            string strSQL = " SELECT a.PATIENT_ID,a.USER_NAME,a.VISIT_ID,a.DEPT_NAME,a.ERROR_NAME,a.DOCTOR_NAME,b.INP_NO";
            strSQL += " FROM EMR_ERROR_DETAIL a,PAT_MASTER_INDEX b";
            // Filtering is on SEND_DATE of the error entry, not on any visit date.
            strSQL += " WHERE  a.PATIENT_ID=b.PATIENT_ID AND  a.SEND_DATE>=" + DBCustomFunctionUse.ToDate(dtStart.ToString());
            strSQL += " AND a.SEND_DATE<=" + DBCustomFunctionUse.ToDate(dtEnd.ToString());

            strSQL += " ORDER BY a.DEPT_NAME,a.PATIENT_ID";

            DT = DALUse.Query(strSQL);

            if (DT.Tables.Count > 0)
            {
                itemTable = DT.Tables[0];
            }
            else { itemTable = null; }

            return itemTable;
        }

        /// <summary>
        /// 中层终末质控错误统计
        /// </summary>
        /// <param name="dtStart"></param>
        /// <param name="dtEnd"></param>
        /// <returns></returns>
        public DataTable getMiddleCheckErrorCalculate(DateTime dtStart, DateTime dtEnd)
        {

            DataTable itemTable = new DataTable();
            DataSet DT = new DataSet();

            // Counts error entries sent within the range for each pair of error type and error
            // name.
            string strSQL = " SELECT ERROR_TYPE_NAME,ERROR_NAME,count(ERROR_CODE) AS TOTAL_ERROR";
            strSQL += " FROM EMR_ERROR_DETAIL";
            strSQL += " WHERE  SEND_DATE>=" + DBCustomFunctionUse.ToDate(dtStart.ToString());
            strSQL += " AND SEND_DATE<=" + DBCustomFunctionUse.ToDate(dtEnd.ToString());

            strSQL += " GROUP BY ERROR_TYPE_NAME,ERROR_NAME";
            // Within each type, names are sorted by ascending count, so the least frequent error
            // appears first.
            strSQL += " ORDER BY ERROR_TYPE_NAME,TOTAL_ERROR";

            DT = DALUse.Query(strSQL);

            if (DT.Tables.Count > 0)
            {
                itemTable = DT.Tables[0];
            }
            else { itemTable = null; }

            return itemTable;
        }

        /// <summary>
        /// 终末质控错误统计
        /// </summary>
        /// <param name="dtStart"></param>
        /// <param name="dtEnd"></param>
        /// <returns></returns>
        ///
        public DataTable getTerminalDoctorCheckErrorCalculate(DateTime dtStart, DateTime dtEnd,bool bDoctor)
        {

            // Counts first-page grade errors sent within the range for each type and error code;
            // bDoctor picks the SCORE_TYPE_FLAG value 1 when true and 2 when false.
            DataTable itemTable = new DataTable();
            DataSet DT = new DataSet();

            string strSQL = " SELECT ERROR_TYPE_CODE,ERROR_CODE,ERROR_TYPE_NAME,ERROR_NAME,count(ERROR_CODE) AS TOTAL_ERROR";
            strSQL += " FROM EMR_FIRST_PAGE_GRADE";
            strSQL += " WHERE  SEND_DATE>=" + DBCustomFunctionUse.ToDate(dtStart.ToString());
            strSQL += " AND SEND_DATE<=" + DBCustomFunctionUse.ToDate(dtEnd.ToString());
            if (bDoctor)
            {
                strSQL += " AND (SCORE_TYPE_FLAG=1)";//医师错误
            }
            else
            {
                strSQL += " AND (SCORE_TYPE_FLAG=2)";//护理错误
            }

            // Codes and names are grouped together, so one code appearing under two different
            // names produces two rows.
            strSQL += " GROUP BY ERROR_TYPE_CODE,ERROR_CODE,ERROR_TYPE_NAME,ERROR_NAME";
            strSQL += " ORDER BY ERROR_TYPE_CODE,ERROR_CODE";

            DT = DALUse.Query(strSQL);

            if (DT.Tables.Count > 0)
            {
                itemTable = DT.Tables[0];
            }
            else { itemTable = null; }

            return itemTable;
        }

        /// <summary>
        /// 病历修改审批列表
        /// </summary>
        /// <param name="strItemCode"></param>
        /// <param name="strItemName"></param>
        /// <param name="dtStart"></param>
        /// <param name="dtEnd"></param>
        /// <returns></returns>
        ///
        public DataTable getApplyApproveList(string strItemCode,string strItemName,DateTime dtStart, DateTime dtEnd)
        {

            // Lists record-edit applications filed within the range by the department in
            // strItemCode, newest first, with the document topic, patient data and catalog name;
            // strItemName plays no part in the query.
            DataTable itemTable = new DataTable();
            DataSet DT = new DataSet();
            string strSQL = "SELECT a.*,b.TOPIC,c.INP_NO,c.NAME,c.SEX,d.CATALOG_NAME ";
            // Inner joins drop applications whose file, patient or catalog entry cannot be
            // matched, so the list can be shorter than the raw application table.
            strSQL += " FROM MR_FILE_INDEX_EDIT_APPLY a,MR_FILE_INDEX b,PAT_MASTER_INDEX c,EMR_CATALOG_DICT d ";
            strSQL += " WHERE  ";
            strSQL += " a.PATIENT_ID=b.PATIENT_ID AND ";
            strSQL += " a.VISIT_ID=b.VISIT_ID AND ";
            strSQL += " a.FILE_NO=b.FILE_NO AND ";
            strSQL += " a.PATIENT_ID=c.PATIENT_ID AND ";
            strSQL += " b.MR_CLASS=d.CATALOG_CODE ";

            strSQL += " AND a.APPLY_DATE_TIME>=" + DBCustomFunctionUse.ToDate(dtStart.ToString());
            strSQL += " AND a.APPLY_DATE_TIME<=" + DBCustomFunctionUse.ToDate(dtEnd.ToString());
            strSQL += " AND (a.APPLY_DEPT_CODE= '" + EscapeSql(strItemCode) + "')";
            strSQL += " ORDER BY a.APPLY_DATE_TIME DESC ";

            DT = DALUse.Query(strSQL);

            if (DT.Tables.Count > 0)
            {
                itemTable = DT.Tables[0];
            }
            else { itemTable = null; }

            return itemTable;
        }

        /// <summary>
        /// 获取申请数量
        /// </summary>
        /// <param name="strItemCode"></param>
        /// <param name="index">0 未审核 1 审核</param>
        /// <param name="dtStart"></param>
        /// <param name="dtEnd"></param>
        /// <returns></returns>
        public int getApplyApproveCountByDept(string strItemCode, int index, DateTime dtStart, DateTime dtEnd)
        {

            // Counts the same joined application rows as getApplyApproveList, split by STATUS.
            object MyobjCount;
            int nCount = 0;

            string strSQL = "SELECT count(a.patient_id) counts ";
            strSQL += " FROM MR_FILE_INDEX_EDIT_APPLY a,MR_FILE_INDEX b,PAT_MASTER_INDEX c,EMR_CATALOG_DICT d ";
            strSQL += " WHERE  ";
            strSQL += " a.PATIENT_ID=b.PATIENT_ID AND ";
            strSQL += " a.VISIT_ID=b.VISIT_ID AND ";
            strSQL += " a.FILE_NO=b.FILE_NO AND ";
            strSQL += " a.PATIENT_ID=c.PATIENT_ID AND ";
            strSQL += " b.MR_CLASS=d.CATALOG_CODE ";

            strSQL += " AND a.APPLY_DATE_TIME>=" + DBCustomFunctionUse.ToDate(dtStart.ToString());
            strSQL += " AND a.APPLY_DATE_TIME<=" + DBCustomFunctionUse.ToDate(dtEnd.ToString());
            strSQL += " AND (a.APPLY_DEPT_CODE= '" + EscapeSql(strItemCode) + "')";
            // index 0 selects STATUS=0; every other value, not only 1, selects STATUS=1.
            if (index == 0)//未审查
            {
                strSQL += " AND a.STATUS=0";
            }
            else//已审查
            {
                strSQL += " AND a.STATUS=1";
            }
            
            MyobjCount = DALUse.GetSingle(strSQL);
            if (MyobjCount != null)
            {
                nCount = Convert.ToInt32(MyobjCount.ToString());
            }

            return nCount;
        }

        /// <summary>
        /// 获取补录病历列表
        /// </summary>
        /// <param name="strItemCode"></param>
        /// <param name="dtStart"></param>
        /// <param name="dtEnd"></param>
        /// <returns></returns>
        public DataTable getLaterEmrList(string strItemCode,string strItemName, DateTime dtStart, DateTime dtEnd)
        {

            // Lists documents whose create_date_time is later than their caption_date_time, for
            // patients admitted to the given department within the admission-date range;
            // strItemName plays no part in the query.
            DataTable itemTable = new DataTable();
            DataSet DT = new DataSet();
            string strSQL = "select c.inp_no,c.name,c.sex,b.admission_date_time,a.topic,a.creator_name,d.catalog_name,a.caption_date_time,a.create_date_time ";
            strSQL += " from mr_file_index a,pat_visit b,pat_master_index c, emr_catalog_dict d ";
            strSQL += " WHERE a.PATIENT_ID=b.PATIENT_ID AND ";
            strSQL += " a.VISIT_ID=b.VISIT_ID AND ";
            strSQL += " a.PATIENT_ID=c.PATIENT_ID AND ";
            strSQL += " a.MR_CLASS=d.CATALOG_CODE AND";
            // This comparison defines a late entry: a note captioned at 10:00 and created at 10:05
            // qualifies, one created at 10:00 does not.
            strSQL += " a.create_date_time>a.caption_date_time";
            strSQL += " AND b.admission_date_time>=" + DBCustomFunctionUse.ToDate(dtStart.ToString());
            strSQL += " AND  b.admission_date_time<=" + DBCustomFunctionUse.ToDate(dtEnd.ToString());
            strSQL += " AND (b.dept_admission_to= '" + EscapeSql(strItemCode) + "')";
            strSQL += " ORDER BY c.inp_no ASC ";

            DT = DALUse.Query(strSQL);

            if (DT.Tables.Count > 0)
            {
                itemTable = DT.Tables[0];
            }
            else { itemTable = null; }

            return itemTable;
        }

        /// <summary>
        /// 获取补录病历数量
        /// </summary>
        /// <param name="strItemCode"></param>
        /// <param name="dtStart"></param>
        /// <param name="dtEnd"></param>
        /// <returns></returns>
        public int getLaterEmrCountByDept(string strItemCode, DateTime dtStart, DateTime dtEnd)
        {

            // Counts joined document rows, not patients, so a patient with three late documents
            // adds 3.
            object MyobjCount;
            int nCount = 0;

            string strSQL = "select count(c.inp_no) counts ";
            strSQL += " from mr_file_index a,pat_visit b,pat_master_index c, emr_catalog_dict d ";
            strSQL += " WHERE a.PATIENT_ID=b.PATIENT_ID AND ";
            strSQL += " a.VISIT_ID=b.VISIT_ID AND ";
            strSQL += " a.PATIENT_ID=c.PATIENT_ID AND ";
            strSQL += " a.MR_CLASS=d.CATALOG_CODE AND";
            strSQL += " a.create_date_time>a.caption_date_time";
            strSQL += " AND b.admission_date_time>=" + DBCustomFunctionUse.ToDate(dtStart.ToString());
            strSQL += " AND  b.admission_date_time<=" + DBCustomFunctionUse.ToDate(dtEnd.ToString());
            strSQL += " AND (b.dept_admission_to= '" + EscapeSql(strItemCode) + "')";

            MyobjCount = DALUse.GetSingle(strSQL);
            if (MyobjCount != null)
            {
                nCount = Convert.ToInt32(MyobjCount.ToString());
            }

            return nCount;
        }

        /// <summary>
        /// 获取出院人数评分
        /// </summary>
        /// <param name="strDeptCode"></param>
        /// <param name="dtStart"></param>
        /// <param name="dtEnd"></param>
        /// <param name="nType">0 总分 1 最大值 2 最小值</param>
        /// <returns></returns>
        public decimal getDeptDischargeScore(string strDeptCode, DateTime dtStart, DateTime dtEnd, int nType)
        {
            // Computes the sum, maximum or minimum of MR_SCORE over a department's received
            // records, chosen by nType 0, 1 or 2.
            string strSQL = string.Empty;
            decimal nRet = 0;

            // Only the aggregate head varies; the FROM and WHERE text below is shared by all three
            // choices.
            switch (nType)
            { 
                case 0:
                    strSQL = "SELECT sum(mr_score) as TOTAL_SCORE ";
                    break;
                case 1:
                    strSQL = "SELECT max(mr_score) as MAX_SCORE ";
                    break;
                case 2:
                    strSQL = "SELECT min(mr_score) as MIN_SCORE ";
                    break;
            }
                      
            strSQL += " FROM PAT_VISIT  ";
            strSQL += " WHERE DEPT_DISCHARGE_FROM='" + EscapeSql(strDeptCode) + "' ";
            strSQL += " AND PAPER_MR_RECEIVE_DATE>=" + DBCustomFunctionUse.ToDate(dtStart.ToString());
            strSQL += " AND PAPER_MR_RECEIVE_DATE<=" + DBCustomFunctionUse.ToDate(dtEnd.ToString());


            object obj = DALUse.GetSingle(strSQL);
            if (obj != null)
            {
                // The scalar goes through ToString and then Convert.ToDecimal, so a fractional
                // score such as 87.5 keeps its fraction.
                nRet = Convert.ToDecimal(obj.ToString());
            }

            return nRet;
        }

        /// <summary>
        /// 获取出院病人乙级、丙级病历数
        /// </summary>
        /// <param name="strDeptCode"></param>
        /// <param name="dtStart"></param>
        /// <param name="dtEnd"></param>
        /// <param name="nType">0 乙级 1 丙级</param>
        /// <returns></returns>
        public int getDeptDischargeFXCount(string strDeptCode, DateTime dtStart, DateTime dtEnd, int nType)
        {
            // Counts distinct patients, not visits, with at least one first-page grade row at the
            // chosen error_standard level among the department's received records.
            string strSQL;
            int nRet = 0;

            strSQL = "select count(distinct a.patient_id) as COUNTS ";
            strSQL += " FROM PAT_VISIT a,emr_first_page_grade b ";
            strSQL += " WHERE a.patient_id=b.patient_id AND a.visit_id=b.visit_id ";
            strSQL += " AND a.DEPT_DISCHARGE_FROM='" + EscapeSql(strDeptCode) + "' ";
            strSQL += " AND a.PAPER_MR_RECEIVE_DATE>=" + DBCustomFunctionUse.ToDate(dtStart.ToString());
            strSQL += " AND a.PAPER_MR_RECEIVE_DATE<=" + DBCustomFunctionUse.ToDate(dtEnd.ToString());

            // nType 0 selects the grade-B value and 1 the grade-C value; any other value adds no
            // grade filter, so patients with any grade row are counted.
            switch (nType)
            {
                case 0:
                    strSQL += " AND b.error_standard='乙级' ";
                    break;
                case 1:
                    strSQL += " AND b.error_standard='丙级' ";
                    break;
            }

            object obj = DALUse.GetSingle(strSQL);
            if (obj != null)
            {
                nRet = Convert.ToInt32(obj.ToString());
            }

            return nRet;
        }

        /// <summary>
        /// 获取出院质检总条数
        /// </summary>
        /// <param name="strDeptCode"></param>
        /// <param name="dtStart"></param>
        /// <param name="dtEnd"></param>
        /// <param name="nType"></param>
        /// <returns></returns>
        public int getDeptDischargeErrorCount(string strDeptCode, DateTime dtStart, DateTime dtEnd,int nType)
        {
            // Counts a department's visits discharged within the range whose MR_SCORE is below
            // 100; this uses discharge_date_time, not the paper-record receive date.
            string strSQL;
            int nRet = 0;

            strSQL = "SELECT count(PATIENT_ID) as TOTAL_UN_COMMIT ";
            strSQL += " FROM PAT_VISIT  ";
            strSQL += " WHERE DEPT_DISCHARGE_FROM='" + EscapeSql(strDeptCode) + "' ";
            strSQL += " AND discharge_date_time>=" + DBCustomFunctionUse.ToDate(dtStart.ToString());
            strSQL += " AND discharge_date_time<=" + DBCustomFunctionUse.ToDate(dtEnd.ToString());

            // A NULL MR_SCORE fails the comparison, so ungraded visits are not counted.
            strSQL += " AND MR_SCORE<100";

            object obj = DALUse.GetSingle(strSQL);
            if (obj != null)
            {
                nRet = Convert.ToInt32(obj.ToString());
            }

            return nRet;
        }

        /// <summary>
        /// 取出院科室某分类质检扣分合计
        /// </summary>
        /// <param name="strDeptCode"></param>
        /// <param name="dtStart"></param>
        /// <param name="dtEnd"></param>
        /// <param name="nType"></param>
        /// <returns></returns>
        public decimal getDeptDischargeItemScore(string strDeptCode, DateTime dtStart, DateTime dtEnd, int nType)
        {
            // Sums error_total_score of SCORE_TYPE_FLAG=3 grade rows for visits discharged from
            // the department within the range, optionally limited to one error type.
            string strSQL;
            decimal nRet = 0;

            strSQL = "select sum(b.error_total_score) as SCORE ";
            strSQL += " FROM PAT_VISIT a,emr_first_page_grade b ";
            strSQL += " WHERE a.patient_id=b.patient_id AND a.visit_id=b.visit_id ";
            strSQL += " AND a.DEPT_DISCHARGE_FROM='" + EscapeSql(strDeptCode) + "' ";
            strSQL += " AND a.discharge_date_time>=" + DBCustomFunctionUse.ToDate(dtStart.ToString());
            strSQL += " AND a.discharge_date_time<=" + DBCustomFunctionUse.ToDate(dtEnd.ToString());

            strSQL += " AND b.SCORE_TYPE_FLAG=3 ";
            // nType 0 to 6 maps to error_type_code 'A' to 'G' in order, for example 3 gives 'D';
            // any other value leaves out the type filter and sums every category.
            switch (nType)
            {
                case 0:
                    strSQL += " AND b.error_type_code='A' ";
                    break;
                case 1:
                    strSQL += " AND b.error_type_code='B' ";
                    break;
                case 2:
                    strSQL += " AND b.error_type_code='C' ";
                    break;
                case 3:
                    strSQL += " AND b.error_type_code='D' ";
                    break;
                case 4:
                    strSQL += " AND b.error_type_code='E' ";
                    break;
                case 5:
                    strSQL += " AND b.error_type_code='F' ";
                    break;
                case 6:
                    strSQL += " AND b.error_type_code='G' ";
                    break;
            }

            object obj = DALUse.GetSingle(strSQL);
            if (obj != null)
            {
                nRet = Convert.ToDecimal(obj.ToString());
            }

            return nRet;
        }

        /// <summary>
        /// 病历归档超期病历列表 历史输入科室
        /// </summary>
        /// <param name="strItemCode">为空取所有，有值就取超期科室</param>
        /// <returns></returns>
        public DataTable getDeptMrDelayReturnPatientList(DateTime dtStart, DateTime dtEnd, string strItemCode)
        {

            // Same overdue union as getMrDelayReturnPatientList; the two differ only in the final
            // sort, which here goes by PATIENT_ID instead of discharge time.
            DataTable itemTable = new DataTable();
            DataSet DT = new DataSet();

            string strSQL;

            //超期病历数=病案首页归档天数超单病案首页生存出院超期标准+无病案首页死亡出院病人超期天数总数

            //取得归档超期天数总数及
            int nDaysDelayAlive = 0;
            int nDaysDelayDead = 0;

            strSQL = "SELECT MR_DELAY_DAYS,MR_DEATH_DELAY_DAYS FROM HOSPITAL_CONFIG";
            DataSet mydsDict = new DataSet();
            mydsDict = DALUse.Query(strSQL);
            // The limits come from the first HOSPITAL_CONFIG row; a NULL limit stays 0, so every
            // positive offset in that branch counts as overdue.
            if (mydsDict.Tables[0].Rows.Count > 0)
            {
                if (mydsDict.Tables[0].Rows[0]["MR_DELAY_DAYS"] != DBNull.Value)
                {
                    nDaysDelayAlive = Convert.ToInt32(mydsDict.Tables[0].Rows[0]["MR_DELAY_DAYS"].ToString());
                }
                if (mydsDict.Tables[0].Rows[0]["MR_DEATH_DELAY_DAYS"] != DBNull.Value)
                {
                    nDaysDelayDead = Convert.ToInt32(mydsDict.Tables[0].Rows[0]["MR_DEATH_DELAY_DAYS"].ToString());
                }
            }


            strSQL = " SELECT distinct a.PATIENT_ID,a.INP_NO,a.NAME,b.VISIT_ID,b.PAPER_MR_RECEIVE_DATE,";
            // TOTAL_PAPER_MR_OFFSET_DAYS is again offset minus limit, giving the days past the
            // limit for each row.
            strSQL += " b.DISCHARGE_DATE_TIME,b.DEPT_DISCHARGE_FROM,b.PAPER_MR_OFFSET_DAYS-" + nDaysDelayAlive.ToString() + " AS TOTAL_PAPER_MR_OFFSET_DAYS,b.DOCTOR_IN_CHARGE,c.DEPT_NAME,c.DISPLAY_ORDER";
            strSQL += " FROM PAT_MASTER_INDEX a, PAT_VISIT b ,DEPT_DICT c";
            strSQL += " WHERE (a.PATIENT_ID = b.PATIENT_ID) ";
            strSQL += " AND b.PAPER_MR_RECEIVE_DATE>=" + DBCustomFunctionUse.ToDate(dtStart.ToString());
            strSQL += " AND b.PAPER_MR_RECEIVE_DATE<=" + DBCustomFunctionUse.ToDate(dtEnd.ToString());

            strSQL += " AND b.DEPT_DISCHARGE_FROM=c.DEPT_CODE";

            strSQL += " AND b.PAPER_MR_OFFSET_DAYS>" + nDaysDelayAlive.ToString() + " AND b.discharge_disposition<>'死亡' ";
            // Both branches need the same department filter; leaving it out of one branch would
            // mix other departments into the list.
            if (strItemCode.Length > 0)
            {
                strSQL += " AND b.DEPT_DISCHARGE_FROM='" + EscapeSql(strItemCode) + "' ";
            }

            strSQL += " UNION ";

            strSQL += " SELECT distinct d.PATIENT_ID,d.INP_NO,d.NAME,e.VISIT_ID,e.PAPER_MR_RECEIVE_DATE,";
            strSQL += " e.DISCHARGE_DATE_TIME,e.DEPT_DISCHARGE_FROM,e.PAPER_MR_OFFSET_DAYS-" + nDaysDelayDead.ToString() + " AS TOTAL_PAPER_MR_OFFSET_DAYS,e.DOCTOR_IN_CHARGE,f.DEPT_NAME,f.DISPLAY_ORDER";
            strSQL += " FROM PAT_MASTER_INDEX d, PAT_VISIT e ,DEPT_DICT f";
            strSQL += " WHERE (d.PATIENT_ID = e.PATIENT_ID) ";
            strSQL += " AND e.PAPER_MR_RECEIVE_DATE>=" + DBCustomFunctionUse.ToDate(dtStart.ToString());
            strSQL += " AND e.PAPER_MR_RECEIVE_DATE<=" + DBCustomFunctionUse.ToDate(dtEnd.ToString());
            strSQL += " AND e.DEPT_DISCHARGE_FROM=f.DEPT_CODE";
            strSQL += " AND e.PAPER_MR_OFFSET_DAYS>" + nDaysDelayDead.ToString() + " AND e.discharge_disposition='死亡' ";
            if (strItemCode.Length > 0)
            {
                strSQL += " AND e.DEPT_DISCHARGE_FROM='" + EscapeSql(strItemCode) + "' ";
            }

            // DISPLAY_ORDER and PATIENT_ID resolve against the union's output columns, so both
            // selects must keep those names.
            strSQL += " ORDER BY DISPLAY_ORDER,PATIENT_ID";

            DT = DALUse.Query(strSQL);

            if (DT.Tables.Count > 0)
            {
                itemTable = DT.Tables[0];
            }
            else { itemTable = null; }

            return itemTable;
        }



        /// <summary>
        /// 病历质控医生数
        /// </summary>
        /// <param name="dtStart"></param>
        /// <param name="dtEnd"></param>
        /// <returns></returns>
        public DataTable getMrqcDoctWork(DateTime dtStart, DateTime dtEnd)
        {

            // Returns each distinct mrqc_doct_id with a review date within the range, plus
            // mrqc_count and error_count columns set to the constant 0.
            DataTable itemTable = new DataTable();
            DataSet DT = new DataSet();

            // Both the id and the review time must be non-NULL; the time is also bounded
            // inclusively at both ends.
            string strSQL = @" select distinct(a.mrqc_doct_id) as mrqc_doct_id,0 as mrqc_count,0 as error_count from pat_visit a where a.mrqc_doct_id is not null and a.mrqc_doct_date_time is not null and (a.mrqc_doct_date_time>=" 
                + DBCustomFunctionUse.ToDate(dtStart.ToString()) + " and (a.mrqc_doct_date_time<=" +
               DBCustomFunctionUse.ToDate(dtEnd.ToString()) + "))";

            DT = DALUse.Query(strSQL);

            if (DT.Tables.Count > 0)
            {
                itemTable = DT.Tables[0];
            }
            else { itemTable = null; }

            return itemTable;

        }

        /// <summary>
        /// 获取医生质控次数
        /// </summary>
        /// <param name="strUserId"></param>
        /// <param name="dtStart"></param>
        /// <param name="dtEnd"></param>
        /// <returns></returns>
        public int getMrqcCountByDoct(string strUserId, DateTime dtStart, DateTime dtEnd)
        {
            // Counts visits reviewed by strUserId within the range, using the same date test as
            // getMrqcDoctWork.
            int nCount = 0;
            string strSQL = " select count(patient_id) as mrqc_count from pat_visit a where a.mrqc_doct_id='" + EscapeSql(strUserId) + "'" +
                " and a.mrqc_doct_date_time is not null and (a.mrqc_doct_date_time>=" +
                DBCustomFunctionUse.ToDate(dtStart.ToString()) + " and (a.mrqc_doct_date_time<=" +
               DBCustomFunctionUse.ToDate(dtEnd.ToString()) + "))";
            // getSingleIntValue turns a null or empty scalar into 0.
            nCount = getSingleIntValue(strSQL);
            return nCount;
        }

        /// <summary>
        /// 获取医生该期间的错误病历总数
        /// </summary>
        /// <param name="strUserId"></param>
        /// <param name="dtStart"></param>
        /// <param name="dtEnd"></param>
        /// <returns></returns>
        public int getMrqcErrorCountByDoct(string strUserId, DateTime dtStart, DateTime dtEnd)
        {
            // Counts distinct patients who have at least one error master row sent by the same
            // user who is recorded as the visit's reviewer, within the review-date range.
            int nCount = 0;
            // Rows whose ERROR_REMARK equals the literal no-new-problem text are excluded; a NULL
            // remark is kept explicitly, because the != test alone would drop it.
            string strSQL = @" select count(distinct a.patient_id) as ErrorCount from EMR_ERROR_DETAIL_MASTER a ,pat_visit b " +
                @" where  a.PATIENT_ID=b.PATIENT_ID  AND a.VISIT_ID=b.VISIT_ID and (a.ERROR_REMARK!='本次质控未发现新问题' or  a.error_remark is null ) and a.send_user_id=b.mrqc_doct_id and b.mrqc_doct_id='" +
                EscapeSql(strUserId) + @"' and b.mrqc_doct_date_time is not null and (b.mrqc_doct_date_time>=" +
                DBCustomFunctionUse.ToDate(dtStart.ToString()) + " and (b.mrqc_doct_date_time<=" +
               DBCustomFunctionUse.ToDate(dtEnd.ToString()) + "))  group by a.patient_id";


            // GROUP BY patient_id returns one row per patient, and count(distinct patient_id)
            // within each group is 1, so summing the rows gives the number of patients: three
            // patients yield rows 1, 1, 1 and a total of 3.
            DataTable dt = DALUse.Query(strSQL).Tables[0];

            foreach (DataRow drow in dt.Rows)
            { 
                // Rows whose ErrorCount is DBNull or blank text are skipped instead of converted.
                if (drow["ErrorCount"] != DBNull.Value && drow["ErrorCount"].ToString().Trim().Length > 0)
                {
                    nCount += Convert.ToInt32(drow["ErrorCount"].ToString());
                }
            }

            return nCount;
        }

        /// <summary>
        /// 获取统一数值结果
        /// </summary>
        /// <param name="strSQL"></param>
        /// <returns></returns>
        private int getSingleIntValue(string strSQL)
        {
            // Shared scalar-to-int helper: a null result or a value whose text is empty, as
            // DBNull.ToString() gives, returns 0; anything else must parse as an integer.
            object objCount = DALUse.GetSingle(strSQL);
            if (objCount != null&&objCount.ToString().Length>0)
            {
                return Convert.ToInt32(objCount.ToString());
            }
            return 0;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        private static string EscapeSql(string strValue)
        {
            // A null input returns null, and concatenating null into the SQL text adds nothing, so
            // the comparison is against an empty literal.
            if (strValue == null)
            {
                return null;
            }
            // Each single quote becomes two, which SQL reads back as one quote inside a literal.
            // Wildcards and other characters pass through unchanged.
            return strValue.Replace("'", "''");
        }


        /// <summary>
        /// 科室病历质控抽查比例
        /// </summary>
        /// <param name="dtStart"></param>
        /// <param name="dtEnd"></param>
        /// <returns></returns>
        public DataTable getDeptMrqcDoctWork(DateTime dtStart, DateTime dtEnd)
        {

            // For each inpatient department with EMR enabled, fills in the number of received
            // records, the number with a quality-control doctor, and that share as a percentage.
            DataTable itemTable = new DataTable();
            string strSQL = string.Empty;
            // out_count, mr_count and mr_bili are selected as constants so the returned table
            // already has those columns; they are overwritten in the loop.
            strSQL = "select  dept_name,0 as out_count,0 as mr_count,'' as mr_bili,dept_code from DEPT_DICT " +
            " WHERE OUTP_OR_INP=1 AND DEPT_EMR>0 ORDER BY  DISPLAY_ORDER";

            // Tables[0] is indexed directly, and each department row then costs two extra count
            // queries.
            itemTable = DALUse.Query(strSQL).Tables[0];

            for (int i = 0; i < itemTable.Rows.Count;i++ )
            { 
                //计算出院病人总数
                int nCounts=0;
                int nCounts2 = 0;
                double nBili = 0;

                object objCount;

                // The department code from the row is escaped before it goes into the SQL text,
                // the same as with caller input.
                strSQL = @"select count(*) as count from pat_visit where dept_discharge_from='" + EscapeSql(itemTable.Rows[i]["dept_code"].ToString()) + @"' and PAPER_MR_RECEIVE_DATE>=" 
                    + DBCustomFunctionUse.ToDate(dtStart.ToString()) + @" and PAPER_MR_RECEIVE_DATE<=" +
                   DBCustomFunctionUse.ToDate(dtEnd.ToString()); 

                objCount = DALUse.GetSingle(strSQL);
                if (objCount != null)
                {
                    nCounts = Convert.ToInt32(objCount.ToString());
                }
                itemTable.Rows[i]["out_count"] = nCounts.ToString();

                //计算科室质控抽查总数
                strSQL = @"select count(*) as count from pat_visit where (doctor_of_control_quality is not null) and dept_discharge_from='" + EscapeSql(itemTable.Rows[i]["dept_code"].ToString()) + @"' and PAPER_MR_RECEIVE_DATE>=" 
                    + DBCustomFunctionUse.ToDate(dtStart.ToString()) + @" and PAPER_MR_RECEIVE_DATE<=" +
                   DBCustomFunctionUse.ToDate(dtEnd.ToString());

                objCount = DALUse.GetSingle(strSQL);
                if (objCount != null)
                {
                    nCounts2 = Convert.ToInt32(objCount.ToString());
                }
                itemTable.Rows[i]["mr_count"] = nCounts2.ToString();

                // Guards against dividing by zero: a department with no received records gets an
                // empty mr_bili.
                if (nCounts!=0)
                {
                    // nCounts2 * 100 is integer arithmetic before the cast, so 6 checked of 40
                    // gives 600 / 40 = 15 and formats as 15.00, while 1 of 3 gives 33.33.
                    nBili = (double)(nCounts2 * 100) / nCounts;
                    itemTable.Rows[i]["mr_bili"] = string.Format("{0:F2}", nBili);
                }
                else {
                    itemTable.Rows[i]["mr_bili"] ="";
                }

            }

            return itemTable;

        }

    }
}
