/*
 * Chains three grids: exam items by department, the exam groups of the current item, and the
 * clinic items of the current group. Each detail is keyed to its parent through setMaster, with
 * the item code leading to the group and the group code leading to the clinic item. The grids load
 * from top to bottom.
 */
using System;

namespace ELBEREX.MRQCWS
{
    /// <summary>
    /// 专病检查设置（合理检查质控）：按科室的检查项目（EMR_MONITOR_EXAM_ITEM_DICT）、其检查组（EMR_MONITOR_EXAM_ITEMS）及检查组的诊疗项目（EMR_MONITOR_EXAM_VS_CLINIC）
    /// </summary>
    public partial class frmMonitorExamVsOrder : frmDictBase
    {
        public frmMonitorExamVsOrder()
        {
            InitializeComponent();
        }

        private void frmMonitorExamVsOrder_Load(object sender, EventArgs e)
        {
            ucMaster.setTable("EMR_MONITOR_EXAM_ITEM_DICT", "ITEM_CODE,ITEM_NAME,DEPT_CODE", "DEPT_CODE,ITEM_CODE");
            ucMaster.addColumns("ITEM_CODE,ITEM_NAME,DEPT_CODE", "项目代码,检查项目,科室代码");
            // An empty second column name means the picker fills only the department code.
            ucMaster.setCodeInput("dept", "DEPT_CODE", "");
            ucDetail.setTable("EMR_MONITOR_EXAM_ITEMS", "MONITOR_EXMA_ITEM_CODE,CLINIC_GROUP_CODE,CLINIC_GROUP_NAME", "CLINIC_GROUP_CODE");
            ucDetail.addColumns("CLINIC_GROUP_CODE,CLINIC_GROUP_NAME", "检查组代码,检查组名称");
            ucDetail.setMaster(ucMaster, "MONITOR_EXMA_ITEM_CODE", "ITEM_CODE");
            ucClinic.setTable("EMR_MONITOR_EXAM_VS_CLINIC", "CLINIC_GROUP_CODE,CLINIC_ITEM_CLASS,CLINIC_ITEM_CODE,CLINIC_ITEM_NAME", "CLINIC_ITEM_CODE");
            ucClinic.addColumns("CLINIC_ITEM_CLASS,CLINIC_ITEM_CODE,CLINIC_ITEM_NAME", "类别,诊疗项目代码,诊疗项目名称");
            ucClinic.setMaster(ucDetail, "CLINIC_GROUP_CODE", "CLINIC_GROUP_CODE");
            ucMaster.loadTable();
            ucDetail.loadTable();
            ucClinic.loadTable();
        }
    }
}
