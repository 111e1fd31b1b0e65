/*
 * Base layout for the standard-setting forms: a master grid over a detail grid.
 */
using System.Windows.Forms;

namespace ELBEREX.MRQCWS
{
    /// <summary>
    /// 质控标准设置窗体的共用布局：上为主表格，下为主表格当前项目的明细表格（单表格的窗体隐藏明细）
    /// </summary>
    public partial class frmDictBase : Form
    {
        public frmDictBase()
        {
            InitializeComponent();
        }
    }
}
