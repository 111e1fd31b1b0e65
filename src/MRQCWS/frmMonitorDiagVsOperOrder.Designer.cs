namespace ELBEREX.MRQCWS
{
    partial class frmMonitorDiagVsOperOrder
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
            this.grpMaster.Text = "有该诊断须开的检查医嘱";
            // 
            // grpDetail
            // 
            this.grpDetail.Visible = false;
            // 
            // frmMonitorDiagVsOperOrder
            // 
            this.ClientSize = new System.Drawing.Size(720, 480);
            this.Name = "frmMonitorDiagVsOperOrder";
            this.Text = "诊断连带检查质控设置";
            this.Load += new System.EventHandler(this.frmMonitorDiagVsOperOrder_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
