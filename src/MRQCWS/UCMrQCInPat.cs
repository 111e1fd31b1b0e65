/*
 * Lists the in-hospital patients of one chosen department together with each of their
 * quality-control send records. btnDept fills the read-only department box, and btnSearch then
 * filters on its Tag. The query result is bound to the grid, whose columns are matched to the
 * query's column aliases by name. Double-clicking a row opens the detail form for that row's
 * patient and visit.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ELBEREX.EmrSysCom;
using ELBEREX.EmrSysDAL;
using ELBEREX.EmrSysUserCtl;

namespace ELBEREX.MRQCWS
{
    /// <summary>
    /// 运行病历质检情况：科室在院患者的环节质控发送记录及医生已确认的缺陷数
    /// </summary>
    public class UCMrQCInPat : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtDept;
        private System.Windows.Forms.Button btnDept;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblCount;
        private ELBEREX.EmrSysUserCtl.CCEMRDataGridView dgvPatientList;

        public UCMrQCInPat()
        {
            InitializeComponent();
            // This runs after InitializeComponent, so the grid's designed columns already exist
            // when it is called.
            dgvPatientList.RegisterExistHeaderColumn();
        }

        /// <summary>
        /// This takes an object because txtDept.Tag is an object. Null gives an empty string;
        /// otherwise each single quote is doubled so the value fits inside a SQL string literal,
        /// for example a'b becomes a''b.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        private void btnDept_Click(object sender, EventArgs e)
        {
            // The second argument is true only when the user's authority level is above zero.
            // txtDept is read-only, so this button is the only input path in this control.
            UCMrQCTerminal.pickDept(txtDept, EmrSysPubFunction.getUserAuthority() > 0);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // With no department chosen, no query is run.
            if (txtDept.Text.Length == 0)
            {
                MessageBox.Show("请先选择科室！", "提示");
                return;
            }
            // INP_NO comes from PAT_MASTER_INDEX or PAT_VISIT depending on blINPNO, but it keeps
            // the same alias so the INP_NO grid column still binds. The LEFT JOIN keeps patients
            // with no send record as one row with empty QC columns, while a patient with three
            // sends gives three rows. CONFIRM_COUNT counts confirmed detail rows (not
            // ERROR_NUMBERS) for the same send, and it is 0 when there is no send.
            string strSQL = "SELECT b.BED_NO,a.PATIENT_ID," + (MrQCWSDAL.blINPNO ? "a.INP_NO," : "v.INP_NO,")
                + " a.NAME,b.VISIT_ID,b.ADMISSION_DATE_TIME,c.SEND_DATE,c.SEND_NAME,c.SCORE,c.ERROR_REMARK,"
                + " (SELECT count(*) FROM EMR_ERROR_DETAIL d WHERE d.PATIENT_ID=c.PATIENT_ID AND d.VISIT_ID=c.VISIT_ID AND d.SEND_DATE=c.SEND_DATE AND d.ERROR_CONFIRM=1) as CONFIRM_COUNT"
                + " FROM PATS_IN_HOSPITAL b JOIN PAT_MASTER_INDEX a ON a.PATIENT_ID=b.PATIENT_ID"
                + " JOIN PAT_VISIT v ON v.PATIENT_ID=b.PATIENT_ID AND v.VISIT_ID=b.VISIT_ID"
                + " LEFT JOIN EMR_ERROR_DETAIL_MASTER c ON c.PATIENT_ID=b.PATIENT_ID AND c.VISIT_ID=b.VISIT_ID"
                + " WHERE b.DEPT_CODE='" + SqlText(txtDept.Tag) + "' ORDER BY b.BED_NO,a.PATIENT_ID,c.SEND_DATE";
            DataTable dt = DALUse.Query(strSQL).Tables[0];
            // This counts rows, not patients, because a patient can repeat once per send.
            lblCount.Text = "记录数：" + dt.Rows.Count.ToString();
            dgvPatientList.DataSource = dt.DefaultView;
        }

        private void dgvPatientList_DoubleClick(object sender, EventArgs e)
        {
            if (dgvPatientList.SelectedRows.Count > 0)
            {
                DataGridViewRow row = dgvPatientList.SelectedRows[0];
                frmQCInfoDetail frm = new frmQCInfoDetail();
                // Cells are looked up by the column names given to newColumn, so PATIENT_ID and
                // VISIT_ID must stay among them. VISIT_ID must parse as an integer.
                frm.setPatient(row.Cells["PATIENT_ID"].Value.ToString(), Convert.ToInt32(row.Cells["VISIT_ID"].Value.ToString()));
                frm.ShowDialog();
            }
        }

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
            this.label2 = new System.Windows.Forms.Label();
            this.txtDept = new System.Windows.Forms.TextBox();
            this.btnDept = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblCount = new System.Windows.Forms.Label();
            this.dgvPatientList = new ELBEREX.EmrSysUserCtl.CCEMRDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatientList)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 12);
            this.label2.Name = "label2";
            this.label2.Text = "在院科室";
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
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(225, 5);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(71, 30);
            this.btnSearch.Text = "查询(&Q)";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.ForeColor = System.Drawing.Color.Blue;
            this.lblCount.Location = new System.Drawing.Point(310, 14);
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
            UCMrQCTerminal.newColumn("BED_NO", "床号", 40),
            UCMrQCTerminal.newColumn("PATIENT_ID", "ID号", 80),
            UCMrQCTerminal.newColumn("INP_NO", "住院号", 65),
            UCMrQCTerminal.newColumn("NAME", "姓名", 65),
            UCMrQCTerminal.newColumn("VISIT_ID", "次", 25),
            UCMrQCTerminal.newColumn("ADMISSION_DATE_TIME", "入院日期", 110),
            UCMrQCTerminal.newColumn("SEND_DATE", "质控日期", 110),
            UCMrQCTerminal.newColumn("SEND_NAME", "质控医生", 70),
            UCMrQCTerminal.newColumn("SCORE", "得分", 50),
            UCMrQCTerminal.newColumn("CONFIRM_COUNT", "医生确认数", 70),
            UCMrQCTerminal.newColumn("ERROR_REMARK", "备注", 200)});
            this.dgvPatientList.Location = new System.Drawing.Point(7, 42);
            this.dgvPatientList.MultiSelect = false;
            this.dgvPatientList.Name = "dgvPatientList";
            this.dgvPatientList.ReadOnly = true;
            this.dgvPatientList.RowHeadersVisible = false;
            this.dgvPatientList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPatientList.Size = new System.Drawing.Size(610, 306);
            this.dgvPatientList.DoubleClick += new System.EventHandler(this.dgvPatientList_DoubleClick);
            // 
            // UCMrQCInPat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Info;
            this.Controls.Add(this.dgvPatientList);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtDept);
            this.Controls.Add(this.btnDept);
            this.Controls.Add(this.btnSearch);
            this.Name = "UCMrQCInPat";
            this.Size = new System.Drawing.Size(622, 354);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatientList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
