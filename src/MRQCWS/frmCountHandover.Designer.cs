namespace ELBEREX.MRQCWS
{
    partial class frmCountHandover
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmCountHandover
            // 
            this.Name = "frmCountHandover";
            this.Text = "交接班工作统计分析";
            this.ResumeLayout(false);
        }
    }
}
