namespace ELBEREX.MRQCWS
{
    partial class frmFileTimeOutApply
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
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.gcToLimit = new DevExpress.XtraGrid.GridControl();
            this.gvToLimit = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CHECK_FLAG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.APPLY_DATE_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.APPLY_USER_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.INP_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PATIENT_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.VISIT_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MONITOR_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdbInpNo = new System.Windows.Forms.RadioButton();
            this.rdbPatientID = new System.Windows.Forms.RadioButton();
            this.txtNo = new DevExpress.XtraEditors.TextEdit();
            this.btnAllSelect = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnApprove = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcToLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvToLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(298, 22);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(75, 25);
            this.btnSelect.TabIndex = 0;
            this.btnSelect.Text = "查 询(&S)";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // gcToLimit
            // 
            this.gcToLimit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcToLimit.EmbeddedNavigator.Name = "";
            this.gcToLimit.Location = new System.Drawing.Point(12, 53);
            this.gcToLimit.MainView = this.gvToLimit;
            this.gcToLimit.Name = "gcToLimit";
            this.gcToLimit.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemLookUpEdit1});
            this.gcToLimit.Size = new System.Drawing.Size(731, 384);
            this.gcToLimit.TabIndex = 1;
            this.gcToLimit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvToLimit,
            this.gridView2});
            // 
            // gvToLimit
            // 
            this.gvToLimit.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CHECK_FLAG,
            this.TYPE,
            this.APPLY_DATE_TIME,
            this.APPLY_USER_ID,
            this.INP_NO,
            this.PATIENT_ID,
            this.VISIT_ID,
            this.NAME,
            this.ITEM_NAME,
            this.MONITOR_CODE});
            this.gvToLimit.GridControl = this.gcToLimit;
            this.gvToLimit.Name = "gvToLimit";
            this.gvToLimit.OptionsView.ColumnAutoWidth = false;
            this.gvToLimit.OptionsView.ShowGroupPanel = false;
            // 
            // CHECK_FLAG
            // 
            this.CHECK_FLAG.Caption = " ";
            this.CHECK_FLAG.ColumnEdit = this.repositoryItemCheckEdit1;
            this.CHECK_FLAG.FieldName = "CHECK_FLAG";
            this.CHECK_FLAG.Name = "CHECK_FLAG";
            this.CHECK_FLAG.Visible = true;
            this.CHECK_FLAG.VisibleIndex = 0;
            this.CHECK_FLAG.Width = 36;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repositoryItemCheckEdit1.ValueUnchecked = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // TYPE
            // 
            this.TYPE.Caption = "类型";
            this.TYPE.FieldName = "TYPE";
            this.TYPE.Name = "TYPE";
            this.TYPE.OptionsColumn.AllowEdit = false;
            this.TYPE.OptionsColumn.ReadOnly = true;
            this.TYPE.Visible = true;
            this.TYPE.VisibleIndex = 1;
            this.TYPE.Width = 50;
            // 
            // APPLY_DATE_TIME
            // 
            this.APPLY_DATE_TIME.Caption = "申请日期";
            this.APPLY_DATE_TIME.FieldName = "APPLY_DATE_TIME";
            this.APPLY_DATE_TIME.Name = "APPLY_DATE_TIME";
            this.APPLY_DATE_TIME.OptionsColumn.AllowEdit = false;
            this.APPLY_DATE_TIME.OptionsColumn.ReadOnly = true;
            this.APPLY_DATE_TIME.Visible = true;
            this.APPLY_DATE_TIME.VisibleIndex = 2;
            this.APPLY_DATE_TIME.Width = 120;
            // 
            // APPLY_USER_ID
            // 
            this.APPLY_USER_ID.Caption = "申请人";
            this.APPLY_USER_ID.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.APPLY_USER_ID.FieldName = "APPLY_USER_ID";
            this.APPLY_USER_ID.Name = "APPLY_USER_ID";
            this.APPLY_USER_ID.OptionsColumn.AllowEdit = false;
            this.APPLY_USER_ID.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.APPLY_USER_ID.OptionsColumn.ReadOnly = true;
            this.APPLY_USER_ID.Visible = true;
            this.APPLY_USER_ID.VisibleIndex = 3;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // INP_NO
            // 
            this.INP_NO.Caption = "住院号";
            this.INP_NO.FieldName = "INP_NO";
            this.INP_NO.Name = "INP_NO";
            this.INP_NO.OptionsColumn.AllowEdit = false;
            this.INP_NO.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.INP_NO.OptionsColumn.ReadOnly = true;
            this.INP_NO.Visible = true;
            this.INP_NO.VisibleIndex = 4;
            // 
            // PATIENT_ID
            // 
            this.PATIENT_ID.Caption = "病人ID";
            this.PATIENT_ID.FieldName = "PATIENT_ID";
            this.PATIENT_ID.Name = "PATIENT_ID";
            this.PATIENT_ID.OptionsColumn.AllowEdit = false;
            this.PATIENT_ID.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.PATIENT_ID.OptionsColumn.ReadOnly = true;
            this.PATIENT_ID.Visible = true;
            this.PATIENT_ID.VisibleIndex = 5;
            this.PATIENT_ID.Width = 87;
            // 
            // VISIT_ID
            // 
            this.VISIT_ID.Caption = "住院次";
            this.VISIT_ID.FieldName = "VISIT_ID";
            this.VISIT_ID.Name = "VISIT_ID";
            this.VISIT_ID.OptionsColumn.AllowEdit = false;
            this.VISIT_ID.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.VISIT_ID.OptionsColumn.ReadOnly = true;
            this.VISIT_ID.Visible = true;
            this.VISIT_ID.VisibleIndex = 6;
            this.VISIT_ID.Width = 68;
            // 
            // NAME
            // 
            this.NAME.Caption = "病人姓名";
            this.NAME.FieldName = "NAME";
            this.NAME.Name = "NAME";
            this.NAME.OptionsColumn.AllowEdit = false;
            this.NAME.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.NAME.OptionsColumn.ReadOnly = true;
            this.NAME.Visible = true;
            this.NAME.VisibleIndex = 7;
            this.NAME.Width = 65;
            // 
            // ITEM_NAME
            // 
            this.ITEM_NAME.Caption = "文件名称";
            this.ITEM_NAME.FieldName = "ITEM_NAME";
            this.ITEM_NAME.Name = "ITEM_NAME";
            this.ITEM_NAME.OptionsColumn.AllowEdit = false;
            this.ITEM_NAME.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.ITEM_NAME.OptionsColumn.ReadOnly = true;
            this.ITEM_NAME.Visible = true;
            this.ITEM_NAME.VisibleIndex = 8;
            this.ITEM_NAME.Width = 158;
            // 
            // MONITOR_CODE
            // 
            this.MONITOR_CODE.Caption = "监控代码";
            this.MONITOR_CODE.FieldName = "MONITOR_CODE";
            this.MONITOR_CODE.Name = "MONITOR_CODE";
            this.MONITOR_CODE.OptionsColumn.AllowEdit = false;
            this.MONITOR_CODE.OptionsColumn.ReadOnly = true;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gcToLimit;
            this.gridView2.Name = "gridView2";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdbInpNo);
            this.panel1.Controls.Add(this.rdbPatientID);
            this.panel1.Location = new System.Drawing.Point(25, 21);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(116, 26);
            this.panel1.TabIndex = 60;
            // 
            // rdbInpNo
            // 
            this.rdbInpNo.AutoSize = true;
            this.rdbInpNo.Checked = true;
            this.rdbInpNo.Location = new System.Drawing.Point(3, 5);
            this.rdbInpNo.Name = "rdbInpNo";
            this.rdbInpNo.Size = new System.Drawing.Size(59, 16);
            this.rdbInpNo.TabIndex = 57;
            this.rdbInpNo.TabStop = true;
            this.rdbInpNo.Text = "住院号";
            this.rdbInpNo.UseVisualStyleBackColor = true;
            // 
            // rdbPatientID
            // 
            this.rdbPatientID.AutoSize = true;
            this.rdbPatientID.Location = new System.Drawing.Point(66, 5);
            this.rdbPatientID.Name = "rdbPatientID";
            this.rdbPatientID.Size = new System.Drawing.Size(47, 16);
            this.rdbPatientID.TabIndex = 57;
            this.rdbPatientID.Text = "ID号";
            this.rdbPatientID.UseVisualStyleBackColor = true;
            // 
            // txtNo
            // 
            this.txtNo.Location = new System.Drawing.Point(156, 24);
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(100, 21);
            this.txtNo.TabIndex = 61;
            // 
            // btnAllSelect
            // 
            this.btnAllSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAllSelect.Location = new System.Drawing.Point(401, 451);
            this.btnAllSelect.Name = "btnAllSelect";
            this.btnAllSelect.Size = new System.Drawing.Size(75, 25);
            this.btnAllSelect.TabIndex = 62;
            this.btnAllSelect.Text = "全 选(&A)";
            this.btnAllSelect.Click += new System.EventHandler(this.btnAllSelect_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Location = new System.Drawing.Point(484, 451);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 25);
            this.btnDelete.TabIndex = 62;
            this.btnDelete.Text = "删 除(&D)";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnApprove
            // 
            this.btnApprove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApprove.Location = new System.Drawing.Point(567, 451);
            this.btnApprove.Name = "btnApprove";
            this.btnApprove.Size = new System.Drawing.Size(75, 25);
            this.btnApprove.TabIndex = 62;
            this.btnApprove.Text = "审 批(&F)";
            this.btnApprove.Click += new System.EventHandler(this.btnApprove_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(650, 451);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.TabIndex = 62;
            this.btnClose.Text = "退 出(&C)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(599, 19);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Appearance.BackColor = System.Drawing.Color.SkyBlue;
            this.checkEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.checkEdit1.Properties.Caption = "超时病历开关设置";
            this.checkEdit1.Size = new System.Drawing.Size(126, 19);
            this.checkEdit1.TabIndex = 64;
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            this.checkEdit1.Click += new System.EventHandler(this.checkEdit1_Click);
            // 
            // frmFileTimeOutApply
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(755, 488);
            this.Controls.Add(this.checkEdit1);
            this.Controls.Add(this.gcToLimit);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnApprove);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAllSelect);
            this.Controls.Add(this.txtNo);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnSelect);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFileTimeOutApply";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "超时文件申请开放";
            this.Load += new System.EventHandler(this.frmFileTimeOutApply_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcToLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvToLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private DevExpress.XtraGrid.GridControl gcToLimit;
        private DevExpress.XtraGrid.Views.Grid.GridView gvToLimit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn APPLY_DATE_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn APPLY_USER_ID;
        private DevExpress.XtraGrid.Columns.GridColumn PATIENT_ID;
        private DevExpress.XtraGrid.Columns.GridColumn VISIT_ID;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rdbInpNo;
        private System.Windows.Forms.RadioButton rdbPatientID;
        private DevExpress.XtraEditors.TextEdit txtNo;
        private DevExpress.XtraGrid.Columns.GridColumn CHECK_FLAG;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn MONITOR_CODE;
        private DevExpress.XtraEditors.SimpleButton btnAllSelect;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnApprove;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraGrid.Columns.GridColumn INP_NO;
        private DevExpress.XtraGrid.Columns.GridColumn NAME;
        private DevExpress.XtraGrid.Columns.GridColumn TYPE;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
    }
}
