namespace ELBEREX.MRQCWS
{
    partial class frmErrorCommit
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

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnCommit = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblTotal = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dgvError = new ELBEREX.EmrSysUserCtl.CCEMRDataGridView();
            this.DEPT_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PATIENT_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INP_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DOCTOR_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SEND_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SEND_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ERROR_TYPE_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ERROR_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ERROR_NUMBERS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ERROR_TOTAL_SCORE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.REPLY_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvError)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Controls.Add(this.btnCommit);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.lblTotal);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 40);
            this.panel1.TabIndex = 0;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(10, 7);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 26);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "刷新(&R)";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnCommit
            // 
            this.btnCommit.Location = new System.Drawing.Point(91, 7);
            this.btnCommit.Name = "btnCommit";
            this.btnCommit.Size = new System.Drawing.Size(90, 26);
            this.btnCommit.TabIndex = 5;
            this.btnCommit.Text = "确认修正(&S)";
            this.btnCommit.UseVisualStyleBackColor = true;
            this.btnCommit.Click += new System.EventHandler(this.btnCommit_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(187, 7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 26);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.ForeColor = System.Drawing.Color.Blue;
            this.lblTotal.Location = new System.Drawing.Point(280, 14);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(47, 12);
            this.lblTotal.TabIndex = 7;
            this.lblTotal.Text = "共 0 条";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(360, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(281, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "双击查看患者病历，选中已修正的缺陷后点确认修正";
            // 
            // dgvError
            // 
            this.dgvError.AllowUserToAddRows = false;
            this.dgvError.AllowUserToDeleteRows = false;
            this.dgvError.AllowUserToResizeRows = false;
            this.dgvError.BackgroundColor = System.Drawing.SystemColors.Info;
            this.dgvError.ColumnHeadersHeight = 30;
            this.dgvError.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvError.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DEPT_NAME,
            this.PATIENT_ID,
            this.INP_NO,
            this.NAME,
            this.DOCTOR_NAME,
            this.SEND_DATE,
            this.SEND_NAME,
            this.ERROR_TYPE_NAME,
            this.ERROR_NAME,
            this.ERROR_NUMBERS,
            this.ERROR_TOTAL_SCORE,
            this.REPLY_DATE});
            this.dgvError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvError.Location = new System.Drawing.Point(0, 40);
            this.dgvError.Name = "dgvError";
            this.dgvError.ReadOnly = true;
            this.dgvError.MultiSelect = true;
            this.dgvError.RowHeadersVisible = false;
            this.dgvError.RowTemplate.Height = 23;
            this.dgvError.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvError.Size = new System.Drawing.Size(800, 400);
            this.dgvError.TabIndex = 1;
            this.dgvError.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvError_CellDoubleClick);
            // 
            // DEPT_NAME
            // 
            this.DEPT_NAME.DataPropertyName = "DEPT_NAME";
            this.DEPT_NAME.HeaderText = "科室";
            this.DEPT_NAME.Name = "DEPT_NAME";
            this.DEPT_NAME.ReadOnly = true;
            this.DEPT_NAME.Width = 80;
            // 
            // PATIENT_ID
            // 
            this.PATIENT_ID.DataPropertyName = "PATIENT_ID";
            this.PATIENT_ID.HeaderText = "病人ID号";
            this.PATIENT_ID.Name = "PATIENT_ID";
            this.PATIENT_ID.ReadOnly = true;
            this.PATIENT_ID.Width = 90;
            // 
            // INP_NO
            // 
            this.INP_NO.DataPropertyName = "INP_NO";
            this.INP_NO.HeaderText = "住院号";
            this.INP_NO.Name = "INP_NO";
            this.INP_NO.ReadOnly = true;
            this.INP_NO.Width = 70;
            // 
            // NAME
            // 
            this.NAME.DataPropertyName = "NAME";
            this.NAME.HeaderText = "姓名";
            this.NAME.Name = "NAME";
            this.NAME.ReadOnly = true;
            this.NAME.Width = 60;
            // 
            // DOCTOR_NAME
            // 
            this.DOCTOR_NAME.DataPropertyName = "DOCTOR_NAME";
            this.DOCTOR_NAME.HeaderText = "经治医师";
            this.DOCTOR_NAME.Name = "DOCTOR_NAME";
            this.DOCTOR_NAME.ReadOnly = true;
            this.DOCTOR_NAME.Width = 70;
            // 
            // SEND_DATE
            // 
            this.SEND_DATE.DataPropertyName = "SEND_DATE";
            this.SEND_DATE.HeaderText = "发送日期";
            this.SEND_DATE.Name = "SEND_DATE";
            this.SEND_DATE.ReadOnly = true;
            this.SEND_DATE.Width = 120;
            // 
            // SEND_NAME
            // 
            this.SEND_NAME.DataPropertyName = "SEND_NAME";
            this.SEND_NAME.HeaderText = "质控医师";
            this.SEND_NAME.Name = "SEND_NAME";
            this.SEND_NAME.ReadOnly = true;
            this.SEND_NAME.Width = 70;
            // 
            // ERROR_TYPE_NAME
            // 
            this.ERROR_TYPE_NAME.DataPropertyName = "ERROR_TYPE_NAME";
            this.ERROR_TYPE_NAME.HeaderText = "缺陷类别";
            this.ERROR_TYPE_NAME.Name = "ERROR_TYPE_NAME";
            this.ERROR_TYPE_NAME.ReadOnly = true;
            this.ERROR_TYPE_NAME.Width = 90;
            // 
            // ERROR_NAME
            // 
            this.ERROR_NAME.DataPropertyName = "ERROR_NAME";
            this.ERROR_NAME.HeaderText = "缺陷内容";
            this.ERROR_NAME.Name = "ERROR_NAME";
            this.ERROR_NAME.ReadOnly = true;
            this.ERROR_NAME.Width = 260;
            // 
            // ERROR_NUMBERS
            // 
            this.ERROR_NUMBERS.DataPropertyName = "ERROR_NUMBERS";
            this.ERROR_NUMBERS.HeaderText = "缺陷数";
            this.ERROR_NUMBERS.Name = "ERROR_NUMBERS";
            this.ERROR_NUMBERS.ReadOnly = true;
            this.ERROR_NUMBERS.Width = 50;
            // 
            // ERROR_TOTAL_SCORE
            // 
            this.ERROR_TOTAL_SCORE.DataPropertyName = "ERROR_TOTAL_SCORE";
            this.ERROR_TOTAL_SCORE.HeaderText = "扣分";
            this.ERROR_TOTAL_SCORE.Name = "ERROR_TOTAL_SCORE";
            this.ERROR_TOTAL_SCORE.ReadOnly = true;
            this.ERROR_TOTAL_SCORE.Width = 50;
            // 
            // REPLY_DATE
            // 
            this.REPLY_DATE.DataPropertyName = "REPLY_DATE";
            this.REPLY_DATE.HeaderText = "修正日期";
            this.REPLY_DATE.Name = "REPLY_DATE";
            this.REPLY_DATE.ReadOnly = true;
            this.REPLY_DATE.Width = 120;
            // 
            // frmErrorCommit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 440);
            this.Controls.Add(this.dgvError);
            this.Controls.Add(this.panel1);
            this.Name = "frmErrorCommit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "待确认修正病历";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmErrorCommit_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvError)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnCommit;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label label3;
        private ELBEREX.EmrSysUserCtl.CCEMRDataGridView dgvError;
        private System.Windows.Forms.DataGridViewTextBoxColumn DEPT_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn PATIENT_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn INP_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn DOCTOR_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn SEND_DATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn SEND_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn ERROR_TYPE_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn ERROR_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn ERROR_NUMBERS;
        private System.Windows.Forms.DataGridViewTextBoxColumn ERROR_TOTAL_SCORE;
        private System.Windows.Forms.DataGridViewTextBoxColumn REPLY_DATE;
    }
}
