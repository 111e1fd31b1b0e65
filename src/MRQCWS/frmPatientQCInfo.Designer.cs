namespace ELBEREX.MRQCWS
{
    partial class frmPatientQCInfo
    {
        private void InitializeComponent()
        {
            this.dgvQCInfo = new ELBEREX.EmrSysUserCtl.CCEMRDataGridView();
            this.ERROR_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QC_INFO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvQCInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvQCInfo
            // 
            this.dgvQCInfo.AllowUserToAddRows = false;
            this.dgvQCInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvQCInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ERROR_NAME,
            this.QC_INFO});
            this.dgvQCInfo.Name = "dgvQCInfo";
            this.dgvQCInfo.ReadOnly = true;
            this.dgvQCInfo.RowHeadersVisible = false;
            this.dgvQCInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // ERROR_NAME
            // 
            this.ERROR_NAME.DataPropertyName = "ERROR_NAME";
            this.ERROR_NAME.HeaderText = "缺陷项目";
            this.ERROR_NAME.Name = "ERROR_NAME";
            this.ERROR_NAME.Width = 320;
            // 
            // QC_INFO
            // 
            this.QC_INFO.DataPropertyName = "QC_INFO";
            this.QC_INFO.HeaderText = "质控提示";
            this.QC_INFO.Name = "QC_INFO";
            this.QC_INFO.Width = 120;
            // 
            // frmPatientQCInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 345);
            this.Controls.Add(this.dgvQCInfo);
            this.Name = "frmPatientQCInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "自动质控提示";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.dgvQCInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ELBEREX.EmrSysUserCtl.CCEMRDataGridView dgvQCInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ERROR_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn QC_INFO;
    }
}
