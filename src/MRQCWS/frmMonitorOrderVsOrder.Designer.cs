namespace ELBEREX.MRQCWS
{
    partial class frmMonitorOrderVsOrder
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
            this.grpMaster.Text = "开该医嘱须同时开的医嘱";
            // 
            // grpDetail
            // 
            this.grpDetail.Visible = false;
            // 
            // frmMonitorOrderVsOrder
            // 
            this.ClientSize = new System.Drawing.Size(720, 480);
            this.Name = "frmMonitorOrderVsOrder";
            this.Text = "重要医嘱质控设置";
            this.Load += new System.EventHandler(this.frmMonitorOrderVsOrder_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
