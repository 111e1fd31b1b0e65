/*
 * Edits time-limit monitor items as the master and, as the detail, the defect codes raised when
 * required writing is missing. The detail is linked to the master by ITEM_CODE, and only
 * ERROR_CODE is shown in it. The master loads before the detail.
 */
using System;

namespace ELBEREX.MRQCWS
{
    /// <summary>
    /// 病历自动监控标准项目：时限监控项目（EMR_MONITOR_ITEM_DICT）及其必写项目（EMR_MONITOR_WRITES_ITEM_DICT）
    /// </summary>
    public partial class frmMonitorItemDict : frmDictBase
    {
        public frmMonitorItemDict()
        {
            InitializeComponent();
        }

        private void frmMonitorItemDict_Load(object sender, EventArgs e)
        {
            ucMaster.setTable("EMR_MONITOR_ITEM_DICT", "ITEM_CODE,ITEM_NAME,ERROR_CODE,MONITOR_LIMIT,START_TYPE", "ITEM_CODE");
            ucMaster.addColumns("ITEM_CODE,ITEM_NAME,ERROR_CODE,MONITOR_LIMIT,START_TYPE", "项目代码,项目名称,超时缺陷代码,时限(小时),计时起点(0入院 1医嘱)");
            ucDetail.setTable("EMR_MONITOR_WRITES_ITEM_DICT", "ITEM_CODE,ERROR_CODE", "ERROR_CODE");
            ucDetail.addColumns("ERROR_CODE", "未书写缺陷代码");
            ucDetail.setMaster(ucMaster, "ITEM_CODE", "ITEM_CODE");
            ucMaster.loadTable();
            ucDetail.loadTable();
        }
    }
}
