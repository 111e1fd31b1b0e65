/*
 * Edits a single table of diagnosis-to-required-exam-order pairs. The diagnosis columns are filled
 * through a code-input picker, and rows are sorted by diagnosis and then order code.
 */
using System;

namespace ELBEREX.MRQCWS
{
    /// <summary>
    /// 诊断连带检查质控设置：有该诊断须开的检查医嘱（EMR_MONITOR_DIAG_VS_OPER_ORDER），双击诊断列选诊断
    /// </summary>
    public partial class frmMonitorDiagVsOperOrder : frmDictBase
    {
        public frmMonitorDiagVsOperOrder()
        {
            InitializeComponent();
        }

        private void frmMonitorDiagVsOperOrder_Load(object sender, EventArgs e)
        {
            ucMaster.setTable("EMR_MONITOR_DIAG_VS_OPER_ORDER", "DIAGNOSIS_CODE,DIAGNOSIS_DESC,ORDER_CODE,ORDER_TEXT", "DIAGNOSIS_CODE,ORDER_CODE");
            ucMaster.addColumns("DIAGNOSIS_CODE,DIAGNOSIS_DESC,ORDER_CODE,ORDER_TEXT", "诊断编码,诊断名称,连带检查医嘱代码,连带检查医嘱名称");
            ucMaster.setCodeInput("diag", "DIAGNOSIS_CODE", "DIAGNOSIS_DESC");
            ucMaster.loadTable();
        }
    }
}
