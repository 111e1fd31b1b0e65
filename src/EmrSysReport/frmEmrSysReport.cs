/*
 * Report window. setReportDatInterFace supplies the EmrSysReportDat that collects parameters and
 * builds the data, and setReportInfo loads the report name and comma-separated column captions.
 * When first shown, the form asks for parameters, fills the grid and relabels its columns.
 * exportExcel writes any grid and table as tab-separated UTF-16 text with an .xls name.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using ELBEREX.EmrSysDAL;

namespace ELBEREX.EmrSysReport
{
    /// <summary>
    /// 统计报表：按报表模板显示报表数据类生成的报表，可导出Excel
    /// </summary>
    public partial class frmEmrSysReport : Form
    {
        private EmrSysReportDat m_ReportDat = null;
        private string m_strReportCode = "";
        private struct_emrReportTempletIndex m_emrReportTempletIndex;
        /// <summary>
        /// Parameter table filled by getReportParam; it also carries REPORT_CODE, and it supplies
        /// SHOW_CAPTION for the caption and FILE_NAME for export.
        /// </summary>
        private Hashtable m_htParam = new Hashtable();
        private DataTable m_dtReport = null;

        public frmEmrSysReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置报表数据类
        /// </summary>
        public void setReportDatInterFace(EmrSysReportDat reportDat)
        {
            m_ReportDat = reportDat;
        }

        /// <summary>
        /// 设置报表编码，读取报表模板（名称、列标题）
        /// </summary>
        public void setReportInfo(string strReportCode)
        {
            m_strReportCode = strReportCode;
            string strSQL = "select MR_NAME,COLUMN_CAPTIONS from EMR_REPORT_TEMPLET_INDEX where MR_CODE='" + strReportCode.Replace("'", "''") + "'";
            DataTable dt = DALUse.Query(strSQL).Tables[0];
            // For an unknown code, the code itself serves as the name and there are no captions.
            m_emrReportTempletIndex.strMR_NAME = dt.Rows.Count > 0 ? dt.Rows[0]["MR_NAME"].ToString() : strReportCode;
            m_emrReportTempletIndex.strCOLUMN_CAPTIONS = dt.Rows.Count > 0 ? dt.Rows[0]["COLUMN_CAPTIONS"].ToString() : "";
            Text = m_emrReportTempletIndex.strMR_NAME;
            lblTitle.Text = m_emrReportTempletIndex.strMR_NAME;
        }

        private void frmEmrSysReport_Shown(object sender, EventArgs e)
        {
            // Both setters must have run before the form is shown. A false result from
            // getReportParam closes the form.
            if (!m_ReportDat.getReportParam(m_strReportCode, ref m_htParam, m_emrReportTempletIndex))
            {
                Close();
                return;
            }
            // REPORT_CODE is added after parameter collection, so the data class receives it with
            // the other parameters.
            m_htParam["REPORT_CODE"] = m_strReportCode;
            m_dtReport = m_ReportDat.fillReportDataTable(m_htParam);
            // Without data, the form shows a message and export stays disabled.
            if (m_dtReport == null)
            {
                lblCaption.Text = "没有符合条件的数据";
                return;
            }
            lblCaption.Text = Convert.ToString(m_htParam["SHOW_CAPTION"]);
            dgvReport.DataSource = m_dtReport;
            // Captions are applied by position; extra captions, or columns beyond them, are left
            // unchanged.
            string[] strCaptions = m_emrReportTempletIndex.strCOLUMN_CAPTIONS.Split(',');
            for (int i = 0; i < dgvReport.Columns.Count && i < strCaptions.Length; i++)
            {
                dgvReport.Columns[i].HeaderText = strCaptions[i];
            }
            // Export is enabled only after data has loaded.
            btnExcel.Enabled = true;
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            exportExcel(dgvReport, m_dtReport, Convert.ToString(m_htParam["FILE_NAME"]));
        }

        /// <summary>
        /// 表格数据导出为Excel文件（表头取表格的列标题，Tab分隔；质控统计窗体同用）
        /// </summary>
        public static void exportExcel(DataGridView dgv, DataTable dt, string strFileName)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Execl files (*.xls)|*.xls";
            dlg.RestoreDirectory = true;
            dlg.FileName = strFileName;
            dlg.Title = "导出Excel文件到";
            // If the dialog is cancelled, nothing is written.
            if (dlg.ShowDialog() != DialogResult.OK)
                return;
            // Any existing file is overwritten (append false), in UTF-16 with a byte order mark.
            System.IO.StreamWriter objStreamWriter = new System.IO.StreamWriter(dlg.FileName, false, System.Text.Encoding.Unicode);
            string strLine = "";
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                // A tab follows every header, including the last one.
                strLine = strLine + col.HeaderText + Convert.ToChar(9);
            }
            objStreamWriter.WriteLine(strLine);
            foreach (DataRow dr in dt.Rows)
            {
                strLine = "";
                // Values come in DataTable column order, while headers follow the grid's column
                // order. A DBNull value writes as empty text.
                foreach (object obj in dr.ItemArray)
                {
                    strLine = strLine + obj.ToString() + Convert.ToChar(9);
                }
                objStreamWriter.WriteLine(strLine);
            }
            // Closing the writer flushes the file.
            objStreamWriter.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
