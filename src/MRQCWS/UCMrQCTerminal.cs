/*
 * Lists discharged visits whose paper record was received in a date range and is not yet
 * catalogued, optionally for one discharge department, and opens a chosen visit's record for
 * end-of-stay grading. btnSearch_Click joins PAT_MASTER_INDEX and PAT_VISIT and adds the
 * department filter, then the date condition and ordering from the overridable getCondition. For
 * each row it then fills the department name, the QC doctor name, and a star when
 * EMR_ERROR_DETAIL_MASTER has findings. A role above zero, set through SetUserRole, limits the
 * department choice and the default filter to the user's own departments. After the record form
 * closes, the score and grade are read again for that row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ELBEREX.EmrSysCom;
using ELBEREX.EmrSysDAL;
using ELBEREX.EmrSysUserCtl;

namespace ELBEREX.MRQCWS
{
    /// <summary>
    /// 已签收未归档病案（终末质控）：纸质病历已签收、尚未编目的患者
    /// </summary>
    public class UCMrQCTerminal : UserControl
    {
        protected int iMnRole = 0;             //用户角色 0质控科 >0 科室
        /// <summary>
        /// Passed to frmPatientEMRView.setIsGrade when a record is opened.
        /// </summary>
        protected bool m_bIsGrade = true;      //打开病历时是否终末评分

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtDept;
        private System.Windows.Forms.Button btnDept;
        protected System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblCount;
        private ELBEREX.EmrSysUserCtl.CCEMRDataGridView dgvPatientList;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 历史环节质控记录ToolStripMenuItem;

        public UCMrQCTerminal()
        {
            InitializeComponent();
            dgvPatientList.RegisterExistHeaderColumn();
        }

        /// <summary>
        /// Doubles single quotes for use inside a quoted literal, so O'Neil becomes O''Neil; null
        /// gives an empty string. Callers add the surrounding quotes.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// 查询条件：纸质病历在日期范围内签收且未编目
        /// </summary>
        protected virtual string getCondition(string strStart, string strEnd)
        {
            // strStart and strEnd are already SQL date expressions. This text is appended last and
            // carries the ORDER BY, so an override must supply its own ordering.
            return " AND b.CATALOG_DATE is null AND b.PAPER_MR_RECEIVE_DATE>=" + strStart + " AND b.PAPER_MR_RECEIVE_DATE<=" + strEnd
                + " ORDER BY b.PAPER_MR_RECEIVE_DATE";
        }

        /// <summary>
        /// 选择科室：受限用户只能选其所属科室
        /// </summary>
        internal static void pickDept(TextBox txtDept, bool blUserDept)
        {
            codeStruc strdept;
            // A restricted user picks only from departments listed in user_dept for the current
            // user, in serial_no order. Others pick from the deptonline dictionary.
            if (blUserDept)
            {
                strdept = EmrSysPubFunction.openCodeInput("select dept_code,dept_name,input_code from dept_dict where dept_code in(select user_dept from user_dept "
                    + "where user_id='" + SqlText(EmrSysPubVar.getUserID()) + "') order by serial_no");
            }
            else
            {
                strdept = EmrSysPubFunction.openCodeInput("deptonline", "");
            }
            // The name is shown and the code kept in Tag, which the search filters on. An empty
            // name clears the box, and the search then drops the department filter.
            txtDept.Text = strdept.codename;
            txtDept.Tag = strdept.codeitem;
        }

        private void btnDept_Click(object sender, EventArgs e)
        {
            pickDept(txtDept, iMnRole > 0);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // blINPNO chooses which table supplies INP_NO. The empty literal columns reserve space
            // for names filled in below, which Query's writable columns allow.
            string strSQL = "SELECT a.PATIENT_ID," + (MrQCWSDAL.blINPNO ? "a.INP_NO," : "b.INP_NO,")
                + " a.NAME,a.SEX,b.VISIT_ID,b.DEPT_DISCHARGE_FROM,b.DISCHARGE_DATE_TIME,b.DISCHARGE_DISPOSITION,b.DOCTOR_IN_CHARGE,"
                + " b.PAPER_MR_RECEIVE_DATE,b.CATALOG_DATE,b.MR_SCORE,b.MR_QUALITY,b.MRQC_DOCT_ID,'' as MRQC_DOCT_NAME,'' as IN_HOSPITAL_DEPT_NAME,'' as manufactueMonitor"
                + " FROM PAT_MASTER_INDEX a,PAT_VISIT b WHERE a.PATIENT_ID=b.PATIENT_ID";
            // A picked department wins. Failing that, a role above zero limits results to the
            // user's departments. Otherwise no department filter is applied.
            if (txtDept.Text.Length > 0)
            {
                strSQL += " AND b.DEPT_DISCHARGE_FROM='" + SqlText(txtDept.Tag) + "'";
            }
            else if (iMnRole > 0)
            {
                strSQL += " AND b.DEPT_DISCHARGE_FROM in(select user_dept from user_dept where user_id='" + SqlText(EmrSysPubVar.getUserID()) + "')";
            }
            // The start is set to 00:00:00 and the end to 23:59:59, so choosing the same day for
            // both covers that whole day.
            strSQL += getCondition(DBCustomFunctionUse.ToDate(dtpStart.Value.ToString("yyyy-MM-dd") + " 00:00:00"),
                DBCustomFunctionUse.ToDate(dtpEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59"));
            DataTable dt = DALUse.Query(strSQL).Tables[0];
            foreach (DataRow dr in dt.Rows)
            {
                dr["IN_HOSPITAL_DEPT_NAME"] = EmrSysPubFunction.getDeptName(dr["DEPT_DISCHARGE_FROM"].ToString(), false);
                if (dr["MRQC_DOCT_ID"] != DBNull.Value)
                {
                    dr["MRQC_DOCT_NAME"] = EmrSysPubFunction.getUserName(dr["MRQC_DOCT_ID"].ToString(), true);
                }
                //环节质控标记
                object obj = DALUse.GetSingle("select count(*) from EMR_ERROR_DETAIL_MASTER where PATIENT_ID='" + SqlText(dr["PATIENT_ID"])
                    + "' AND VISIT_ID=" + dr["VISIT_ID"].ToString() + " and (error_remark!='本次质控未发现新问题' or error_remark is null)");
                // count(*) always returns one row. Findings whose remark is the fixed
                // no-new-problem text are not counted, but null remarks are.
                if (obj != null && Convert.ToInt32(obj) > 0)
                {
                    dr["manufactueMonitor"] = "★";
                }
            }
            // Counts all rows returned, before any display filtering.
            lblCount.Text = "记录数：" + dt.Rows.Count.ToString();
            dgvPatientList.DataSource = dt.DefaultView;
        }

        private void dgvPatientList_DoubleClick(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one row can be selected.
            if (dgvPatientList.SelectedRows.Count > 0)
            {
                DataGridViewRow row = dgvPatientList.SelectedRows[0];
                frmPatientEMRView frm = new frmPatientEMRView();
                frm.setPatientInfo(row.Cells["PATIENT_ID"].Value.ToString(), Convert.ToInt32(row.Cells["VISIT_ID"].Value.ToString()), row.Cells["NAME"].Value.ToString());
                frm.setIsGrade(m_bIsGrade);
                frm.ShowDialog();
                // The form is disposed only after its modal dialog has closed.
                frm.Dispose();
                //重新取评分结果
                DataTable dt = DALUse.Query("select MR_SCORE,MR_QUALITY from PAT_VISIT where PATIENT_ID='" + SqlText(row.Cells["PATIENT_ID"].Value)
                    + "' and VISIT_ID=" + row.Cells["VISIT_ID"].Value.ToString()).Tables[0];
                // Score and grade are replaced only if the visit row still exists. Writing the
                // cells updates the bound DataRow.
                if (dt.Rows.Count > 0)
                {
                    row.Cells["MR_SCORE"].Value = dt.Rows[0]["MR_SCORE"];
                    row.Cells["MR_QUALITY"].Value = dt.Rows[0]["MR_QUALITY"];
                }
            }
        }

        private void 历史环节质控记录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvPatientList.SelectedRows.Count > 0)
            {
                DataGridViewRow row = dgvPatientList.SelectedRows[0];
                frmQCInfoDetail frm = new frmQCInfoDetail();
                frm.setPatient(row.Cells["PATIENT_ID"].Value.ToString(), Convert.ToInt32(row.Cells["VISIT_ID"].Value.ToString()));
                frm.ShowDialog();
            }
        }

        private void dgvPatientList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Rows whose discharge disposition is the death value are drawn in red.
            if (e.RowIndex >= 0 && dgvPatientList.Rows[e.RowIndex].Cells["DISCHARGE_DISPOSITION"].Value != null
                && dgvPatientList.Rows[e.RowIndex].Cells["DISCHARGE_DISPOSITION"].Value.ToString() == "死亡")
            {
                dgvPatientList.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// 查找患者
        /// </summary>
        public void LocatePatient(string strName, string strValue)
        {
            // Finds the first row in grid order whose cell in column strName equals strValue and
            // moves the current cell to its PATIENT_ID. strName must be a grid column name.
            foreach (DataGridViewRow row in dgvPatientList.Rows)
            {
                if (row.Cells[strName].Value != null && row.Cells[strName].Value.ToString() == strValue)
                {
                    dgvPatientList.CurrentCell = row.Cells["PATIENT_ID"];
                    return;
                }
            }
            MessageBox.Show("没有找到【" + strName + "=" + strValue + "】的记录！");
        }

        /// <summary>
        /// 设置用户角色
        /// </summary>
        public void SetUserRole(int iRole)
        {
            // The role is read at the next department pick or search.
            iMnRole = iRole;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Name and data property are the same field name, so Cells["X"] lookups and the query's
        /// column aliases line up.
        /// </summary>
        internal static DataGridViewTextBoxColumn newColumn(string strName, string strHeader, int nWidth)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.DataPropertyName = strName;
            column.Name = strName;
            column.HeaderText = strHeader;
            column.ReadOnly = true;
            column.Width = nWidth;
            return column;
        }

        /// <summary>
        /// The start picker defaults to one month before today. Grid columns bind to
        /// btnSearch_Click's column aliases by name, so renaming one needs the same change in both
        /// places.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDept = new System.Windows.Forms.TextBox();
            this.btnDept = new System.Windows.Forms.Button();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblCount = new System.Windows.Forms.Label();
            this.dgvPatientList = new ELBEREX.EmrSysUserCtl.CCEMRDataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.历史环节质控记录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatientList)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 12);
            this.label2.Name = "label2";
            this.label2.Text = "出院科室";
            // 
            // txtDept
            // 
            this.txtDept.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.txtDept.Location = new System.Drawing.Point(95, 7);
            this.txtDept.Name = "txtDept";
            this.txtDept.ReadOnly = true;
            this.txtDept.Size = new System.Drawing.Size(113, 21);
            // 
            // btnDept
            // 
            this.btnDept.Location = new System.Drawing.Point(60, 7);
            this.btnDept.Name = "btnDept";
            this.btnDept.Size = new System.Drawing.Size(32, 23);
            this.btnDept.Text = "...";
            this.btnDept.Click += new System.EventHandler(this.btnDept_Click);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(220, 12);
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = "签收日期";
            // 
            // dtpStart
            // 
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStart.Location = new System.Drawing.Point(280, 7);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(100, 21);
            this.dtpStart.Value = System.DateTime.Today.AddMonths(-1);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(384, 12);
            this.label3.Name = "label3";
            this.label3.Text = "至";
            // 
            // dtpEnd
            // 
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Location = new System.Drawing.Point(404, 7);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(100, 21);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(515, 5);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(71, 30);
            this.btnSearch.Text = "查询(&Q)";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.ForeColor = System.Drawing.Color.Blue;
            this.lblCount.Location = new System.Drawing.Point(600, 14);
            this.lblCount.Name = "lblCount";
            this.lblCount.Text = "记录数：0";
            // 
            // dgvPatientList
            // 
            this.dgvPatientList.AllowUserToAddRows = false;
            this.dgvPatientList.AllowUserToDeleteRows = false;
            this.dgvPatientList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPatientList.BackgroundColor = System.Drawing.SystemColors.Info;
            this.dgvPatientList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            newColumn("manufactueMonitor", "环节质控", 40),
            newColumn("IN_HOSPITAL_DEPT_NAME", "出院科室", 100),
            newColumn("PATIENT_ID", "ID号", 80),
            newColumn("INP_NO", "住院号", 65),
            newColumn("NAME", "姓名", 65),
            newColumn("SEX", "性别", 35),
            newColumn("VISIT_ID", "次", 25),
            newColumn("DOCTOR_IN_CHARGE", "经治医生", 60),
            newColumn("DISCHARGE_DATE_TIME", "出院日期", 110),
            newColumn("PAPER_MR_RECEIVE_DATE", "签收日期", 110),
            newColumn("CATALOG_DATE", "编目日期", 110),
            newColumn("MR_SCORE", "得分", 50),
            newColumn("MR_QUALITY", "等级", 50),
            newColumn("MRQC_DOCT_NAME", "质控医生", 70),
            newColumn("DISCHARGE_DISPOSITION", "出院方式", 70)});
            this.dgvPatientList.ContextMenuStrip = this.contextMenuStrip1;
            this.dgvPatientList.Location = new System.Drawing.Point(7, 42);
            this.dgvPatientList.MultiSelect = false;
            this.dgvPatientList.Name = "dgvPatientList";
            this.dgvPatientList.ReadOnly = true;
            this.dgvPatientList.RowHeadersVisible = false;
            this.dgvPatientList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPatientList.Size = new System.Drawing.Size(610, 306);
            this.dgvPatientList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvPatientList_CellFormatting);
            this.dgvPatientList.DoubleClick += new System.EventHandler(this.dgvPatientList_DoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.历史环节质控记录ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // 历史环节质控记录ToolStripMenuItem
            // 
            this.历史环节质控记录ToolStripMenuItem.Name = "历史环节质控记录ToolStripMenuItem";
            this.历史环节质控记录ToolStripMenuItem.Text = "历史环节质控记录";
            this.历史环节质控记录ToolStripMenuItem.Click += new System.EventHandler(this.历史环节质控记录ToolStripMenuItem_Click);
            // 
            // UCMrQCTerminal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Info;
            this.Controls.Add(this.dgvPatientList);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtDept);
            this.Controls.Add(this.btnDept);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.dtpStart);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpEnd);
            this.Controls.Add(this.btnSearch);
            this.Name = "UCMrQCTerminal";
            this.Size = new System.Drawing.Size(622, 354);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatientList)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
