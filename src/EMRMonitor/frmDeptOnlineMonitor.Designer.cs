namespace ELBEREX.EMRMonitor
{
    partial class frmDeptOnlineMonitor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lblDept = new System.Windows.Forms.Label();
            this.txtDept = new System.Windows.Forms.TextBox();
            this.btnDept = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvMonitor = new System.Windows.Forms.DataGridView();
            this.colBedNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPatientID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStartDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCompletedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTimeOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMonitor)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDept
            // 
            this.lblDept.AutoSize = true;
            this.lblDept.Location = new System.Drawing.Point(12, 15);
            this.lblDept.Name = "lblDept";
            this.lblDept.Text = "科室：";
            // 
            // txtDept
            // 
            this.txtDept.Location = new System.Drawing.Point(56, 12);
            this.txtDept.Name = "txtDept";
            this.txtDept.ReadOnly = true;
            this.txtDept.Size = new System.Drawing.Size(160, 21);
            this.txtDept.TabIndex = 0;
            // 
            // btnDept
            // 
            this.btnDept.Location = new System.Drawing.Point(222, 11);
            this.btnDept.Name = "btnDept";
            this.btnDept.Size = new System.Drawing.Size(75, 23);
            this.btnDept.TabIndex = 1;
            this.btnDept.Text = "选择科室";
            this.btnDept.Click += new System.EventHandler(this.btnDept_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(697, 11);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgvMonitor
            // 
            this.dgvMonitor.AllowUserToAddRows = false;
            this.dgvMonitor.AllowUserToDeleteRows = false;
            this.dgvMonitor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvMonitor.AutoGenerateColumns = false;
            this.dgvMonitor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colBedNo,
            this.colName,
            this.colPatientID,
            this.colItemName,
            this.colStartDate,
            this.colEndDate,
            this.colCompletedDate,
            this.colTimeOut});
            this.dgvMonitor.Location = new System.Drawing.Point(12, 40);
            this.dgvMonitor.Name = "dgvMonitor";
            this.dgvMonitor.ReadOnly = true;
            this.dgvMonitor.RowHeadersVisible = false;
            this.dgvMonitor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMonitor.Size = new System.Drawing.Size(760, 410);
            this.dgvMonitor.TabIndex = 3;
            // 
            // colBedNo
            // 
            this.colBedNo.DataPropertyName = "BED_NO";
            this.colBedNo.HeaderText = "床号";
            this.colBedNo.Name = "colBedNo";
            this.colBedNo.Width = 50;
            // 
            // colName
            // 
            this.colName.DataPropertyName = "NAME";
            this.colName.HeaderText = "姓名";
            this.colName.Name = "colName";
            this.colName.Width = 70;
            // 
            // colPatientID
            // 
            this.colPatientID.DataPropertyName = "PATIENT_ID";
            this.colPatientID.HeaderText = "病人ID";
            this.colPatientID.Name = "colPatientID";
            this.colPatientID.Width = 80;
            // 
            // colItemName
            // 
            this.colItemName.DataPropertyName = "ITEM_NAME";
            this.colItemName.HeaderText = "监控项目";
            this.colItemName.Name = "colItemName";
            this.colItemName.Width = 140;
            // 
            // colStartDate
            // 
            this.colStartDate.DataPropertyName = "START_DATE";
            this.colStartDate.HeaderText = "开始时间";
            this.colStartDate.Name = "colStartDate";
            this.colStartDate.Width = 120;
            // 
            // colEndDate
            // 
            this.colEndDate.DataPropertyName = "END_DATE";
            this.colEndDate.HeaderText = "截止时间";
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.Width = 120;
            // 
            // colCompletedDate
            // 
            this.colCompletedDate.DataPropertyName = "COMPLETED_DATE";
            this.colCompletedDate.HeaderText = "完成时间";
            this.colCompletedDate.Name = "colCompletedDate";
            this.colCompletedDate.Width = 120;
            // 
            // colTimeOut
            // 
            this.colTimeOut.DataPropertyName = "TIME_OUT";
            this.colTimeOut.HeaderText = "是否超时";
            this.colTimeOut.Name = "colTimeOut";
            this.colTimeOut.Width = 60;
            // 
            // frmDeptOnlineMonitor
            // 
            this.ClientSize = new System.Drawing.Size(784, 462);
            this.Controls.Add(this.lblDept);
            this.Controls.Add(this.txtDept);
            this.Controls.Add(this.btnDept);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvMonitor);
            this.Name = "frmDeptOnlineMonitor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "全科监控明细";
            ((System.ComponentModel.ISupportInitialize)(this.dgvMonitor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblDept;
        private System.Windows.Forms.TextBox txtDept;
        private System.Windows.Forms.Button btnDept;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvMonitor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBedNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPatientID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStartDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEndDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCompletedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTimeOut;
    }
}
