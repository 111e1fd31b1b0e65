using ELBEREX.EmrSysDAL;
using ELBEREX.EmrSysUserCtl;
namespace ELBEREX.MRQCWS
{
    partial class UCMrQCWSMain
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvDeptTotal = new ELBEREX.EmrSysUserCtl.CCEMRDataGridView();
            this.TOTAL_INDEX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TOTAL_DEPT_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TOTAL_INHOSPITAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TOTAL_BEDS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TOTAL_DANGE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TOTAL_DIAGNOSIS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TOTAL_TIMEOUT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TOTAL_UNWRITETIMES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.All_CHECKED = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TOTAL_CHECKED = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TOTAL_SCORE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TOTAL_WRITEFILES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DEPT_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPatientList = new ELBEREX.EmrSysUserCtl.CCEMRDataGridView();
            this.ErrorFlag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MRQC_MODIFY_NUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PATIENT_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INP_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SEX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AGE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VISIT_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CHARGE_TYPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BED_LABEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PATIENT_CONDITION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NURSING_CLASS_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADMISSION_DATE_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.REQUEST_DOCTOR_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PARENT_DOCTOR_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SUPER_DOCTOR_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InHospitalDays = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DIAGNOSIS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.manufactueMonitor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MRQC_DOCT_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalTimeOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalUnwriteItems = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalChecked = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalUnWriteTimes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalScore = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalWriteFiles = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ERROR_CONFIRM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ERROR_COMMIT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnStatus = new System.Windows.Forms.Button();
            this.lblDeptName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnPatientScore = new System.Windows.Forms.Button();
            this.lblTotal = new System.Windows.Forms.Label();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnMonitorCheck = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.历史环节质控记录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExcel = new System.Windows.Forms.Button();
            this.btnDept = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeptTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatientList)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvDeptTotal
            // 
            this.dgvDeptTotal.AllowUserToAddRows = false;
            this.dgvDeptTotal.AllowUserToDeleteRows = false;
            this.dgvDeptTotal.AllowUserToResizeRows = false;
            this.dgvDeptTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDeptTotal.BackgroundColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDeptTotal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDeptTotal.ColumnHeadersHeight = 32;
            this.dgvDeptTotal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvDeptTotal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TOTAL_INDEX,
            this.TOTAL_DEPT_NAME,
            this.TOTAL_INHOSPITAL,
            this.TOTAL_BEDS,
            this.TOTAL_DANGE,
            this.TOTAL_DIAGNOSIS,
            this.TOTAL_TIMEOUT,
            this.TOTAL_UNWRITETIMES,
            this.All_CHECKED,
            this.TOTAL_CHECKED,
            this.TOTAL_SCORE,
            this.TOTAL_WRITEFILES,
            this.DEPT_CODE});
            this.dgvDeptTotal.Location = new System.Drawing.Point(6, 32);
            this.dgvDeptTotal.Name = "dgvDeptTotal";
            this.dgvDeptTotal.ReadOnly = true;
            this.dgvDeptTotal.RowHeadersVisible = false;
            this.dgvDeptTotal.RowTemplate.Height = 23;
            this.dgvDeptTotal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDeptTotal.Size = new System.Drawing.Size(680, 394);
            this.dgvDeptTotal.TabIndex = 21;
            this.dgvDeptTotal.DoubleClick += new System.EventHandler(this.dgvDeptTotal_DoubleClick);
            // 
            // TOTAL_INDEX
            // 
            this.TOTAL_INDEX.DataPropertyName = "TOTAL_INDEX";
            this.TOTAL_INDEX.HeaderText = "序号";
            this.TOTAL_INDEX.Name = "TOTAL_INDEX";
            this.TOTAL_INDEX.ReadOnly = true;
            this.TOTAL_INDEX.Width = 60;
            // 
            // TOTAL_DEPT_NAME
            // 
            this.TOTAL_DEPT_NAME.DataPropertyName = "TOTAL_DEPT_NAME";
            this.TOTAL_DEPT_NAME.HeaderText = "科室名称";
            this.TOTAL_DEPT_NAME.Name = "TOTAL_DEPT_NAME";
            this.TOTAL_DEPT_NAME.ReadOnly = true;
            this.TOTAL_DEPT_NAME.Width = 120;
            // 
            // TOTAL_INHOSPITAL
            // 
            this.TOTAL_INHOSPITAL.DataPropertyName = "TOTAL_INHOSPITAL";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TOTAL_INHOSPITAL.DefaultCellStyle = dataGridViewCellStyle2;
            this.TOTAL_INHOSPITAL.HeaderText = "在科人数";
            this.TOTAL_INHOSPITAL.Name = "TOTAL_INHOSPITAL";
            this.TOTAL_INHOSPITAL.ReadOnly = true;
            this.TOTAL_INHOSPITAL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TOTAL_INHOSPITAL.Width = 60;
            // 
            // TOTAL_BEDS
            // 
            this.TOTAL_BEDS.DataPropertyName = "TOTAL_BEDS";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TOTAL_BEDS.DefaultCellStyle = dataGridViewCellStyle3;
            this.TOTAL_BEDS.HeaderText = "编制床位";
            this.TOTAL_BEDS.Name = "TOTAL_BEDS";
            this.TOTAL_BEDS.ReadOnly = true;
            this.TOTAL_BEDS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TOTAL_BEDS.Width = 60;
            // 
            // TOTAL_DANGE
            // 
            this.TOTAL_DANGE.DataPropertyName = "TOTAL_DANGE";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TOTAL_DANGE.DefaultCellStyle = dataGridViewCellStyle4;
            this.TOTAL_DANGE.HeaderText = "危重患者";
            this.TOTAL_DANGE.Name = "TOTAL_DANGE";
            this.TOTAL_DANGE.ReadOnly = true;
            this.TOTAL_DANGE.Width = 80;
            // 
            // TOTAL_DIAGNOSIS
            // 
            this.TOTAL_DIAGNOSIS.DataPropertyName = "TOTAL_DIAGNOSIS";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Red;
            this.TOTAL_DIAGNOSIS.DefaultCellStyle = dataGridViewCellStyle5;
            this.TOTAL_DIAGNOSIS.HeaderText = "三日未确诊病历数";
            this.TOTAL_DIAGNOSIS.Name = "TOTAL_DIAGNOSIS";
            this.TOTAL_DIAGNOSIS.ReadOnly = true;
            this.TOTAL_DIAGNOSIS.Width = 80;
            // 
            // TOTAL_TIMEOUT
            // 
            this.TOTAL_TIMEOUT.DataPropertyName = "TOTAL_TIMEOUT";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Red;
            this.TOTAL_TIMEOUT.DefaultCellStyle = dataGridViewCellStyle6;
            this.TOTAL_TIMEOUT.HeaderText = "时限监控缺陷病历数";
            this.TOTAL_TIMEOUT.Name = "TOTAL_TIMEOUT";
            this.TOTAL_TIMEOUT.ReadOnly = true;
            this.TOTAL_TIMEOUT.Width = 80;
            // 
            // TOTAL_UNWRITETIMES
            // 
            this.TOTAL_UNWRITETIMES.DataPropertyName = "TOTAL_UNWRITETIMES";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Red;
            this.TOTAL_UNWRITETIMES.DefaultCellStyle = dataGridViewCellStyle7;
            this.TOTAL_UNWRITETIMES.HeaderText = "书写次数缺陷病历数";
            this.TOTAL_UNWRITETIMES.Name = "TOTAL_UNWRITETIMES";
            this.TOTAL_UNWRITETIMES.ReadOnly = true;
            this.TOTAL_UNWRITETIMES.Width = 80;
            // 
            // All_CHECKED
            // 
            this.All_CHECKED.DataPropertyName = "All_CHECKED";
            this.All_CHECKED.HeaderText = "已抽查病历数";
            this.All_CHECKED.Name = "All_CHECKED";
            this.All_CHECKED.ReadOnly = true;
            this.All_CHECKED.Width = 80;
            // 
            // TOTAL_CHECKED
            // 
            this.TOTAL_CHECKED.DataPropertyName = "TOTAL_CHECKED";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Red;
            this.TOTAL_CHECKED.DefaultCellStyle = dataGridViewCellStyle8;
            this.TOTAL_CHECKED.HeaderText = "已抽查有缺陷病历数";
            this.TOTAL_CHECKED.Name = "TOTAL_CHECKED";
            this.TOTAL_CHECKED.ReadOnly = true;
            this.TOTAL_CHECKED.Width = 80;
            // 
            // TOTAL_SCORE
            // 
            this.TOTAL_SCORE.DataPropertyName = "TOTAL_SCORE";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Red;
            this.TOTAL_SCORE.DefaultCellStyle = dataGridViewCellStyle9;
            this.TOTAL_SCORE.HeaderText = "抽查有缺陷病历平均分";
            this.TOTAL_SCORE.Name = "TOTAL_SCORE";
            this.TOTAL_SCORE.ReadOnly = true;
            this.TOTAL_SCORE.Width = 90;
            // 
            // TOTAL_WRITEFILES
            // 
            this.TOTAL_WRITEFILES.DataPropertyName = "TOTAL_WRITEFILES";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Red;
            this.TOTAL_WRITEFILES.DefaultCellStyle = dataGridViewCellStyle10;
            this.TOTAL_WRITEFILES.HeaderText = "疑似未写病历人数";
            this.TOTAL_WRITEFILES.Name = "TOTAL_WRITEFILES";
            this.TOTAL_WRITEFILES.ReadOnly = true;
            this.TOTAL_WRITEFILES.Width = 80;
            // 
            // DEPT_CODE
            // 
            this.DEPT_CODE.DataPropertyName = "DEPT_CODE";
            this.DEPT_CODE.HeaderText = "科室编码";
            this.DEPT_CODE.Name = "DEPT_CODE";
            this.DEPT_CODE.ReadOnly = true;
            this.DEPT_CODE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DEPT_CODE.Visible = false;
            this.DEPT_CODE.Width = 5;
            // 
            // dgvPatientList
            // 
            this.dgvPatientList.AllowUserToAddRows = false;
            this.dgvPatientList.AllowUserToDeleteRows = false;
            this.dgvPatientList.AllowUserToResizeRows = false;
            this.dgvPatientList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPatientList.BackgroundColor = System.Drawing.SystemColors.Info;
            this.dgvPatientList.ColumnHeadersHeight = 32;
            this.dgvPatientList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPatientList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ErrorFlag,
            this.MRQC_MODIFY_NUM,
            this.PATIENT_ID,
            this.INP_NO,
            this.NAME,
            this.SEX,
            this.AGE,
            this.VISIT_ID,
            this.CHARGE_TYPE,
            this.BED_LABEL,
            this.PATIENT_CONDITION,
            this.NURSING_CLASS_NAME,
            this.ADMISSION_DATE_TIME,
            this.REQUEST_DOCTOR_ID,
            this.PARENT_DOCTOR_ID,
            this.SUPER_DOCTOR_ID,
            this.InHospitalDays,
            this.DIAGNOSIS,
            this.manufactueMonitor,
            this.MRQC_DOCT_NAME,
            this.TotalTimeOut,
            this.TotalUnwriteItems,
            this.TotalChecked,
            this.TotalUnWriteTimes,
            this.TotalScore,
            this.TotalWriteFiles,
            this.ERROR_CONFIRM,
            this.ERROR_COMMIT});
            this.dgvPatientList.ContextMenuStrip = this.contextMenuStrip1;
            this.dgvPatientList.Location = new System.Drawing.Point(6, 32);
            this.dgvPatientList.Name = "dgvPatientList";
            this.dgvPatientList.ReadOnly = true;
            this.dgvPatientList.RowHeadersVisible = false;
            this.dgvPatientList.RowTemplate.Height = 23;
            this.dgvPatientList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPatientList.Size = new System.Drawing.Size(680, 394);
            this.dgvPatientList.TabIndex = 22;
            this.dgvPatientList.Visible = false;
            this.dgvPatientList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvPatientList_CellFormatting);
            this.dgvPatientList.DoubleClick += new System.EventHandler(this.dgvPatientList_DoubleClick);
            // 
            // ErrorFlag
            // 
            this.ErrorFlag.DataPropertyName = "ErrorFlag";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Blue;
            this.ErrorFlag.DefaultCellStyle = dataGridViewCellStyle11;
            this.ErrorFlag.HeaderText = "缺陷";
            this.ErrorFlag.Name = "ErrorFlag";
            this.ErrorFlag.ReadOnly = true;
            this.ErrorFlag.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ErrorFlag.Width = 40;
            // 
            // MRQC_MODIFY_NUM
            // 
            this.MRQC_MODIFY_NUM.DataPropertyName = "MRQC_MODIFY_NUM";
            this.MRQC_MODIFY_NUM.HeaderText = "修改";
            this.MRQC_MODIFY_NUM.Name = "MRQC_MODIFY_NUM";
            this.MRQC_MODIFY_NUM.ReadOnly = true;
            this.MRQC_MODIFY_NUM.Width = 40;
            // 
            // PATIENT_ID
            // 
            this.PATIENT_ID.DataPropertyName = "PATIENT_ID";
            this.PATIENT_ID.HeaderText = "ID号";
            this.PATIENT_ID.Name = "PATIENT_ID";
            this.PATIENT_ID.ReadOnly = true;
            this.PATIENT_ID.Width = 80;
            // 
            // INP_NO
            // 
            this.INP_NO.DataPropertyName = "INP_NO";
            this.INP_NO.HeaderText = "住院号";
            this.INP_NO.Name = "INP_NO";
            this.INP_NO.ReadOnly = true;
            this.INP_NO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.INP_NO.Width = 65;
            // 
            // NAME
            // 
            this.NAME.DataPropertyName = "NAME";
            this.NAME.HeaderText = "姓名";
            this.NAME.Name = "NAME";
            this.NAME.ReadOnly = true;
            this.NAME.Width = 65;
            // 
            // SEX
            // 
            this.SEX.DataPropertyName = "SEX";
            this.SEX.HeaderText = "性别";
            this.SEX.Name = "SEX";
            this.SEX.ReadOnly = true;
            this.SEX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SEX.Width = 35;
            // 
            // AGE
            // 
            this.AGE.DataPropertyName = "AGE";
            this.AGE.HeaderText = "年龄";
            this.AGE.Name = "AGE";
            this.AGE.ReadOnly = true;
            this.AGE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AGE.Width = 35;
            // 
            // VISIT_ID
            // 
            this.VISIT_ID.DataPropertyName = "VISIT_ID";
            this.VISIT_ID.HeaderText = "住院次";
            this.VISIT_ID.Name = "VISIT_ID";
            this.VISIT_ID.ReadOnly = true;
            this.VISIT_ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.VISIT_ID.Width = 50;
            // 
            // CHARGE_TYPE
            // 
            this.CHARGE_TYPE.DataPropertyName = "CHARGE_TYPE";
            this.CHARGE_TYPE.HeaderText = "费用类别";
            this.CHARGE_TYPE.Name = "CHARGE_TYPE";
            this.CHARGE_TYPE.ReadOnly = true;
            this.CHARGE_TYPE.Width = 60;
            // 
            // BED_LABEL
            // 
            this.BED_LABEL.DataPropertyName = "BED_LABEL";
            this.BED_LABEL.HeaderText = "床号";
            this.BED_LABEL.Name = "BED_LABEL";
            this.BED_LABEL.ReadOnly = true;
            this.BED_LABEL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.BED_LABEL.Width = 70;
            // 
            // PATIENT_CONDITION
            // 
            this.PATIENT_CONDITION.DataPropertyName = "PATIENT_CONDITION";
            this.PATIENT_CONDITION.HeaderText = "病情";
            this.PATIENT_CONDITION.Name = "PATIENT_CONDITION";
            this.PATIENT_CONDITION.ReadOnly = true;
            this.PATIENT_CONDITION.Width = 80;
            // 
            // NURSING_CLASS_NAME
            // 
            this.NURSING_CLASS_NAME.DataPropertyName = "NURSING_CLASS_NAME";
            this.NURSING_CLASS_NAME.HeaderText = "护理等级";
            this.NURSING_CLASS_NAME.Name = "NURSING_CLASS_NAME";
            this.NURSING_CLASS_NAME.ReadOnly = true;
            this.NURSING_CLASS_NAME.Width = 80;
            // 
            // ADMISSION_DATE_TIME
            // 
            this.ADMISSION_DATE_TIME.DataPropertyName = "ADMISSION_DATE_TIME";
            this.ADMISSION_DATE_TIME.HeaderText = "入院日期";
            this.ADMISSION_DATE_TIME.Name = "ADMISSION_DATE_TIME";
            this.ADMISSION_DATE_TIME.ReadOnly = true;
            this.ADMISSION_DATE_TIME.Width = 110;
            // 
            // REQUEST_DOCTOR_ID
            // 
            this.REQUEST_DOCTOR_ID.DataPropertyName = "REQUEST_DOCTOR_ID";
            this.REQUEST_DOCTOR_ID.HeaderText = "经治医生";
            this.REQUEST_DOCTOR_ID.Name = "REQUEST_DOCTOR_ID";
            this.REQUEST_DOCTOR_ID.ReadOnly = true;
            this.REQUEST_DOCTOR_ID.Width = 80;
            // 
            // PARENT_DOCTOR_ID
            // 
            this.PARENT_DOCTOR_ID.DataPropertyName = "PARENT_DOCTOR_ID";
            this.PARENT_DOCTOR_ID.HeaderText = "上级医师";
            this.PARENT_DOCTOR_ID.Name = "PARENT_DOCTOR_ID";
            this.PARENT_DOCTOR_ID.ReadOnly = true;
            this.PARENT_DOCTOR_ID.Width = 80;
            // 
            // SUPER_DOCTOR_ID
            // 
            this.SUPER_DOCTOR_ID.DataPropertyName = "SUPER_DOCTOR_ID";
            this.SUPER_DOCTOR_ID.HeaderText = "主任医师";
            this.SUPER_DOCTOR_ID.Name = "SUPER_DOCTOR_ID";
            this.SUPER_DOCTOR_ID.ReadOnly = true;
            this.SUPER_DOCTOR_ID.Width = 80;
            // 
            // InHospitalDays
            // 
            this.InHospitalDays.DataPropertyName = "InHospitalDays";
            this.InHospitalDays.HeaderText = "住院日";
            this.InHospitalDays.Name = "InHospitalDays";
            this.InHospitalDays.ReadOnly = true;
            this.InHospitalDays.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.InHospitalDays.Width = 50;
            // 
            // DIAGNOSIS
            // 
            this.DIAGNOSIS.DataPropertyName = "DIAGNOSIS";
            this.DIAGNOSIS.HeaderText = "诊断";
            this.DIAGNOSIS.Name = "DIAGNOSIS";
            this.DIAGNOSIS.ReadOnly = true;
            this.DIAGNOSIS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DIAGNOSIS.Width = 70;
            // 
            // manufactueMonitor
            // 
            this.manufactueMonitor.DataPropertyName = "manufactueMonitor";
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Red;
            this.manufactueMonitor.DefaultCellStyle = dataGridViewCellStyle12;
            this.manufactueMonitor.HeaderText = "环节质控";
            this.manufactueMonitor.Name = "manufactueMonitor";
            this.manufactueMonitor.ReadOnly = true;
            this.manufactueMonitor.Width = 40;
            // 
            // MRQC_DOCT_NAME
            // 
            this.MRQC_DOCT_NAME.DataPropertyName = "MRQC_DOCT_NAME";
            this.MRQC_DOCT_NAME.HeaderText = "质控医师";
            this.MRQC_DOCT_NAME.Name = "MRQC_DOCT_NAME";
            this.MRQC_DOCT_NAME.ReadOnly = true;
            this.MRQC_DOCT_NAME.Width = 60;
            // 
            // TotalTimeOut
            // 
            this.TotalTimeOut.DataPropertyName = "TotalTimeOut";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.Red;
            this.TotalTimeOut.DefaultCellStyle = dataGridViewCellStyle13;
            this.TotalTimeOut.HeaderText = "超时项目数";
            this.TotalTimeOut.Name = "TotalTimeOut";
            this.TotalTimeOut.ReadOnly = true;
            this.TotalTimeOut.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TotalTimeOut.Width = 40;
            // 
            // TotalUnwriteItems
            // 
            this.TotalUnwriteItems.DataPropertyName = "TotalUnwriteItems";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.Red;
            this.TotalUnwriteItems.DefaultCellStyle = dataGridViewCellStyle14;
            this.TotalUnwriteItems.HeaderText = "缺写项目数";
            this.TotalUnwriteItems.Name = "TotalUnwriteItems";
            this.TotalUnwriteItems.ReadOnly = true;
            this.TotalUnwriteItems.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TotalUnwriteItems.Width = 40;
            // 
            // TotalChecked
            // 
            this.TotalChecked.DataPropertyName = "TotalChecked";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.Red;
            this.TotalChecked.DefaultCellStyle = dataGridViewCellStyle15;
            this.TotalChecked.HeaderText = "环节质控次数";
            this.TotalChecked.Name = "TotalChecked";
            this.TotalChecked.ReadOnly = true;
            this.TotalChecked.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TotalChecked.Width = 50;
            // 
            // TotalUnWriteTimes
            // 
            this.TotalUnWriteTimes.DataPropertyName = "TotalUnWriteTimes";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.Red;
            this.TotalUnWriteTimes.DefaultCellStyle = dataGridViewCellStyle16;
            this.TotalUnWriteTimes.HeaderText = "少书写项目数";
            this.TotalUnWriteTimes.Name = "TotalUnWriteTimes";
            this.TotalUnWriteTimes.ReadOnly = true;
            this.TotalUnWriteTimes.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TotalUnWriteTimes.Width = 50;
            // 
            // TotalScore
            // 
            this.TotalScore.DataPropertyName = "TotalScore";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.Red;
            this.TotalScore.DefaultCellStyle = dataGridViewCellStyle17;
            this.TotalScore.HeaderText = "环节质控扣分";
            this.TotalScore.Name = "TotalScore";
            this.TotalScore.ReadOnly = true;
            this.TotalScore.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TotalScore.Width = 50;
            // 
            // TotalWriteFiles
            // 
            this.TotalWriteFiles.DataPropertyName = "TotalWriteFiles";
            this.TotalWriteFiles.HeaderText = "书写文书份数";
            this.TotalWriteFiles.Name = "TotalWriteFiles";
            this.TotalWriteFiles.ReadOnly = true;
            this.TotalWriteFiles.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TotalWriteFiles.Width = 50;
            // 
            // ERROR_CONFIRM
            // 
            this.ERROR_CONFIRM.DataPropertyName = "ERROR_CONFIRM";
            this.ERROR_CONFIRM.HeaderText = "医师确认数";
            this.ERROR_CONFIRM.Name = "ERROR_CONFIRM";
            this.ERROR_CONFIRM.ReadOnly = true;
            this.ERROR_CONFIRM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ERROR_CONFIRM.Width = 50;
            // 
            // ERROR_COMMIT
            // 
            this.ERROR_COMMIT.DataPropertyName = "ERROR_COMMIT";
            this.ERROR_COMMIT.HeaderText = "质控医师确认数";
            this.ERROR_COMMIT.Name = "ERROR_COMMIT";
            this.ERROR_COMMIT.ReadOnly = true;
            this.ERROR_COMMIT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ERROR_COMMIT.Width = 50;
            // 
            // btnStatus
            // 
            this.btnStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStatus.Location = new System.Drawing.Point(461, 5);
            this.btnStatus.Name = "btnStatus";
            this.btnStatus.Size = new System.Drawing.Size(144, 23);
            this.btnStatus.TabIndex = 23;
            this.btnStatus.Text = ">>查看科室患者明细";
            this.btnStatus.UseVisualStyleBackColor = true;
            this.btnStatus.Click += new System.EventHandler(this.btnStatus_Click);
            // 
            // lblDeptName
            // 
            this.lblDeptName.AutoSize = true;
            this.lblDeptName.ForeColor = System.Drawing.Color.Red;
            this.lblDeptName.Location = new System.Drawing.Point(78, 10);
            this.lblDeptName.Name = "lblDeptName";
            this.lblDeptName.Size = new System.Drawing.Size(29, 12);
            this.lblDeptName.TabIndex = 24;
            this.lblDeptName.Text = "全院";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(6, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 25;
            this.label1.Text = "科室：";
            // 
            // btnPatientScore
            // 
            this.btnPatientScore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPatientScore.Location = new System.Drawing.Point(206, 5);
            this.btnPatientScore.Name = "btnPatientScore";
            this.btnPatientScore.Size = new System.Drawing.Size(144, 23);
            this.btnPatientScore.TabIndex = 26;
            this.btnPatientScore.Text = "当前患者病案得分明细";
            this.btnPatientScore.UseVisualStyleBackColor = true;
            this.btnPatientScore.Visible = false;
            this.btnPatientScore.Click += new System.EventHandler(this.btnPatientScore_Click);
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.ForeColor = System.Drawing.Color.Blue;
            this.lblTotal.Location = new System.Drawing.Point(150, 10);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(29, 12);
            this.lblTotal.TabIndex = 27;
            this.lblTotal.Text = "统计";
            this.lblTotal.Visible = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnRefresh.Location = new System.Drawing.Point(648, 5);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(38, 23);
            this.btnRefresh.TabIndex = 28;
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnMonitorCheck
            // 
            this.btnMonitorCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMonitorCheck.Location = new System.Drawing.Point(356, 5);
            this.btnMonitorCheck.Name = "btnMonitorCheck";
            this.btnMonitorCheck.Size = new System.Drawing.Size(99, 23);
            this.btnMonitorCheck.TabIndex = 29;
            this.btnMonitorCheck.Text = "合理检查质控";
            this.btnMonitorCheck.UseVisualStyleBackColor = true;
            this.btnMonitorCheck.Visible = false;
            this.btnMonitorCheck.Click += new System.EventHandler(this.btnMonitorCheck_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.历史环节质控记录ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(167, 26);
            // 
            // 历史环节质控记录ToolStripMenuItem
            // 
            this.历史环节质控记录ToolStripMenuItem.Name = "历史环节质控记录ToolStripMenuItem";
            this.历史环节质控记录ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.历史环节质控记录ToolStripMenuItem.Text = "历史环节质控记录";
            this.历史环节质控记录ToolStripMenuItem.Click += new System.EventHandler(this.历史环节质控记录ToolStripMenuItem_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExcel.Location = new System.Drawing.Point(606, 5);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(43, 23);
            this.btnExcel.TabIndex = 30;
            this.btnExcel.Text = "Excel";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnDept
            // 
            this.btnDept.Location = new System.Drawing.Point(43, 4);
            this.btnDept.Name = "btnDept";
            this.btnDept.Size = new System.Drawing.Size(32, 23);
            this.btnDept.TabIndex = 33;
            this.btnDept.Text = "...";
            this.btnDept.UseVisualStyleBackColor = true;
            this.btnDept.Click += new System.EventHandler(this.btnDept_Click);
            // 
            // UCMrQCWSMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Info;
            this.Controls.Add(this.btnDept);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.btnMonitorCheck);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.btnPatientScore);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnStatus);
            this.Controls.Add(this.lblDeptName);
            this.Controls.Add(this.dgvPatientList);
            this.Controls.Add(this.dgvDeptTotal);
            this.Name = "UCMrQCWSMain";
            this.Size = new System.Drawing.Size(691, 432);
            this.Load += new System.EventHandler(this.UCMrQCWSMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeptTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatientList)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CCEMRDataGridView dgvDeptTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn TOTAL_INDEX;
        private System.Windows.Forms.DataGridViewTextBoxColumn TOTAL_DEPT_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn TOTAL_INHOSPITAL;
        private System.Windows.Forms.DataGridViewTextBoxColumn TOTAL_BEDS;
        private System.Windows.Forms.DataGridViewTextBoxColumn TOTAL_DANGE;
        private System.Windows.Forms.DataGridViewTextBoxColumn TOTAL_DIAGNOSIS;
        private System.Windows.Forms.DataGridViewTextBoxColumn TOTAL_TIMEOUT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TOTAL_UNWRITETIMES;        
        private System.Windows.Forms.DataGridViewTextBoxColumn All_CHECKED;
        private System.Windows.Forms.DataGridViewTextBoxColumn TOTAL_CHECKED;
        private System.Windows.Forms.DataGridViewTextBoxColumn TOTAL_SCORE;
        private System.Windows.Forms.DataGridViewTextBoxColumn TOTAL_WRITEFILES;
        private System.Windows.Forms.DataGridViewTextBoxColumn DEPT_CODE;
        public CCEMRDataGridView dgvPatientList;
        private System.Windows.Forms.Button btnStatus;
        private System.Windows.Forms.Label lblDeptName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnPatientScore;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnMonitorCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn ErrorFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn MRQC_MODIFY_NUM;
        private System.Windows.Forms.DataGridViewTextBoxColumn PATIENT_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn INP_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn SEX;
        private System.Windows.Forms.DataGridViewTextBoxColumn AGE;
        private System.Windows.Forms.DataGridViewTextBoxColumn VISIT_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CHARGE_TYPE;
        private System.Windows.Forms.DataGridViewTextBoxColumn BED_LABEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn PATIENT_CONDITION;
        private System.Windows.Forms.DataGridViewTextBoxColumn NURSING_CLASS_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADMISSION_DATE_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn REQUEST_DOCTOR_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PARENT_DOCTOR_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SUPER_DOCTOR_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn InHospitalDays;
        private System.Windows.Forms.DataGridViewTextBoxColumn DIAGNOSIS;
        private System.Windows.Forms.DataGridViewTextBoxColumn manufactueMonitor;
        private System.Windows.Forms.DataGridViewTextBoxColumn MRQC_DOCT_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalTimeOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalUnwriteItems;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalChecked;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalUnWriteTimes;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalScore;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalWriteFiles;
        private System.Windows.Forms.DataGridViewTextBoxColumn ERROR_CONFIRM;
        private System.Windows.Forms.DataGridViewTextBoxColumn ERROR_COMMIT;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 历史环节质控记录ToolStripMenuItem;
        private System.Windows.Forms.Button btnExcel;
        private System.Windows.Forms.Button btnDept;
    }
}
