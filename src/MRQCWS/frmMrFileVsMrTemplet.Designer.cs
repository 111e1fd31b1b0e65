namespace ELBEREX.MRQCWS
{
    partial class frmMrFileVsMrTemplet
    {
        private void InitializeComponent()
        {
            this.dgvMrFile = new ELBEREX.EmrSysUserCtl.CCEMRDataGridView();
            this.MR_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MR_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TOPIC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CREATE_DATE_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMrFile)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvMrFile
            // 
            this.dgvMrFile.AllowUserToAddRows = false;
            this.dgvMrFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMrFile.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MR_CODE,
            this.MR_NAME,
            this.TOPIC,
            this.CREATE_DATE_TIME});
            this.dgvMrFile.Name = "dgvMrFile";
            this.dgvMrFile.ReadOnly = true;
            this.dgvMrFile.RowHeadersVisible = false;
            this.dgvMrFile.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // MR_CODE
            // 
            this.MR_CODE.DataPropertyName = "MR_CODE";
            this.MR_CODE.HeaderText = "模板代码";
            this.MR_CODE.Name = "MR_CODE";
            this.MR_CODE.Width = 80;
            // 
            // MR_NAME
            // 
            this.MR_NAME.DataPropertyName = "MR_NAME";
            this.MR_NAME.HeaderText = "模板名称";
            this.MR_NAME.Name = "MR_NAME";
            this.MR_NAME.Width = 180;
            // 
            // TOPIC
            // 
            this.TOPIC.DataPropertyName = "TOPIC";
            this.TOPIC.HeaderText = "病历文书";
            this.TOPIC.Name = "TOPIC";
            this.TOPIC.Width = 200;
            // 
            // CREATE_DATE_TIME
            // 
            this.CREATE_DATE_TIME.DataPropertyName = "CREATE_DATE_TIME";
            this.CREATE_DATE_TIME.HeaderText = "创建时间";
            this.CREATE_DATE_TIME.Name = "CREATE_DATE_TIME";
            this.CREATE_DATE_TIME.Width = 120;
            // 
            // frmMrFileVsMrTemplet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 362);
            this.Controls.Add(this.dgvMrFile);
            this.Name = "frmMrFileVsMrTemplet";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "病历文书与模板对照查询";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.dgvMrFile)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ELBEREX.EmrSysUserCtl.CCEMRDataGridView dgvMrFile;
        private System.Windows.Forms.DataGridViewTextBoxColumn MR_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn MR_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn TOPIC;
        private System.Windows.Forms.DataGridViewTextBoxColumn CREATE_DATE_TIME;
    }
}
