namespace ELBEREX.MRQCWS
{
    partial class frmMrCallBackApprove
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMrCallBackApprove));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolButton关闭 = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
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
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnCheckAll = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvMrOpenApply = new ELBEREX.EmrSysUserCtl.CCEMRDataGridView();
            this.APPLY_DATE_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DEPT_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PATIENT_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INP_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VISIT_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SEX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DISCHARGE_DATE_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DISCHARGE_DISPOSITION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.APPLY_USER_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.APPLY_REASON = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MR_DOCT_NURSE_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MR_DOCT_NURSE_FLAG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.APPLY_TIME_LIMIT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.STATUS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.APPROVE_USER_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.APPROVE_DATE_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.APPLY_USER_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblTotal1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMrOpenApply)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolButton关闭});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(851, 43);
            this.toolStrip1.TabIndex = 20;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolButton关闭
            // 
            this.toolButton关闭.Image = ((System.Drawing.Image)(resources.GetObject("toolButton关闭.Image")));
            this.toolButton关闭.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolButton关闭.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButton关闭.Name = "toolButton关闭";
            this.toolButton关闭.Size = new System.Drawing.Size(33, 40);
            this.toolButton关闭.Text = "关闭";
            this.toolButton关闭.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolButton关闭.Click += new System.EventHandler(this.toolButton关闭_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.btnDel);
            this.panel1.Controls.Add(this.btnCheckAll);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 43);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(851, 83);
            this.panel1.TabIndex = 26;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.dtpEnd);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.dtpStart);
            this.groupBox1.Controls.Add(this.txtDOCTID);
            this.groupBox1.Controls.Add(this.txtPATNAME);
            this.groupBox1.Controls.Add(this.txtPATID);
            this.groupBox1.Controls.Add(this.txtINPO);
            this.groupBox1.Controls.Add(this.btnSelDept);
            this.groupBox1.Controls.Add(this.txtDept);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(658, 73);
            this.groupBox1.TabIndex = 50;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "条件";
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(583, 46);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(59, 16);
            this.radioButton2.TabIndex = 19;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "已审批";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // dtpEnd
            // 
            this.dtpEnd.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEnd.Location = new System.Drawing.Point(428, 15);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(128, 21);
            this.dtpEnd.TabIndex = 63;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(518, 46);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(59, 16);
            this.radioButton1.TabIndex = 18;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "未审批";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(414, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(11, 12);
            this.label7.TabIndex = 62;
            this.label7.Text = "~";
            // 
            // dtpStart
            // 
            this.dtpStart.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStart.Location = new System.Drawing.Point(284, 15);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(128, 21);
            this.dtpStart.TabIndex = 61;
            // 
            // txtDOCTID
            // 
            this.txtDOCTID.Location = new System.Drawing.Point(451, 43);
            this.txtDOCTID.Name = "txtDOCTID";
            this.txtDOCTID.Size = new System.Drawing.Size(61, 21);
            this.txtDOCTID.TabIndex = 60;
            // 
            // txtPATNAME
            // 
            this.txtPATNAME.Location = new System.Drawing.Point(312, 43);
            this.txtPATNAME.Name = "txtPATNAME";
            this.txtPATNAME.Size = new System.Drawing.Size(61, 21);
            this.txtPATNAME.TabIndex = 59;
            // 
            // txtPATID
            // 
            this.txtPATID.Location = new System.Drawing.Point(186, 43);
            this.txtPATID.Name = "txtPATID";
            this.txtPATID.Size = new System.Drawing.Size(61, 21);
            this.txtPATID.TabIndex = 58;
            // 
            // txtINPO
            // 
            this.txtINPO.Location = new System.Drawing.Point(71, 43);
            this.txtINPO.Name = "txtINPO";
            this.txtINPO.Size = new System.Drawing.Size(61, 21);
            this.txtINPO.TabIndex = 57;
            // 
            // btnSelDept
            // 
            this.btnSelDept.Location = new System.Drawing.Point(184, 15);
            this.btnSelDept.Name = "btnSelDept";
            this.btnSelDept.Size = new System.Drawing.Size(34, 23);
            this.btnSelDept.TabIndex = 56;
            this.btnSelDept.Text = "...";
            this.btnSelDept.UseVisualStyleBackColor = true;
            this.btnSelDept.Click += new System.EventHandler(this.btnSelDept_Click);
            // 
            // txtDept
            // 
            this.txtDept.Location = new System.Drawing.Point(71, 16);
            this.txtDept.Name = "txtDept";
            this.txtDept.ReadOnly = true;
            this.txtDept.Size = new System.Drawing.Size(111, 21);
            this.txtDept.TabIndex = 55;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(379, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 12);
            this.label6.TabIndex = 54;
            this.label6.Text = "申请人姓名：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(253, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 53;
            this.label5.Text = "病人姓名：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(138, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 52;
            this.label4.Text = "病人ID：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 51;
            this.label3.Text = "住院号：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(224, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 50;
            this.label2.Text = "申请时间：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 49;
            this.label1.Text = "申请科室：";
            // 
            // btnSearch
            // 
            this.btnSearch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSearch.Location = new System.Drawing.Point(577, 13);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 26);
            this.btnSearch.TabIndex = 27;
            this.btnSearch.Text = "查询(&Q)";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnDel
            // 
            this.btnDel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDel.Location = new System.Drawing.Point(677, 49);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 26);
            this.btnDel.TabIndex = 32;
            this.btnDel.Text = "作废";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnCheckAll
            // 
            this.btnCheckAll.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCheckAll.Location = new System.Drawing.Point(677, 11);
            this.btnCheckAll.Name = "btnCheckAll";
            this.btnCheckAll.Size = new System.Drawing.Size(162, 26);
            this.btnCheckAll.TabIndex = 26;
            this.btnCheckAll.Text = "审批所有未审批的(&A)";
            this.btnCheckAll.UseVisualStyleBackColor = true;
            this.btnCheckAll.Click += new System.EventHandler(this.btnCheckAll_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgvMrOpenApply);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 126);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(851, 214);
            this.panel2.TabIndex = 27;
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
            this.VISIT_ID,
            this.NAME,
            this.SEX,
            this.DISCHARGE_DATE_TIME,
            this.DISCHARGE_DISPOSITION,
            this.APPLY_USER_NAME,
            this.APPLY_REASON,
            this.MR_DOCT_NURSE_NAME,
            this.MR_DOCT_NURSE_FLAG,
            this.APPLY_TIME_LIMIT,
            this.STATUS,
            this.APPROVE_USER_NAME,
            this.APPROVE_DATE_TIME,
            this.APPLY_USER_ID});
            this.dgvMrOpenApply.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMrOpenApply.Location = new System.Drawing.Point(0, 0);
            this.dgvMrOpenApply.Name = "dgvMrOpenApply";
            this.dgvMrOpenApply.ReadOnly = true;
            this.dgvMrOpenApply.RowHeadersVisible = false;
            this.dgvMrOpenApply.RowTemplate.Height = 23;
            this.dgvMrOpenApply.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMrOpenApply.Size = new System.Drawing.Size(851, 214);
            this.dgvMrOpenApply.TabIndex = 20;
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
            // VISIT_ID
            // 
            this.VISIT_ID.DataPropertyName = "VISIT_ID";
            this.VISIT_ID.HeaderText = "住院次";
            this.VISIT_ID.Name = "VISIT_ID";
            this.VISIT_ID.ReadOnly = true;
            this.VISIT_ID.Width = 50;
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
            // SEX
            // 
            this.SEX.DataPropertyName = "SEX";
            this.SEX.HeaderText = "性别";
            this.SEX.Name = "SEX";
            this.SEX.ReadOnly = true;
            this.SEX.Width = 50;
            // 
            // DISCHARGE_DATE_TIME
            // 
            this.DISCHARGE_DATE_TIME.DataPropertyName = "DISCHARGE_DATE_TIME";
            this.DISCHARGE_DATE_TIME.HeaderText = "出院时间";
            this.DISCHARGE_DATE_TIME.Name = "DISCHARGE_DATE_TIME";
            this.DISCHARGE_DATE_TIME.ReadOnly = true;
            // 
            // DISCHARGE_DISPOSITION
            // 
            this.DISCHARGE_DISPOSITION.DataPropertyName = "DISCHARGE_DISPOSITION";
            this.DISCHARGE_DISPOSITION.HeaderText = "出院方式";
            this.DISCHARGE_DISPOSITION.Name = "DISCHARGE_DISPOSITION";
            this.DISCHARGE_DISPOSITION.ReadOnly = true;
            // 
            // APPLY_USER_NAME
            // 
            this.APPLY_USER_NAME.DataPropertyName = "APPLY_USER_NAME";
            this.APPLY_USER_NAME.HeaderText = "申请人";
            this.APPLY_USER_NAME.Name = "APPLY_USER_NAME";
            this.APPLY_USER_NAME.ReadOnly = true;
            this.APPLY_USER_NAME.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // APPLY_REASON
            // 
            this.APPLY_REASON.DataPropertyName = "APPLY_REASON";
            this.APPLY_REASON.HeaderText = "申请事由";
            this.APPLY_REASON.Name = "APPLY_REASON";
            this.APPLY_REASON.ReadOnly = true;
            this.APPLY_REASON.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // MR_DOCT_NURSE_NAME
            // 
            this.MR_DOCT_NURSE_NAME.DataPropertyName = "MR_DOCT_NURSE_NAME";
            this.MR_DOCT_NURSE_NAME.HeaderText = "医护类别";
            this.MR_DOCT_NURSE_NAME.Name = "MR_DOCT_NURSE_NAME";
            this.MR_DOCT_NURSE_NAME.ReadOnly = true;
            this.MR_DOCT_NURSE_NAME.Width = 60;
            // 
            // MR_DOCT_NURSE_FLAG
            // 
            this.MR_DOCT_NURSE_FLAG.DataPropertyName = "MR_DOCT_NURSE_FLAG";
            this.MR_DOCT_NURSE_FLAG.HeaderText = "医护类别";
            this.MR_DOCT_NURSE_FLAG.Name = "MR_DOCT_NURSE_FLAG";
            this.MR_DOCT_NURSE_FLAG.ReadOnly = true;
            this.MR_DOCT_NURSE_FLAG.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MR_DOCT_NURSE_FLAG.Visible = false;
            this.MR_DOCT_NURSE_FLAG.Width = 60;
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
            // APPLY_USER_ID
            // 
            this.APPLY_USER_ID.DataPropertyName = "APPLY_USER_ID";
            this.APPLY_USER_ID.HeaderText = "申请者ID";
            this.APPLY_USER_ID.Name = "APPLY_USER_ID";
            this.APPLY_USER_ID.ReadOnly = true;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblTotal1,
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 340);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(851, 22);
            this.statusStrip1.TabIndex = 28;
            this.statusStrip1.Text = "双击列表数据进行审批";
            // 
            // lblTotal1
            // 
            this.lblTotal1.ActiveLinkColor = System.Drawing.Color.Red;
            this.lblTotal1.ForeColor = System.Drawing.Color.Blue;
            this.lblTotal1.Name = "lblTotal1";
            this.lblTotal1.Size = new System.Drawing.Size(47, 17);
            this.lblTotal1.Text = "共 0 份";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.Red;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(161, 17);
            this.toolStripStatusLabel1.Text = "提示：双击列表数据进行审批";
            // 
            // frmMrCallBackApprove
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(851, 362);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Name = "frmMrCallBackApprove";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "提交病历招回申请管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMrCallBackApprove_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMrOpenApply)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolButton关闭;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnCheckAll;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Panel panel2;
        private ELBEREX.EmrSysUserCtl.CCEMRDataGridView dgvMrOpenApply;
        private System.Windows.Forms.DataGridViewTextBoxColumn APPLY_DATE_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn DEPT_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn PATIENT_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn INP_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn VISIT_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn SEX;
        private System.Windows.Forms.DataGridViewTextBoxColumn DISCHARGE_DATE_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn DISCHARGE_DISPOSITION;
        private System.Windows.Forms.DataGridViewTextBoxColumn APPLY_USER_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn APPLY_REASON;
        private System.Windows.Forms.DataGridViewTextBoxColumn MR_DOCT_NURSE_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn MR_DOCT_NURSE_FLAG;
        private System.Windows.Forms.DataGridViewTextBoxColumn APPLY_TIME_LIMIT;
        private System.Windows.Forms.DataGridViewTextBoxColumn STATUS;
        private System.Windows.Forms.DataGridViewTextBoxColumn APPROVE_USER_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn APPROVE_DATE_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn APPLY_USER_ID;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel lblTotal1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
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

    }
}
