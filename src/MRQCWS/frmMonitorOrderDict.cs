/*
 * Edits a single table that maps order codes to monitor item codes, sorted by order code.
 */
using System;

namespace ELBEREX.MRQCWS
{
    /// <summary>
    /// 自动质控医嘱设置：开出该医嘱即开始监控项目的时限（EMR_MONITOR_ORDER_DICT）
    /// </summary>
    public partial class frmMonitorOrderDict : frmDictBase
    {
        public frmMonitorOrderDict()
        {
            InitializeComponent();
        }

        private void frmMonitorOrderDict_Load(object sender, EventArgs e)
        {
            ucMaster.setTable("EMR_MONITOR_ORDER_DICT", "ORDER_CODE,ORDER_TEXT,ITEM_CODE", "ORDER_CODE");
            ucMaster.addColumns("ORDER_CODE,ORDER_TEXT,ITEM_CODE", "医嘱代码,医嘱名称,监控项目代码");
            ucMaster.loadTable();
        }
    }
}
