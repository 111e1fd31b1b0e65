/*
 * Adds one extra condition to the report parameter dialog and stores its code and text in the
 * shared parameter table when OK is pressed. setReportCode decides the label and whether the value
 * is typed in or picked as a department.
 */
using System;
using ELBEREX.EmrSysCom;
using ELBEREX.EmrSysReport;

namespace ELBEREX.MRQCWS
{
    /// <summary>
    /// 质控报表查询条件：起止日期及诊断、手术名称、手术医师或科室
    /// </summary>
    public partial class frmMrQCReportCondition : frmEmrReportParam
    {
        /// <summary>
        /// Only the department picker sets this value. For the typed-in conditions it stays an
        /// empty string.
        /// </summary>
        private string m_strConditionCode = "";

        public frmMrQCReportCondition()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置报表编码：AP0104 诊断，AP0105 手术名称，AP0106 手术医师，其余选科室
        /// </summary>
        public void setReportCode(string strReportCode)
        {
            switch (strReportCode)
            {
                case "AP0104":
                    lblCondition.Text = "诊断：";
                    break;
                case "AP0105":
                    lblCondition.Text = "手术名称：";
                    break;
                case "AP0106":
                    lblCondition.Text = "手术医师：";
                    break;
                default:
                    lblCondition.Text = "科室：";
                    // The department must be chosen through the picker, so typing is blocked and
                    // the picker button is shown.
                    txtCondition.ReadOnly = true;
                    btnSelect.Visible = true;
                    break;
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            codeStruc code = EmrSysPubFunction.openCodeInput("deptonline", "");
            m_strConditionCode = code.codeitem;
            txtCondition.Text = code.codename;
        }

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // Both values are stored before the base OK handler runs, so they are already in
            // m_htParam when it does.
            m_htParam["CONDITION_CODE"] = m_strConditionCode;
            m_htParam["CONDITION_NAME"] = txtCondition.Text.Trim();
            base.btnOK_Click(sender, e);
        }
    }
}
