using System.Collections.Generic;
namespace ELBEREX.MRQCWS
{
    partial class frmQCInfoDetail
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
            this.dgvEmrErrorDetailMaster = new ELBEREX.EmrSysUserCtl.CCEMRDataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dgvEmrErrorDetail = new ELBEREX.EmrSysUserCtl.CCEMRDataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ERROR_TYPE_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ERROR_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ERROR_STANDARD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ERROR_NUMBERS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ERROR_TOTAL_SCORE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SEND_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SEND_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SEND_DEPT_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DOCTOR_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ERROR_REMARK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmrErrorDetailMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmrErrorDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvEmrErrorDetailMaster
            // 
            this.dgvEmrErrorDetailMaster.AllowUserToAddRows = false;
            this.dgvEmrErrorDetailMaster.AllowUserToDeleteRows = false;
            this.dgvEmrErrorDetailMaster.AllowUserToResizeRows = false;
            this.dgvEmrErrorDetailMaster.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvEmrErrorDetailMaster.BackgroundColor = System.Drawing.SystemColors.Info;
            this.dgvEmrErrorDetailMaster.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEmrErrorDetailMaster.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SEND_DATE,
            this.SEND_NAME,
            this.SEND_DEPT_NAME,
            this.DOCTOR_NAME,
            this.ERROR_REMARK});
            this.dgvEmrErrorDetailMaster.Location = new System.Drawing.Point(12, 29);
            this.dgvEmrErrorDetailMaster.Name = "dgvEmrErrorDetailMaster";
            this.dgvEmrErrorDetailMaster.ReadOnly = true;
            this.dgvEmrErrorDetailMaster.RowHeadersVisible = false;
            this.dgvEmrErrorDetailMaster.RowTemplate.Height = 23;
            this.dgvEmrErrorDetailMaster.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEmrErrorDetailMaster.Size = new System.Drawing.Size(479, 132);
            this.dgvEmrErrorDetailMaster.TabIndex = 2;
            this.dgvEmrErrorDetailMaster.SelectionChanged += new System.EventHandler(this.dgvEmrErrorDetailMaster_SelectionChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "环节质控次数：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 173);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "环节质控明细：";
            // 
            // dgvEmrErrorDetail
            // 
            this.dgvEmrErrorDetail.AllowUserToAddRows = false;
            this.dgvEmrErrorDetail.AllowUserToDeleteRows = false;
            this.dgvEmrErrorDetail.AllowUserToResizeRows = false;
            this.dgvEmrErrorDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvEmrErrorDetail.BackgroundColor = System.Drawing.SystemColors.Info;
            this.dgvEmrErrorDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEmrErrorDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.ERROR_TYPE_NAME,
            this.ERROR_NAME,
            this.ERROR_STANDARD,
            this.ERROR_NUMBERS,
            this.ERROR_TOTAL_SCORE});
            this.dgvEmrErrorDetail.Location = new System.Drawing.Point(12, 188);
            this.dgvEmrErrorDetail.Name = "dgvEmrErrorDetail";
            this.dgvEmrErrorDetail.ReadOnly = true;
            this.dgvEmrErrorDetail.RowHeadersVisible = false;
            this.dgvEmrErrorDetail.RowTemplate.Height = 23;
            this.dgvEmrErrorDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEmrErrorDetail.Size = new System.Drawing.Size(642, 232);
            this.dgvEmrErrorDetail.TabIndex = 5;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "SEND_DATE";
            this.Column1.HeaderText = "质控日期";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // ERROR_TYPE_NAME
            // 
            this.ERROR_TYPE_NAME.DataPropertyName = "ERROR_TYPE_NAME";
            this.ERROR_TYPE_NAME.HeaderText = "缺陷类别";
            this.ERROR_TYPE_NAME.Name = "ERROR_TYPE_NAME";
            this.ERROR_TYPE_NAME.ReadOnly = true;
            this.ERROR_TYPE_NAME.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ERROR_TYPE_NAME.Width = 60;
            // 
            // ERROR_NAME
            // 
            this.ERROR_NAME.DataPropertyName = "ERROR_NAME";
            this.ERROR_NAME.HeaderText = "缺陷名称";
            this.ERROR_NAME.Name = "ERROR_NAME";
            this.ERROR_NAME.ReadOnly = true;
            this.ERROR_NAME.Width = 260;
            // 
            // ERROR_STANDARD
            // 
            this.ERROR_STANDARD.DataPropertyName = "ERROR_STANDARD";
            this.ERROR_STANDARD.HeaderText = "评分标准";
            this.ERROR_STANDARD.Name = "ERROR_STANDARD";
            this.ERROR_STANDARD.ReadOnly = true;
            this.ERROR_STANDARD.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ERROR_STANDARD.Width = 60;
            // 
            // ERROR_NUMBERS
            // 
            this.ERROR_NUMBERS.DataPropertyName = "ERROR_NUMBERS";
            this.ERROR_NUMBERS.HeaderText = "缺陷次数";
            this.ERROR_NUMBERS.Name = "ERROR_NUMBERS";
            this.ERROR_NUMBERS.ReadOnly = true;
            this.ERROR_NUMBERS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ERROR_NUMBERS.Width = 60;
            // 
            // ERROR_TOTAL_SCORE
            // 
            this.ERROR_TOTAL_SCORE.DataPropertyName = "ERROR_TOTAL_SCORE";
            this.ERROR_TOTAL_SCORE.HeaderText = "缺陷扣分";
            this.ERROR_TOTAL_SCORE.Name = "ERROR_TOTAL_SCORE";
            this.ERROR_TOTAL_SCORE.ReadOnly = true;
            this.ERROR_TOTAL_SCORE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ERROR_TOTAL_SCORE.Width = 60;
            // 
            // SEND_DATE
            // 
            this.SEND_DATE.DataPropertyName = "SEND_DATE";
            this.SEND_DATE.HeaderText = "质控日期";
            this.SEND_DATE.Name = "SEND_DATE";
            this.SEND_DATE.ReadOnly = true;
            this.SEND_DATE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SEND_DATE.Width = 150;
            // 
            // SEND_NAME
            // 
            this.SEND_NAME.DataPropertyName = "SEND_NAME";
            this.SEND_NAME.HeaderText = "质控医师";
            this.SEND_NAME.Name = "SEND_NAME";
            this.SEND_NAME.ReadOnly = true;
            // 
            // SEND_DEPT_NAME
            // 
            this.SEND_DEPT_NAME.DataPropertyName = "SEND_DEPT_NAME";
            this.SEND_DEPT_NAME.HeaderText = "质控科室";
            this.SEND_DEPT_NAME.Name = "SEND_DEPT_NAME";
            this.SEND_DEPT_NAME.ReadOnly = true;
            // 
            // DOCTOR_NAME
            // 
            this.DOCTOR_NAME.DataPropertyName = "DOCTOR_NAME";
            this.DOCTOR_NAME.HeaderText = "管床医师";
            this.DOCTOR_NAME.Name = "DOCTOR_NAME";
            this.DOCTOR_NAME.ReadOnly = true;
            // 
            // ERROR_REMARK
            // 
            this.ERROR_REMARK.DataPropertyName = "ERROR_REMARK";
            this.ERROR_REMARK.HeaderText = "质控备注";
            this.ERROR_REMARK.Name = "ERROR_REMARK";
            this.ERROR_REMARK.ReadOnly = true;
            this.ERROR_REMARK.Visible = false;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(497, 29);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtRemark.Size = new System.Drawing.Size(157, 132);
            this.txtRemark.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(495, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "环节质控备注信息：";
            // 
            // frmQCInfoDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(666, 432);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.dgvEmrErrorDetail);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvEmrErrorDetailMaster);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmQCInfoDetail";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "历史环节质控记录";
            this.Load += new System.EventHandler(this.frmQCInfoDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmrErrorDetailMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmrErrorDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private EmrSysUserCtl.CCEMRDataGridView dgvEmrErrorDetailMaster;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private EmrSysUserCtl.CCEMRDataGridView dgvEmrErrorDetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ERROR_TYPE_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn ERROR_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn ERROR_STANDARD;
        private System.Windows.Forms.DataGridViewTextBoxColumn ERROR_NUMBERS;
        private System.Windows.Forms.DataGridViewTextBoxColumn ERROR_TOTAL_SCORE;
        private System.Windows.Forms.DataGridViewTextBoxColumn SEND_DATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn SEND_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn SEND_DEPT_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn DOCTOR_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn ERROR_REMARK;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Label label3;
    }
}
