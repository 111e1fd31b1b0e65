/*
 * Holds process-wide session state in static fields. setUser fills the logged-in user,
 * setCurPatient fills the current patient, and the getters read both back. Before setUser
 * succeeds, the user getters return empty strings.
 */
using System;
using System.Data;
using ELBEREX.EmrSysDAL;

namespace ELBEREX.EmrSysCom
{
    /// <summary>
    /// 公共变量：当前登录用户（会话）及当前患者
    /// </summary>
    public class EmrSysPubVar
    {
        private static string m_strUserID = "";
        private static string m_strOperator = "";
        private static string m_strDbUser = "";
        private static string m_strDeptCode = "";
        private static string m_strDeptName = "";
        /// <summary>
        /// Fixed station name returned by getStationName; setUser does not change it.
        /// </summary>
        private static string m_strStationName = "MRQCWS";

        private static string m_strCurPatientID = "";
        private static int m_nCurVisitID = 0;
        private static string m_strCurPatientName = "";
        private static string m_strCurPatientInpNo = "";
        /// <summary>
        /// Discharge value kept as given; it may be null or DBNull.
        /// </summary>
        private static object m_objCurDischargeDateTime = null;

        /// <summary>
        /// 设置当前登录用户（取USERS中的用户名、数据库用户、所属科室及科室名称）
        /// </summary>
        public static bool setUser(string strUserID)
        {
            // The LEFT JOIN keeps users whose department has no DEPT_DICT row; DEPT_NAME is then
            // DBNull and reads as an empty string.
            string strSQL = "select a.USER_ID,a.USER_NAME,a.DB_USER,a.USER_DEPT,b.DEPT_NAME from USERS a left join DEPT_DICT b on a.USER_DEPT=b.DEPT_CODE"
                + " where a.USER_ID='" + strUserID.Replace("'", "''") + "'";
            DataTable dt = DALUse.Query(strSQL).Tables[0];
            // For an unknown user, returns false and leaves the earlier session values unchanged.
            if (dt.Rows.Count == 0)
            {
                return false;
            }
            m_strUserID = dt.Rows[0]["USER_ID"].ToString();
            m_strOperator = dt.Rows[0]["USER_NAME"].ToString();
            m_strDbUser = dt.Rows[0]["DB_USER"].ToString();
            m_strDeptCode = dt.Rows[0]["USER_DEPT"].ToString();
            m_strDeptName = dt.Rows[0]["DEPT_NAME"].ToString();
            return true;
        }

        /// <summary>
        /// 设置当前患者
        /// </summary>
        public static void setCurPatient(string strPatientID, int nVisitID, string strName, string strInpNo, object objDischargeDateTime)
        {
            // Values are stored as given, without checks.
            m_strCurPatientID = strPatientID;
            m_nCurVisitID = nVisitID;
            m_strCurPatientName = strName;
            m_strCurPatientInpNo = strInpNo;
            m_objCurDischargeDateTime = objDischargeDateTime;
        }

        public static string getUserID() { return m_strUserID; }
        public static string getOperator() { return m_strOperator; }
        public static string getDbUser() { return m_strDbUser; }
        public static string getDeptCode() { return m_strDeptCode; }
        public static string getDeptName() { return m_strDeptName; }
        public static string getStationName() { return m_strStationName; }
        public static string getCurPatientName() { return m_strCurPatientName; }
        public static string getCurPatientInpNo() { return m_strCurPatientInpNo; }

        /// <summary>
        /// 当前患者的出院时间，未出院时为服务器当前时间
        /// </summary>
        public static DateTime getCurVisitDischargeDateTime()
        {
            // Both null (never set) and DBNull (taken from a data row) count as not discharged.
            // The server's current time is then returned, so durations run up to now.
            if (m_objCurDischargeDateTime == null || m_objCurDischargeDateTime == DBNull.Value)
            {
                return EmrSysPubFunction.getServerNow();
            }
            return Convert.ToDateTime(m_objCurDischargeDateTime);
        }
    }
}
