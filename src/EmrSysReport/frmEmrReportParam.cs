/*
 * Date-range parameter dialog for reports. It defaults to the first day of the current month
 * through today, and on OK writes the start, end, caption and file name into the Hashtable given
 * to setReportParam. btnOK_Click is virtual so subclasses can write other parameters.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace ELBEREX.EmrSysReport
{
    /// <summary>
    /// 报表查询参数：起止日期
    /// </summary>
    public partial class frmEmrReportParam : Form
    {
        protected Hashtable m_htParam = null;
        protected struct_emrReportTempletIndex m_emrReportTempletIndex;

        public frmEmrReportParam()
        {
            InitializeComponent();
            // AddDays(1 - Day) steps back to the 1st, e.g. on the 17th it subtracts 16 days.
            dtpStart.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            dtpEnd.Value = DateTime.Today;
        }

        /// <summary>
        /// 设置参数集（确定时写入此参数集）
        /// </summary>
        public void setReportParam(Hashtable htParam)
        {
            // Must be set before OK is pressed; the caller's table is filled in place.
            m_htParam = htParam;
        }

        /// <summary>
        /// 设置报表模板
        /// </summary>
        public void setReportInfo(struct_emrReportTempletIndex memrReportTempletIndex)
        {
            m_emrReportTempletIndex = memrReportTempletIndex;
            Text = memrReportTempletIndex.strMR_NAME + "－查询条件";
        }

        protected virtual void btnOK_Click(object sender, EventArgs e)
        {
            DateTime dtStart = dtpStart.Value.Date;
            // The end is moved to the last second of its day, so the range includes the whole end
            // date.
            DateTime dtEnd = dtpEnd.Value.Date.AddDays(1).AddSeconds(-1);
            string strCaption = dtStart.ToString("yyyy-MM-dd") + "至" + dtEnd.ToString("yyyy-MM-dd");
            m_htParam["START_DATETIME"] = dtStart;
            m_htParam["END_DATETIME"] = dtEnd;
            m_htParam["SHOW_CAPTION"] = strCaption;
            // The file name is the date caption followed by the report name.
            m_htParam["FILE_NAME"] = strCaption + m_emrReportTempletIndex.strMR_NAME;
            DialogResult = DialogResult.OK;
        }
    }
}
