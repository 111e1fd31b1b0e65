/*
 * Data-access helpers for medical-record quality control. Each static method builds SQL against
 * the record-index, online-monitor, error-dictionary and visit tables and runs it through
 * DALUse.GetSingle or DALUse.Query. The patient ID and other text values are bound as @p0, @p1 and
 * so on, in the order the arguments are passed, while integer visit IDs are concatenated into the
 * SQL text. Results are turned into a flag, a count, a message or a DataTable for the caller. The
 * per-error-code checks (consultation, timeout, unwritten, count, special and first-page checks)
 * each return a number for one patient visit, and getErrorCodeIsMonitor reports whether a code has
 * any such automatic check. Two settings are held in static fields that stay at their defaults
 * until getMRQC_TYPE and getInpNo have been called.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ELBEREX.EmrSysDAL;
using ELBEREX.EmrSysCom;
using System.Windows.Forms;
using ELBEREX.EMRMonitor;
using EmrSysWebservices;
namespace ELBEREX.MRQCWS
{
    /// <summary>
    /// Has only static members, so the three static fields below are shared by every caller in the
    /// process, and a setting loaded once is seen everywhere afterwards.
    /// </summary>
    public class MrQCWSDAL
    {
        /// <summary>
        /// Compared with strErrorCode in FunGetPatientEmrConsult and also used as a case label in
        /// getErrorCodeIsMonitor. Changing the value changes both places at once, which is why it
        /// has to stay a const.
        /// </summary>
        private const string m_strConsultTimeOutCode = "C38";
        /// <summary>
        /// Like the field above, this selects a branch in FunGetPatientEmrConsult and is a case
        /// label in getErrorCodeIsMonitor.
        /// </summary>
        private const string m_strConsultMissWordCode = "C41";
        /// <summary>
        /// Defaults to true. In the shown code it changes only through the MrqcErrorFlag setter;
        /// nothing here loads it from the database.
        /// </summary>
        private static bool blMrqcErrorFlag = true;
        /// <summary>
        /// Defaults to true and is cleared only by getInpNo. Nothing in the shown code sets it back
        /// to true once it has been cleared.
        /// </summary>
        private static bool blInpNo = true;
        /// <summary>
        /// Defaults to 0, the normal mode. Only getMRQC_TYPE writes it, and it only ever writes 1.
        /// </summary>
        private static int m_nMrqcType = 0;
        /// <summary>
        /// 质控时检查出院小结及病程末次医师签名时间是否早于出院病程或首页
        /// </summary>
        public static bool MrqcErrorFlag
        {
            get { return blMrqcErrorFlag; }
            set { blMrqcErrorFlag = value; }
        }
        /// <summary>
        /// 是否显示住院号
        /// </summary>
        public static bool blINPNO
        {
            get { return blInpNo; }
            set { blInpNo = value; }
        }
        /// <summary>
        /// 医师的质控方式
        /// </summary>
        public static int m_nMRQC_TYPE
        {
            // Has no setter, so callers see 0 until getMRQC_TYPE has run and found the setting
            // value 1.
            get { return m_nMrqcType; }
        }
        /// <summary>
        /// 获取医师的质控方式
        /// 值为0（默认）：正常模式，按书写时间、出院时间计算医师的质控方式。
        /// 值为1：扫描模式，该模式下医师的质控方式只跟是否书写病历有关。每一份病历文件只检查是否书写，如果已书写（或末次修改、签名时间），则认为是周期初检，否则认为是终末质控。
        /// </summary>
        public static void getMRQC_TYPE()
        {
            // Reads a single setting row by its fixed ID. If the row is missing, GetSingle returns
            // null and the mode stays unchanged.
            string strSql = "select SETTINGVALUE from goal_setting_table where SETTINGID='20110523W001'";
            object objSingle = DALUse.GetSingle(strSql);
            if (objSingle != null)
            {
                // Convert.ToInt32 throws if the stored value is not numeric. Any value other than
                // 1 leaves m_nMrqcType as it was, so a second call after the setting changes back
                // from 1 does not return the mode to 0.
                if (Convert.ToInt32(objSingle).Equals(1))
                {
                    m_nMrqcType = 1;
                }
            }
        }
        /// <summary>
        /// Runs the same record checks, in the same order and with the same messages, as
        /// FunIsCanFinishEMRFile, and also grades them. The result is -1 if an admission (B01),
        /// first course (C01), operation (C15, only when monitored) or discharge/death (C20 or C21)
        /// record is missing. It is 1 if only the superior doctor's first ward round (C06) or the
        /// post-operative first course (C16, only when monitored) is missing, and 0 when nothing is
        /// missing. strMessageText receives every missing item, joined by "、".
        /// </summary>
        public static int FunIsCanFinishEMRFileEx(string strPatientID, int nVisitID, out string strMessageText)
        {
            // Severity only moves toward -1. Each soft check sets 1 only while the value is still
            // 0 or 1. Example: with C01 and C06 both missing, C01 sets -1 and the C06 check sees
            // -1 and leaves it. With only C06 missing the result is 1, but a later missing C20/C21
            // overwrites it with -1.
            int nReturnValue = 0;
            // Accumulates the text for each missing item. Every branch prefixes "、" only when the
            // text is already non-empty, so the message never starts with a separator.
            string strMessage = "";
            string strSql;
            object obResult = null;
            // Counts this visit's record files whose template carries monitor code B01, excluding
            // rows with FILE_FLAG 'T'. The join on MR_CODE makes the template's MONITOR_CODE
            // decide which kind of record a file is.
            strSql = "SELECT count(a.FILE_NO) ";
            strSql = strSql + " FROM MR_FILE_INDEX a ,MR_TEMPLET_INDEX b";
            strSql = strSql + " WHERE a.PATIENT_ID=@p0";
            strSql = strSql + " AND a.VISIT_ID=" + nVisitID.ToString() + "";
            strSql = strSql + " AND a.FILE_FLAG<>'T'";
            strSql = strSql + " AND a.MR_CODE=b.MR_CODE ";
            strSql = strSql + " AND b.MONITOR_CODE='B01'";
            obResult = DALUse.GetSingle(strSql, strPatientID);
            // A null result, an empty string, a non-numeric value and a count below 1 all lead to
            // the same "missing" text and -1. Only a parsed count of at least 1 passes.
            if (obResult == null)
            {
                // strMessage is still empty at this first check, so only the branch without the
                // separator can run here.
                if (strMessage.Length > 0)
                {
                    strMessage += "、缺写入院记录";
                }
                else
                {
                    strMessage += "缺写入院记录";
                }
                nReturnValue = -1;
            }
            else if (obResult.ToString().Length == 0)
            {
                if (strMessage.Length > 0)
                {
                    strMessage += "、缺写入院记录";
                }
                else
                {
                    strMessage += "缺写入院记录";
                }
                nReturnValue = -1;
            }
            else
            {
                int nAdmissionRecordCount;
                nAdmissionRecordCount = 0;
                // A value that int.TryParse cannot read is treated as a count of 0, so an odd
                // database value counts as a missing record rather than an exception.
                if (int.TryParse(obResult.ToString(), out nAdmissionRecordCount) == false)
                {
                    nAdmissionRecordCount = 0;
                }
                if (nAdmissionRecordCount < 1)
                {
                    if (strMessage.Length > 0)
                    {
                        strMessage += "、缺写入院记录";
                    }
                    else
                    {
                        strMessage += "缺写入院记录";
                    }
                    nReturnValue = -1;
                }
            }
            // Same counting query as above for monitor code C01. A missing record is hard severity
            // (-1), like B01.
            strSql = "SELECT count(a.FILE_NO) ";
            strSql = strSql + " FROM MR_FILE_INDEX a ,MR_TEMPLET_INDEX b";
            strSql = strSql + " WHERE a.PATIENT_ID=@p0";
            strSql = strSql + " AND a.VISIT_ID=" + nVisitID.ToString() + "";
            strSql = strSql + " AND a.FILE_FLAG<>'T'";
            strSql = strSql + " AND a.MR_CODE=b.MR_CODE ";
            strSql = strSql + " AND b.MONITOR_CODE='C01'";
            obResult = DALUse.GetSingle(strSql, strPatientID);
            if (obResult == null)
            {
                if (strMessage.Length > 0)
                {
                    strMessage += "、缺写首次病程";
                }
                else
                {
                    strMessage += "缺写首次病程";
                }
                nReturnValue = -1;
            }
            else if (obResult.ToString().Length == 0)
            {
                if (strMessage.Length > 0)
                {
                    strMessage += "、缺写首次病程";
                }
                else
                {
                    strMessage += "缺写首次病程";
                }
                nReturnValue = -1;
            }
            else
            {
                int nFirstCourseCount;
                nFirstCourseCount = 0;
                if (int.TryParse(obResult.ToString(), out nFirstCourseCount) == false)
                {
                    nFirstCourseCount = 0;
                }
                if (nFirstCourseCount < 1)
                {
                    if (strMessage.Length > 0)
                    {
                        strMessage += "、缺写首次病程";
                    }
                    else
                    {
                        strMessage += "缺写首次病程";
                    }
                    nReturnValue = -1;
                }
            }
            // Monitor code C06 is checked like the earlier records, but a missing record is soft
            // severity: it can raise 0 to 1 and never overrides -1.
            strSql = "SELECT count(a.FILE_NO) ";
            strSql = strSql + " FROM MR_FILE_INDEX a ,MR_TEMPLET_INDEX b";
            strSql = strSql + " WHERE a.PATIENT_ID=@p0";
            strSql = strSql + " AND a.VISIT_ID=" + nVisitID.ToString() + "";
            strSql = strSql + " AND a.FILE_FLAG<>'T'";
            strSql = strSql + " AND a.MR_CODE=b.MR_CODE ";
            strSql = strSql + " AND b.MONITOR_CODE='C06'";
            obResult = DALUse.GetSingle(strSql, strPatientID);
            if (obResult == null)
            {
                if (strMessage.Length > 0)
                {
                    strMessage += "、缺写上级医生首次查房记录";
                }
                else
                {
                    strMessage += "缺写上级医生首次查房记录";
                }
                // Skipping this guard would let a soft miss downgrade an earlier -1 to 1, and
                // callers would then treat a hard failure as a warning.
                if (nReturnValue >= 0)
                {
                    nReturnValue = 1;
                }
            }
            else if (obResult.ToString().Length == 0)
            {
                if (strMessage.Length > 0)
                {
                    strMessage += "、缺写上级医生首次查房记录";
                }
                else
                {
                    strMessage += "缺写上级医生首次查房记录";
                }
                if (nReturnValue >= 0)
                {
                    nReturnValue = 1;
                }
            }
            else
            {
                int nSuperiorDoctorFirstCheckCount;
                nSuperiorDoctorFirstCheckCount = 0;
                if (int.TryParse(obResult.ToString(), out nSuperiorDoctorFirstCheckCount) == false)
                {
                    nSuperiorDoctorFirstCheckCount = 0;
                }
                if (nSuperiorDoctorFirstCheckCount < 1)
                {
                    if (strMessage.Length > 0)
                    {
                        strMessage += "、缺写上级医生首次查房记录";
                    }
                    else
                    {
                        strMessage += "缺写上级医生首次查房记录";
                    }
                    if (nReturnValue >= 0)
                    {
                        nReturnValue = 1;
                    }
                }
            }

            // The operation record is required only when the online monitor already has a C15 row
            // for this visit. A null, empty, unparsable or zero count leaves the flag false, so
            // the C15 file check below is skipped entirely.
            bool blOperaterFlag = false;
            strSql = "select count(patient_id) from EMR_ONLINE_MONITOR t ";
            strSql += " where t.item_code='C15' ";
            strSql += " and t.patient_id=@p0 ";
            strSql += " and t.visit_id=" + nVisitID.ToString();
            obResult = DALUse.GetSingle(strSql, strPatientID);
            if (obResult != null)
            {
                if (obResult.ToString().Length > 0)
                {
                    int nOperateCount = 0;
                    if (!int.TryParse(obResult.ToString(), out nOperateCount))
                    {
                        nOperateCount = 0;
                    }
                    if (nOperateCount > 0)
                    {
                        blOperaterFlag = true;
                    }
                }
            }
            // With a C15 monitor row present, a missing C15 record file is hard severity (-1).
            if (blOperaterFlag == true)
            {
                strSql = "SELECT count(a.FILE_NO) ";
                strSql = strSql + " FROM MR_FILE_INDEX a ,MR_TEMPLET_INDEX b";
                strSql = strSql + " WHERE a.PATIENT_ID=@p0";
                strSql = strSql + " AND a.VISIT_ID=" + nVisitID.ToString() + "";
                strSql = strSql + " AND a.FILE_FLAG<>'T'";
                strSql = strSql + " AND a.MR_CODE=b.MR_CODE ";
                strSql = strSql + " AND b.MONITOR_CODE='C15'";
                obResult = DALUse.GetSingle(strSql, strPatientID);
                if (obResult == null)
                {
                    if (strMessage.Length > 0)
                    {
                        strMessage += "、缺写手术记录";
                    }
                    else
                    {
                        strMessage += "缺写手术记录";
                    }
                    nReturnValue = -1;
                }
                else if (obResult.ToString().Length == 0)
                {
                    if (strMessage.Length > 0)
                    {
                        strMessage += "、缺写手术记录";
                    }
                    else
                    {
                        strMessage += "缺写手术记录";
                    }
                    nReturnValue = -1;
                }
                else
                {
                    int nOperateCount;
                    nOperateCount = 0;
                    if (int.TryParse(obResult.ToString(), out nOperateCount) == false)
                    {
                        nOperateCount = 0;
                    }
                    if (nOperateCount < 1)
                    {
                        if (strMessage.Length > 0)
                        {
                            strMessage += "、缺写手术记录";
                        }
                        else
                        {
                            strMessage += "缺写手术记录";
                        }
                        nReturnValue = -1;
                    }
                }
            }

            // The flag is reset before it is reused for C16. Without the reset, a true left over
            // from the C15 step would force the post-operative check even when no C16 monitor row
            // exists.
            blOperaterFlag = false;
            strSql = "select count(patient_id) from EMR_ONLINE_MONITOR t ";
            strSql += " where t.item_code='C16' ";
            strSql += " and t.patient_id=@p0 ";
            strSql += " and t.visit_id=" + nVisitID.ToString();
            obResult = DALUse.GetSingle(strSql, strPatientID);
            if (obResult != null)
            {
                if (obResult.ToString().Length > 0)
                {
                    int nOperateCount = 0;
                    if (!int.TryParse(obResult.ToString(), out nOperateCount))
                    {
                        nOperateCount = 0;
                    }
                    if (nOperateCount > 0)
                    {
                        blOperaterFlag = true;
                    }
                }
            }
            // A missing C16 file is soft severity, guarded the same way as C06 so it never
            // replaces -1.
            if (blOperaterFlag == true)
            {
                strSql = "SELECT count(a.FILE_NO) ";
                strSql = strSql + " FROM MR_FILE_INDEX a ,MR_TEMPLET_INDEX b";
                strSql = strSql + " WHERE a.PATIENT_ID=@p0";
                strSql = strSql + " AND a.VISIT_ID=" + nVisitID.ToString() + "";
                strSql = strSql + " AND a.FILE_FLAG<>'T'";
                strSql = strSql + " AND a.MR_CODE=b.MR_CODE ";
                strSql = strSql + " AND b.MONITOR_CODE='C16'";
                obResult = DALUse.GetSingle(strSql, strPatientID);
                if (obResult == null)
                {
                    if (strMessage.Length > 0)
                    {
                        strMessage += "、缺写术后首次病程记录";
                    }
                    else
                    {
                        strMessage += "缺写术后首次病程记录";
                    }
                    if (nReturnValue >= 0)
                    {
                        nReturnValue = 1;
                    }
                }
                else if (obResult.ToString().Length == 0)
                {
                    if (strMessage.Length > 0)
                    {
                        strMessage += "、缺写术后首次病程记录";
                    }
                    else
                    {
                        strMessage += "缺写术后首次病程记录";
                    }
                    if (nReturnValue >= 0)
                    {
                        nReturnValue = 1;
                    }
                }
                else
                {
                    int nOperateCount;
                    nOperateCount = 0;
                    if (int.TryParse(obResult.ToString(), out nOperateCount) == false)
                    {
                        nOperateCount = 0;
                    }
                    if (nOperateCount < 1)
                    {
                        if (strMessage.Length > 0)
                        {
                            strMessage += "、缺写术后首次病程记录";
                        }
                        else
                        {
                            strMessage += "缺写术后首次病程记录";
                        }
                        if (nReturnValue >= 0)
                        {
                            nReturnValue = 1;
                        }
                    }
                }
            }

            // C20 and C21 are counted together, so either a discharge record or a death record
            // satisfies this check. Two files of either code count as 2.
            strSql = "SELECT count(a.FILE_NO) ";
            strSql = strSql + " FROM MR_FILE_INDEX a ,MR_TEMPLET_INDEX b";
            strSql = strSql + " WHERE a.PATIENT_ID=@p0";
            strSql = strSql + " AND a.VISIT_ID=" + nVisitID.ToString() + "";
            strSql = strSql + " AND a.FILE_FLAG<>'T'";
            strSql = strSql + " AND a.MR_CODE=b.MR_CODE ";
            strSql = strSql + " AND (b.MONITOR_CODE='C20' OR b.MONITOR_CODE='C21')";
            obResult = DALUse.GetSingle(strSql, strPatientID);
            if (obResult == null)
            {
                if (strMessage.Length > 0)
                {
                    strMessage += "、缺写出院（死亡）记录";
                }
                else
                {
                    strMessage += "缺写出院（死亡）记录";
                }
                nReturnValue = -1;
            }
            else if (obResult.ToString().Length == 0)
            {
                if (strMessage.Length > 0)
                {
                    strMessage += "、缺写出院（死亡）记录";
                }
                else
                {
                    strMessage += "缺写出院（死亡）记录";
                }
                nReturnValue = -1;
            }
            else
            {
                int nDisDhargeCount;
                nDisDhargeCount = 0;
                if (int.TryParse(obResult.ToString(), out nDisDhargeCount) == false)
                {
                    nDisDhargeCount = 0;
                }
                if (nDisDhargeCount < 1)
                {
                    if (strMessage.Length > 0)
                    {
                        strMessage += "、缺写出院（死亡）记录";
                    }
                    else
                    {
                        strMessage += "缺写出院（死亡）记录";
                    }
                    nReturnValue = -1;
                }
            }
            // There is a single exit, so the out parameter is always assigned. An empty message
            // goes together with a return value of 0.
            strMessageText = strMessage;
            return nReturnValue;
        }
        /// <summary>
        /// 验证病历文件是否完成,如果完成可以做病历质控完成操作
        /// </summary>
        public static string FunIsCanFinishEMRFile(string strPatientID, int nVisitID)
        {
            string strMessage = "";
            string strSql;
            object obResult = null;
            strSql = "SELECT count(a.FILE_NO) ";
            strSql = strSql + " FROM MR_FILE_INDEX a ,MR_TEMPLET_INDEX b";
            strSql = strSql + " WHERE a.PATIENT_ID=@p0";
            strSql = strSql + " AND a.VISIT_ID=" + nVisitID.ToString() + "";
            strSql = strSql + " AND a.FILE_FLAG<>'T'";
            strSql = strSql + " AND a.MR_CODE=b.MR_CODE ";
            strSql = strSql + " AND b.MONITOR_CODE='B01'";
            // From here on each check differs from the Ex version only in that it sets no
            // severity. The null, empty, unparsable and zero results still all produce the
            // missing-item text.
            obResult = DALUse.GetSingle(strSql, strPatientID);
            if (obResult == null)
            {
                if (strMessage.Length > 0)
                {
                    strMessage += "、缺写入院记录";
                }
                else
                {
                    strMessage += "缺写入院记录";
                }
            }
            else if (obResult.ToString().Length == 0)
            {
                if (strMessage.Length > 0)
                {
                    strMessage += "、缺写入院记录";
                }
                else
                {
                    strMessage += "缺写入院记录";
                }
            }
            else
            {
                int nAdmissionRecordCount;
                nAdmissionRecordCount = 0;
                if (int.TryParse(obResult.ToString(), out nAdmissionRecordCount) == false)
                {
                    nAdmissionRecordCount = 0;
                }
                if (nAdmissionRecordCount < 1)
                {
                    if (strMessage.Length > 0)
                    {
                        strMessage += "、缺写入院记录";
                    }
                    else
                    {
                        strMessage += "缺写入院记录";
                    }
                }
            }
            strSql = "SELECT count(a.FILE_NO) ";
            strSql = strSql + " FROM MR_FILE_INDEX a ,MR_TEMPLET_INDEX b";
            strSql = strSql + " WHERE a.PATIENT_ID=@p0";
            strSql = strSql + " AND a.VISIT_ID=" + nVisitID.ToString() + "";
            strSql = strSql + " AND a.FILE_FLAG<>'T'";
            strSql = strSql + " AND a.MR_CODE=b.MR_CODE ";
            strSql = strSql + " AND b.MONITOR_CODE='C01'";
            obResult = DALUse.GetSingle(strSql, strPatientID);
            if (obResult == null)
            {
                if (strMessage.Length > 0)
                {
                    strMessage += "、缺写首次病程";
                }
                else
                {
                    strMessage += "缺写首次病程";
                }
            }
            else if (obResult.ToString().Length == 0)
            {
                if (strMessage.Length > 0)
                {
                    strMessage += "、缺写首次病程";
                }
                else
                {
                    strMessage += "缺写首次病程";
                }
            }
            else
            {
                int nFirstCourseCount;
                nFirstCourseCount = 0;
                if (int.TryParse(obResult.ToString(), out nFirstCourseCount) == false)
                {
                    nFirstCourseCount = 0;
                }
                if (nFirstCourseCount < 1)
                {
                    if (strMessage.Length > 0)
                    {
                        strMessage += "、缺写首次病程";
                    }
                    else
                    {
                        strMessage += "缺写首次病程";
                    }
                }
            }
            strSql = "SELECT count(a.FILE_NO) ";
            strSql = strSql + " FROM MR_FILE_INDEX a ,MR_TEMPLET_INDEX b";
            strSql = strSql + " WHERE a.PATIENT_ID=@p0";
            strSql = strSql + " AND a.VISIT_ID=" + nVisitID.ToString() + "";
            strSql = strSql + " AND a.FILE_FLAG<>'T'";
            strSql = strSql + " AND a.MR_CODE=b.MR_CODE ";
            strSql = strSql + " AND b.MONITOR_CODE='C06'";
            obResult = DALUse.GetSingle(strSql, strPatientID);
            if (obResult == null)
            {
                if (strMessage.Length > 0)
                {
                    strMessage += "、缺写上级医生首次查房记录";
                }
                else
                {
                    strMessage += "缺写上级医生首次查房记录";
                }
            }
            else if (obResult.ToString().Length == 0)
            {
                if (strMessage.Length > 0)
                {
                    strMessage += "、缺写上级医生首次查房记录";
                }
                else
                {
                    strMessage += "缺写上级医生首次查房记录";
                }
            }
            else
            {
                int nSuperiorDoctorFirstCheckCount;
                nSuperiorDoctorFirstCheckCount = 0;
                if (int.TryParse(obResult.ToString(), out nSuperiorDoctorFirstCheckCount) == false)
                {
                    nSuperiorDoctorFirstCheckCount = 0;
                }
                if (nSuperiorDoctorFirstCheckCount < 1)
                {
                    if (strMessage.Length > 0)
                    {
                        strMessage += "、缺写上级医生首次查房记录";
                    }
                    else
                    {
                        strMessage += "缺写上级医生首次查房记录";
                    }
                }
            }

            // As in the Ex version, the operation and post-operative record checks depend on C15
            // and C16 rows existing in EMR_ONLINE_MONITOR for this visit.
            bool blOperaterFlag = false;
            strSql = "select count(patient_id) from EMR_ONLINE_MONITOR t ";
            strSql += " where t.item_code='C15' ";
            strSql += " and t.patient_id=@p0 ";
            strSql += " and t.visit_id=" + nVisitID.ToString();
            obResult = DALUse.GetSingle(strSql, strPatientID);
            if (obResult != null)
            {
                if (obResult.ToString().Length > 0)
                {
                    int nOperateCount = 0;
                    if (!int.TryParse(obResult.ToString(), out nOperateCount))
                    {
                        nOperateCount = 0;
                    }
                    if (nOperateCount > 0)
                    {
                        blOperaterFlag = true;
                    }
                }
            }
            if (blOperaterFlag == true)
            {
                strSql = "SELECT count(a.FILE_NO) ";
                strSql = strSql + " FROM MR_FILE_INDEX a ,MR_TEMPLET_INDEX b";
                strSql = strSql + " WHERE a.PATIENT_ID=@p0";
                strSql = strSql + " AND a.VISIT_ID=" + nVisitID.ToString() + "";
                strSql = strSql + " AND a.FILE_FLAG<>'T'";
                strSql = strSql + " AND a.MR_CODE=b.MR_CODE ";
                strSql = strSql + " AND b.MONITOR_CODE='C15'";
                obResult = DALUse.GetSingle(strSql, strPatientID);
                if (obResult == null)
                {
                    if (strMessage.Length > 0)
                    {
                        strMessage += "、缺写手术记录";
                    }
                    else
                    {
                        strMessage += "缺写手术记录";
                    }
                }
                else if (obResult.ToString().Length == 0)
                {
                    if (strMessage.Length > 0)
                    {
                        strMessage += "、缺写手术记录";
                    }
                    else
                    {
                        strMessage += "缺写手术记录";
                    }
                }
                else
                {
                    int nOperateCount;
                    nOperateCount = 0;
                    if (int.TryParse(obResult.ToString(), out nOperateCount) == false)
                    {
                        nOperateCount = 0;
                    }
                    if (nOperateCount < 1)
                    {
                        if (strMessage.Length > 0)
                        {
                            strMessage += "、缺写手术记录";
                        }
                        else
                        {
                            strMessage += "缺写手术记录";
                        }
                    }
                }
            }
            // Clearing the flag here keeps the C16 decision independent of the C15 result.
            blOperaterFlag = false;
            strSql = "select count(patient_id) from EMR_ONLINE_MONITOR t ";
            strSql += " where t.item_code='C16' ";
            strSql += " and t.patient_id=@p0 ";
            strSql += " and t.visit_id=" + nVisitID.ToString();
            obResult = DALUse.GetSingle(strSql, strPatientID);
            if (obResult != null)
            {
                if (obResult.ToString().Length > 0)
                {
                    int nOperateCount = 0;
                    if (!int.TryParse(obResult.ToString(), out nOperateCount))
                    {
                        nOperateCount = 0;
                    }
                    if (nOperateCount > 0)
                    {
                        blOperaterFlag = true;
                    }
                }
            }
            if (blOperaterFlag == true)
            {
                strSql = "SELECT count(a.FILE_NO) ";
                strSql = strSql + " FROM MR_FILE_INDEX a ,MR_TEMPLET_INDEX b";
                strSql = strSql + " WHERE a.PATIENT_ID=@p0";
                strSql = strSql + " AND a.VISIT_ID=" + nVisitID.ToString() + "";
                strSql = strSql + " AND a.FILE_FLAG<>'T'";
                strSql = strSql + " AND a.MR_CODE=b.MR_CODE ";
                strSql = strSql + " AND b.MONITOR_CODE='C16'";
                obResult = DALUse.GetSingle(strSql, strPatientID);
                if (obResult == null)
                {
                    if (strMessage.Length > 0)
                    {
                        strMessage += "、缺写术后首次病程记录";
                    }
                    else
                    {
                        strMessage += "缺写术后首次病程记录";
                    }
                }
                else if (obResult.ToString().Length == 0)
                {
                    if (strMessage.Length > 0)
                    {
                        strMessage += "、缺写术后首次病程记录";
                    }
                    else
                    {
                        strMessage += "缺写术后首次病程记录";
                    }
                }
                else
                {
                    int nOperateCount;
                    nOperateCount = 0;
                    if (int.TryParse(obResult.ToString(), out nOperateCount) == false)
                    {
                        nOperateCount = 0;
                    }
                    if (nOperateCount < 1)
                    {
                        if (strMessage.Length > 0)
                        {
                            strMessage += "、缺写术后首次病程记录";
                        }
                        else
                        {
                            strMessage += "缺写术后首次病程记录";
                        }
                    }
                }
            }
            // Either a C20 or a C21 file satisfies the discharge/death requirement.
            strSql = "SELECT count(a.FILE_NO) ";
            strSql = strSql + " FROM MR_FILE_INDEX a ,MR_TEMPLET_INDEX b";
            strSql = strSql + " WHERE a.PATIENT_ID=@p0";
            strSql = strSql + " AND a.VISIT_ID=" + nVisitID.ToString() + "";
            strSql = strSql + " AND a.FILE_FLAG<>'T'";
            strSql = strSql + " AND a.MR_CODE=b.MR_CODE ";
            strSql = strSql + " AND (b.MONITOR_CODE='C20' OR b.MONITOR_CODE='C21')";
            obResult = DALUse.GetSingle(strSql, strPatientID);
            if (obResult == null)
            {
                if (strMessage.Length > 0)
                {
                    strMessage += "、缺写出院（死亡）记录";
                }
                else
                {
                    strMessage += "缺写出院（死亡）记录";
                }
            }
            else if (obResult.ToString().Length == 0)
            {
                if (strMessage.Length > 0)
                {
                    strMessage += "、缺写出院（死亡）记录";
                }
                else
                {
                    strMessage += "缺写出院（死亡）记录";
                }
            }
            else
            {
                int nDisDhargeCount;
                nDisDhargeCount = 0;
                if (int.TryParse(obResult.ToString(), out nDisDhargeCount) == false)
                {
                    nDisDhargeCount = 0;
                }
                if (nDisDhargeCount < 1)
                {
                    if (strMessage.Length > 0)
                    {
                        strMessage += "、缺写出院（死亡）记录";
                    }
                    else
                    {
                        strMessage += "缺写出院（死亡）记录";
                    }
                }
            }
            // Returns "" when nothing is missing. Otherwise it returns items such as the
            // admission-record and first-course texts joined by "、", in check order.
            return strMessage;
        }
        /// <summary>
        /// 验证病历文件会诊质控
        /// </summary>
        public static int FunGetPatientEmrConsult(string strPatientID, int nVisitID, string strErrorCode)
        {
            int nReturnValue = 0;
            string strSql;
            // Timeout rule: a consultation counts when more than 24 hours pass from
            // CONSULT_INVITE_TIME to CONSULT_DATE_TIME. If the consultation has not happened yet,
            // the end point is the server's current time.
            if (strErrorCode == m_strConsultTimeOutCode)
            {
                // Server time is read once, before the loop, so every open consultation is
                // measured against the same instant and not against the client clock.
                DateTime dtServerNow = ELBEREX.EmrSysDAL.DBCustomFunctionUse.SeverNow();
                strSql = "select CONSULT_INVITE_TIME,CONSULT_DATE_TIME from emr_consult_detail ";
                strSql = strSql + " where patient_id=@p0 and visit_id=" + nVisitID.ToString();
                DataSet ds = new DataSet();
                ds = DALUse.Query(strSql, strPatientID);
                if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // Rows without an invite time cannot be measured and are skipped.
                        if (dr["CONSULT_INVITE_TIME"] != DBNull.Value)
                        {
                            if (dr["CONSULT_DATE_TIME"] == DBNull.Value)
                            {
                                // Example: invited at 08:00 on day 1, still open at 09:00 on day
                                // 2, gives 25 hours, which is over 24, so the method returns 1.
                                // Exactly 24.0 hours still passes through continue.
                                TimeSpan sp = (dtServerNow - Convert.ToDateTime(dr["CONSULT_INVITE_TIME"]));
                                if (sp.TotalHours <= 24)
                                    continue;
                                nReturnValue = 1;
                                break;
                            }
                            else
                            {
                                // For a finished consultation the span runs from invite to
                                // consultation time. Invited 08:00 and consulted 07:30 the next
                                // day is 23.5 hours, so the row passes.
                                TimeSpan sp = Convert.ToDateTime(dr["CONSULT_DATE_TIME"]) - Convert.ToDateTime(dr["CONSULT_INVITE_TIME"]);
                                if (sp.TotalHours <= 24)
                                    continue;
                                nReturnValue = 1;
                                break;
                            }
                        }
                    }
                }
                return nReturnValue;
            }
            else if (strErrorCode == m_strConsultMissWordCode)
            {
                // Joins each consultation row to its record file by patient, visit and file
                // number, so a consultation without a matching MR_FILE_INDEX row is not examined.
                strSql = "select a.CONFIRM_DATE_TIME,b.LAST_MODIFY_DATE_TIME ";
                strSql = strSql + " from emr_consult_detail a,mr_file_index b ";
                strSql = strSql + " where a.patient_id=b.patient_id and a.visit_id=b.visit_id and a.file_no=b.file_no ";
                strSql = strSql + " and a.patient_id=@p0 and a.visit_id=" + nVisitID.ToString();
                DataSet ds = new DataSet();
                ds = DALUse.Query(strSql, strPatientID);
                if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // Both times must be present. A row missing either one is skipped and
                        // cannot produce a 1.
                        if ((dr["LAST_MODIFY_DATE_TIME"] != DBNull.Value) && (dr["CONFIRM_DATE_TIME"] != DBNull.Value))
                        {
                            TimeSpan sp = Convert.ToDateTime(dr["LAST_MODIFY_DATE_TIME"]) - Convert.ToDateTime(dr["CONFIRM_DATE_TIME"]);
                            // The file counts when its last modification is less than 3 seconds
                            // after confirmation. Example: confirmed 10:00:00 and last modified
                            // 10:00:02 gives 2 seconds, so the result is 1. Modified 10:05:00
                            // gives 300 seconds, so the row passes. A modification time before
                            // confirmation gives a negative span, which also counts.
                            if (sp.TotalSeconds < 3)
                            {
                                nReturnValue = 1;
                                break;
                            }
                        }
                    }
                }
                return nReturnValue;
            }

            return nReturnValue;
        }
        /// <summary>
        /// 重新获取病历质控需要处理的病人列表
        /// </summary>
        public static DataTable getMRQCPatientList(string strWhere)
        {
            DataTable dtbQCPatients = new DataTable();
            DataSet dstQcPatients = new DataSet();
            string strSql = "select * from v_emr_qc_patient";
            if (strWhere.Length > 0)
            {
                strSql += " WHERE " + strWhere;
            }
            dstQcPatients = DALUse.Query(strSql);
            // If the query yields no table, the newly created empty DataTable is returned instead
            // of null.
            if (dstQcPatients.Tables.Count > 0)
            {
                dtbQCPatients = dstQcPatients.Tables[0];
            }
            return dtbQCPatients;
        }
        /// <summary>
        /// 获取病历完成情况质控报表数据
        /// </summary>
        public static DataTable getDeptPatientInHospital()
        {
            // The progress form is shown and refreshed before any query runs, so its tip text is
            // painted before the thread is blocked by the database work.
            ELBEREX.EmrSysCom.frmLoadProgress frmProgress = new ELBEREX.EmrSysCom.frmLoadProgress();
            frmProgress.Show();
            frmProgress.setTipText("正在统计质控汇总数据,请稍候...");
            frmProgress.Refresh();
            DataTable dtbDeptPt = new DataTable();
            DataSet dstDeptsPt = new DataSet();
            // Counts PATS_IN_HOSPITAL patients per inpatient department (OUTP_OR_INP=1), ordered
            // by DISPLAY_ORDER. The literal 0 columns are placeholders overwritten for each row in
            // the loop below. The join condition comes from DBCustomFunctionUse.GetJoinString.
            string strSql = "SELECT distinct 0 as TOTAL_INDEX, a.DEPT_CODE,a.DEPT_NAME as TOTAL_DEPT_NAME,count(b.PATIENT_ID) as TOTAL_INHOSPITAL, ";
            strSql = strSql + "0 as TOTAL_NEW_INHOSPITAL,0 as TOTAL_DISCHARGE,0 as  TOTAL_BEDS,0 as TOTAL_EMPTY_BED,0 as TOTAL_ADD_BED,0 as TOTAL_DEATH,";
            strSql = strSql + "0 as TOTAL_OPERATE,0 as TOTAL_DANGE,0 as TOTAL_UN_COMMIT,a.DISPLAY_ORDER ";
            strSql = strSql + " FROM DEPT_DICT a,PATS_IN_HOSPITAL b ";
            strSql = strSql + " WHERE  (" + DBCustomFunctionUse.GetJoinString("a.DEPT_CODE", "b.DEPT_CODE") + ") AND a.OUTP_OR_INP=1 ";
            strSql = strSql + " GROUP BY  a.DEPT_CODE,a.DEPT_NAME,a.DISPLAY_ORDER ";
            strSql = strSql + " ORDER BY  a.DISPLAY_ORDER ";
            dstDeptsPt = DALUse.Query(strSql);
            if (dstDeptsPt.Tables.Count > 0)
            {
                dtbDeptPt = dstDeptsPt.Tables[0];
                int nPorgessPos = 1;
                // The range is rows + 1 because the position reaches N during the last department
                // and the final setPos after the loop sets N + 1, which completes the bar.
                // Example: 12 departments give range 0 to 13.
                frmProgress.setRange(0, dtbDeptPt.Rows.Count + 1);
                foreach (DataRow dr in dtbDeptPt.Rows)
                {
                    frmProgress.setPos(nPorgessPos);

                    int nAppearCount = 0;
                    string strDeptCode = dr["DEPT_CODE"].ToString();
                    // TOTAL_INDEX becomes the 1-based position in display order. The total row
                    // inserted later gets none.
                    dr["TOTAL_INDEX"] = nPorgessPos;
                    strSql = "SELECT count(PATIENT_ID) as TOTAL_NEW_INHOSPITAL ";
                    strSql = strSql + " FROM PAT_VISIT ";
                    // Counts visits admitted to this department after the server-side expression
                    // DateAdd(now, -1), evaluated by the database and not by the client.
                    strSql = strSql + " WHERE  ADMISSION_DATE_TIME>(" + DBCustomFunctionUse.DateAdd(DBCustomFunctionUse.ServerNowFunctionName(), -1) + ")";
                    strSql = strSql + "  and DEPT_ADMISSION_TO=@p0";
                    object objAppearCount = DALUse.GetSingle(strSql, strDeptCode);
                    if (objAppearCount != null)
                    {
                        // A null result leaves 0. A non-null result must parse as an integer or
                        // Convert.ToInt32 throws.
                        nAppearCount = Convert.ToInt32(objAppearCount.ToString());
                    }
                    dr["TOTAL_NEW_INHOSPITAL"] = nAppearCount;
                    nAppearCount = 0;
                    strSql = "SELECT count(PATIENT_ID) as TOTAL_DISCHARGE ";
                    strSql = strSql + " FROM PAT_VISIT ";
                    // Same window as admissions, but matched on discharge time and the discharging
                    // department.
                    strSql = strSql + " WHERE  DISCHARGE_DATE_TIME>(" + DBCustomFunctionUse.DateAdd(DBCustomFunctionUse.ServerNowFunctionName(), -1) + ")";
                    strSql = strSql + "  and DEPT_DISCHARGE_FROM=@p0";
                    objAppearCount = DALUse.GetSingle(strSql, strDeptCode);
                    if (objAppearCount != null)
                    {
                        nAppearCount = Convert.ToInt32(objAppearCount.ToString());
                    }
                    dr["TOTAL_DISCHARGE"] = nAppearCount;
                    nAppearCount = 0;
                    // Reads the department's configured bed count. Only the single value is used.
                    strSql = "SELECT TOTAL_BED_NUM as TOTAL_DISCHARGE ";
                    strSql = strSql + " FROM DEPT_DICT ";
                    strSql = strSql + " WHERE   DEPT_CODE=@p0";
                    objAppearCount = DALUse.GetSingle(strSql, strDeptCode);
                    if (objAppearCount != null)
                    {
                        nAppearCount = Convert.ToInt32(objAppearCount.ToString());
                    }
                    dr["TOTAL_BEDS"] = nAppearCount;
                    // Empty beds are configured beds minus current inpatients. Example: 40 beds
                    // and 43 inpatients give -3, so TOTAL_ADD_BED becomes 3 and TOTAL_EMPTY_BED is
                    // clamped to 0. With 45 beds the result is 2 empty beds, and the added-bed
                    // value keeps the 0 from the initial query.
                    dr["TOTAL_EMPTY_BED"] = nAppearCount - Convert.ToInt32(dr["TOTAL_INHOSPITAL"].ToString());
                    if (Convert.ToInt32(dr["TOTAL_EMPTY_BED"].ToString()) < 0)
                    {
                        dr["TOTAL_ADD_BED"] = -Convert.ToInt32(dr["TOTAL_EMPTY_BED"].ToString());
                        dr["TOTAL_EMPTY_BED"] = 0;
                    }
                    nAppearCount = 0;
                    // Counts recent discharges from the department joined to diagnosis rows whose
                    // treat_result is '死亡'. Because the count runs over joined rows, one visit
                    // with two such diagnosis rows adds 2.
                    strSql = "SELECT count(a.PATIENT_ID) as TOTAL_DEATH ";
                    strSql = strSql + " FROM PAT_VISIT a,diagnosis b ";
                    strSql = strSql + " WHERE  a.DISCHARGE_DATE_TIME>(" + DBCustomFunctionUse.DateAdd(DBCustomFunctionUse.ServerNowFunctionName(), -1) + ")";
                    strSql = strSql + "  and a.DEPT_DISCHARGE_FROM=@p0 ";
                    strSql = strSql + " AND a.patient_ID=b.patient_id and a.visit_id=b.visit_id and b.treat_result='死亡'";
                    objAppearCount = DALUse.GetSingle(strSql, strDeptCode);
                    if (objAppearCount != null)
                    {
                        nAppearCount = Convert.ToInt32(objAppearCount.ToString());
                    }
                    dr["TOTAL_DEATH"] = nAppearCount;
                    nAppearCount = 0;
                    // Joins current inpatients of the department to their operation rows. The
                    // count is of joined rows, so a patient with three operations on this visit
                    // adds 3.
                    strSql = "SELECT count(a.PATIENT_ID) as TOTAL_OPERATE ";
                    strSql = strSql + " FROM PATS_IN_HOSPITAL a,operation b ";
                    strSql = strSql + " WHERE   a.DEPT_CODE=@p0 ";
                    strSql = strSql + " AND a.patient_ID=b.patient_id and a.visit_id=b.visit_id ";
                    objAppearCount = DALUse.GetSingle(strSql, strDeptCode);
                    if (objAppearCount != null)
                    {
                        nAppearCount = Convert.ToInt32(objAppearCount.ToString());
                    }
                    dr["TOTAL_OPERATE"] = nAppearCount;
                    nAppearCount = 0;
                    // Any PATIENT_CONDITION other than '一般' is counted. Under SQL comparison rules
                    // a NULL condition is not counted.
                    strSql = "SELECT count(PATIENT_ID) as TOTAL_DANGE ";
                    strSql = strSql + " FROM PATS_IN_HOSPITAL ";
                    strSql = strSql + " WHERE   DEPT_CODE=@p0 ";
                    strSql = strSql + " AND PATIENT_CONDITION<>'一般' ";
                    objAppearCount = DALUse.GetSingle(strSql, strDeptCode);
                    if (objAppearCount != null)
                    {
                        nAppearCount = Convert.ToInt32(objAppearCount.ToString());
                    }
                    dr["TOTAL_DANGE"] = nAppearCount;
                    nAppearCount = 0;
                    // Counts discharged visits from the department that still have a row in
                    // MR_ON_LINE.
                    strSql = "SELECT count(a.PATIENT_ID) as TOTAL_UN_COMMIT ";
                    strSql = strSql + " FROM PAT_VISIT a,MR_ON_LINE b ";
                    strSql = strSql + " WHERE  (a.DISCHARGE_DATE_TIME is not NULL)  and a.DEPT_DISCHARGE_FROM=@p0 ";
                    strSql = strSql + " AND a.patient_ID=b.patient_id and a.visit_id=b.visit_id ";
                    objAppearCount = DALUse.GetSingle(strSql, strDeptCode);
                    if (objAppearCount != null)
                    {
                        nAppearCount = Convert.ToInt32(objAppearCount.ToString());
                    }
                    dr["TOTAL_UN_COMMIT"] = nAppearCount;
                    // The increment happens after the department's work, so the next iteration's
                    // setPos and TOTAL_INDEX use the next position.
                    nPorgessPos += 1;
                }
                frmProgress.setPos(nPorgessPos);
                // The total row uses DEPT_CODE "000" and the name "总计". Each sum is computed over
                // the department rows only, because the row is added after the Compute calls.
                // InsertAt(0) makes it the first row of the returned table.
                DataRow newRow = dtbDeptPt.NewRow();
                newRow["DEPT_CODE"] = "000";
                newRow["TOTAL_DEPT_NAME"] = "总计";
                newRow["TOTAL_INHOSPITAL"] = Convert.ToInt32(dtbDeptPt.Compute("sum(TOTAL_INHOSPITAL)", "").ToString());
                newRow["TOTAL_NEW_INHOSPITAL"] = Convert.ToInt32(dtbDeptPt.Compute("sum(TOTAL_NEW_INHOSPITAL)", "").ToString());
                newRow["TOTAL_DISCHARGE"] = Convert.ToInt32(dtbDeptPt.Compute("sum(TOTAL_DISCHARGE)", "").ToString());
                newRow["TOTAL_INHOSPITAL"] = Convert.ToInt32(dtbDeptPt.Compute("sum(TOTAL_INHOSPITAL)", "").ToString());
                newRow["TOTAL_BEDS"] = Convert.ToInt32(dtbDeptPt.Compute("sum(TOTAL_BEDS)", "").ToString());
                newRow["TOTAL_EMPTY_BED"] = Convert.ToInt32(dtbDeptPt.Compute("sum(TOTAL_EMPTY_BED)", "").ToString());
                newRow["TOTAL_ADD_BED"] = Convert.ToInt32(dtbDeptPt.Compute("sum(TOTAL_ADD_BED)", "").ToString());
                newRow["TOTAL_DEATH"] = Convert.ToInt32(dtbDeptPt.Compute("sum(TOTAL_DEATH)", "").ToString());
                newRow["TOTAL_OPERATE"] = Convert.ToInt32(dtbDeptPt.Compute("sum(TOTAL_OPERATE)", "").ToString());
                newRow["TOTAL_DANGE"] = Convert.ToInt32(dtbDeptPt.Compute("sum(TOTAL_DANGE)", "").ToString());
                newRow["TOTAL_UN_COMMIT"] = Convert.ToInt32(dtbDeptPt.Compute("sum(TOTAL_UN_COMMIT)", "").ToString());
                // If the first query produced no table, this block is skipped and an empty
                // DataTable is returned after the form closes.
                dtbDeptPt.Rows.InsertAt(newRow, 0);
            }
            frmProgress.Close();
            return dtbDeptPt;
        }
        /// <summary>
        /// 获取错误类型字典
        /// </summary>
        /// <param name="strDoctorNurse">区分医师和护士,医师传值为空</param>
        /// <param name="blGrade">是否获取等级评定考核的项目,把该项等于0作为条件添加</param>
        /// <param name="nErrorStyle">错误分类,如果错误分类为9，则不按错误分类检索</param>
        public static DataTable getErrorTypeDict(string strDoctorNurse, bool blGrade, int nErrorStyle)
        {
            DataTable dtbErrorType = new DataTable();
            DataSet dstErrorType = new DataSet();
            string strSql = "SELECT ERROR_TYPE,ERROR_TYPE_CODE,ERROR_SCORE,ERROR_STYLE ";
            // WHERE 1=1 lets every optional condition below be appended with a leading AND,
            // whichever of them apply.
            strSql = strSql + " FROM EMR_ERROR_TYPE WHERE 1=1";
            if (strDoctorNurse != "")
            {
                switch (strDoctorNurse)
                {
                    case "1":
                        strSql = strSql + " AND ERROR_DOCTOR_NURSE=" + strDoctorNurse + " ";
                        break;
                    case "2":
                        strSql = strSql + " AND ERROR_DOCTOR_NURSE=" + strDoctorNurse + " ";
                        break;
                    case "3":
                        strSql = strSql + " AND ERROR_DOCTOR_NURSE=1 ";
                        break;
                }
            }
            if (blGrade == false)
            {
                strSql = strSql + " AND MIDDLE_GRADE=0 ";
            }
            // 9 is the sentinel for all styles. Any other value, including 0, becomes an equality
            // filter on ERROR_STYLE.
            if (nErrorStyle.Equals(9) == false)
            {
                strSql = strSql + " AND ERROR_STYLE=" + nErrorStyle + " ";
            }
            strSql = strSql + " ORDER BY  ORDER_NO,ERROR_TYPE_CODE ";
            dstErrorType = DALUse.Query(strSql);
            if (dstErrorType.Tables.Count > 0)
            {
                dtbErrorType = dstErrorType.Tables[0];
            }
            return dtbErrorType;
        }
        /// <summary>
        /// 获取错误项目字典
        /// </summary>
        /// <param name="nErrorStyle">错误分类(1:一继质控,2:二级质控)</param>
        public static DataTable getErrorItemDict(string strErrorType, int nErrorStyle)
        {
            DataTable dtbErrorItem = new DataTable();
            DataSet dstErrorItem = new DataSet();
            string strSql = "SELECT a.ERROR_TYPE_CODE,b.ERROR_TYPE, a.ERROR_CODE,a.ERROR_NAME,a.ERROR_SCORE,a.ERROR_STANDARD,a.IS_CHECK_ERROR,0 as ERROR_COUNTS,0 as SENDED_COUNTS,0 as ERROR_COUNT,0 as MONITOR_ITEMS,1 as SEND_FLAG,1 as MRQC_FLAG ";
            strSql = strSql + " FROM EMR_ERROR_DICT a,EMR_ERROR_TYPE b";
            strSql = strSql + " WHERE a.ERROR_TYPE_CODE=@p0";
            strSql = strSql + " AND a.ERROR_TYPE_CODE=b.ERROR_TYPE_CODE  ";
            // Both the item and its type must have the requested style, so an item whose style
            // differs from its type's is never returned.
            strSql = strSql + " AND a.ERROR_STYLE=b.ERROR_STYLE AND a.ERROR_STYLE=" + nErrorStyle + " ";
            strSql = strSql + " ORDER BY  a.ORDER_NO,a.ERROR_CODE ";
            dstErrorItem = DALUse.Query(strSql, strErrorType);
            if (dstErrorItem.Tables.Count > 0)
            {
                dtbErrorItem = dstErrorItem.Tables[0];

            }
            return dtbErrorItem;
        }
        /// <summary>
        /// 获取病人错误项目上次病程次数
        /// </summary>
        public static int getPatientErrorItemSendedCount(string strPatientID, int nVisitID, string strErrorCode)
        {
            string strSql = "SELECT MAX(send_date) FROM EMR_ERROR_DETAIL_MASTER";
            strSql = strSql + " WHERE PATIENT_ID=@p0";
            strSql = strSql + " AND VISIT_ID=" + nVisitID.ToString() + "";
            string strMaxDate = "";
            object objSendDate = DALUse.GetSingle(strSql, strPatientID);
            if (objSendDate != null)
            {
                // Convert.ToString turns a DBNull MAX result into "", so a visit with no sent
                // sheets reaches the return of 0 below.
                strMaxDate = Convert.ToString(objSendDate);
            }
            if (strMaxDate == "")
            {
                return 0;
            }
            else
            {
                strSql = "SELECT sum( ERROR_NUMBERS) ";
                strSql = strSql + " FROM EMR_ERROR_DETAIL";
                strSql = strSql + " WHERE ERROR_CODE=@p0";
                strSql = strSql + " AND PATIENT_ID=@p1";
                strSql = strSql + " AND VISIT_ID=" + nVisitID.ToString() + "";
                // strMaxDate is non-empty in this branch, so the send-date condition is always
                // added.
                if (strMaxDate.Length > 0)
                {
                    // The date read back as text is turned into a database date expression by
                    // DBCustomFunctionUse.ToDate, so the match is on that exact timestamp.
                    strSql = strSql + " AND SEND_DATE=" + DBCustomFunctionUse.ToDate(strMaxDate, false, false) + "";
                }
                strSql = strSql + " AND ERROR_COMMIT=0 ";
                object objSendedCount = DALUse.GetSingle(strSql, strErrorCode, strPatientID);
                if (objSendedCount != null)
                {
                    return Convert.ToInt32(objSendedCount.ToString());
                }
            }
            return 0;
        }
        /// <summary>
        /// 是否有超时病历
        /// </summary>
        public static int getPatientEmrOnlineMonitorTimeOut(string strPatientID, int nVisitID, string strErrorCode)
        {
            string strSql = " SELECT ITEM_CODE FROM EMR_MONITOR_ITEM_DICT WHERE ERROR_CODE=@p0";
            object objMonitorItem = DALUse.GetSingle(strSql, strErrorCode);
            if (objMonitorItem != null)
            {
                if (objMonitorItem.ToString().Length == 0)
                {
                    return 0;
                }
            }
            else
            {
                return 0;
            }
            // Starts true and is cleared when no dictionary row with MONITOR_LIMIT>0 exists for
            // the code, which sends the method to the no-limit branch below.
            bool blMonitorDateFlag = true;
            strSql = " SELECT ITEM_CODE FROM EMR_MONITOR_ITEM_DICT WHERE MONITOR_LIMIT>0 AND ERROR_CODE=@p0";
            object objMonitorDateFlag = DALUse.GetSingle(strSql, strErrorCode);
            if (objMonitorDateFlag != null)
            {
                if (objMonitorDateFlag.ToString().Length == 0)
                {
                    blMonitorDateFlag = false;
                }
            }
            else
            {
                blMonitorDateFlag = false;
            }
            //验证是否书写病历
            strSql = "SELECT count(a.FILE_NO) ";
            strSql = strSql + " FROM MR_FILE_INDEX a ,MR_TEMPLET_INDEX b";
            strSql = strSql + " WHERE a.PATIENT_ID=@p0";
            strSql = strSql + " AND a.VISIT_ID=" + nVisitID.ToString() + "";
            strSql = strSql + " AND a.FILE_FLAG<>'T'";
            strSql = strSql + " AND a.MR_CODE=b.MR_CODE ";
            strSql = strSql + " AND b.MONITOR_CODE=@p1";
            // objMonitorItem is known to be non-null and non-empty here because of the early
            // returns above.
            object objTmp = DALUse.GetSingle(strSql, strPatientID, objMonitorItem.ToString());
            if (objTmp != null)
            {
                if (objTmp.ToString().Length == 0)
                {
                    return 0;
                }
            }
            else
            {
                return 0;
            }
            // No-limit items are judged only on existence. Example: a monitor row exists and the
            // file count is 0, so the result is 1. With a file count of 2 the result is 0, and
            // with no monitor row it is 0 whatever the file count.
            if (blMonitorDateFlag == false)
            {
                strSql = "SELECT count(*) ";
                strSql = strSql + " FROM EMR_ONLINE_MONITOR";
                strSql = strSql + " WHERE ITEM_CODE=@p0";
                strSql = strSql + " AND PATIENT_ID=@p1";
                strSql = strSql + " AND VISIT_ID=" + nVisitID.ToString() + "";
                object objMonitorItemDate = DALUse.GetSingle(strSql, objMonitorItem.ToString(), strPatientID);
                if ((objMonitorItemDate != null) && (Convert.ToInt32(objMonitorItemDate.ToString()) > 0))
                {
                    if (Convert.ToInt32(objTmp.ToString()) > 0)
                    {
                        return 0;
                    }
                    else
                    {
                        return 1;
                    }
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                strSql = " SELECT ITEM_CODE FROM EMR_MONITOR_WRITES_ITEM_DICT WHERE ITEM_CODE=@p0";
                object objMonitorWriteItem = DALUse.GetSingle(strSql, objMonitorItem.ToString());
                // An item also listed in EMR_MONITOR_WRITES_ITEM_DICT with no file written gives 0
                // here. Items with at least one file go on to the lateness count.
                if ((objMonitorWriteItem != null) && objMonitorWriteItem.ToString().Length > 0 && (Convert.ToInt32(objTmp.ToString()) == 0))
                {
                    return 0;
                }
                strSql = "SELECT count(*) ";
                strSql = strSql + " FROM EMR_ONLINE_MONITOR";
                strSql = strSql + " WHERE ITEM_CODE=@p0";
                strSql = strSql + " AND PATIENT_ID=@p1";
                strSql = strSql + " AND VISIT_ID=" + nVisitID.ToString() + "";
                // A row counts only when it has a completion date later than its END_DATE. Open
                // rows and rows completed in time are not counted.
                strSql = strSql + " AND (COMPLETED_DATE is not null AND COMPLETED_DATE>END_DATE)";
                object objMonitorItemDate = DALUse.GetSingle(strSql, objMonitorItem.ToString(), strPatientID);
                if (objMonitorItemDate != null)
                {
                    // The count is returned as-is, so two late completions give 2, not 1.
                    return Convert.ToInt32(objMonitorItemDate.ToString());
                }
            }
            return 0;
        }
        /// <summary>
        /// 是否有未到期要写病历
        /// </summary>
        public static int getPatientEmrOnlineMonitorUnWriteItems(string strPatientID, int nVisitID, string strErrorCode)
        {
            string strSql = " SELECT ITEM_CODE FROM EMR_MONITOR_WRITES_ITEM_DICT WHERE ERROR_CODE=@p0";
            object objMonitorItem = DALUse.GetSingle(strSql, strErrorCode);
            if (objMonitorItem != null)
            {
                if (objMonitorItem.ToString().Length == 0)
                {
                    return 0;
                }
            }
            else
            {
                return 0;
            }
            bool blIsDischargeFlag = false;
            // Discharge is judged by DISCHARGE_DATE_TIME being present and non-empty. A discharged
            // visit skips the due-date test below.
            strSql = "SELECT DISCHARGE_DATE_TIME FROM PAT_VISIT WHERE PATIENT_ID=@p0 AND VISIT_ID=" + nVisitID.ToString();
            object objDischarge = DALUse.GetSingle(strSql, strPatientID);
            if (objDischarge != null)
            {
                if (objDischarge.ToString().Length > 0)
                {
                    blIsDischargeFlag = true;
                }
            }
            if (blIsDischargeFlag == false)
            {
                strSql = " SELECT Count(a.ITEM_CODE) FROM EMR_MONITOR_ITEM_DICT a, EMR_ONLINE_MONITOR b ";
                strSql = strSql + " WHERE  a.ITEM_CODE=b.ITEM_CODE and a.MONITOR_LIMIT>0 AND b.END_DATE<" + DBCustomFunctionUse.ServerNowFunctionName() + " AND a.ITEM_CODE=@p0 AND ";
                strSql = strSql + " PATIENT_ID=@p1 AND VISIT_ID=" + nVisitID.ToString() + "";
                object objMonitorItemUnWriteCount = DALUse.GetSingle(strSql, objMonitorItem.ToString(), strPatientID);
                // Only a definite count of 0 overdue rows returns early. A null or empty count
                // falls through to the remaining checks.
                if ((objMonitorItemUnWriteCount != null) && (objMonitorItemUnWriteCount.ToString().Length > 0) && (Convert.ToInt32(objMonitorItemUnWriteCount.ToString()) == 0))
                {
                    return 0;
                }
            }
            // Requires at least one online monitor row for the item. Null, empty and non-positive
            // counts all return 0.
            strSql = " SELECT Count(ITEM_CODE) FROM EMR_ONLINE_MONITOR  ";
            strSql = strSql + " WHERE  ITEM_CODE =@p0 AND ";
            strSql = strSql + " PATIENT_ID=@p1 AND VISIT_ID=" + nVisitID.ToString() + "";
            object objMonitorItemCount = DALUse.GetSingle(strSql, objMonitorItem.ToString(), strPatientID);
            if (objMonitorItemCount != null)
            {
                if (objMonitorItemCount.ToString().Length > 0)
                {
                    if (Convert.ToInt32(objMonitorItemCount.ToString()) <= 0)
                    {
                        return 0;
                    }
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                return 0;
            }
            strSql = "SELECT count(a.FILE_NO) ";
            strSql = strSql + " FROM MR_FILE_INDEX a ,MR_TEMPLET_INDEX b";
            strSql = strSql + " WHERE a.PATIENT_ID=@p0";
            strSql = strSql + " AND a.VISIT_ID=" + nVisitID.ToString() + "";
            strSql = strSql + " AND a.FILE_FLAG<>'T'";
            strSql = strSql + " AND a.MR_CODE=b.MR_CODE ";
            strSql = strSql + " AND b.MONITOR_CODE=@p1";
            object objMonitorItemT = DALUse.GetSingle(strSql, strPatientID, objMonitorItem.ToString());
            if (objMonitorItemT != null)
            {
                if (objMonitorItemT.ToString().Length == 0)
                {
                    return 0;
                }
            }
            else
            {
                return 0;
            }
            // Example: the item has monitor rows and a file count of 0, so the result is 1. One or
            // more files give 0.
            if (Convert.ToInt32(objMonitorItemT.ToString()) == 0)
            {
                return 1;
            }
            return 0;
        }
        /// <summary>
        /// For each count-type monitor row with a START_DATE, computes how many records should
        /// exist, subtracts the ones written and adds any positive shortfall to nTotalCount.
        /// Returns 1 when that total is at least the row threshold and 0 otherwise. No monitor rows
        /// at all gives 0.
        /// </summary>
        public static int getPatientOnlineCountMonitors(string strPatientID, int nVisitID, string strErrorCode)
        {
            //病历文件应书写次数
            DataTable dtbCountMonitor = EMRMonitorDAL.getPatientOnlineCountMonitor(strPatientID, nVisitID, strErrorCode);
            int nTotalCount = 0;
            int nErrorCount = 0;
            if (dtbCountMonitor.Rows.Count > 0)
            {
                // The server time read first is replaced by the value
                // EmrSysPubVar.getCurVisitDischargeDateTime returns. That value is what open-ended
                // rows are measured up to.
                DateTime dtServerNow = EmrSysPubFunction.getServerNow();
                EmrSysPubVar.getCurVisitDischargeDateTime();
                dtServerNow = EmrSysPubVar.getCurVisitDischargeDateTime();
                foreach (DataRow dr in dtbCountMonitor.Rows)
                {
                    int nOnlineDays = 0;
                    // DAYS_SPAN and WRITE_TIMES must parse as integers, and a DAYS_SPAN of 0 makes
                    // the integer division below throw DivideByZeroException.
                    int nErrorDays = Convert.ToInt32(dr["DAYS_SPAN"].ToString());
                    int nErrorTimes = Convert.ToInt32(dr["WRITE_TIMES"].ToString());
                    if (dr["START_DATE"] != DBNull.Value)
                    {
                        if (dr["END_DATE"] != DBNull.Value)//end_date不为空,判断段里监控的天数
                        {
                            nOnlineDays = EmrSysPubFunction.GetBetweenDays(Convert.ToDateTime(dr["START_DATE"].ToString()), Convert.ToDateTime(dr["END_DATE"].ToString()));
                        }
                        else
                        {
                            nOnlineDays = EmrSysPubFunction.GetBetweenDays(Convert.ToDateTime(dr["START_DATE"].ToString()), dtServerNow);
                        }
                        // Integer arithmetic, left to right. Example: 10 monitored days, span 3
                        // and 1 time per span give 10/3 = 3, then 3*1 = 3 records expected. With 2
                        // days the result is 0, so nothing is expected yet.
                        dr["TOTAL_WRITE_TIMES"] = nOnlineDays / nErrorDays * nErrorTimes;
                        // The threshold is overwritten for each row that has one, so the value
                        // compared at the end is the last such row's ERROR_UNWRITE_TIMES. If no
                        // row has one it stays 0.
                        if (dr["ERROR_UNWRITE_TIMES"] != DBNull.Value)
                        {
                            nErrorCount = Convert.ToInt32(dr["ERROR_UNWRITE_TIMES"].ToString());
                        }
                        string strSql = "SELECT COUNT(FILE_NO) AS FINISHED_WRITE_TIMES FROM MR_FILE_INDEX a,MR_TEMPLET_INDEX b";
                        strSql = strSql + " WHERE PATIENT_ID=@p0 AND VISIT_ID=" + nVisitID.ToString() + "";
                        // Written records are matched through EMR_MONITOR_COUNT_VS_ITEM_DICT,
                        // which lists the monitor codes that count toward this row's ITEM_CODE.
                        strSql = strSql + " AND a.MR_CODE=b.MR_CODE AND (b.MONITOR_CODE IN (SELECT ITEM_CODE FROM EMR_MONITOR_COUNT_VS_ITEM_DICT WHERE COUNT_ITEM_CODE=@p1))";
                        object objDoFinishedCount = DALUse.GetSingle(strSql, strPatientID, dr["ITEM_CODE"].ToString());
                        if (objDoFinishedCount != null)
                        {
                            dr["FINISHED_WRITE_TIMES"] = Convert.ToInt32(objDoFinishedCount.ToString());
                        }
                        // Example: 3 expected and 2 finished give 1 unfinished, which is added to
                        // the total. 3 expected and 5 finished give -2, which is ignored. If the
                        // count query returned null, FINISHED_WRITE_TIMES keeps whatever value the
                        // row already had.
                        dr["UNFINISHED_WRITE_TIMES"] = Convert.ToInt32(dr["TOTAL_WRITE_TIMES"].ToString()) - Convert.ToInt32(dr["FINISHED_WRITE_TIMES"].ToString());
                        if (Convert.ToInt32(dr["UNFINISHED_WRITE_TIMES"].ToString()) > 0)
                        {
                            nTotalCount += Convert.ToInt32(dr["UNFINISHED_WRITE_TIMES"].ToString());
                        }
                    }
                }
            }
            else
            {
                return 0;
            }
            // Example: 1 unfinished against a threshold of 1 gives 1. When no row supplied a
            // threshold and nothing is unfinished, 0 >= 0 also gives 1.
            if (nTotalCount >= nErrorCount)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// 获取病历特例错误项目错误次数
        /// </summary>
        public static int getPatientEmrMonitorSpecialError(string strPatientID, int nVisitID, string strErrorCode)
        {
            string strSql;
            DataTable dtbEMSError = new DataTable();
            DataSet dstEMSError = new DataSet();
            int nEMSErrorCount = 0;
            // Defaults to true, so the count is capped at 1 unless IS_CHECK_ERROR is present and 0
            // or less, in which case the raw count is returned.
            bool blIsCheck = true;
            strSql = " SELECT a.*,b.IS_CHECK_ERROR FROM EMR_MONITOR_SPECIAL_ERROR a,EMR_ERROR_DICT b WHERE a.ERROR_CODE=b.ERROR_CODE AND a.ERROR_CODE=@p0";
            dstEMSError = DALUse.Query(strSql, strErrorCode);
            if (dstEMSError.Tables.Count > 0)
            {
                dtbEMSError = dstEMSError.Tables[0];
                if (dtbEMSError.Rows.Count > 0)
                {
                    string strSpecialItemName = "";
                    strSpecialItemName = dtbEMSError.Rows[0]["SPECIAL_ITEM_NAME"].ToString();
                    if (dtbEMSError.Rows[0]["IS_CHECK_ERROR"] != DBNull.Value)
                    {
                        blIsCheck = Convert.ToInt32(dtbEMSError.Rows[0]["IS_CHECK_ERROR"].ToString()) > 0;
                    }
                    int nTimeLimit = 0;
                    if (dtbEMSError.Rows[0]["LIMIT_TIMES"] != DBNull.Value)
                    {
                        nTimeLimit = Convert.ToInt32(dtbEMSError.Rows[0]["LIMIT_TIMES"].ToString());
                    }
                    if (nTimeLimit > 0)
                    {
                        int nPassTime = 0;
                        // Hours since admission come from the day difference returned by
                        // DateDiffDay, times 24, floored by the database. Example: 1.27 days gives
                        // 30.48 and then 30. With LIMIT_TIMES 48, 48 > 30 returns 0. A missing
                        // visit leaves 0 hours, so any positive limit returns 0.
                        strSql = "SELECT floor((" + DBCustomFunctionUse.DateDiffDay(DBCustomFunctionUse.ServerNowFunctionName(), "ADMISSION_DATE_TIME") + ")*24) as passtime FROM PAT_VISIT WHERE PATIENT_ID=@p0 AND VISIT_ID=" + nVisitID.ToString();
                        object objPassTime = DALUse.GetSingle(strSql, strPatientID);
                        if (objPassTime != null)
                        {
                            if (objPassTime.ToString().Length > 0)
                            {
                                nPassTime = Convert.ToInt32(objPassTime.ToString());
                            }
                        }
                        if (nTimeLimit > nPassTime)
                        {
                            return 0;
                        }
                    }
                    if (strSpecialItemName == "诊断合理检查")
                    {
                        // Diagnosis check: each configured diagnosis code is tested against the
                        // patient's diagnoses with LIKE, so any % or _ inside a configured code
                        // acts as a wildcard.
                        strSql = "SELECT DIAGNOSIS_CODE FROM EMR_MONITOR_DIAGNOSE_VS_ORDER ";
                        DataSet dst = new DataSet();
                        dst = DALUse.Query(strSql);
                        if ((dst.Tables.Count > 0) && (dst.Tables[0].Rows.Count > 0))
                        {
                            strSql = "";
                            // Positional placeholders are numbered from the list size before each
                            // Add, so text and values stay aligned. Example: two matching codes
                            // give "@p0,@p1" with the list [first, second].
                            List<object> lstDiagnoseCodes = new List<object>();//IN中的诊断代码按参数传值：@p0、@p1…依次取其值
                            foreach (DataRow dr in dst.Tables[0].Rows)
                            {
                                string strTmp = "select count(DIAGNOSIS_CODE) as DIAGNOSIS_COUNT from PAT_DIAGNOSIS ";
                                strTmp = strTmp + " where patient_id=@p0 and visit_id=" + nVisitID.ToString() + "";
                                strTmp = strTmp + " and DIAGNOSIS_CODE like @p1 ";
                                bool blFlag = false;
                                object objTmp = DALUse.GetSingle(strTmp, strPatientID, dr["DIAGNOSIS_CODE"].ToString());
                                if ((objTmp != null) && objTmp.ToString().Length > 0 && (objTmp.ToString() != "0"))
                                {
                                    blFlag = true;
                                }
                                if (blFlag == true)
                                {
                                    if (strSql.Length > 0)
                                    {
                                        strSql = strSql + ",@p" + lstDiagnoseCodes.Count;
                                    }
                                    else
                                    {
                                        strSql = "@p" + lstDiagnoseCodes.Count;
                                    }
                                    lstDiagnoseCodes.Add(dr["DIAGNOSIS_CODE"].ToString());
                                }
                            }
                            // If none of the configured diagnoses matches the patient, strSql
                            // stays empty and the count stays 0.
                            if (strSql.Length > 0)
                            {
                                string strDiagnoseCodes = strSql;
                                strSql = "SELECT DIAGNOSIS_CODE,DIAGNOSIS_DESC,CLINIC_ITEM_CODE,CLINIC_ITEM_NAME,0 as DO_CLINIC_ITEM  ";
                                strSql = strSql + " FROM EMR_MONITOR_DIAGNOSE_VS_ORDER WHERE DIAGNOSIS_CODE in (" + strDiagnoseCodes + ") ";
                                DataTable dtbDiagnoseItems = new DataTable();
                                DataSet dstDiagnoseItems = new DataSet();
                                dstDiagnoseItems = DALUse.Query(strSql, lstDiagnoseCodes.ToArray());
                                if (dstDiagnoseItems.Tables.Count > 0)
                                {
                                    dtbDiagnoseItems = dstDiagnoseItems.Tables[0];

                                    if (dtbDiagnoseItems.Rows.Count > 0)
                                    {
                                        DataSet dsGloalOrder = new DataSet();
                                        DataTable dtGloalOrder = new DataTable();
                                        // The patient's orders come from the web service. An empty
                                        // or missing order table makes every configured clinic
                                        // item count as one error.
                                        dsGloalOrder = EmrSysWebservices.EmrSysWebservicesUse.myEmrGetOrderDataSetByPatentID(strPatientID, nVisitID);
                                        if (dsGloalOrder.Tables.Count > 0)
                                        {
                                            dtGloalOrder = dsGloalOrder.Tables[0];
                                        }
                                        foreach (DataRow drDiagnoseItem in dtbDiagnoseItems.Rows)
                                        {
                                            if (dtGloalOrder.Rows.Count < 1)
                                            {
                                                nEMSErrorCount++;
                                                continue;
                                            }
                                            // Each configured item of a matched diagnosis is
                                            // looked up by ORDER_CODE in the order view. Example:
                                            // three items with one of them ordered give 2 before
                                            // the cap.
                                            dtGloalOrder.DefaultView.RowFilter = "ORDER_CODE= '" + drDiagnoseItem["CLINIC_ITEM_CODE"].ToString() + "'";
                                            if (dtGloalOrder.DefaultView.Count == 0)
                                            {
                                                nEMSErrorCount++;
                                                continue;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (strSpecialItemName == "入院常规检查")
                    {
                        // Admission routine check: exam items configured for all departments ('*')
                        // and, when the patient's current department is known, for that
                        // department. Each clinic group counts at most one error.
                        try
                        {
                            //获取执行项目
                            DataTable dtbMECResult = new DataTable();
                            DataSet dstMECResult = new DataSet();
                            strSql = "SELECT DEPT_CODE FROM PATS_IN_HOSPITAL  WHERE PATIENT_ID=@p0";
                            strSql = strSql + " AND VISIT_ID=" + nVisitID.ToString() + "";
                            object objDeptCode = DALUse.GetSingle(strSql, strPatientID);
                            strSql = "SELECT a.ITEM_CODE,a.ITEM_NAME,CLINIC_GROUP_CODE,CLINIC_GROUP_NAME,0 as DO_CLINIC_ITEM  ";
                            strSql = strSql + " FROM EMR_MONITOR_EXAM_ITEM_DICT a,EMR_MONITOR_EXAM_ITEMS b  ";
                            strSql = strSql + " WHERE (a.ITEM_CODE=b.MONITOR_EXMA_ITEM_CODE) ";
                            strSql = strSql + " AND ( a.DEPT_CODE='*' ";
                            if ((objDeptCode != null) && (objDeptCode.ToString().Length > 0))
                            {
                                strSql = strSql + " or a.DEPT_CODE=@p0 ";
                            }
                            strSql = strSql + " ) ";
                            // objDeptCode is passed as the parameter even when the SQL has no @p0,
                            // which happens when the department lookup found nothing.
                            dstMECResult = DALUse.Query(strSql, objDeptCode);
                            if (dstMECResult.Tables.Count > 0)
                            {
                                DataSet dsGloalOrder = new DataSet();
                                DataTable dtGloalOrder = new DataTable();
                                dsGloalOrder = EmrSysWebservices.EmrSysWebservicesUse.myEmrGetOrderDataSetByPatentID(strPatientID, nVisitID);
                                if (dsGloalOrder.Tables.Count > 0)
                                {
                                    dtGloalOrder = dsGloalOrder.Tables[0];
                                }
                                dtbMECResult = dstMECResult.Tables[0];
                                foreach (DataRow drMECResult in dtbMECResult.Rows)
                                {
                                    bool blExistFlag = false;
                                    // A group already marked checked (ISCHECKED>0) for this
                                    // patient visit is skipped and cannot add an error.
                                    strSql = "select count(*) as totalcount from EMR_PAT_MONITOR_EXAM_ITEM where PATIENT_ID=@p0 AND VISIT_ID=" + nVisitID.ToString();
                                    strSql = strSql + " AND MONITOR_EXMA_ITEM_CODE=@p1 ";
                                    strSql = strSql + " AND CLINIC_GROUP_CODE=@p2 ";
                                    strSql = strSql + " AND ISCHECKED>0";
                                    object objCheckCount = DALUse.GetSingle(strSql, strPatientID, drMECResult["ITEM_CODE"].ToString(), drMECResult["CLINIC_GROUP_CODE"].ToString());
                                    if ((objCheckCount != null) && (objCheckCount.ToString().Length > 0) && (Convert.ToInt32(objCheckCount.ToString()) > 0))
                                    {
                                        blExistFlag = true;
                                    }
                                    if (blExistFlag == false)
                                    {

                                        DataTable dtbClinicCheckItem = new DataTable();
                                        DataSet dstClinicItem = new DataSet();
                                        strSql = "SELECT CLINIC_ITEM_CLASS,CLINIC_ITEM_CODE, CLINIC_ITEM_NAME ";
                                        strSql = strSql + " FROM EMR_MONITOR_EXAM_VS_CLINIC  ";
                                        strSql = strSql + " WHERE CLINIC_GROUP_CODE=@p0";
                                        dstClinicItem = DALUse.Query(strSql, drMECResult["CLINIC_GROUP_CODE"].ToString());
                                        if (dstClinicItem.Tables.Count > 0)
                                        {
                                            dtbClinicCheckItem = dstClinicItem.Tables[0];
                                            int nTmpCount = 0;
                                            // A group is satisfied by any one of its clinic items
                                            // being ordered. The first hit resets the miss count
                                            // and breaks out of the loop. Example: items A, B, C
                                            // with only B ordered give a miss for A and then a
                                            // reset, so no error. With none ordered the group adds
                                            // 1, and a group with no clinic items adds nothing.
                                            foreach (DataRow drClinicItem in dtbClinicCheckItem.Rows)
                                            {
                                                if (dtGloalOrder.Rows.Count < 1)
                                                {
                                                    nTmpCount++;
                                                    continue;
                                                }
                                                dtGloalOrder.DefaultView.RowFilter = "ORDER_CODE= '" + drClinicItem["CLINIC_ITEM_CODE"].ToString() + "'";
                                                if (dtGloalOrder.DefaultView.Count == 0)
                                                {
                                                    nTmpCount++;
                                                    continue;
                                                }
                                                else
                                                {
                                                    nTmpCount = 0;
                                                    break;
                                                }
                                            }
                                            if (nTmpCount > 0)
                                            {
                                                nEMSErrorCount++;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any exception in this check is shown in a message box and swallowed.
                            // The count reached so far is then returned.
                            MessageBox.Show(ex.Message);
                        }
                    }
                }
            }
            // With checking enabled, any positive count becomes 1. Example: 4 missing orders
            // return 1, or 4 when IS_CHECK_ERROR is 0.
            if (blIsCheck == true)
            {
                if (nEMSErrorCount > 1)
                {
                    nEMSErrorCount = 1;
                }
            }
            return nEMSErrorCount;
        }
        /// <summary>
        /// 病人错误项目等级评定次数
        /// </summary>
        public static int getPatientErrorItemGradeCount(string strPatientID, int nVisitID, string strErrorCode, string strScoreTypeFlag)
        {
            string strSql = "SELECT sum( ERROR_NUMBERS) ";
            strSql = strSql + " FROM EMR_FIRST_PAGE_GRADE";
            strSql = strSql + " WHERE ERROR_CODE=@p0";
            strSql = strSql + " AND PATIENT_ID=@p1";
            strSql = strSql + " AND VISIT_ID=" + nVisitID.ToString() + "";
            strSql = strSql + " AND SCORE_TYPE_FLAG=@p2";
            object objError = DALUse.GetSingle(strSql, strErrorCode, strPatientID, Convert.ToInt32(strScoreTypeFlag));
            if (objError != null)
            {
                return Convert.ToInt32(objError.ToString());
            }
            return 0;
        }
        /// <summary>
        /// 获取病人病历质控被反馈信息
        /// </summary>
        public static DataTable getPatientErrorInfo(string strPatientID, int nVisitID)
        {
            DataTable dtbErrorList = new DataTable();
            DataSet dstErrorList = new DataSet();
            string strSql = "SELECT SEND_DATE,ERROR_NAME,SEND_NAME,DOCTOR_NAME,DEPT_CODE,REPLY_DATE,PATIENT_ID,VISIT_ID,DEPT_NAME ";
            strSql = strSql + " ,ERROR_TYPE_NAME,ERROR_STANDARD,ERROR_NUMBERS,ERROR_TOTAL_SCORE,ERROR_CONFIRM,ERROR_COMMIT";
            strSql = strSql + ",DOCTOR_ID,SEND_USER_ID,ERROR_CODE,ERROR_REMARK ";
            strSql = strSql + " FROM EMR_ERROR_DETAIL";
            strSql = strSql + " WHERE PATIENT_ID=@p0 AND VISIT_ID=" + nVisitID.ToString() + "";
            strSql = strSql + " ORDER BY  SEND_DATE DESC ";
            dstErrorList = DALUse.Query(strSql, strPatientID);
            if (dstErrorList.Tables.Count > 0)
            {
                dtbErrorList = dstErrorList.Tables[0];

            }
            return dtbErrorList;
        }
        /// <summary>
        /// 重新获取修改期限超时病历病区列表
        /// </summary>
        public static DataTable getMRQCPatientMTDList()
        {
            DataTable dtbQCPatients = new DataTable();
            DataSet dstQcPatients = new DataSet();
            // Returns every row of the view with no filter.
            string strSql = "select * from V_EMR_QC_MTD_PATIENT";
            dstQcPatients = DALUse.Query(strSql);
            if (dstQcPatients.Tables.Count > 0)
            {
                dtbQCPatients = dstQcPatients.Tables[0];
            }
            return dtbQCPatients;
        }
        /// <summary>
        /// 获取病人基础信息
        /// </summary>
        public static DataTable getPatientInfo(string strPatientID, int nVisitID)
        {
            DataTable dtbPatientInfo = new DataTable();
            DataSet dsPatientInfo = new DataSet();
            string strSql = "SELECT a.PATIENT_ID,a.NAME,a.SEX,a.DATE_OF_BIRTH,";
            strSql = strSql + " c.VISIT_ID,c.REQUEST_DOCTOR_ID,c.DEPT_CODE";
            strSql = strSql + " FROM PAT_MASTER_INDEX a,MR_ON_LINE c ";
            strSql = strSql + " WHERE ( " + DBCustomFunctionUse.GetJoinString("c.PATIENT_ID", "a.PATIENT_ID") + " ) AND  ";
            strSql = strSql + " ( a.PATIENT_ID = @p0) AND  ";
            strSql = strSql + " ( c.VISIT_ID = " + nVisitID.ToString() + ") ";
            strSql = strSql + " order by c.request_date_time desc ";
            dsPatientInfo = DALUse.Query(strSql, strPatientID);
            // Tables[0] is read before the Count check below. The fallback query is the same SQL
            // text with the table name swapped through Replace.
            if (dsPatientInfo.Tables[0].Rows.Count == 0)
            {
                //已提交（已签收未归档）的病历不在MR_ON_LINE中，取MR_ON_LINE_COMMIT
                dsPatientInfo = DALUse.Query(strSql.Replace("MR_ON_LINE c", "MR_ON_LINE_COMMIT c"), strPatientID);
            }
            if (dsPatientInfo.Tables.Count > 0)
            {
                dtbPatientInfo = dsPatientInfo.Tables[0];
            }
            return dtbPatientInfo;
        }
        /// <summary>
        /// Reads only the master-index fields for the patient ID, so the visit number plays no part
        /// in the query.
        /// </summary>
        public static DataTable getPatientInfoOnly(string strPatientID, int nVisitID)
        {
            DataTable dtbPatientInfo = new DataTable();
            DataSet dsPatientInfo = new DataSet();
            string strSql = "SELECT a.PATIENT_ID,a.NAME,a.SEX,a.DATE_OF_BIRTH";
            strSql = strSql + " FROM PAT_MASTER_INDEX a ";
            strSql = strSql + " WHERE ( a.PATIENT_ID = @p0)";
            dsPatientInfo = DALUse.Query(strSql, strPatientID);
            if (dsPatientInfo.Tables.Count > 0)
            {
                dtbPatientInfo = dsPatientInfo.Tables[0];
            }
            return dtbPatientInfo;
        }
        /// <summary>
        /// 获取出院病人病历服务器信息
        /// </summary>
        public static DataTable getPatientMrOnlineInfo(string strPatientID, int nVisitID)
        {
            DataTable dtbPatientInfo = new DataTable();
            DataSet dsPatientInfo = new DataSet();
            string strSql = "SELECT  c.VISIT_ID,c.REQUEST_DOCTOR_ID,c.DEPT_CODE";
            strSql = strSql + " FROM MR_ON_LINE c ";
            strSql = strSql + " WHERE  ( c.PATIENT_ID = @p0) AND  ";
            strSql = strSql + " ( c.VISIT_ID = " + nVisitID.ToString() + ") ";
            dsPatientInfo = DALUse.Query(strSql, strPatientID);
            // When the first query has rows, that table is returned and the commit table is never
            // read.
            if (dsPatientInfo.Tables[0].Rows.Count > 0)
            {
                dtbPatientInfo = dsPatientInfo.Tables[0];
            }
            else
            {
                strSql = "SELECT  c.VISIT_ID,c.REQUEST_DOCTOR_ID,c.DEPT_CODE";
                strSql = strSql + " FROM MR_ON_LINE_COMMIT c ";
                strSql = strSql + " WHERE  ( c.PATIENT_ID = @p0) AND  ";
                strSql = strSql + " ( c.VISIT_ID = " + nVisitID.ToString() + ") ";
                dsPatientInfo = DALUse.Query(strSql, strPatientID);
                if (dsPatientInfo.Tables.Count > 0)
                {
                    dtbPatientInfo = dsPatientInfo.Tables[0];

                }
            }
            return dtbPatientInfo;
        }
        /// <summary>
        /// Picks the visit score column by strDoctorNurse: 1 doctor, 2 nurse, 3 overall. "9"
        /// returns true without querying. The result is false only when the stored score is above
        /// 0. Example: 85 gives false, while 0 or no row gives true.
        /// </summary>
        public static bool isEmrFirstPageGradeTableEmpty(string strPatientID, int nVisitID, string strDoctorNurse)
        {
            string strSql = string.Empty;
            switch (strDoctorNurse)
            {
                case "1":
                    strSql = "select mr_doctor_score from pat_visit where patient_id=@p0 and visit_id=" + nVisitID.ToString();
                    break;
                case "2":
                    strSql = "select mr_nurse_score from pat_visit where patient_id=@p0 and visit_id=" + nVisitID.ToString();
                    break;
                case "3":
                    strSql = "select mr_score from pat_visit where patient_id=@p0 and visit_id=" + nVisitID.ToString();
                    break;
                case "9":
                    return true;
            }
            object objScore = DALUse.GetSingle(strSql, strPatientID);
            if (objScore != null)
            {
                if (Convert.ToDouble(objScore.ToString()) > 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// 获取病人错误项目次数,分开计算
        /// </summary>
        public static int getPatientErrorItemCountByCodeSeperate(string strPatientID, int nVisitID, string strErrorCode)
        {
            string strSql = "";
            strSql = "SELECT DISCHARGE_DATE_TIME FROM PAT_VISIT WHERE PATIENT_ID=@p0 AND VISIT_ID=" + nVisitID.ToString();
            object objDischg = DALUse.GetSingle(strSql, strPatientID);
            // Only a missing row returns here. The value of DISCHARGE_DATE_TIME itself is not
            // examined.
            if (objDischg == null)
            {
                return 0;
            }
            strSql = "";
            object objTemp;
            switch (strErrorCode)
            {
                case "A03":
                case "AA03":
                    strSql = "SELECT count(*) ";
                    strSql = strSql + " FROM PAT_VISIT";
                    // An empty string and NULL both count as not filled in. Because the filter
                    // includes the visit key, the count is 0 or 1 for a visit with a single
                    // PAT_VISIT row.
                    strSql = strSql + " WHERE (DIRECTOR IS NULL or DIRECTOR='')";
                    strSql = strSql + " AND PATIENT_ID=@p0";
                    strSql = strSql + " AND VISIT_ID=" + nVisitID.ToString() + "";
                    break;
                case "A04":
                case "AA04":
                    strSql = "SELECT count(*) ";
                    strSql = strSql + " FROM PAT_VISIT";
                    strSql = strSql + " WHERE (ATTENDING_DOCTOR IS NULL or ATTENDING_DOCTOR='')";
                    strSql = strSql + " AND PATIENT_ID=@p0";
                    strSql = strSql + " AND VISIT_ID=" + nVisitID.ToString() + "";
                    break;
                case "A05":
                case "AA05":
                    strSql = "SELECT count(*) ";
                    strSql = strSql + " FROM PAT_VISIT";
                    strSql = strSql + " WHERE (DOCTOR_IN_CHARGE IS NULL or DOCTOR_IN_CHARGE='')";
                    strSql = strSql + " AND PATIENT_ID=@p0";
                    strSql = strSql + " AND VISIT_ID=" + nVisitID.ToString() + "";
                    break;
                case "A06":
                case "AA06":
                    strSql = "SELECT count(*) ";
                    strSql = strSql + " FROM DIAGNOSIS";
                    strSql = strSql + " WHERE (DIAGNOSIS_TYPE='1')";
                    strSql = strSql + " AND PATIENT_ID=@p0";
                    strSql = strSql + " AND VISIT_ID=" + nVisitID.ToString() + "";
                    // The diagnosis cases run their own query and return directly, so they never
                    // reach the shared execution at the end.
                    objTemp = DALUse.GetSingle(strSql, strPatientID);
                    if ((objTemp != null) && (Convert.ToInt32(objTemp.ToString()) > 0))
                    {
                        return 0;
                    }
                    else
                    {
                        return 1;
                    }
                case "A08":
                case "AA08":
                    strSql = "SELECT count(*) ";
                    strSql = strSql + " FROM DIAGNOSIS";
                    strSql = strSql + " WHERE (DIAGNOSIS_TYPE='2')";
                    strSql = strSql + " AND PATIENT_ID=@p0";
                    strSql = strSql + " AND VISIT_ID=" + nVisitID.ToString() + "";
                    objTemp = DALUse.GetSingle(strSql, strPatientID);
                    if ((objTemp != null) && (Convert.ToInt32(objTemp.ToString()) > 0))
                    {
                        return 0;
                    }
                    else
                    {
                        return 1;
                    }
                case "A10":
                case "AA10":
                    strSql = "SELECT count(*) ";
                    strSql = strSql + " FROM DIAGNOSIS";
                    strSql = strSql + " WHERE (DIAGNOSIS_TYPE='3')";
                    strSql = strSql + " AND PATIENT_ID=@p0";
                    strSql = strSql + " AND VISIT_ID=" + nVisitID.ToString() + "";
                    objTemp = DALUse.GetSingle(strSql, strPatientID);
                    if ((objTemp != null) && (Convert.ToInt32(objTemp.ToString()) > 0))
                    {
                        return 0;
                    }
                    else
                    {
                        return 1;
                    }
            }
            // Only the director, attending and in-charge cases reach this point with SQL text.
            // Other codes leave strSql empty and fall to return 0.
            if (strSql.Length > 0)
            {
                object objCount = DALUse.GetSingle(strSql, strPatientID);
                if (objCount != null)
                {
                    return Convert.ToInt32(objCount.ToString());
                }
            }
            return 0;
        }
        /// <summary>
        /// 重新获取疾病诊断质量控制标准
        /// </summary>
        public static System.Data.DataTable getDiseaseQualityStdDict()
        {
            DataTable dtbErrorItem = new DataTable();
            DataSet dstErrorItem = new DataSet();
            string strSql = "SELECT * ";
            strSql = strSql + " FROM EMR_DISEASE_QUALITY_STD";
            dstErrorItem = DALUse.Query(strSql);
            if (dstErrorItem.Tables.Count > 0)
            {
                dtbErrorItem = dstErrorItem.Tables[0];

            }
            return dtbErrorItem;
        }
        /// <summary>
        /// Returns 1 if any automatic check exists for the code and stops at the first source that
        /// has one: the monitor item dictionary, the write-item dictionary, the fixed first-page
        /// codes, the two consultation codes when setting '20090925P004' equals "1", and finally
        /// the special-error table. These sources match the checks in the methods above.
        /// </summary>
        public static int getErrorCodeIsMonitor(string strErrorCode)
        {
            string strSql;
            int nHasMonitor = 0;
            strSql = " SELECT ITEM_CODE FROM EMR_MONITOR_ITEM_DICT WHERE ERROR_CODE=@p0";
            object objMonitorItem = DALUse.GetSingle(strSql, strErrorCode);
            if (objMonitorItem != null)
            {
                if (objMonitorItem.ToString().Length > 0)
                {
                    nHasMonitor = 1;
                }
            }
            if (nHasMonitor == 0)
            {
                strSql = " SELECT ITEM_CODE FROM EMR_MONITOR_WRITES_ITEM_DICT WHERE ERROR_CODE=@p0";
                objMonitorItem = DALUse.GetSingle(strSql, strErrorCode);
                if (objMonitorItem != null)
                {
                    if (objMonitorItem.ToString().Length > 0)
                    {
                        nHasMonitor = 1;
                    }
                }
            }
            if (nHasMonitor == 0)
            {
                // The fixed codes listed here are exactly those handled by
                // getPatientErrorItemCountByCodeSeperate, so a new case there also needs a label
                // here.
                switch (strErrorCode)
                {
                    case "A03":
                    case "AA03":
                    case "A04":
                    case "AA04":
                    case "A05":
                    case "AA05":
                    case "A06":
                    case "AA06":
                    case "A08":
                    case "AA08":
                    case "A10":
                    case "AA10":
                        nHasMonitor = 1;
                        break;
                    // const fields can be used as case labels. The consultation codes are
                    // monitored only while the setting value is exactly "1".
                    case m_strConsultTimeOutCode:
                    case m_strConsultMissWordCode:
                        strSql = "select SETTINGVALUE from goal_setting_table where SETTINGID='20090925P004'";
                        objMonitorItem = DALUse.GetSingle(strSql);
                        if ((objMonitorItem != null) && (objMonitorItem.ToString() == "1"))
                        {
                            nHasMonitor = 1;
                        }
                        break;
                }
            }
            if (nHasMonitor == 0)
            {
                strSql = " SELECT ERROR_CODE FROM EMR_MONITOR_SPECIAL_ERROR WHERE ERROR_CODE=@p0";
                objMonitorItem = DALUse.GetSingle(strSql, strErrorCode);
                if (objMonitorItem != null)
                {
                    if (objMonitorItem.ToString().Length > 0)
                    {
                        nHasMonitor = 1;
                    }
                }
            }
            return nHasMonitor;
        }
        /// <summary>
        /// 获取首页错误项目评分错误项目
        /// </summary>
        public static DataTable getGradeErrorItems(string strPatientId, string strVisitId, string strDoctorNurse)
        {
            DataTable dtbErrorItem = new DataTable();
            DataSet dstErrorItem = new DataSet();
            string strSql = "select t.error_type_name as ERROR_TYPE,t.error_name,t.error_standard,t.error_numbers as ERROR_COUNTS " +
                " from emr_first_page_grade t " +
                " where t.patient_id=@p0 and t.visit_id=@p1" +
                " and t.score_type_flag=@p2";

            dstErrorItem = DALUse.Query(strSql, strPatientId, Convert.ToInt32(strVisitId), Convert.ToInt32(strDoctorNurse));
            if (dstErrorItem.Tables.Count > 0)
            {
                dtbErrorItem = dstErrorItem.Tables[0];
            }
            return dtbErrorItem;
        }
        /// <summary>
        /// A config value of 1 clears blInpNo. Any other value, or no row, leaves the current
        /// value, and Convert.ToInt32 throws on a non-numeric value.
        /// </summary>
        public static void getInpNo()
        {
            string strSql = "select INP_NO_LOCATION from hospital_config ";
            object objTemp = DALUse.GetSingle(strSql);
            if (objTemp != null)
            {
                if (Convert.ToInt32(objTemp).Equals(1))
                {
                    blInpNo = false;
                }
            }
        }
        /// <summary>
        /// Adds up ERROR_SCORE of the graded (MIDDLE_GRADE=1) error types of one style, with the
        /// same doctor/nurse filter as getErrorTypeDict. Null scores are skipped. Example: 10, null
        /// and 5 give 15.
        /// </summary>
        public static decimal getErrorScoreAll(string strDoctorNurse, int nErrorStyle)
        {
            decimal decScore = 0;
            DataSet dstQC = new DataSet();
            string strSql = "SELECT ERROR_TYPE,ERROR_TYPE_CODE,ERROR_SCORE ";
            strSql = strSql + " FROM EMR_ERROR_TYPE WHERE 1=1";
            if (strDoctorNurse != "")
            {
                switch (strDoctorNurse)
                {
                    case "1":
                        strSql = strSql + " AND ERROR_DOCTOR_NURSE=" + strDoctorNurse + " ";
                        break;
                    case "2":
                        strSql = strSql + " AND ERROR_DOCTOR_NURSE=" + strDoctorNurse + " ";
                        break;
                    case "3":
                        strSql = strSql + " AND ERROR_DOCTOR_NURSE=1 ";
                        break;
                }
            }
            strSql = strSql + " AND MIDDLE_GRADE=1  AND ERROR_STYLE=" + nErrorStyle + " ";
            strSql = strSql + " ORDER BY  ORDER_NO,ERROR_TYPE_CODE ";
            dstQC = DALUse.Query(strSql);
            if (dstQC.Tables.Count > 0)
            {
                foreach (DataRow dr in dstQC.Tables[0].Rows)
                {
                    if (dr["ERROR_SCORE"] != DBNull.Value)
                    {
                        decScore = decScore + Convert.ToDecimal(dr["ERROR_SCORE"].ToString());
                    }
                }
            }
            return decScore;
        }
        /// <summary>
        /// Clears SEND_FLAG and MRQC_FLAG on each row of dtErrorItem whose ERROR_CODE already
        /// appears in this visit's error details. The same table is changed in place and returned,
        /// so it must have ERROR_CODE, SEND_FLAG and MRQC_FLAG columns, as getErrorItemDict's table
        /// does.
        /// </summary>
        public static DataTable getTreatErrorItem(string strPatientID, string strVisitID, DataTable dtErrorItem)
        {
            DataTable dtDetailError = new DataTable();
            string strSql = "select distinct ERROR_CODE from emr_error_detail "
                + " where patient_id=@p0 and visit_id=@p1 ";
            dtDetailError = DALUse.Query(strSql, strPatientID, Convert.ToInt32(strVisitID)).Tables[0];
            foreach (DataRow dr in dtErrorItem.Rows)
            {
                foreach (DataRow dr1 in dtDetailError.Rows)
                {
                    // Codes are compared as exact strings and the inner loop stops at the first
                    // match. Rows without a match keep their flags.
                    if (dr["ERROR_CODE"].ToString().Equals(dr1["ERROR_CODE"].ToString()))
                    {
                        dr["SEND_FLAG"] = 0;
                        dr["MRQC_FLAG"] = 0;
                        break;
                    }
                }
            }
            return dtErrorItem;
        }
        //生成病历文件归档状态回退语句
        public static string getCallBackStatus(string strPatientID, int nVisitID)
        {
            string strSql;
            string strReturn = "";
            strSql = "SELECT MR_DOCTOR_PART_STATUS,PAPER_MR_RECEIVE_DATE,CATALOG_DATE,PAPER_MR_RECEIVE_OPERATOR,MR_BACK_DATE_TIME,PAPER_MR_RECEIVE_OPER_DATE,CATALOGER,MRQC_DOCT_DATE_TIME,MRQC_DOCT_ID,PAPER_MR_RECEIVER FROM PAT_VISIT  WHERE ";
            strSql = strSql + " PATIENT_ID=@p0  AND VISIT_ID=" + nVisitID + "";
            DataSet ds = new DataSet();
            DataRow dr;
            ds = DALUse.Query(strSql, strPatientID);
            if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {
                dr = ds.Tables[0].Rows[0];
                //返回的语句由调用者在其事务中执行，不带参数，字符串值中的单引号转义
                strReturn = "INSERT INTO MR_FILE_INDEX_CALLBACK_STATUS(PATIENT_ID,VISIT_ID,APPLY_DATE_TIME,MR_DOCTOR_PART_STATUS,MR_BACK_DATE_TIME,PAPER_MR_RECEIVE_DATE,PAPER_MR_RECEIVE_OPER_DATE,CATALOG_DATE,PAPER_MR_RECEIVE_OPERATOR,CATALOGER,MRQC_DOCT_DATE_TIME,MRQC_DOCT_ID,PAPER_MR_RECEIVER) VALUES('";
                // Values are appended in the same order as the column list above, so a column
                // added to the list needs its value inserted at the same position.
                strReturn = strReturn + strPatientID.Replace("'", "''") + "'," + nVisitID + ",";
                // The server-time function name is inserted as an expression, so APPLY_DATE_TIME
                // is taken when the statement runs, not when it is built.
                strReturn = strReturn + DBCustomFunctionUse.ServerNowFunctionName() + ",";
                // The status is written unquoted, as a literal, and a blank status becomes NULL.
                strReturn = strReturn + (dr["MR_DOCTOR_PART_STATUS"].ToString().Trim() == "" ? "NULL" : dr["MR_DOCTOR_PART_STATUS"].ToString()) + ",";
                // A blank date becomes NULL. Any other date text becomes a database date
                // expression through DBCustomFunctionUse.ToDate.
                strReturn = strReturn + (dr["MR_BACK_DATE_TIME"].ToString().Trim() == "" ? "NULL" : DBCustomFunctionUse.ToDate(dr["MR_BACK_DATE_TIME"].ToString(), false, false));
                strReturn = strReturn + ",";
                strReturn = strReturn + (dr["PAPER_MR_RECEIVE_DATE"].ToString().Trim() == "" ? "NULL" : DBCustomFunctionUse.ToDate(dr["PAPER_MR_RECEIVE_DATE"].ToString(), false, false));
                strReturn = strReturn + ",";
                strReturn = strReturn + (dr["PAPER_MR_RECEIVE_OPER_DATE"].ToString().Trim() == "" ? "NULL" : DBCustomFunctionUse.ToDate(dr["PAPER_MR_RECEIVE_OPER_DATE"].ToString(), false, false));
                strReturn = strReturn + ",";
                strReturn = strReturn + (dr["CATALOG_DATE"].ToString().Trim() == "" ? "NULL" : DBCustomFunctionUse.ToDate(dr["CATALOG_DATE"].ToString(), false, false));
                // Text fields are always quoted with single quotes doubled, so an empty value is
                // stored as '' and not NULL.
                strReturn = strReturn + ",'" + dr["PAPER_MR_RECEIVE_OPERATOR"].ToString().Replace("'", "''") + "'";
                strReturn = strReturn + ",'" + dr["CATALOGER"].ToString().Replace("'", "''") + "',";
                strReturn = strReturn + (dr["MRQC_DOCT_DATE_TIME"].ToString().Trim() == "" ? "NULL" : DBCustomFunctionUse.ToDate(dr["MRQC_DOCT_DATE_TIME"].ToString(), false, false));
                strReturn = strReturn + ",";
                strReturn = strReturn + ("'" + dr["MRQC_DOCT_ID"].ToString().Replace("'", "''") + "',");
                strReturn = strReturn + ("'" + dr["PAPER_MR_RECEIVER"].ToString().Replace("'", "''") + "')");
            }
            return strReturn;
        }
        /// <summary>
        /// Any non-blank string the web service returns for key MRQC_ERROR_STYLE and this visit
        /// gives 1. A blank string gives 0.
        /// </summary>
        public static int getErrorStyle(string strPatientID, int nVisitID)
        {
            int nErrorStyle = 0;
            string strMRQC_ERROR_STYLE = "";
            strMRQC_ERROR_STYLE = EmrSysWebservices.EmrSysWebservicesUse.myEmrGenralStr(new object[] { "MRQC_ERROR_STYLE", strPatientID, nVisitID.ToString() });
            if (strMRQC_ERROR_STYLE.Trim().Length > 0)
            {
                nErrorStyle = 1;
            }
            return nErrorStyle;
        }
        /// <summary>
        /// Sets edit_disable=1 on every record file of the visit whose template has
        /// call_back_flag=1 and runs the updates as one transaction. Returns the transaction's
        /// success, or true when there is nothing to update.
        /// </summary>
        public static bool setMrFileIndexEdit(string strPatientID, int nVisitID)
        {
            List<string> strSqlArray = new List<string>();
            // The template join matches both MR_CLASS and MR_CODE, so a file is locked only when
            // both match a template flagged for callback.
            string strSql = "select a.* from mr_file_index a,mr_templet_index b where a.mr_class=b.mr_class and a.mr_code=b.mr_code and b.call_back_flag=1 " +
                " and a.patient_id=@p0 and a.visit_id=" + nVisitID + "";
            DataTable dt = new DataTable();
            dt = DALUse.Query(strSql, strPatientID).Tables[0];
            foreach (DataRow dr in dt.Rows)
            {
                // FILE_NO is concatenated unquoted, so it must be numeric text. The patient ID
                // stays @p0 in every statement.
                strSql = "update mr_file_index set edit_disable=1 where patient_id=@p0 and visit_id=" + nVisitID + " and FILE_NO=" + dr["FILE_NO"].ToString() + "";
                strSqlArray.Add(strSql);
            }
            string[] strSQLArray = new string[strSqlArray.Count];
            for (int i = 0; i < strSqlArray.Count; i++)
            {
                strSQLArray[i] = strSqlArray[i];
            }

            if (strSQLArray.Length > 0)
            {
                // Every statement is executed with strPatientID as its @p0 value.
                if (DALUse.ExecuteSqlTran(strSQLArray, strPatientID) == true)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return true;
            }
        }
    }
}
