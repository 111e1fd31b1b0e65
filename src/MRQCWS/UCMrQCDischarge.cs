/*
 * Lists discharged patients whose online record row has status '0' and whose doctor-part status is
 * below 3, so that quality-control staff can review them, optionally filtered by discharge
 * department. The constructor reads two switches from goal_setting_table: one decides whether the
 * modification-count column exists, the other turns on sorting for every column. The search
 * handler builds one SQL query and then walks every returned row, filling the empty placeholder
 * columns with per-row lookups before it binds the table to the grid. The role set through
 * SetUserRole controls which departments the pickers offer and how the search is restricted.
 * Double-clicking a row opens the record viewer and then refreshes that row's QC doctor and the QC
 * count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ELBEREX.EmrSysUserCtl;

namespace ELBEREX.MRQCWS
{
    public class UCMrQCDischarge : UserControl
    {
        /// <summary>
        /// Any value above 0 limits the department pickers to the user's own departments. Only
        /// exactly 1 adds the user-department filter to a search that has no department chosen.
        /// </summary>
        private int iMnRole = 0;               //用户角色 0医生 1质控科
        /// <summary>
        /// Set only in the constructor. It drives the column removal, the extra SQL column and the
        /// per-row count query, so all three stay in agreement.
        /// </summary>
        private bool m_bMrqcModifyNum = false;  //【否】显示病历修改次数
        /// <summary>
        /// Number of listed rows with a QC doctor assigned. It is reset by each search, raised in
        /// the search loop and raised again by the double-click refresh.
        /// </summary>
        private int nMrqcCount;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox txtDept;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnDept;
        private System.Windows.Forms.Label lblCount;
        private ELBEREX.EmrSysUserCtl.CCEMRDataGridView dgvPatientList;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 历史环节质控记录ToolStripMenuItem;
        private System.Windows.Forms.Label lblMrqcCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn MrStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn MRQC_MODIFY_NUM;
        private System.Windows.Forms.DataGridViewTextBoxColumn manufactueMonitor;
        private System.Windows.Forms.DataGridViewTextBoxColumn IN_HOSPITAL_DEPT_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn PATIENT_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn INP_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn SEX;
        private System.Windows.Forms.DataGridViewTextBoxColumn AGE;
        private System.Windows.Forms.DataGridViewTextBoxColumn VISIT_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CHARGE_TYPE;
        private System.Windows.Forms.DataGridViewTextBoxColumn MRQC_DOCT_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn DOCTOR_OF_CONTROL_QUALITY;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADMISSION_DATE_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn REQUEST_DOCTOR_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PARENT_DOCTOR_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SUPER_DOCTOR_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn DIAGNOSIS;
        private System.Windows.Forms.DataGridViewTextBoxColumn InHospitalDays;
        private System.Windows.Forms.DataGridViewTextBoxColumn DISCHARGE_DATE_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn DIAGNOSIS_DATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn MR_DOCTOR_PART_STATUS;
        private System.Windows.Forms.DataGridViewTextBoxColumn DISCHARGE_DISPOSITION;

        public UCMrQCDischarge()
        {
            InitializeComponent();
            string strSQL = "";
            // Only a stored value of exactly "1" turns the modification-count column on; a null
            // result or any other value leaves it off.
            strSQL = "select SETTINGVALUE from goal_setting_table where SETTINGID='20100107P001'";
            object obj = ELBEREX.EmrSysDAL.DALUse.GetSingle(strSQL);
            if (obj != null && obj.ToString() == "1")
            {
                m_bMrqcModifyNum = true;
            }
            if (!m_bMrqcModifyNum)
            {
                // Index 1 is MRQC_MODIFY_NUM only because of the AddRange order in
                // InitializeComponent; if the columns are reordered, a different column is
                // removed.
                dgvPatientList.Columns.RemoveAt(1);
            }

            strSQL = "select SETTINGVALUE from goal_setting_table where SETTINGID='20100303P001'";
            obj = ELBEREX.EmrSysDAL.DALUse.GetSingle(strSQL);
            if (obj != null && obj.ToString() == "1")
            {
                // Sets every column to automatic sorting, overriding the NotSortable modes set in
                // the designer.
                for (int i = 0; i < dgvPatientList.Columns.Count; i++)
                {
                    dgvPatientList.Columns[i].SortMode = DataGridViewColumnSortMode.Automatic;
                }
            }
            dgvPatientList.RegisterExistHeaderColumn();
        }

        private void UCMrQCDischarge_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// a'b becomes a''b; null gives an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// A null or empty result yields 0; any other text goes through Convert.ToInt32, which
        /// throws if it is not an integer.
        /// </summary>
        private int getSingleIntValue(string strSQL)
        {
            object obj = ELBEREX.EmrSysDAL.DALUse.GetSingle(strSQL);
            if (obj != null && obj.ToString().Length > 0)
            {
                return Convert.ToInt32(obj.ToString());
            }
            else return 0;
        }

        /// <summary>
        /// Role above 0 offers only the departments linked to the current user in user_dept,
        /// ordered by serial_no; otherwise the "deptonline" list is used. The name goes to Text and
        /// the code to Tag, which the search filters on.
        /// </summary>
        private void btnDept_Click(object sender, EventArgs e)
        {
            ELBEREX.EmrSysCom.codeStruc strdept = new ELBEREX.EmrSysCom.codeStruc();
            if (iMnRole > 0)
            {
                string strSQLSelect = "select dept_code,dept_name,input_code " +
                                      "from dept_dict " +
                                      "where dept_code in(select user_dept from user_dept " +
                                      "where user_id='" + SqlText(ELBEREX.EmrSysCom.EmrSysPubVar.getUserID()) + "') order by serial_no";
                strdept = ELBEREX.EmrSysCom.EmrSysPubFunction.openCodeInput(strSQLSelect);
            }
            else
            {
                strdept = ELBEREX.EmrSysCom.EmrSysPubFunction.openCodeInput("deptonline", "");
            }
            // An empty codename clears the department filter, because the search only tests the
            // length of Text.
            txtDept.Text = strdept.codename;
            txtDept.Tag = strdept.codeitem;
        }

        /// <summary>
        /// Enter in the read-only box opens the same picker as the button, except that the role-0
        /// branch uses the "dept" list instead of "deptonline".
        /// </summary>
        private void txtDept_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ELBEREX.EmrSysCom.codeStruc strdept = new ELBEREX.EmrSysCom.codeStruc();
                if (iMnRole > 0)
                {
                    string strSQLSelect = "select dept_code,dept_name,input_code " +
                                          "from dept_dict " +
                                          "where dept_code in(select user_dept from user_dept " +
                                          "where user_id='" + SqlText(ELBEREX.EmrSysCom.EmrSysPubVar.getUserID()) + "') order by serial_no";
                    strdept = ELBEREX.EmrSysCom.EmrSysPubFunction.openCodeInput(strSQLSelect);
                }
                else
                {
                    strdept = ELBEREX.EmrSysCom.EmrSysPubFunction.openCodeInput("dept", "");
                }
                txtDept.Text = strdept.codename;
                txtDept.Tag = strdept.codeitem;
            }
        }

        /// <summary>
        /// Runs with a progress window: it builds the query, runs it, fills each row's computed
        /// columns one at a time, updates both labels and then binds the view.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            ELBEREX.EmrSysCom.frmLoadProgress frmprogress = new ELBEREX.EmrSysCom.frmLoadProgress();
            frmprogress.Show();
            frmprogress.setTipText("正在统计患者质控汇总数据,请稍候...");
            frmprogress.Refresh();

            DataTable dt = new DataTable();
            DataSet ds = new DataSet();
            lblCount.Text = "记录数：0";
            nMrqcCount = 0;

            string SQL = "SELECT a.PATIENT_ID,";
            // Takes INP_NO from PAT_MASTER_INDEX or from PAT_VISIT, depending on the flag in
            // MrQCWSDAL.
            if (MrQCWSDAL.blINPNO)
            {
                SQL = SQL + " a.INP_NO,";
            }
            else
            {
                SQL = SQL + "b.INP_NO,";
            }
            // The '' and 0 aliases create writable placeholder columns that the loop fills by
            // name; they match the DataPropertyName of the grid columns.
            SQL = SQL + " a.NAME,a.SEX,a.DATE_OF_BIRTH," +
                        " b.VISIT_ID,b.CHARGE_TYPE,b.ADMISSION_DATE_TIME,b.DISCHARGE_DATE_TIME,b.DEPT_DISCHARGE_FROM," +
                        " c.STATUS,c.REQUEST_DOCTOR_ID,c.REQUEST_DATE_TIME,c.PARENT_DOCTOR_ID,c.SUPER_DOCTOR_ID,c.DEPT_CODE," +
                        " ON_LINE_FLAG,b.DIAGNOSIS_DATE ,b.MR_DOCTOR_PART_STATUS,b.MRQC_DOCT_ID,'' MRQC_DOCT_NAME,'' MrStatus,'' IN_HOSPITAL_DEPT_NAME,'' as AGE,'' as DIAGNOSIS ,0 as InHospitalDays,'' as manufactueMonitor,b.discharge_disposition,b.DOCTOR_OF_CONTROL_QUALITY ";
            // Added only when the switch is on, because the loop writes MRQC_MODIFY_NUM under the
            // same condition and the column would otherwise be missing.
            if (m_bMrqcModifyNum)
            {
                SQL = SQL + " ,'' as MRQC_MODIFY_NUM ";
            }
            // Joins patient, visit and online-record rows and keeps only discharged visits with
            // record status '0' and doctor-part status below 3, oldest discharge first.
            SQL = SQL + " FROM PAT_MASTER_INDEX a,PAT_VISIT b,MR_ON_LINE c" +
                        " WHERE ( a.PATIENT_ID = b.PATIENT_ID ) AND  " +
                        " ( b.PATIENT_ID = c.PATIENT_ID ) AND " +
                        " ( b.VISIT_ID = c.VISIT_ID ) AND  " +
                        " ( c.STATUS='0') AND " +
                        " ( b.MR_DOCTOR_PART_STATUS < 3 )  and " +
                        " (b.DISCHARGE_DATE_TIME is not null) ";
            // A chosen department wins, filtered by its Tag code. With no department, role 1 is
            // limited to the user's departments and role 0 sees all of them.
            if (txtDept.Text.Length > 0)
            {
                SQL += " AND  (b.DEPT_DISCHARGE_FROM ='" + SqlText(txtDept.Tag) + "') ";
            }
            else if (iMnRole == 1)
            {
                SQL += " AND  (b.DEPT_DISCHARGE_FROM in(select user_dept from user_dept where user_id='" + SqlText(EmrSysCom.EmrSysPubVar.getUserID()) + "') ) ";
            }
            SQL += " ORDER BY  b.DISCHARGE_DATE_TIME";

            // On failure the message is shown and ds stays the empty DataSet created above, so no
            // table is bound and the grid keeps its previous contents.
            try
            {
                ds = EmrSysDAL.DALUse.Query(SQL);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            if (ds.Tables.Count > 0)
            {
                dt = ds.Tables[0];
                int i = 1;
                // The range is the row count plus one, and positions run from 1 to the row count.
                frmprogress.setRange(0, dt.Rows.Count+1);
                foreach (DataRow dr in dt.Rows)
                {
                    frmprogress.setPos(i++);
                    // VISIT_ID is converted to int here and in the later handlers, so a
                    // non-numeric visit id throws.
                    dr["DIAGNOSIS"] = ELBEREX.EmrSysCom.EmrSysPubFunction.getPatientClinicDiagnose(dr["PATIENT_ID"].ToString(), Convert.ToInt32(dr["VISIT_ID"].ToString()));
                    if (dr["ADMISSION_DATE_TIME"] != DBNull.Value && dr["DATE_OF_BIRTH"] != DBNull.Value)
                    {
                        dr["AGE"] = EmrSysCom.EmrSysPubFunction.GetAge(DateTime.Parse(dr["ADMISSION_DATE_TIME"].ToString()), DateTime.Parse(dr["DATE_OF_BIRTH"].ToString()));
                    }
                    // Starts from now minus admission. Because the query requires a discharge
                    // time, the next branch replaces this whenever an admission time exists.
                    TimeSpan ts1 = TimeSpan.Zero;
                    if (dr["ADMISSION_DATE_TIME"] != DBNull.Value)
                        ts1 = EmrSysCom.EmrSysPubFunction.getServerNow() - DateTime.Parse(dr["ADMISSION_DATE_TIME"].ToString());
                    String strTemp = dr["DISCHARGE_DATE_TIME"].ToString();
                    if (strTemp.Length > 0 && dr["ADMISSION_DATE_TIME"] != DBNull.Value)
                    {
                        // Example: admitted on day 1 at 08:00 and discharged on day 4 at 07:00
                        // gives 2 days 23 hours, so Days is 2. A stay under one day keeps the
                        // placeholder 0.
                        ts1 = DateTime.Parse(dr["DISCHARGE_DATE_TIME"].ToString()) - DateTime.Parse(dr["ADMISSION_DATE_TIME"].ToString());
                    }
                    if (ts1.Days > 0)
                    {
                        dr["InHospitalDays"] = ts1.Days;
                    }
                    // The three doctor-ID columns are overwritten with user names in place, so
                    // after the loop the table holds names and no IDs.
                    strTemp = dr["REQUEST_DOCTOR_ID"].ToString();
                    if (strTemp.Length > 0)
                    {
                        dr["REQUEST_DOCTOR_ID"] = ELBEREX.EmrSysCom.EmrSysPubFunction.getUserName(strTemp, false);
                    }
                    strTemp = dr["PARENT_DOCTOR_ID"].ToString();
                    if (strTemp.Length > 0)
                    {
                        dr["PARENT_DOCTOR_ID"] = ELBEREX.EmrSysCom.EmrSysPubFunction.getUserName(strTemp, false);
                    }
                    strTemp = dr["SUPER_DOCTOR_ID"].ToString();
                    if (strTemp.Length > 0)
                    {
                        dr["SUPER_DOCTOR_ID"] = ELBEREX.EmrSysCom.EmrSysPubFunction.getUserName(strTemp, false);
                    }

                    if (dr["DEPT_DISCHARGE_FROM"] != DBNull.Value)
                    {
                        dr["IN_HOSPITAL_DEPT_NAME"] = ELBEREX.EmrSysCom.EmrSysPubFunction.getDeptName(dr["DEPT_DISCHARGE_FROM"].ToString(), false);
                    }
                    // Maps doctor-part status 0, 1 and 2 to display text; any other value leaves
                    // MrStatus empty.
                    strTemp = dr["MR_DOCTOR_PART_STATUS"].ToString();
                    if (strTemp.Length > 0)
                    {
                        switch (strTemp)
                        {
                            case "0":
                                dr["MrStatus"] = "书写";
                                break;
                            case "1":
                                dr["MrStatus"] = "完成";
                                break;
                            case "2":
                                dr["MrStatus"] = "质控";
                                break;
                        }
                    }
                   
                    //环节质控标记
                    SQL = "select count(*) as totalCount from EMR_ERROR_DETAIL_MASTER where  " +
                          " PATIENT_ID='" + SqlText(dr["PATIENT_ID"]) + "' AND VISIT_ID=" + dr["VISIT_ID"].ToString() +
                          " and (error_remark!='本次质控未发现新问题' or  error_remark is null) ";
                    // Counts error-detail rows for this visit, skipping those whose remark says no
                    // new problem was found but counting those with a null remark; any count above
                    // zero sets the star.
                    if (getSingleIntValue(SQL) > 0)
                    {
                        dr["manufactueMonitor"] = "★";
                    }

                    // A visit with a QC doctor ID shows that doctor's name and counts toward the
                    // QC label; the search loop and the double-click refresh are the only places
                    // the count grows.
                    if (dr["MRQC_DOCT_ID"] != DBNull.Value)
                    {
                        dr["MRQC_DOCT_NAME"] = ELBEREX.EmrSysCom.EmrSysPubFunction.getUserName(dr["MRQC_DOCT_ID"].ToString(), true);
                        nMrqcCount++;
                    }

                    if (m_bMrqcModifyNum)
                    {
                        // Counts the revision-log rows for the visit; a result of "0" or null
                        // leaves the modification cell empty.
                        SQL = "SELECT COUNT(FILE_NO) AS MODIFY_NUM FROM MR_FILE_RECENSION_LOG T WHERE " +
                               "T.PATIENT_ID='" + SqlText(dr["PATIENT_ID"]) + "' AND T.VISIT_ID=" + dr["VISIT_ID"].ToString();
                        object objModifyNum = EmrSysDAL.DALUse.GetSingle(SQL);
                        if (objModifyNum != null && objModifyNum.ToString() != "0")
                        {
                            dr["MRQC_MODIFY_NUM"] = objModifyNum.ToString();
                        }
                    }
                }
                // Labels and binding come after the loop, so the grid only ever receives fully
                // filled rows.
                lblCount.Text = "记录数：" + dt.Rows.Count.ToString();
                lblMrqcCount.Text = "质控数：" + nMrqcCount.ToString();
                this.dgvPatientList.DataSource = dt.DefaultView;
            }
            // Reached on query failure as well, so the progress window closes either way.
            frmprogress.Close();
        }

        /// <summary>
        /// Opens the record viewer modally for the single selected row and disposes it after it
        /// closes.
        /// </summary>
        private void dgvPatientList_DoubleClick(object sender, EventArgs e)
        {
            if (this.dgvPatientList.SelectedRows.Count > 0)
            {
                DataGridViewRow row = this.dgvPatientList.SelectedRows[0];
                frmPatientEMRView frm = new frmPatientEMRView();
                frm.setPatientInfo(row.Cells["PATIENT_ID"].Value.ToString(), Convert.ToInt32(row.Cells["VISIT_ID"].Value.ToString()), row.Cells["NAME"].Value.ToString());
                frm.ShowDialog();
                frm.Dispose();
            }
        }

        /// <summary>
        /// Context-menu action that opens the history of in-process QC records for the selected
        /// visit in a modal window.
        /// </summary>
        private void 历史环节质控记录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.dgvPatientList.SelectedRows.Count > 0)
            {
                DataGridViewRow row = this.dgvPatientList.SelectedRows[0];
                frmQCInfoDetail frm = new frmQCInfoDetail();
                frm.setPatient(row.Cells["PATIENT_ID"].Value.ToString(), Convert.ToInt32(row.Cells["VISIT_ID"].Value.ToString()));
                frm.ShowDialog();
            }
        }      

        /// <summary>
        /// The handler wired to the grid's DoubleClick. After the viewer closes, it re-reads
        /// MRQC_DOCT_ID from pat_visit so a QC doctor recorded in the viewer shows up without a new
        /// search.
        /// </summary>
        private void dgvPatientList_DoubleClick_1(object sender, EventArgs e)
        {
            if (this.dgvPatientList.SelectedRows.Count > 0)
            {
                DataGridViewRow row = this.dgvPatientList.SelectedRows[0];
                frmPatientEMRView frm = new frmPatientEMRView();
                frm.setPatientInfo(row.Cells["PATIENT_ID"].Value.ToString(), 
                    Convert.ToInt32(row.Cells["VISIT_ID"].Value.ToString()), row.Cells["NAME"].Value.ToString());
                frm.ShowDialog();
                frm.Dispose();
                //重新从数据库取更新质控医生
                string strSQL = "select MRQC_DOCT_ID from pat_visit where patient_id='" + SqlText(row.Cells["PATIENT_ID"].Value) + "' " +
                                "and visit_id=" + row.Cells["VISIT_ID"].Value.ToString();
                object obj = ELBEREX.EmrSysDAL.DALUse.GetSingle(strSQL);
                if (obj != null)
                {
                    // Stops double counting: with the count at 5, a previously blank row now given
                    // a doctor raises it to 6, while a row that already had a name leaves it at 5.
                    bool blCounted = row.Cells["MRQC_DOCT_NAME"].Value != null && row.Cells["MRQC_DOCT_NAME"].Value.ToString() != "";
                    row.Cells["MRQC_DOCT_NAME"].Value = EmrSysCom.EmrSysPubFunction.getUserName(obj.ToString(), true);
                    if (!blCounted)
                        nMrqcCount++;
                    lblMrqcCount.Text = "质控数：" + nMrqcCount.ToString();
                }
            }
        }

        /// <summary>
        /// 查询类
        /// </summary>
        public void LocatePatient(string strName, string strValue)
        {
            // Scans rows for the first one whose cell in column strName equals strValue and makes
            // column 1 of that row the current cell. n tracks the row index. A hidden grid does
            // nothing; no match shows a message.
            int n = 0;
            if (dgvPatientList.Visible)
            {
                foreach (DataGridViewRow Row in dgvPatientList.Rows)
                {
                    if (Row.Cells[strName].Value.ToString() == strValue)
                    {
                        this.dgvPatientList.CurrentCell = this.dgvPatientList.Rows[n].Cells[1];
                        return;
                    }
                    n++;
                }
                MessageBox.Show("没有找到【" + strName + "=" + strValue + "】的记录！");
            }
        }

        /// <summary>
        /// Header cells arrive with row index -1 and are skipped. Rows with a QC doctor name get a
        /// peach background, and rows whose discharge disposition is death get red text.
        /// </summary>
        private void dgvPatientList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            int i = e.RowIndex;
            if (i < 0)
            {
                return;
            }
            DataGridViewRow row = dgvPatientList.Rows[i];

            String strMrqcDoctName = "";
            if (row.Cells["MRQC_DOCT_NAME"].Value != null)
            {
                strMrqcDoctName = row.Cells["MRQC_DOCT_NAME"].Value.ToString();
            }
            if (strMrqcDoctName != "")
            {
                row.DefaultCellStyle.BackColor = Color.PeachPuff;
            }
            String strDischarge_Disposition = "";
            if (row.Cells["discharge_disposition"].Value != null)
            {
                strDischarge_Disposition = row.Cells["discharge_disposition"].Value.ToString();
            }
            if (strDischarge_Disposition == "死亡")
            {
                row.DefaultCellStyle.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// 设置用户角色 0医生 1质控科
        /// </summary>
        public void SetUserRole(int iRole)
        {
            // Takes effect on the next picker or search click; rows already listed are not
            // re-filtered.
            iMnRole = iRole;
        }

        /// <summary>
        /// Disposes the designer container, which holds the context menu, before the base control
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout, and the column order here is what the RemoveAt(1) in the constructor
        /// relies on. The grid is read-only with single full-row selection, so SelectedRows[0] is
        /// the clicked row. It also wires the search, picker, formatting, double-click and menu
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtDept = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnDept = new System.Windows.Forms.Button();
            this.lblCount = new System.Windows.Forms.Label();
            this.dgvPatientList = new ELBEREX.EmrSysUserCtl.CCEMRDataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.历史环节质控记录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblMrqcCount = new System.Windows.Forms.Label();
            this.MrStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MRQC_MODIFY_NUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.manufactueMonitor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IN_HOSPITAL_DEPT_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PATIENT_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INP_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SEX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AGE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VISIT_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CHARGE_TYPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MRQC_DOCT_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DOCTOR_OF_CONTROL_QUALITY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADMISSION_DATE_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.REQUEST_DOCTOR_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PARENT_DOCTOR_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SUPER_DOCTOR_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DIAGNOSIS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InHospitalDays = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DISCHARGE_DATE_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DIAGNOSIS_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MR_DOCTOR_PART_STATUS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DISCHARGE_DISPOSITION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatientList)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtDept
            // 
            this.txtDept.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.txtDept.Location = new System.Drawing.Point(126, 7);
            this.txtDept.Name = "txtDept";
            this.txtDept.ReadOnly = true;
            this.txtDept.Size = new System.Drawing.Size(113, 21);
            this.txtDept.TabIndex = 31;
            this.txtDept.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtDept_PreviewKeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 30;
            this.label2.Text = "出院科室(病房)";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(262, 5);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(71, 30);
            this.btnSearch.TabIndex = 29;
            this.btnSearch.Text = "查询(&Q)";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnDept
            // 
            this.btnDept.Location = new System.Drawing.Point(91, 7);
            this.btnDept.Name = "btnDept";
            this.btnDept.Size = new System.Drawing.Size(32, 23);
            this.btnDept.TabIndex = 32;
            this.btnDept.Text = "...";
            this.btnDept.UseVisualStyleBackColor = true;
            this.btnDept.Click += new System.EventHandler(this.btnDept_Click);
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.ForeColor = System.Drawing.Color.Blue;
            this.lblCount.Location = new System.Drawing.Point(448, 14);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(59, 12);
            this.lblCount.TabIndex = 33;
            this.lblCount.Text = "记录数：0";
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPatientList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPatientList.ColumnHeadersHeight = 30;
            this.dgvPatientList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPatientList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MrStatus,
            this.MRQC_MODIFY_NUM,
            this.manufactueMonitor,
            this.IN_HOSPITAL_DEPT_NAME,
            this.PATIENT_ID,
            this.INP_NO,
            this.NAME,
            this.SEX,
            this.AGE,
            this.VISIT_ID,
            this.CHARGE_TYPE,
            this.MRQC_DOCT_NAME,
            this.DOCTOR_OF_CONTROL_QUALITY,
            this.ADMISSION_DATE_TIME,
            this.REQUEST_DOCTOR_ID,
            this.PARENT_DOCTOR_ID,
            this.SUPER_DOCTOR_ID,
            this.DIAGNOSIS,
            this.InHospitalDays,
            this.DISCHARGE_DATE_TIME,
            this.DIAGNOSIS_DATE,
            this.MR_DOCTOR_PART_STATUS,
            this.DISCHARGE_DISPOSITION});
            this.dgvPatientList.ContextMenuStrip = this.contextMenuStrip1;
            this.dgvPatientList.Location = new System.Drawing.Point(7, 42);
            this.dgvPatientList.MultiSelect = false;
            this.dgvPatientList.Name = "dgvPatientList";
            this.dgvPatientList.ReadOnly = true;
            this.dgvPatientList.RowHeadersVisible = false;
            this.dgvPatientList.RowTemplate.Height = 23;
            this.dgvPatientList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPatientList.Size = new System.Drawing.Size(610, 306);
            this.dgvPatientList.TabIndex = 34;
            this.dgvPatientList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvPatientList_CellFormatting);
            this.dgvPatientList.DoubleClick += new System.EventHandler(this.dgvPatientList_DoubleClick_1);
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
            // lblMrqcCount
            // 
            this.lblMrqcCount.AutoSize = true;
            this.lblMrqcCount.ForeColor = System.Drawing.Color.Blue;
            this.lblMrqcCount.Location = new System.Drawing.Point(538, 14);
            this.lblMrqcCount.Name = "lblMrqcCount";
            this.lblMrqcCount.Size = new System.Drawing.Size(59, 12);
            this.lblMrqcCount.TabIndex = 33;
            this.lblMrqcCount.Text = "质控数：0";
            // 
            // MrStatus
            // 
            this.MrStatus.DataPropertyName = "MrStatus";
            this.MrStatus.HeaderText = "病历状态";
            this.MrStatus.Name = "MrStatus";
            this.MrStatus.ReadOnly = true;
            this.MrStatus.Width = 40;
            // 
            // MRQC_MODIFY_NUM
            // 
            this.MRQC_MODIFY_NUM.DataPropertyName = "MRQC_MODIFY_NUM";
            this.MRQC_MODIFY_NUM.HeaderText = "修改";
            this.MRQC_MODIFY_NUM.Name = "MRQC_MODIFY_NUM";
            this.MRQC_MODIFY_NUM.ReadOnly = true;
            this.MRQC_MODIFY_NUM.Width = 40;
            // 
            // manufactueMonitor
            // 
            this.manufactueMonitor.DataPropertyName = "manufactueMonitor";
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Red;
            this.manufactueMonitor.DefaultCellStyle = dataGridViewCellStyle2;
            this.manufactueMonitor.HeaderText = "环节质控";
            this.manufactueMonitor.Name = "manufactueMonitor";
            this.manufactueMonitor.ReadOnly = true;
            this.manufactueMonitor.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.manufactueMonitor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.manufactueMonitor.Width = 40;
            // 
            // IN_HOSPITAL_DEPT_NAME
            // 
            this.IN_HOSPITAL_DEPT_NAME.DataPropertyName = "IN_HOSPITAL_DEPT_NAME";
            this.IN_HOSPITAL_DEPT_NAME.HeaderText = "所在科室";
            this.IN_HOSPITAL_DEPT_NAME.Name = "IN_HOSPITAL_DEPT_NAME";
            this.IN_HOSPITAL_DEPT_NAME.ReadOnly = true;
            this.IN_HOSPITAL_DEPT_NAME.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            this.VISIT_ID.HeaderText = "次";
            this.VISIT_ID.Name = "VISIT_ID";
            this.VISIT_ID.ReadOnly = true;
            this.VISIT_ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.VISIT_ID.Width = 25;
            // 
            // CHARGE_TYPE
            // 
            this.CHARGE_TYPE.DataPropertyName = "CHARGE_TYPE";
            this.CHARGE_TYPE.HeaderText = "费用类别";
            this.CHARGE_TYPE.Name = "CHARGE_TYPE";
            this.CHARGE_TYPE.ReadOnly = true;
            this.CHARGE_TYPE.Width = 60;
            // 
            // MRQC_DOCT_NAME
            // 
            this.MRQC_DOCT_NAME.DataPropertyName = "MRQC_DOCT_NAME";
            this.MRQC_DOCT_NAME.HeaderText = "质控医生";
            this.MRQC_DOCT_NAME.Name = "MRQC_DOCT_NAME";
            this.MRQC_DOCT_NAME.ReadOnly = true;
            this.MRQC_DOCT_NAME.Width = 70;
            // 
            // DOCTOR_OF_CONTROL_QUALITY
            // 
            this.DOCTOR_OF_CONTROL_QUALITY.DataPropertyName = "DOCTOR_OF_CONTROL_QUALITY";
            this.DOCTOR_OF_CONTROL_QUALITY.HeaderText = "科室质控医生";
            this.DOCTOR_OF_CONTROL_QUALITY.Name = "DOCTOR_OF_CONTROL_QUALITY";
            this.DOCTOR_OF_CONTROL_QUALITY.ReadOnly = true;
            this.DOCTOR_OF_CONTROL_QUALITY.Width = 70;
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
            this.REQUEST_DOCTOR_ID.Width = 60;
            // 
            // PARENT_DOCTOR_ID
            // 
            this.PARENT_DOCTOR_ID.DataPropertyName = "PARENT_DOCTOR_ID";
            this.PARENT_DOCTOR_ID.HeaderText = "上级医师";
            this.PARENT_DOCTOR_ID.Name = "PARENT_DOCTOR_ID";
            this.PARENT_DOCTOR_ID.ReadOnly = true;
            this.PARENT_DOCTOR_ID.Width = 60;
            // 
            // SUPER_DOCTOR_ID
            // 
            this.SUPER_DOCTOR_ID.DataPropertyName = "SUPER_DOCTOR_ID";
            this.SUPER_DOCTOR_ID.HeaderText = "主任医师";
            this.SUPER_DOCTOR_ID.Name = "SUPER_DOCTOR_ID";
            this.SUPER_DOCTOR_ID.ReadOnly = true;
            this.SUPER_DOCTOR_ID.Width = 60;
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
            // InHospitalDays
            // 
            this.InHospitalDays.DataPropertyName = "InHospitalDays";
            this.InHospitalDays.HeaderText = "住院日";
            this.InHospitalDays.Name = "InHospitalDays";
            this.InHospitalDays.ReadOnly = true;
            this.InHospitalDays.Width = 50;
            // 
            // DISCHARGE_DATE_TIME
            // 
            this.DISCHARGE_DATE_TIME.DataPropertyName = "DISCHARGE_DATE_TIME";
            this.DISCHARGE_DATE_TIME.HeaderText = "出院日期";
            this.DISCHARGE_DATE_TIME.Name = "DISCHARGE_DATE_TIME";
            this.DISCHARGE_DATE_TIME.ReadOnly = true;
            this.DISCHARGE_DATE_TIME.Width = 110;
            // 
            // DIAGNOSIS_DATE
            // 
            this.DIAGNOSIS_DATE.DataPropertyName = "DIAGNOSIS_DATE";
            this.DIAGNOSIS_DATE.HeaderText = "确诊日期";
            this.DIAGNOSIS_DATE.Name = "DIAGNOSIS_DATE";
            this.DIAGNOSIS_DATE.ReadOnly = true;
            this.DIAGNOSIS_DATE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // MR_DOCTOR_PART_STATUS
            // 
            this.MR_DOCTOR_PART_STATUS.DataPropertyName = "MR_DOCTOR_PART_STATUS";
            this.MR_DOCTOR_PART_STATUS.HeaderText = "MR_DOCTOR_PART_STATUS";
            this.MR_DOCTOR_PART_STATUS.Name = "MR_DOCTOR_PART_STATUS";
            this.MR_DOCTOR_PART_STATUS.ReadOnly = true;
            this.MR_DOCTOR_PART_STATUS.Visible = false;
            // 
            // DISCHARGE_DISPOSITION
            // 
            this.DISCHARGE_DISPOSITION.DataPropertyName = "DISCHARGE_DISPOSITION";
            this.DISCHARGE_DISPOSITION.HeaderText = "出院方式";
            this.DISCHARGE_DISPOSITION.Name = "DISCHARGE_DISPOSITION";
            this.DISCHARGE_DISPOSITION.ReadOnly = true;
            // 
            // UCMrQCDischarge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Info;
            this.Controls.Add(this.dgvPatientList);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.lblMrqcCount);
            this.Controls.Add(this.txtDept);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnDept);
            this.Name = "UCMrQCDischarge";
            this.Size = new System.Drawing.Size(622, 354);
            this.Load += new System.EventHandler(this.UCMrQCDischarge_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatientList)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
