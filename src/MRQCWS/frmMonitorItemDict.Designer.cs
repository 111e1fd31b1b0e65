namespace ELBEREX.MRQCWS
{
    partial class frmMonitorItemDict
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
            this.grpMaster.Text = "监控项目";
            // 
            // grpDetail
            // 
            this.grpDetail.Text = "必写项目（未书写即记缺陷）";
            // 
            // frmMonitorItemDict
            // 
            this.ClientSize = new System.Drawing.Size(720, 520);
            this.Name = "frmMonitorItemDict";
            this.Text = "病历自动监控标准项目";
            this.Load += new System.EventHandler(this.frmMonitorItemDict_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
