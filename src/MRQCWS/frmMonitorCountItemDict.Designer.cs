namespace ELBEREX.MRQCWS
{
    partial class frmMonitorCountItemDict
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // grpMaster
            // 
            this.grpMaster.Text = "书写次数项目";
            // 
            // grpDetail
            // 
            this.grpDetail.Text = "计入次数的病历监控代码";
            // 
            // frmMonitorCountItemDict
            // 
            this.ClientSize = new System.Drawing.Size(720, 520);
            this.Name = "frmMonitorCountItemDict";
            this.Text = "书写次数质控标准设置";
            this.Load += new System.EventHandler(this.frmMonitorCountItemDict_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
