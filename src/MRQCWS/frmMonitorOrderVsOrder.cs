/*
 * Edits a single table of order pairs in which the first order requires the second. Rows are
 * sorted by order code and then by the paired order code.
 */
using System;

namespace ELBEREX.MRQCWS
{
    /// <summary>
    /// 重要医嘱质控设置：开该医嘱须同时开的医嘱（EMR_MONITOR_ORDER_VS_ORDER）
    /// </summary>
    public partial class frmMonitorOrderVsOrder : frmDictBase
    {
        public frmMonitorOrderVsOrder()
        {
            InitializeComponent();
        }

        private void frmMonitorOrderVsOrder_Load(object sender, EventArgs e)
        {
            ucMaster.setTable("EMR_MONITOR_ORDER_VS_ORDER", "ORDER_CODE,ORDER_TEXT,VS_ORDER_CODE,VS_ORDER_TEXT", "ORDER_CODE,VS_ORDER_CODE");
            ucMaster.addColumns("ORDER_CODE,ORDER_TEXT,VS_ORDER_CODE,VS_ORDER_TEXT", "医嘱代码,医嘱名称,连带医嘱代码,连带医嘱名称");
            ucMaster.loadTable();
        }
    }
}
