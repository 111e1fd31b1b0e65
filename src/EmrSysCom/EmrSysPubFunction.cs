/*
 * Static helpers that build SQL text by concatenation, passing quoted values through SqlText, and
 * run it through DALUse as single-value or dataset queries, falling back to the input or a default
 * when nothing comes back. Date helpers work out day gaps and an age label in years, months or
 * days. Role-based menu setup reads the user's authority and the station's menu rows, then walks
 * tool strip items recursively, matching rows by item Name. Code pickers build a dictionary query,
 * show frmCodeInput modally and return a codeStruc that stays empty unless the user confirms.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ELBEREX.EmrSysDAL;

namespace ELBEREX.EmrSysCom
{
    /// <summary>
    /// 公共函数
    /// </summary>
    public class EmrSysPubFunction
    {
        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, so O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string SqlText(string strValue)
        {
            return strValue == null ? "" : strValue.Replace("'", "''");
        }

        /// <summary>
        /// 取服务器当前时间
        /// </summary>
        public static DateTime getServerNow()
        {
            return DBCustomFunctionUse.SeverNow();
        }

        /// <summary>
        /// 两个时间相隔的天数（按日期计）
        /// </summary>
        public static int GetBetweenDays(DateTime dtStart, DateTime dtEnd)
        {
            // Only the date parts are compared, so 23:00 one day to 01:00 the next gives 1; the
            // result is negative when dtEnd is the earlier date.
            return (dtEnd.Date - dtStart.Date).Days;
        }

        /// <summary>
        /// 是否数字（整数或小数，如费用1234.50）
        /// </summary>
        public static bool IsNum(string strValue)
        {
            // The value is trimmed first; an optional sign, digits and an optional fraction with
            // at least one digit are accepted, so "1234.50" and "-3" pass while "1.", ".5" and
            // null do not.
            return strValue != null && Regex.IsMatch(strValue.Trim(), @"^[+-]?\d+(\.\d+)?$");
        }

        /// <summary>
        /// 取某一时间的年龄（1岁以下显示月，1月以下显示天）
        /// </summary>
        public static string GetAge(DateTime dtAt, DateTime dtBirth)
        {
            int nYears = dtAt.Year - dtBirth.Year;
            // A year is taken back when the birthday has not yet come round in dtAt's year;
            // someone born on the 20th and measured on the 19th of the same month a year later
            // gets 1-1=0, so no year label.
            if (dtAt.Month < dtBirth.Month || (dtAt.Month == dtBirth.Month && dtAt.Day < dtBirth.Day))
            {
                nYears--;
            }
            if (nYears >= 1)
            {
                return nYears.ToString() + "岁";
            }
            // Reached only when the full years are under one; in the example above this gives 12
            // months, and the day check below makes it 11, so the result is "11月".
            int nMonths = (dtAt.Year - dtBirth.Year) * 12 + dtAt.Month - dtBirth.Month;
            if (dtAt.Day < dtBirth.Day)
            {
                nMonths--;
            }
            if (nMonths >= 1)
            {
                return nMonths.ToString() + "月";
            }
            // Under one month it falls back to the whole-day gap, clamped at zero, so a birth date
            // after dtAt gives "0天".
            return Math.Max(0, (dtAt.Date - dtBirth.Date).Days).ToString() + "天";
        }

        /// <summary>
        /// 取用户姓名：blUserID为真按USER_ID，为假按DB_USER；查不到返回原值
        /// </summary>
        public static string getUserName(string strID, bool blUserID)
        {
            // The flag picks which column is matched; the name goes back to the caller, or the ID
            // itself when the query returns null.
            string strSQL = "select USER_NAME from USERS where " + (blUserID ? "USER_ID" : "DB_USER") + "='" + SqlText(strID) + "'";
            object obj = DALUse.GetSingle(strSQL);
            return obj == null ? strID : obj.ToString();
        }

        /// <summary>
        /// 取科室名称；查不到返回原值
        /// </summary>
        public static string getDeptName(string strDeptCode, bool blFlag)
        {
            object obj = DALUse.GetSingle("select DEPT_NAME from DEPT_DICT where DEPT_CODE='" + SqlText(strDeptCode) + "'");
            return obj == null ? strDeptCode : obj.ToString();
        }

        /// <summary>
        /// 取当前用户在本工作站的权限：0 质控科主任（全部科室） 1 科室质控秘书 2 科室质控医生 3 护理质控；无记录按1处理
        /// </summary>
        public static int getUserAuthority()
        {
            // Authority is looked up for the current user and station pair together.
            string strSQL = "select AUTHORITY from EMR_USER_STATION where USER_ID='" + SqlText(EmrSysPubVar.getUserID())
                + "' and STATION_NAME='" + SqlText(EmrSysPubVar.getStationName()) + "'";
            object obj = DALUse.GetSingle(strSQL);
            // A missing row counts as authority 1; a stored value that is not numeric makes
            // Convert.ToInt32 throw.
            return obj == null ? 1 : Convert.ToInt32(obj);
        }

        /// <summary>
        /// 取患者本次住院的诊断（最新的诊断类别的主诊断）
        /// </summary>
        public static string getPatientClinicDiagnose(string strPatientID, int nVisitID)
        {
            // The sort puts the highest DIAGNOSIS_TYPE first and, within it, the lowest
            // DIAGNOSIS_NO, which decides whose description the single-value read picks up.
            string strSQL = "select DIAGNOSIS_DESC from DIAGNOSIS where PATIENT_ID='" + SqlText(strPatientID) + "' and VISIT_ID=" + nVisitID.ToString()
                + " order by DIAGNOSIS_TYPE desc, DIAGNOSIS_NO";
            object obj = DALUse.GetSingle(strSQL);
            return obj == null ? "" : obj.ToString();
        }

        /// <summary>
        /// 取患者本次住院的经治医师
        /// </summary>
        public static string getPatientChargeDoctor(string strPatientID, int nVisitID)
        {
            string strSQL = "select DOCTOR_IN_CHARGE from PAT_VISIT where PATIENT_ID='" + SqlText(strPatientID) + "' and VISIT_ID=" + nVisitID.ToString();
            object obj = DALUse.GetSingle(strSQL);
            return obj == null ? "" : obj.ToString();
        }

        /// <summary>
        /// 取病区床位的床标号；无床位记录时返回床号
        /// </summary>
        public static string getBedLabelByWard(int nBedNo, string strWardCode)
        {
            string strSQL = "select BED_LABEL from BED_REC where WARD_CODE='" + SqlText(strWardCode) + "' and BED_NO=" + nBedNo.ToString();
            object obj = DALUse.GetSingle(strSQL);
            // No bed record gives the bed number as text, so the caller always has a label to
            // show.
            return obj == null ? nBedNo.ToString() : obj.ToString();
        }

        /// <summary>
        /// 设置当前患者（姓名、住院号、出院时间）
        /// </summary>
        public static void fillCurPatientInfo(string strPatientID, int nVisitID)
        {
            // Name and inpatient number come from the master index, discharge time from the visit
            // row, joined on PATIENT_ID.
            string strSQL = "select a.NAME,a.INP_NO,b.DISCHARGE_DATE_TIME from PAT_MASTER_INDEX a,PAT_VISIT b where a.PATIENT_ID=b.PATIENT_ID"
                + " and b.PATIENT_ID='" + SqlText(strPatientID) + "' and b.VISIT_ID=" + nVisitID.ToString();
            DataTable dt = DALUse.Query(strSQL).Tables[0];
            if (dt.Rows.Count > 0)
            {
                // Only the first row is used; the discharge value is passed as the raw column
                // object, which can be DBNull.
                EmrSysPubVar.setCurPatient(strPatientID, nVisitID, dt.Rows[0]["NAME"].ToString(), dt.Rows[0]["INP_NO"].ToString(), dt.Rows[0]["DISCHARGE_DATE_TIME"]);
            }
            else
            {
                // With no match the current patient is still switched to the requested ID and
                // visit, with blank name and number and a null discharge time.
                EmrSysPubVar.setCurPatient(strPatientID, nVisitID, "", "", null);
            }
        }

        /// <summary>
        /// 显示系统异常
        /// </summary>
        public static void DoWithSystemException(Exception ex)
        {
            MessageBox.Show(ex.Message, "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 按本工作站的用户权限设置菜单（EMR_STATION_MENU中按名称找到的菜单项）
        /// </summary>
        public static void LoadMenuByRole(MenuStrip menu)
        {
            // MenuStrip derives from ToolStrip, so menus go through the same walk as toolbars.
            LoadToolButtonByRole(menu);
        }

        /// <summary>
        /// 按本工作站的用户权限设置工具栏按钮及各级菜单项
        /// </summary>
        public static void LoadToolButtonByRole(ToolStrip toolStrip)
        {
            // The menu table is read once and shared by the whole recursive walk; with no rows
            // every item keeps its current state.
            DataTable dtMenu = getStationMenu();
            if (dtMenu.Rows.Count > 0)
            {
                setItemsByRole(toolStrip.Items, dtMenu);
            }
        }

        private static void setItemsByRole(ToolStripItemCollection items, DataTable dtMenu)
        {
            foreach (ToolStripItem item in items)
            {
                // Quotes in the item name are doubled for the DataTable filter; if several rows
                // share a name they are applied in turn, and the last one decides.
                foreach (DataRow dr in dtMenu.Select("ITEM_NAME='" + item.Name.Replace("'", "''") + "'"))
                {
                    setItemByRole(item, dr);
                }
                // Drop-down items are recursed into so nested menu levels get the same treatment.
                if (item is ToolStripDropDownItem)
                {
                    setItemsByRole(((ToolStripDropDownItem)item).DropDownItems, dtMenu);
                }
            }
        }

        private static DataTable getStationMenu()
        {
            string strSQL = "select ITEM_NAME,VISIBLE,ENABLED from EMR_STATION_MENU where STATION_NAME='" + SqlText(EmrSysPubVar.getStationName())
                + "' and AUTHORITY=" + getUserAuthority().ToString();
            return DALUse.Query(strSQL).Tables[0];
        }

        private static void setItemByRole(ToolStripItem item, DataRow dr)
        {
            // A DBNull column leaves that property as it is; only the text "1" turns it on, and
            // any other value such as "0" turns it off.
            if (dr["VISIBLE"] != DBNull.Value)
            {
                item.Visible = dr["VISIBLE"].ToString() == "1";
            }
            if (dr["ENABLED"] != DBNull.Value)
            {
                item.Enabled = dr["ENABLED"].ToString() == "1";
            }
        }

        /// <summary>
        /// 代码选择：SQL的前三列为代码、名称、输入码
        /// </summary>
        public static codeStruc openCodeInput(string strSQL)
        {
            // A default codeStruc is returned as-is when the dialog is cancelled.
            codeStruc code = new codeStruc();
            using (frmCodeInput frm = new frmCodeInput())
            {
                frm.setDataTable(DALUse.Query(strSQL).Tables[0]);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Code and name are copied from the form only after an OK result.
                    code.codeitem = frm.m_strCode;
                    code.codename = frm.m_strName;
                }
            }
            return code;
        }

        /// <summary>
        /// 代码选择：dept 全部科室，deptonline 住院科室，diag 诊断字典；strFilter为附加条件
        /// </summary>
        public static codeStruc openCodeInput(string strDictName, string strFilter)
        {
            string strSQL;
            // Names not listed, "dept" included, fall to the full department query.
            switch (strDictName)
            {
                case "deptonline":
                    strSQL = "select DEPT_CODE,DEPT_NAME,INPUT_CODE from DEPT_DICT where OUTP_OR_INP=1";
                    break;
                case "diag":
                    // The always-true 1=1 lets an extra filter always be joined with " and ".
                    strSQL = "select DIAGNOSIS_CODE,DIAGNOSIS_NAME,INPUT_CODE from DIAGNOSIS_DICT where 1=1";
                    break;
                default:
                    strSQL = "select DEPT_CODE,DEPT_NAME,INPUT_CODE from DEPT_DICT where 1=1";
                    break;
            }
            // A null or blank filter is skipped; a given one is wrapped in parentheses, so "A or
            // B" becomes "... and (A or B)" and cannot loosen the base condition.
            if (strFilter != null && strFilter.Trim().Length > 0)
            {
                strSQL += " and (" + strFilter + ")";
            }
            // Results are sorted by the first column, the code.
            strSQL += " order by 1";
            return openCodeInput(strSQL);
        }
    }
}
