/*
 * Edits defect types as the master and the defect items of the selected type as the detail. Each
 * column list pairs with its header list by position: 7 names with 7 headers for the master and 6
 * with 6 for the detail. The master loads before the detail.
 */
using System;

namespace ELBEREX.MRQCWS
{
    /// <summary>
    /// 病案评分标准设置：缺陷分类（EMR_ERROR_TYPE）及选中分类的缺陷项目（EMR_ERROR_DICT，分类代码和质控分类随分类）
    /// </summary>
    public partial class frmErrorItemDict : frmDictBase
    {
        public frmErrorItemDict()
        {
            InitializeComponent();
        }

        private void frmErrorItemDict_Load(object sender, EventArgs e)
        {
            ucMaster.setTable("EMR_ERROR_TYPE", "ERROR_TYPE_CODE,ERROR_TYPE,ERROR_SCORE,ERROR_STYLE,ERROR_DOCTOR_NURSE,MIDDLE_GRADE,ORDER_NO", "ORDER_NO,ERROR_TYPE_CODE");
            ucMaster.addColumns("ERROR_TYPE_CODE,ERROR_TYPE,ERROR_SCORE,ERROR_STYLE,ERROR_DOCTOR_NURSE,MIDDLE_GRADE,ORDER_NO", "分类代码,缺陷分类,分值,质控分类,医护(1医师 2护理),等级评定(0否 1是),排序");
            ucDetail.setTable("EMR_ERROR_DICT", "ERROR_TYPE_CODE,ERROR_STYLE,ERROR_CODE,ERROR_NAME,ERROR_SCORE,ERROR_STANDARD,IS_CHECK_ERROR,ORDER_NO", "ORDER_NO,ERROR_CODE");
            ucDetail.addColumns("ERROR_CODE,ERROR_NAME,ERROR_SCORE,ERROR_STANDARD,IS_CHECK_ERROR,ORDER_NO", "缺陷代码,缺陷内容,扣分,扣分标准,只计一次(1是),排序");
            // The detail is keyed to the master by type code and style. Both columns are in the
            // detail's setTable list but not in its addColumns list, so the user does not enter
            // them.
            ucDetail.setMaster(ucMaster, "ERROR_TYPE_CODE,ERROR_STYLE", "ERROR_TYPE_CODE,ERROR_STYLE");
            ucMaster.loadTable();
            ucDetail.loadTable();
        }
    }
}
