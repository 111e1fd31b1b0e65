namespace ELBEREX.MRQCWS
{
    partial class frmMonitorOrderDict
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
            this.grpMaster.Text = "开出医嘱即开始监控项目的时限";
            // 
            // grpDetail
            // 
            this.grpDetail.Visible = false;
            // 
            // frmMonitorOrderDict
            // 
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Name = "frmMonitorOrderDict";
            this.Text = "自动质控医嘱设置";
            this.Load += new System.EventHandler(this.frmMonitorOrderDict_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
