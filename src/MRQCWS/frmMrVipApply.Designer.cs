namespace ELBEREX.MRQCWS
{
    partial class frmMrVipApply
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
            this.toolButton关闭 = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.lblTotal1 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.dgvMrOpenApply = new ELBEREX.EmrSysUserCtl.CCEMRDataGridView();
            this.APPLY_DATE_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DEPT_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PATIENT_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INP_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.APPLY_USER_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.APPLY_USER_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.APPLY_TIME_LIMIT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.STATUS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.APPROVE_USER_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.APPROVE_DATE_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.APPLY_REASON = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCheckAll = new System.Windows.Forms.Button();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMrOpenApply)).BeginInit();
            this.SuspendLayout();
            // 
            // toolButton关闭
            // 
            this.toolButton关闭.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButton关闭.Name = "toolButton关闭";
            this.toolButton关闭.Size = new System.Drawing.Size(33, 22);
            this.toolButton关闭.Text = "关闭";
            this.toolButton关闭.Click += new System.EventHandler(this.toolButton关闭_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(590, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 12);
            this.label1.TabIndex = 25;
            this.label1.Text = "双击列表数据进行审批";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(92, 44);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(60, 16);
            this.checkBox2.TabIndex = 24;
            this.checkBox2.Text = "已审批";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Location = new System.Drawing.Point(11, 44);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(60, 16);
            this.checkBox1.TabIndex = 23;
            this.checkBox1.Text = "未审批";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // lblTotal1
            // 
            this.lblTotal1.AutoSize = true;
            this.lblTotal1.ForeColor = System.Drawing.Color.Blue;
            this.lblTotal1.Location = new System.Drawing.Point(265, 46);
            this.lblTotal1.Name = "lblTotal1";
            this.lblTotal1.Size = new System.Drawing.Size(47, 12);
            this.lblTotal1.TabIndex = 22;
            this.lblTotal1.Text = "共 0 份";
            // 
            // btnSearch
            // 
            this.btnSearch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSearch.Location = new System.Drawing.Point(178, 39);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 26);
            this.btnSearch.TabIndex = 21;
            this.btnSearch.Text = "查询(&Q)";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolButton关闭});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(750, 25);
            this.toolStrip1.TabIndex = 20;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // dgvMrOpenApply
            // 
            this.dgvMrOpenApply.AllowUserToAddRows = false;
            this.dgvMrOpenApply.AllowUserToDeleteRows = false;
            this.dgvMrOpenApply.AllowUserToResizeRows = false;
            this.dgvMrOpenApply.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvMrOpenApply.BackgroundColor = System.Drawing.SystemColors.Info;
            this.dgvMrOpenApply.ColumnHeadersHeight = 30;
            this.dgvMrOpenApply.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvMrOpenApply.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.APPLY_DATE_TIME,
            this.DEPT_NAME,
            this.PATIENT_ID,
            this.INP_NO,
            this.NAME,
            this.APPLY_USER_NAME,
            this.APPLY_USER_ID,
            this.APPLY_TIME_LIMIT,
            this.STATUS,
            this.APPROVE_USER_NAME,
            this.APPROVE_DATE_TIME,
            this.APPLY_REASON});
            this.dgvMrOpenApply.Location = new System.Drawing.Point(9, 68);
            this.dgvMrOpenApply.Name = "dgvMrOpenApply";
            this.dgvMrOpenApply.ReadOnly = true;
            this.dgvMrOpenApply.RowHeadersVisible = false;
            this.dgvMrOpenApply.RowTemplate.Height = 23;
            this.dgvMrOpenApply.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMrOpenApply.Size = new System.Drawing.Size(729, 298);
            this.dgvMrOpenApply.TabIndex = 19;
            this.dgvMrOpenApply.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMrOpenApply_CellDoubleClick);
            // 
            // APPLY_DATE_TIME
            // 
            this.APPLY_DATE_TIME.DataPropertyName = "APPLY_DATE_TIME";
            this.APPLY_DATE_TIME.HeaderText = "申请日期";
            this.APPLY_DATE_TIME.Name = "APPLY_DATE_TIME";
            this.APPLY_DATE_TIME.ReadOnly = true;
            // 
            // DEPT_NAME
            // 
            this.DEPT_NAME.DataPropertyName = "DEPT_NAME";
            this.DEPT_NAME.HeaderText = "申请科室";
            this.DEPT_NAME.Name = "DEPT_NAME";
            this.DEPT_NAME.ReadOnly = true;
            // 
            // PATIENT_ID
            // 
            this.PATIENT_ID.DataPropertyName = "PATIENT_ID";
            this.PATIENT_ID.HeaderText = "病人ID号";
            this.PATIENT_ID.Name = "PATIENT_ID";
            this.PATIENT_ID.ReadOnly = true;
            this.PATIENT_ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // INP_NO
            // 
            this.INP_NO.DataPropertyName = "INP_NO";
            this.INP_NO.HeaderText = "住院号";
            this.INP_NO.Name = "INP_NO";
            this.INP_NO.ReadOnly = true;
            this.INP_NO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.INP_NO.Width = 60;
            // 
            // NAME
            // 
            this.NAME.DataPropertyName = "NAME";
            this.NAME.HeaderText = "姓名";
            this.NAME.Name = "NAME";
            this.NAME.ReadOnly = true;
            this.NAME.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NAME.Width = 60;
            // 
            // APPLY_USER_NAME
            // 
            this.APPLY_USER_NAME.DataPropertyName = "APPLY_USER_NAME";
            this.APPLY_USER_NAME.HeaderText = "申请人";
            this.APPLY_USER_NAME.Name = "APPLY_USER_NAME";
            this.APPLY_USER_NAME.ReadOnly = true;
            this.APPLY_USER_NAME.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // APPLY_USER_ID
            // 
            this.APPLY_USER_ID.DataPropertyName = "APPLY_USER_ID";
            this.APPLY_USER_ID.HeaderText = "申请人ID";
            this.APPLY_USER_ID.Name = "APPLY_USER_ID";
            this.APPLY_USER_ID.ReadOnly = true;
            this.APPLY_USER_ID.Visible = false;
            // 
            // APPLY_TIME_LIMIT
            // 
            this.APPLY_TIME_LIMIT.DataPropertyName = "APPLY_TIME_LIMIT";
            this.APPLY_TIME_LIMIT.HeaderText = "申请期限";
            this.APPLY_TIME_LIMIT.Name = "APPLY_TIME_LIMIT";
            this.APPLY_TIME_LIMIT.ReadOnly = true;
            this.APPLY_TIME_LIMIT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // STATUS
            // 
            this.STATUS.DataPropertyName = "STATUS";
            this.STATUS.HeaderText = "状态";
            this.STATUS.Name = "STATUS";
            this.STATUS.ReadOnly = true;
            this.STATUS.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.STATUS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // APPROVE_USER_NAME
            // 
            this.APPROVE_USER_NAME.DataPropertyName = "APPROVE_USER_NAME";
            this.APPROVE_USER_NAME.HeaderText = "批准人";
            this.APPROVE_USER_NAME.Name = "APPROVE_USER_NAME";
            this.APPROVE_USER_NAME.ReadOnly = true;
            this.APPROVE_USER_NAME.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.APPROVE_USER_NAME.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // APPROVE_DATE_TIME
            // 
            this.APPROVE_DATE_TIME.DataPropertyName = "APPROVE_DATE_TIME";
            this.APPROVE_DATE_TIME.HeaderText = "批准时间";
            this.APPROVE_DATE_TIME.Name = "APPROVE_DATE_TIME";
            this.APPROVE_DATE_TIME.ReadOnly = true;
            this.APPROVE_DATE_TIME.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // APPLY_REASON
            // 
            this.APPLY_REASON.DataPropertyName = "APPLY_REASON";
            this.APPLY_REASON.HeaderText = "申请事由";
            this.APPLY_REASON.Name = "APPLY_REASON";
            this.APPLY_REASON.ReadOnly = true;
            this.APPLY_REASON.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // btnCheckAll
            // 
            this.btnCheckAll.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCheckAll.Location = new System.Drawing.Point(351, 39);
            this.btnCheckAll.Name = "btnCheckAll";
            this.btnCheckAll.Size = new System.Drawing.Size(173, 26);
            this.btnCheckAll.TabIndex = 21;
            this.btnCheckAll.Text = "审批所有未审批的(&A)";
            this.btnCheckAll.UseVisualStyleBackColor = true;
            this.btnCheckAll.Click += new System.EventHandler(this.btnCheckAll_Click);
            // 
            // frmMrVipApply
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 376);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.lblTotal1);
            this.Controls.Add(this.btnCheckAll);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.dgvMrOpenApply);
            this.Name = "frmMrVipApply";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "机密病人查看申请管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMrVipApply_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMrOpenApply)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStripButton toolButton关闭;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label lblTotal1;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private ELBEREX.EmrSysUserCtl.CCEMRDataGridView dgvMrOpenApply;
        private System.Windows.Forms.DataGridViewTextBoxColumn APPLY_DATE_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn DEPT_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn PATIENT_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn INP_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn APPLY_USER_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn APPLY_USER_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn APPLY_TIME_LIMIT;
        private System.Windows.Forms.DataGridViewTextBoxColumn STATUS;
        private System.Windows.Forms.DataGridViewTextBoxColumn APPROVE_USER_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn APPROVE_DATE_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn APPLY_REASON;
        private System.Windows.Forms.Button btnCheckAll;
    }
}
