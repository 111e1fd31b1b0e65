/*
 * Progress window with a tip label and a bar. setRange orders its bounds and resets the bar to the
 * minimum, and setPos clamps to the range.
 */
using System;
using System.Windows.Forms;

namespace ELBEREX.EmrSysCom
{
    /// <summary>
    /// 进度提示窗口（非模态，置顶）
    /// </summary>
    public partial class frmLoadProgress : Form
    {
        public frmLoadProgress()
        {
            InitializeComponent();
        }

        public void setTipText(string strText)
        {
            lblTip.Text = strText;
        }

        public void setRange(int nMin, int nMax)
        {
            // Reversed arguments still work, e.g. setRange(10, 0) gives a range of 0 to 10.
            progressBar1.Minimum = Math.Min(nMin, nMax);
            progressBar1.Maximum = Math.Max(nMin, nMax);
            progressBar1.Value = progressBar1.Minimum;
        }

        public void setPos(int nPos)
        {
            // Out-of-range values are clamped instead of throwing, e.g. setPos(150) on 0 to 100
            // shows 100.
            progressBar1.Value = Math.Max(progressBar1.Minimum, Math.Min(progressBar1.Maximum, nPos));
        }
    }
}
