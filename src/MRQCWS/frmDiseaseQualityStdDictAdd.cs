/*
 * This form holds only designer-built input controls and has no logic of its own.
 */
using System.Windows.Forms;

namespace ELBEREX.MRQCWS
{
    /// <summary>
    /// 新增单病种质量标准：确定后由frmDiseaseQualityStdDict读取各文本框
    /// </summary>
    public partial class frmDiseaseQualityStdDictAdd : Form
    {
        public frmDiseaseQualityStdDictAdd()
        {
            InitializeComponent();
        }
    }
}
