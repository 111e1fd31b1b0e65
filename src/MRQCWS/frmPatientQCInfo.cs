/*
 * Builds a table of the defects that automatic quality control finds for one patient visit.
 * setPatientInfo reads each error code used by any of the three monitor dictionaries. For every
 * code it asks the DAL for three counts and adds one row for each count above zero. The finished
 * table is then bound to the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ELBEREX.EmrSysDAL;

namespace ELBEREX.MRQCWS
{
    /// <summary>
    /// 自动质控提示：患者本次住院由时限监控自动发现的缺陷（超时书写、未书写、书写次数不足）
    /// </summary>
    public partial class frmPatientQCInfo : Form
    {
        public frmPatientQCInfo()
        {
            InitializeComponent();
            dgvQCInfo.RegisterExistHeaderColumn();
        }

        /// <summary>
        /// 设置患者并重新检查各监控缺陷项目
        /// </summary>
        public void setPatientInfo(string strPatientID, int nVisitID, string strName)
        {
            this.Text = strName + " - 自动质控提示";
            DataTable objTableQCInfo = new DataTable();
            objTableQCInfo.Columns.Add("ERROR_NAME", typeof(string));
            objTableQCInfo.Columns.Add("QC_INFO", typeof(string));
            // The union and distinct list each error code once, even when several monitor
            // dictionaries use it.
            string strSQL = "select distinct ERROR_CODE,ERROR_NAME from EMR_ERROR_DICT where ERROR_CODE in (select ERROR_CODE from EMR_MONITOR_ITEM_DICT"
                + " union select ERROR_CODE from EMR_MONITOR_WRITES_ITEM_DICT union select ERROR_CODE from EMR_MONITOR_COUNT_ITEM_DICT) order by ERROR_CODE";
            foreach (DataRow dr in DALUse.Query(strSQL).Tables[0].Rows)
            {
                string strErrorCode = dr["ERROR_CODE"].ToString();
                // The three checks are independent, so one error name can produce up to three
                // rows, each with a different label.
                if (MrQCWSDAL.getPatientEmrOnlineMonitorTimeOut(strPatientID, nVisitID, strErrorCode) > 0)
                {
                    objTableQCInfo.Rows.Add(dr["ERROR_NAME"], "超时书写");
                }
                if (MrQCWSDAL.getPatientEmrOnlineMonitorUnWriteItems(strPatientID, nVisitID, strErrorCode) > 0)
                {
                    objTableQCInfo.Rows.Add(dr["ERROR_NAME"], "未书写");
                }
                if (MrQCWSDAL.getPatientOnlineCountMonitors(strPatientID, nVisitID, strErrorCode) > 0)
                {
                    objTableQCInfo.Rows.Add(dr["ERROR_NAME"], "书写次数不足");
                }
            }
            // A visit with no defects, or no monitored codes, shows an empty grid.
            dgvQCInfo.DataSource = objTableQCInfo.DefaultView;
        }
    }
}
