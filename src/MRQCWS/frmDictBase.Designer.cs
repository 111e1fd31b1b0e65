namespace ELBEREX.MRQCWS
{
    partial class frmDictBase
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.grpMaster = new System.Windows.Forms.GroupBox();
            this.ucMaster = new ELBEREX.MRQCWS.UCDictGrid();
            this.grpDetail = new System.Windows.Forms.GroupBox();
            this.ucDetail = new ELBEREX.MRQCWS.UCDictGrid();
            this.grpMaster.SuspendLayout();
            this.grpDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpMaster
            // 
            this.grpMaster.Controls.Add(this.ucMaster);
            this.grpMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMaster.Location = new System.Drawing.Point(0, 0);
            this.grpMaster.Name = "grpMaster";
            this.grpMaster.Size = new System.Drawing.Size(720, 320);
            this.grpMaster.TabIndex = 0;
            this.grpMaster.TabStop = false;
            // 
            // ucMaster
            // 
            this.ucMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMaster.Location = new System.Drawing.Point(3, 17);
            this.ucMaster.Size = new System.Drawing.Size(714, 300);
            this.ucMaster.Name = "ucMaster";
            this.ucMaster.TabIndex = 0;
            // 
            // grpDetail
            // 
            this.grpDetail.Controls.Add(this.ucDetail);
            this.grpDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpDetail.Location = new System.Drawing.Point(0, 320);
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(720, 200);
            this.grpDetail.TabIndex = 1;
            this.grpDetail.TabStop = false;
            // 
            // ucDetail
            // 
            this.ucDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDetail.Location = new System.Drawing.Point(3, 17);
            this.ucDetail.Size = new System.Drawing.Size(714, 180);
            this.ucDetail.Name = "ucDetail";
            this.ucDetail.TabIndex = 0;
            // 
            // frmDictBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 520);
            this.Controls.Add(this.grpMaster);
            this.Controls.Add(this.grpDetail);
            this.MinimizeBox = false;
            this.Name = "frmDictBase";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.grpMaster.ResumeLayout(false);
            this.grpDetail.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.GroupBox grpMaster;
        protected UCDictGrid ucMaster;
        protected System.Windows.Forms.GroupBox grpDetail;
        protected UCDictGrid ucDetail;
    }
}
