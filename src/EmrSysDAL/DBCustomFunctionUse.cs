/*
 * Produces PostgreSQL SQL fragments as strings for callers to splice into statements: server time,
 * timestamp literals, date arithmetic, join conditions and the concatenation operator. Only
 * SeverNow queries the database, running a one-value select.
 */
using System;
using System.Globalization;

namespace ELBEREX.EmrSysDAL
{
    /// <summary>
    /// 数据库函数：返回PostgreSQL的SQL片段
    /// </summary>
    public class DBCustomFunctionUse
    {
        /// <summary>
        /// 服务器当前时间函数
        /// </summary>
        public static string ServerNowFunctionName()
        {
            // Server local time without time zone, to whole seconds.
            return "localtimestamp(0)";
        }

        /// <summary>
        /// 服务器当前时间
        /// </summary>
        public static DateTime SeverNow()
        {
            // Each call makes one round trip to the database.
            return Convert.ToDateTime(DALUse.GetSingle("select " + ServerNowFunctionName()));
        }

        /// <summary>
        /// 日期字符串转为SQL日期（空串为NULL）
        /// </summary>
        public static string ToDate(string strDate)
        {
            return ToDate(strDate, false, false);
        }

        /// <summary>
        /// 日期字符串转为SQL日期（空串为NULL）；blDateOnly为真只取日期，blEndOfDay为真取当天最后一秒
        /// </summary>
        public static string ToDate(string strDate, bool blDateOnly, bool blEndOfDay)
        {
            // Null or blank input gives the bare word NULL, so it can go directly into VALUES
            // lists or comparisons.
            if (strDate == null || strDate.Trim().Length == 0)
            {
                return "NULL";
            }
            // Parsed with the current culture, so the input must be in local format, e.g. the text
            // from DateTime.ToString() on the same machine; unparseable text throws
            // FormatException.
            DateTime dt = DateTime.Parse(strDate, CultureInfo.CurrentCulture);
            if (blDateOnly || blEndOfDay)
            {
                // End of day also truncates to the date first.
                dt = dt.Date;
            }
            if (blEndOfDay)
            {
                // E.g. 14:20 on some day becomes 23:59:59 of that same day.
                dt = dt.AddDays(1).AddSeconds(-1);
            }
            // The invariant format matches the to_timestamp pattern, so the literal does not
            // depend on the client culture.
            return "to_timestamp('" + dt.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)
                + "','YYYY-MM-DD HH24:MI:SS')::timestamp(0)";
        }

        /// <summary>
        /// 日期加天数
        /// </summary>
        public static string DateAdd(string strDateExpr, int nDays)
        {
            // E.g. DateAdd("x", -3) gives (x + -3 * interval '1 day').
            return "(" + strDateExpr + " + " + nDays + " * interval '1 day')";
        }

        /// <summary>
        /// 两个日期相差的天数（带小数）
        /// </summary>
        public static string DateDiffDay(string strDateExpr1, string strDateExpr2)
        {
            // The epoch difference is in seconds and is divided by 86400, e.g. 36 hours gives 1.5.
            return "(extract(epoch from (" + strDateExpr1 + " - " + strDateExpr2 + ")) / 86400)";
        }

        /// <summary>
        /// 连接条件
        /// </summary>
        public static string GetJoinString(string strLeft, string strRight)
        {
            return strLeft + " = " + strRight;
        }

        /// <summary>
        /// 字符串连接运算符
        /// </summary>
        public static string GetStringJoinOperate()
        {
            return "||";
        }
    }
}
