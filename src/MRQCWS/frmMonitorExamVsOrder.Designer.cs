namespace ELBEREX.MRQCWS
{
    partial class frmMonitorExamVsOrder
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.grpClinic = new System.Windows.Forms.GroupBox();
            this.ucClinic = new ELBEREX.MRQCWS.UCDictGrid();
            this.grpClinic.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpMaster
            // 
            this.grpMaster.Text = "检查项目（科室代码 * 为全院）";
            // 
            // grpDetail
            // 
            this.grpDetail.Text = "检查组";
            // 
            // grpClinic
            // 
            this.grpClinic.Controls.Add(this.ucClinic);
            this.grpClinic.Dock = System.Windows.Forms.DockStyle.Right;
            this.grpClinic.Name = "grpClinic";
            this.grpClinic.Size = new System.Drawing.Size(360, 600);
            this.grpClinic.TabIndex = 2;
            this.grpClinic.TabStop = false;
            this.grpClinic.Text = "检查组的诊疗项目";
            // 
            // ucClinic
            // 
            this.ucClinic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucClinic.Location = new System.Drawing.Point(3, 17);
            this.ucClinic.Size = new System.Drawing.Size(354, 580);
            this.ucClinic.Name = "ucClinic";
            this.ucClinic.TabIndex = 0;
            // 
            // frmMonitorExamVsOrder
            // 
            this.ClientSize = new System.Drawing.Size(960, 600);
            this.Controls.Add(this.grpClinic);
            this.Name = "frmMonitorExamVsOrder";
            this.Text = "专病检查设置";
            this.Load += new System.EventHandler(this.frmMonitorExamVsOrder_Load);
            this.grpClinic.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpClinic;
        private UCDictGrid ucClinic;
    }
}
