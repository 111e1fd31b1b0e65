namespace ELBEREX.MRQCWS
{
    partial class frmMrApplyApprove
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMrApplyApprove));
            this.dgvMrOpenApply = new ELBEREX.EmrSysUserCtl.CCEMRDataGridView();
            this.APPLY_DATE_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DEPT_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PATIENT_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INP_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CATALOG_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TOPIC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.APPLY_PRIORITY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.APPLY_TIME_LIMIT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.APPLY_USER_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.STATUS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.APPROVE_USER_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.APPROVE_DATE_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.APPLY_REMARK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.APPLY_REASON = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.APPLY_USER_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolButton关闭 = new System.Windows.Forms.ToolStripButton();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnCheckAll = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.txtDOCTID = new System.Windows.Forms.TextBox();
            this.txtPATNAME = new System.Windows.Forms.TextBox();
            this.txtPATID = new System.Windows.Forms.TextBox();
            this.txtINPO = new System.Windows.Forms.TextBox();
            this.btnSelDept = new System.Windows.Forms.Button();
            this.txtDept = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblTotal = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMrOpenApply)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvMrOpenApply
            // 
            this.dgvMrOpenApply.AllowUserToAddRows = false;
            this.dgvMrOpenApply.AllowUserToDeleteRows = false;
            this.dgvMrOpenApply.AllowUserToResizeRows = false;
            this.dgvMrOpenApply.BackgroundColor = System.Drawing.SystemColors.Info;
            this.dgvMrOpenApply.ColumnHeadersHeight = 30;
            this.dgvMrOpenApply.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvMrOpenApply.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.APPLY_DATE_TIME,
            this.DEPT_NAME,
            this.PATIENT_ID,
            this.INP_NO,
            this.NAME,
            this.CATALOG_NAME,
            this.TOPIC,
            this.APPLY_PRIORITY,
            this.APPLY_TIME_LIMIT,
            this.APPLY_USER_NAME,
            this.STATUS,
            this.APPROVE_USER_NAME,
            this.APPROVE_DATE_TIME,
            this.APPLY_REMARK,
            this.APPLY_REASON,
            this.APPLY_USER_ID});
            this.dgvMrOpenApply.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMrOpenApply.Location = new System.Drawing.Point(0, 0);
            this.dgvMrOpenApply.Name = "dgvMrOpenApply";
            this.dgvMrOpenApply.ReadOnly = true;
            this.dgvMrOpenApply.RowHeadersVisible = false;
            this.dgvMrOpenApply.RowTemplate.Height = 23;
            this.dgvMrOpenApply.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMrOpenApply.Size = new System.Drawing.Size(853, 292);
            this.dgvMrOpenApply.TabIndex = 1;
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
            // CATALOG_NAME
            // 
            this.CATALOG_NAME.DataPropertyName = "CATALOG_NAME";
            this.CATALOG_NAME.HeaderText = "文书类别";
            this.CATALOG_NAME.Name = "CATALOG_NAME";
            this.CATALOG_NAME.ReadOnly = true;
            this.CATALOG_NAME.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CATALOG_NAME.Width = 60;
            // 
            // TOPIC
            // 
            this.TOPIC.DataPropertyName = "TOPIC";
            this.TOPIC.HeaderText = "文书名称";
            this.TOPIC.Name = "TOPIC";
            this.TOPIC.ReadOnly = true;
            this.TOPIC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // APPLY_PRIORITY
            // 
            this.APPLY_PRIORITY.DataPropertyName = "APPLY_PRIORITY";
            this.APPLY_PRIORITY.HeaderText = "申请权限等级";
            this.APPLY_PRIORITY.Name = "APPLY_PRIORITY";
            this.APPLY_PRIORITY.ReadOnly = true;
            this.APPLY_PRIORITY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // APPLY_TIME_LIMIT
            // 
            this.APPLY_TIME_LIMIT.DataPropertyName = "APPLY_TIME_LIMIT";
            this.APPLY_TIME_LIMIT.HeaderText = "申请期限";
            this.APPLY_TIME_LIMIT.Name = "APPLY_TIME_LIMIT";
            this.APPLY_TIME_LIMIT.ReadOnly = true;
            this.APPLY_TIME_LIMIT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // APPLY_USER_NAME
            // 
            this.APPLY_USER_NAME.DataPropertyName = "APPLY_USER_NAME";
            this.APPLY_USER_NAME.HeaderText = "申请人";
            this.APPLY_USER_NAME.Name = "APPLY_USER_NAME";
            this.APPLY_USER_NAME.ReadOnly = true;
            // 
            // STATUS
            // 
            this.STATUS.DataPropertyName = "STATUS";
            this.STATUS.HeaderText = "状态";
            this.STATUS.Name = "STATUS";
            this.STATUS.ReadOnly = true;
            this.STATUS.Resizable = System.Windows.Forms.DataGridViewTriState.True;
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
            // APPLY_REMARK
            // 
            this.APPLY_REMARK.DataPropertyName = "APPLY_REMARK";
            this.APPLY_REMARK.HeaderText = "执行备注";
            this.APPLY_REMARK.Name = "APPLY_REMARK";
            this.APPLY_REMARK.ReadOnly = true;
            // 
            // APPLY_REASON
            // 
            this.APPLY_REASON.DataPropertyName = "APPLY_REASON";
            this.APPLY_REASON.HeaderText = "申请事由";
            this.APPLY_REASON.Name = "APPLY_REASON";
            this.APPLY_REASON.ReadOnly = true;
            this.APPLY_REASON.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // APPLY_USER_ID
            // 
            this.APPLY_USER_ID.DataPropertyName = "APPLY_USER_ID";
            this.APPLY_USER_ID.HeaderText = "申请人ID";
            this.APPLY_USER_ID.Name = "APPLY_USER_ID";
            this.APPLY_USER_ID.ReadOnly = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolButton关闭});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(853, 43);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolButton关闭
            // 
            this.toolButton关闭.Image = ((System.Drawing.Image)(resources.GetObject("toolButton关闭.Image")));
            this.toolButton关闭.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolButton关闭.Name = "toolButton关闭";
            this.toolButton关闭.Size = new System.Drawing.Size(33, 40);
            this.toolButton关闭.Text = "关闭";
            this.toolButton关闭.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolButton关闭.Click += new System.EventHandler(this.toolButton关闭_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSearch.Location = new System.Drawing.Point(577, 13);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 26);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "查询(&Q)";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnCheckAll
            // 
            this.btnCheckAll.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCheckAll.Location = new System.Drawing.Point(682, 16);
            this.btnCheckAll.Name = "btnCheckAll";
            this.btnCheckAll.Size = new System.Drawing.Size(145, 26);
            this.btnCheckAll.TabIndex = 14;
            this.btnCheckAll.Text = "审批全部未审批的(&A)";
            this.btnCheckAll.UseVisualStyleBackColor = true;
            this.btnCheckAll.Click += new System.EventHandler(this.btnCheckAll_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dtpEnd);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.dtpStart);
            this.panel1.Controls.Add(this.txtDOCTID);
            this.panel1.Controls.Add(this.txtPATNAME);
            this.panel1.Controls.Add(this.txtPATID);
            this.panel1.Controls.Add(this.txtINPO);
            this.panel1.Controls.Add(this.btnSelDept);
            this.panel1.Controls.Add(this.txtDept);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.btnCheckAll);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 43);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(853, 84);
            this.panel1.TabIndex = 19;
            // 
            // dtpEnd
            // 
            this.dtpEnd.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEnd.Location = new System.Drawing.Point(433, 20);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(128, 21);
            this.dtpEnd.TabIndex = 48;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(419, 28);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(11, 12);
            this.label7.TabIndex = 47;
            this.label7.Text = "~";
            // 
            // dtpStart
            // 
            this.dtpStart.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStart.Location = new System.Drawing.Point(289, 20);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(128, 21);
            this.dtpStart.TabIndex = 46;
            // 
            // txtDOCTID
            // 
            this.txtDOCTID.Location = new System.Drawing.Point(456, 48);
            this.txtDOCTID.Name = "txtDOCTID";
            this.txtDOCTID.Size = new System.Drawing.Size(61, 21);
            this.txtDOCTID.TabIndex = 45;
            // 
            // txtPATNAME
            // 
            this.txtPATNAME.Location = new System.Drawing.Point(317, 48);
            this.txtPATNAME.Name = "txtPATNAME";
            this.txtPATNAME.Size = new System.Drawing.Size(61, 21);
            this.txtPATNAME.TabIndex = 44;
            // 
            // txtPATID
            // 
            this.txtPATID.Location = new System.Drawing.Point(191, 48);
            this.txtPATID.Name = "txtPATID";
            this.txtPATID.Size = new System.Drawing.Size(61, 21);
            this.txtPATID.TabIndex = 43;
            // 
            // txtINPO
            // 
            this.txtINPO.Location = new System.Drawing.Point(76, 48);
            this.txtINPO.Name = "txtINPO";
            this.txtINPO.Size = new System.Drawing.Size(61, 21);
            this.txtINPO.TabIndex = 42;
            // 
            // btnSelDept
            // 
            this.btnSelDept.Location = new System.Drawing.Point(189, 20);
            this.btnSelDept.Name = "btnSelDept";
            this.btnSelDept.Size = new System.Drawing.Size(34, 23);
            this.btnSelDept.TabIndex = 41;
            this.btnSelDept.Text = "...";
            this.btnSelDept.UseVisualStyleBackColor = true;
            this.btnSelDept.Click += new System.EventHandler(this.btnSelDept_Click);
            // 
            // txtDept
            // 
            this.txtDept.Location = new System.Drawing.Point(76, 21);
            this.txtDept.Name = "txtDept";
            this.txtDept.ReadOnly = true;
            this.txtDept.Size = new System.Drawing.Size(111, 21);
            this.txtDept.TabIndex = 40;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(384, 53);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 12);
            this.label6.TabIndex = 39;
            this.label6.Text = "申请人姓名：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(258, 53);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 38;
            this.label5.Text = "病人姓名：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(143, 53);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 37;
            this.label4.Text = "病人ID：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 36;
            this.label3.Text = "住院号：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(229, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 35;
            this.label2.Text = "申请时间：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 34;
            this.label1.Text = "申请科室：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Location = new System.Drawing.Point(3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(658, 73);
            this.groupBox1.TabIndex = 49;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "条件";
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(585, 47);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(59, 16);
            this.radioButton2.TabIndex = 19;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "已审批";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(520, 47);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(59, 16);
            this.radioButton1.TabIndex = 18;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "未审批";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgvMrOpenApply);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 127);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(853, 292);
            this.panel2.TabIndex = 20;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblTotal,
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 419);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(853, 22);
            this.statusStrip1.TabIndex = 29;
            this.statusStrip1.Text = "双击列表数据进行审批";
            // 
            // lblTotal
            // 
            this.lblTotal.ActiveLinkColor = System.Drawing.Color.Red;
            this.lblTotal.ForeColor = System.Drawing.Color.Blue;
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(47, 17);
            this.lblTotal.Text = "共 0 份";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.ForeColor = System.Drawing.Color.Red;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(161, 17);
            this.toolStripStatusLabel2.Text = "提示：双击列表数据进行审批";
            // 
            // frmMrApplyApprove
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(853, 441);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmMrApplyApprove";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "病历开放审批";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMrApplyApprove_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMrOpenApply)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private EmrSysUserCtl.CCEMRDataGridView dgvMrOpenApply;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolButton关闭;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnCheckAll;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblTotal;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.DataGridViewTextBoxColumn APPLY_DATE_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn DEPT_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn PATIENT_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn INP_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn CATALOG_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn TOPIC;
        private System.Windows.Forms.DataGridViewTextBoxColumn APPLY_PRIORITY;
        private System.Windows.Forms.DataGridViewTextBoxColumn APPLY_TIME_LIMIT;
        private System.Windows.Forms.DataGridViewTextBoxColumn APPLY_USER_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn STATUS;
        private System.Windows.Forms.DataGridViewTextBoxColumn APPROVE_USER_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn APPROVE_DATE_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn APPLY_REMARK;
        private System.Windows.Forms.DataGridViewTextBoxColumn APPLY_REASON;
        private System.Windows.Forms.DataGridViewTextBoxColumn APPLY_USER_ID;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.TextBox txtDOCTID;
        private System.Windows.Forms.TextBox txtPATNAME;
        private System.Windows.Forms.TextBox txtPATID;
        private System.Windows.Forms.TextBox txtINPO;
        private System.Windows.Forms.Button btnSelDept;
        private System.Windows.Forms.TextBox txtDept;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
    }
}
