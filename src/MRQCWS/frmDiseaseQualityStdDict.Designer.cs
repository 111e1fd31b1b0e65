namespace ELBEREX.MRQCWS
{
    partial class frmDiseaseQualityStdDict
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvDict = new ELBEREX.EmrSysUserCtl.CCEMRDataGridView();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.dgvICD = new ELBEREX.EmrSysUserCtl.CCEMRDataGridView();
            this.btnA = new System.Windows.Forms.GroupBox();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnGenICD = new System.Windows.Forms.Button();
            this.grp2 = new System.Windows.Forms.GroupBox();
            this.SERIAL_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CURE_RATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AVG_IN_HOSPITAL_DAY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DISEASE_QUALITY_RATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AVG_DIAGNOSE_DAY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AVG_FEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SERIAL_NO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.diagnosis_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.diagnosis_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDict)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvICD)).BeginInit();
            this.btnA.SuspendLayout();
            this.grp2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvDict
            // 
            this.dgvDict.AllowUserToAddRows = false;
            this.dgvDict.AllowUserToDeleteRows = false;
            this.dgvDict.AllowUserToResizeRows = false;
            this.dgvDict.BackgroundColor = System.Drawing.SystemColors.Info;
            this.dgvDict.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvDict.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDict.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SERIAL_NO,
            this.NAME,
            this.CURE_RATE,
            this.AVG_IN_HOSPITAL_DAY,
            this.DISEASE_QUALITY_RATE,
            this.AVG_DIAGNOSE_DAY,
            this.AVG_FEE});
            this.dgvDict.Location = new System.Drawing.Point(12, 13);
            this.dgvDict.Name = "dgvDict";
            this.dgvDict.RowHeadersVisible = false;
            this.dgvDict.RowTemplate.Height = 23;
            this.dgvDict.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDict.Size = new System.Drawing.Size(588, 449);
            this.dgvDict.TabIndex = 0;
            this.dgvDict.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDict_CellDoubleClick);
            this.dgvDict.SelectionChanged += new System.EventHandler(this.dgvDict_SelectionChanged);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(25, 29);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(63, 23);
            this.btnNew.TabIndex = 1;
            this.btnNew.Text = "新增";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(116, 29);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(63, 23);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(195, 29);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(63, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "关闭";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dgvICD
            // 
            this.dgvICD.AllowUserToAddRows = false;
            this.dgvICD.AllowUserToDeleteRows = false;
            this.dgvICD.AllowUserToResizeRows = false;
            this.dgvICD.BackgroundColor = System.Drawing.SystemColors.Info;
            this.dgvICD.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvICD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvICD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SERIAL_NO1,
            this.diagnosis_name,
            this.diagnosis_code});
            this.dgvICD.Location = new System.Drawing.Point(6, 49);
            this.dgvICD.Name = "dgvICD";
            this.dgvICD.RowHeadersVisible = false;
            this.dgvICD.RowTemplate.Height = 23;
            this.dgvICD.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvICD.Size = new System.Drawing.Size(322, 303);
            this.dgvICD.TabIndex = 0;
            this.dgvICD.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDict_CellDoubleClick);
            // 
            // btnA
            // 
            this.btnA.Controls.Add(this.dgvICD);
            this.btnA.Controls.Add(this.btnDel);
            this.btnA.Controls.Add(this.btnAdd);
            this.btnA.Controls.Add(this.btnGenICD);
            this.btnA.Location = new System.Drawing.Point(606, 13);
            this.btnA.Name = "btnA";
            this.btnA.Size = new System.Drawing.Size(328, 358);
            this.btnA.TabIndex = 6;
            this.btnA.TabStop = false;
            this.btnA.Text = "单病种对应ICD诊断";
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(53, 20);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(35, 23);
            this.btnDel.TabIndex = 3;
            this.btnDel.Text = "-";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(6, 20);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(41, 23);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "+";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnGenICD
            // 
            this.btnGenICD.Location = new System.Drawing.Point(176, 20);
            this.btnGenICD.Name = "btnGenICD";
            this.btnGenICD.Size = new System.Drawing.Size(146, 23);
            this.btnGenICD.TabIndex = 4;
            this.btnGenICD.Text = "生成单病种对应的ICD";
            this.btnGenICD.UseVisualStyleBackColor = true;
            this.btnGenICD.Click += new System.EventHandler(this.btnGenICD_Click);
            // 
            // grp2
            // 
            this.grp2.Controls.Add(this.btnNew);
            this.grp2.Controls.Add(this.btnDelete);
            this.grp2.Controls.Add(this.btnCancel);
            this.grp2.Location = new System.Drawing.Point(606, 394);
            this.grp2.Name = "grp2";
            this.grp2.Size = new System.Drawing.Size(328, 68);
            this.grp2.TabIndex = 7;
            this.grp2.TabStop = false;
            this.grp2.Text = "单病种质量标准操作";
            // 
            // SERIAL_NO
            // 
            this.SERIAL_NO.DataPropertyName = "SERIAL_NO";
            this.SERIAL_NO.HeaderText = "序号";
            this.SERIAL_NO.Name = "SERIAL_NO";
            this.SERIAL_NO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SERIAL_NO.Width = 40;
            // 
            // NAME
            // 
            this.NAME.DataPropertyName = "NAME";
            this.NAME.HeaderText = "病种名称";
            this.NAME.Name = "NAME";
            this.NAME.Width = 220;
            // 
            // CURE_RATE
            // 
            this.CURE_RATE.DataPropertyName = "CURE_RATE";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.CURE_RATE.DefaultCellStyle = dataGridViewCellStyle1;
            this.CURE_RATE.HeaderText = "治愈好转率（%）";
            this.CURE_RATE.Name = "CURE_RATE";
            this.CURE_RATE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CURE_RATE.Width = 60;
            // 
            // AVG_IN_HOSPITAL_DAY
            // 
            this.AVG_IN_HOSPITAL_DAY.DataPropertyName = "AVG_IN_HOSPITAL_DAY";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.AVG_IN_HOSPITAL_DAY.DefaultCellStyle = dataGridViewCellStyle2;
            this.AVG_IN_HOSPITAL_DAY.HeaderText = "平均住院天数";
            this.AVG_IN_HOSPITAL_DAY.Name = "AVG_IN_HOSPITAL_DAY";
            this.AVG_IN_HOSPITAL_DAY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AVG_IN_HOSPITAL_DAY.Width = 60;
            // 
            // DISEASE_QUALITY_RATE
            // 
            this.DISEASE_QUALITY_RATE.DataPropertyName = "DISEASE_QUALITY_RATE";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.DISEASE_QUALITY_RATE.DefaultCellStyle = dataGridViewCellStyle3;
            this.DISEASE_QUALITY_RATE.HeaderText = "诊断符合率（%）";
            this.DISEASE_QUALITY_RATE.Name = "DISEASE_QUALITY_RATE";
            this.DISEASE_QUALITY_RATE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DISEASE_QUALITY_RATE.Width = 60;
            // 
            // AVG_DIAGNOSE_DAY
            // 
            this.AVG_DIAGNOSE_DAY.DataPropertyName = "AVG_DIAGNOSE_DAY";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.AVG_DIAGNOSE_DAY.DefaultCellStyle = dataGridViewCellStyle4;
            this.AVG_DIAGNOSE_DAY.HeaderText = "平均确诊天数";
            this.AVG_DIAGNOSE_DAY.Name = "AVG_DIAGNOSE_DAY";
            this.AVG_DIAGNOSE_DAY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AVG_DIAGNOSE_DAY.Width = 60;
            // 
            // AVG_FEE
            // 
            this.AVG_FEE.DataPropertyName = "AVG_FEE";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.AVG_FEE.DefaultCellStyle = dataGridViewCellStyle5;
            this.AVG_FEE.HeaderText = "平均费用（元）";
            this.AVG_FEE.Name = "AVG_FEE";
            this.AVG_FEE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AVG_FEE.Width = 60;
            // 
            // SERIAL_NO1
            // 
            this.SERIAL_NO1.DataPropertyName = "SERIAL_NO";
            this.SERIAL_NO1.HeaderText = "序号";
            this.SERIAL_NO1.Name = "SERIAL_NO1";
            this.SERIAL_NO1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SERIAL_NO1.Width = 40;
            // 
            // diagnosis_name
            // 
            this.diagnosis_name.DataPropertyName = "diagnosis_name";
            this.diagnosis_name.HeaderText = "ICD诊断名称";
            this.diagnosis_name.Name = "diagnosis_name";
            this.diagnosis_name.Width = 190;
            // 
            // diagnosis_code
            // 
            this.diagnosis_code.DataPropertyName = "diagnosis_code";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.diagnosis_code.DefaultCellStyle = dataGridViewCellStyle6;
            this.diagnosis_code.HeaderText = "ICD编码";
            this.diagnosis_code.Name = "diagnosis_code";
            this.diagnosis_code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.diagnosis_code.Width = 70;
            // 
            // frmDiseaseQualityStdDict
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(946, 487);
            this.Controls.Add(this.grp2);
            this.Controls.Add(this.btnA);
            this.Controls.Add(this.dgvDict);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDiseaseQualityStdDict";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "单病种质量标准";
            this.Load += new System.EventHandler(this.frmDiseaseQualityStdDict_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDict)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvICD)).EndInit();
            this.btnA.ResumeLayout(false);
            this.grp2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private EmrSysUserCtl.CCEMRDataGridView dgvDict;
        private System.Windows.Forms.DataGridViewTextBoxColumn SERIAL_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn CURE_RATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn AVG_IN_HOSPITAL_DAY;
        private System.Windows.Forms.DataGridViewTextBoxColumn DISEASE_QUALITY_RATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn AVG_DIAGNOSE_DAY;
        private System.Windows.Forms.DataGridViewTextBoxColumn AVG_FEE;
        private System.Data.DataTable m_dtICD = new System.Data.DataTable();
        private System.Data.DataTable m_objTable = new System.Data.DataTable();
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnCancel;
        private EmrSysUserCtl.CCEMRDataGridView dgvICD;
        private System.Windows.Forms.GroupBox btnA;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnGenICD;
        private System.Windows.Forms.GroupBox grp2;
        private System.Windows.Forms.DataGridViewTextBoxColumn SERIAL_NO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn diagnosis_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn diagnosis_code;

    }
}
