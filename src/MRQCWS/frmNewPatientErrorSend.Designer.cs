namespace ELBEREX.MRQCWS
{
    partial class frmNewPatientErrorSend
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
            this.dgvErrorItem = new ELBEREX.EmrSysUserCtl.CCEMRDataGridView();
            this.btnSend = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lbCount = new System.Windows.Forms.Label();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.ERROR_TYPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ERROR_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ERROR_STANDARD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ERROR_COUNTS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ERROR_TEXT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvErrorItem)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvErrorItem
            // 
            this.dgvErrorItem.AllowUserToAddRows = false;
            this.dgvErrorItem.AllowUserToDeleteRows = false;
            this.dgvErrorItem.AllowUserToResizeRows = false;
            this.dgvErrorItem.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dgvErrorItem.BackgroundColor = System.Drawing.SystemColors.Info;
            this.dgvErrorItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvErrorItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ERROR_TYPE,
            this.ERROR_NAME,
            this.ERROR_STANDARD,
            this.ERROR_COUNTS,
            this.ERROR_TEXT});
            this.dgvErrorItem.Location = new System.Drawing.Point(12, 12);
            this.dgvErrorItem.Name = "dgvErrorItem";
            this.dgvErrorItem.RowHeadersVisible = false;
            this.dgvErrorItem.RowTemplate.Height = 23;
            this.dgvErrorItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvErrorItem.Size = new System.Drawing.Size(560, 333);
            this.dgvErrorItem.TabIndex = 3;
            this.dgvErrorItem.SelectionChanged += new System.EventHandler(this.dgvErrorItem_SelectionChanged);
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(416, 351);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 23);
            this.btnSend.TabIndex = 4;
            this.btnSend.Text = "发送";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(497, 351);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lbCount
            // 
            this.lbCount.AutoSize = true;
            this.lbCount.ForeColor = System.Drawing.Color.Blue;
            this.lbCount.Location = new System.Drawing.Point(12, 356);
            this.lbCount.Name = "lbCount";
            this.lbCount.Size = new System.Drawing.Size(41, 12);
            this.lbCount.TabIndex = 6;
            this.lbCount.Text = "label1";
            // 
            // txtComment
            // 
            this.txtComment.Location = new System.Drawing.Point(12, 224);
            this.txtComment.Multiline = true;
            this.txtComment.Name = "txtComment";
            this.txtComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtComment.Size = new System.Drawing.Size(560, 121);
            this.txtComment.TabIndex = 7;
            this.txtComment.TextChanged += new System.EventHandler(this.txtComment_TextChanged);
            // 
            // ERROR_TYPE
            // 
            this.ERROR_TYPE.DataPropertyName = "ERROR_TYPE";
            this.ERROR_TYPE.HeaderText = "类别";
            this.ERROR_TYPE.Name = "ERROR_TYPE";
            this.ERROR_TYPE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ERROR_TYPE.Width = 60;
            // 
            // ERROR_NAME
            // 
            this.ERROR_NAME.DataPropertyName = "ERROR_NAME";
            this.ERROR_NAME.HeaderText = "评分项目";
            this.ERROR_NAME.Name = "ERROR_NAME";
            this.ERROR_NAME.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ERROR_NAME.Width = 320;
            // 
            // ERROR_STANDARD
            // 
            this.ERROR_STANDARD.DataPropertyName = "ERROR_STANDARD";
            this.ERROR_STANDARD.HeaderText = "扣分标准";
            this.ERROR_STANDARD.Name = "ERROR_STANDARD";
            this.ERROR_STANDARD.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ERROR_STANDARD.Width = 80;
            // 
            // ERROR_COUNTS
            // 
            this.ERROR_COUNTS.DataPropertyName = "ERROR_COUNTS";
            this.ERROR_COUNTS.HeaderText = "缺陷数";
            this.ERROR_COUNTS.Name = "ERROR_COUNTS";
            this.ERROR_COUNTS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ERROR_COUNTS.Width = 60;
            // 
            // ERROR_TEXT
            // 
            this.ERROR_TEXT.DataPropertyName = "ERROR_TEXT";
            this.ERROR_TEXT.HeaderText = "缺陷提示";
            this.ERROR_TEXT.Name = "ERROR_TEXT";
            this.ERROR_TEXT.Visible = false;
            // 
            // frmNewPatientErrorSend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 388);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.lbCount);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.dgvErrorItem);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNewPatientErrorSend";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "病案质控信息发送确认";
            this.Load += new System.EventHandler(this.frmNewPatientErrorSend_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvErrorItem)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ELBEREX.EmrSysUserCtl.CCEMRDataGridView dgvErrorItem;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lbCount;
        private System.Windows.Forms.TextBox txtComment;
        private System.Windows.Forms.DataGridViewTextBoxColumn ERROR_TYPE;
        private System.Windows.Forms.DataGridViewTextBoxColumn ERROR_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn ERROR_STANDARD;
        private System.Windows.Forms.DataGridViewTextBoxColumn ERROR_COUNTS;
        private System.Windows.Forms.DataGridViewTextBoxColumn ERROR_TEXT;
    }
}
