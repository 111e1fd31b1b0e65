// 替代件（stand-in）：EMR Web服务网关（连接医院HIS）的替代，直接从本程序的数据库应答（医嘱 ORDERS、手术 OPERATION、医保审批 INSUR_MR_APPROVE、质控缺陷分类 MRQC_VISIT_ERROR_STYLE）。
using System;
using System.Data;
using ELBEREX.EmrSysDAL;

namespace EmrSysWebservices
{
    public class EmrSysWebservicesUse
    {
        /// <summary>
        /// 患者本次住院的HIS医嘱
        /// </summary>
        public static DataSet myEmrGetOrderDataSetByPatentID(string strPatientID, int nVisitID)
        {
            return DALUse.Query("SELECT ORDER_NO,ORDER_CLASS,ORDER_CODE,ORDER_TEXT,START_DATE_TIME,STOP_DATE_TIME FROM ORDERS WHERE PATIENT_ID='"
                + strPatientID.Replace("'", "''") + "' AND VISIT_ID=" + nVisitID.ToString() + " ORDER BY ORDER_NO");
        }

        /// <summary>
        /// 通用接口：args[0]为功能名，args[1]、args[2]为患者ID、住院次数
        /// </summary>
        public static string myEmrGenralStr(object[] args)
        {
            string strWhere = " WHERE PATIENT_ID='" + args[1].ToString().Replace("'", "''") + "' AND VISIT_ID=" + Convert.ToInt32(args[2]).ToString();
            object obj = null;
            switch (args[0].ToString())
            {
                case "MRQCWS_OPER_NUM":     //手术次数
                    obj = DALUse.GetSingle("SELECT count(*) FROM OPERATION" + strWhere);
                    break;
                case "MRQC_ERROR_STYLE":    //质控缺陷分类（空为默认）
                    obj = DALUse.GetSingle("SELECT ERROR_STYLE FROM MRQC_VISIT_ERROR_STYLE" + strWhere);
                    break;
                case "MRCALLBACKAPPROVE":   //是否有须取消的医保审批
                    obj = DALUse.GetSingle("SELECT CASE WHEN count(*)>0 THEN '1' ELSE '0' END FROM INSUR_MR_APPROVE" + strWhere);
                    break;
                case "MRCALLBACK":          //取消医保审批
                    obj = DALUse.ExecuteSql("DELETE FROM INSUR_MR_APPROVE" + strWhere);
                    break;
            }
            return obj == null ? "" : obj.ToString();
        }

        /// <summary>
        /// 通用接口：MRQC_DISCHARGE_ORDER_PAT 有出院医嘱的在院患者（args[1]为科室代码，空为全部）
        /// </summary>
        public static DataSet myEmrGenralDataSet(object[] args)
        {
            if (args[0].ToString() != "MRQC_DISCHARGE_ORDER_PAT")
            {
                return new DataSet();
            }
            string strSQL = "SELECT DISTINCT a.PATIENT_ID,a.VISIT_ID FROM PATS_IN_HOSPITAL a,ORDERS b"
                + " WHERE a.PATIENT_ID=b.PATIENT_ID AND a.VISIT_ID=b.VISIT_ID AND b.ORDER_TEXT LIKE '%出院%'";
            if (args[1].ToString().Length > 0)
            {
                strSQL += " AND a.DEPT_CODE='" + args[1].ToString().Replace("'", "''") + "'";
            }
            return DALUse.Query(strSQL);
        }
    }
}
