/*
 * Edits a single table of diagnosis-to-required-exam pairs. A code-input picker fills both the
 * diagnosis code and the name, and the code may contain % as a pattern.
 */
using System;

namespace ELBEREX.MRQCWS
{
    /// <summary>
    /// 诊断质控设置：有该诊断（诊断编码可含%）须开的检查（EMR_MONITOR_DIAGNOSE_VS_ORDER），双击诊断列选诊断
    /// </summary>
    public partial class frmMonitorDiagnoseVsOrder : frmDictBase
    {
        public frmMonitorDiagnoseVsOrder()
        {
            InitializeComponent();
        }

        private void frmMonitorDiagnoseVsOrder_Load(object sender, EventArgs e)
        {
            ucMaster.setTable("EMR_MONITOR_DIAGNOSE_VS_ORDER", "DIAGNOSIS_CODE,DIAGNOSIS_DESC,CLINIC_ITEM_CODE,CLINIC_ITEM_NAME", "DIAGNOSIS_CODE,CLINIC_ITEM_CODE");
            ucMaster.addColumns("DIAGNOSIS_CODE,DIAGNOSIS_DESC,CLINIC_ITEM_CODE,CLINIC_ITEM_NAME", "诊断编码(可含%),诊断名称,检查项目代码,检查项目名称");
            ucMaster.setCodeInput("diag", "DIAGNOSIS_CODE", "DIAGNOSIS_DESC");
            ucMaster.loadTable();
        }
    }
}
