/*
 * Base class for report data. getReportParam shows the parameter dialog, filled from the given
 * parameter table and report template, and returns true only when the user confirms with OK.
 * fillReportDataTable is the hook that derived classes override; here it yields no data.
 */
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace ELBEREX.EmrSysReport
{
    /// <summary>
    /// 报表数据：取查询参数、生成报表数据，各工作站的报表数据类由此派生
    /// </summary>
    public class EmrSysReportDat
    {
        /// <summary>
        /// 测试
        /// </summary>
        public virtual string test()
        {
            return "EmrSysReportDat";
        }

        /// <summary>
        /// 获取报表查询参数：起止日期（终止日期含当天），写入 START_DATETIME、END_DATETIME、FILE_NAME、SHOW_CAPTION
        /// </summary>
        public virtual bool getReportParam(string strReportCode, ref Hashtable htParam, struct_emrReportTempletIndex memrReportTempletIndex)
        {
            using (frmEmrReportParam dialog = new frmEmrReportParam())
            {
                dialog.setReportParam(htParam);
                dialog.setReportInfo(memrReportTempletIndex);
                // Only DialogResult.OK counts as confirmation; the dialog's cancel button returns
                // Cancel.
                return dialog.ShowDialog() == DialogResult.OK;
            }
        }

        /// <summary>
        /// 创建报表数据（列名"1".."N"）；无数据返回null
        /// </summary>
        public virtual DataTable fillReportDataTable(Hashtable htParam)
        {
            return null;
        }
    }
}
