/*
 * Edits write-count items as the master and, as the detail, the monitor codes counted toward each
 * item. The detail's COUNT_ITEM_CODE is linked to the master's ITEM_CODE, and its only visible
 * column is the monitor code. The master loads before the detail.
 */
using System;

namespace ELBEREX.MRQCWS
{
    /// <summary>
    /// 书写次数质控标准设置：书写次数项目（EMR_MONITOR_COUNT_ITEM_DICT）及计入次数的病历监控代码（EMR_MONITOR_COUNT_VS_ITEM_DICT）
    /// </summary>
    public partial class frmMonitorCountItemDict : frmDictBase
    {
        public frmMonitorCountItemDict()
        {
            InitializeComponent();
        }

        private void frmMonitorCountItemDict_Load(object sender, EventArgs e)
        {
            ucMaster.setTable("EMR_MONITOR_COUNT_ITEM_DICT", "ITEM_CODE,ITEM_NAME,ERROR_CODE,DAYS_SPAN,WRITE_TIMES,ERROR_UNWRITE_TIMES", "ITEM_CODE");
            ucMaster.addColumns("ITEM_CODE,ITEM_NAME,ERROR_CODE,DAYS_SPAN,WRITE_TIMES,ERROR_UNWRITE_TIMES", "项目代码,项目名称,缺陷代码,每隔天数,应写次数,少写几次记缺陷");
            ucDetail.setTable("EMR_MONITOR_COUNT_VS_ITEM_DICT", "COUNT_ITEM_CODE,ITEM_CODE", "ITEM_CODE");
            ucDetail.addColumns("ITEM_CODE", "病历监控代码");
            ucDetail.setMaster(ucMaster, "COUNT_ITEM_CODE", "ITEM_CODE");
            ucMaster.loadTable();
            ucDetail.loadTable();
        }
    }
}
