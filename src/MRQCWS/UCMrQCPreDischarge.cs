/*
 * The control lists hospital visits whose medical record is still open for quality control:
 * MR_ON_LINE status '0' and doctor-part status below 3. It fills display columns for each row,
 * binds the rows to dgvPatientList, and lets the user open a record or its QC history. The
 * department filter is picked with btnDept or Enter in txtDept, and the choices depend on iMnRole,
 * which the host sets through SetUserRole. btnSearch_Click builds one of two queries, chosen by
 * blPreType through setPreType. nMrqcCount is shared by the search and the double-click handler,
 * so lblMrqcCount stays current as records are reviewed.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using EmrSysCom = ELBEREX.EmrSysCom;
using EMRDB = ELBEREX.EmrSysDAL;
using EmrSysWebservices;

namespace ELBEREX.MRQCWS
{
	/// <summary>
	/// One grid of candidate visits, a department picker and two count labels; nothing is loaded
	/// until btnSearch_Click runs.
	/// </summary>
	public class UCMrQCPreDischarge : UserControl
    {
        /// <summary>
        /// A value of 1 limits department choices, and the default search filter, to the rows for
        /// the current user in user_dept. Any other value, including the default 0, uses an
        /// unrestricted department list and no default filter.
        /// </summary>
        private int iMnRole = 0;
        /// <summary>
        /// Number of listed rows with a quality-control doctor (non-null MRQC_DOCT_ID). It is reset
        /// by each search and raised by dgvPatientList_DoubleClick.
        /// </summary>
        private int nMrqcCount = 0;
        
        public UCMrQCPreDischarge()
		{
            InitializeComponent();
            // Header-click sorting is switched on only when this setting value reads exactly "1".
            // It then overrides the NotSortable modes that InitializeComponent gives some columns.
            // A missing row (null) leaves those modes as they are.
            string sqls = "select SETTINGVALUE from goal_setting_table where SETTINGID='20100303P001'";
            object settingvalue = EMRDB.DALUse.GetSingle(sqls);
            if (settingvalue != null && settingvalue.ToString()== "1")
            {
                for (int i = 0; i < this.dgvPatientList.Columns.Count; i++)
                {
                    this.dgvPatientList.Columns[i].SortMode = DataGridViewColumnSortMode.Automatic;
                }
            }
            this.dgvPatientList.RegisterExistHeaderColumn();
            
		}

        #region 预出院质控记录
        /// <summary>
        /// Empty handler, so the grid stays empty until the first search.
        /// </summary>
        private void UCMrQCPreDischarge_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills txtDept with the picker's result: the name goes in Text and the code in Tag.
        /// btnSearch_Click later sends or filters on that Tag.
        /// </summary>
        private void btnDept_Click(object sender, EventArgs e)
        {
            EmrSysCom.codeStruc vCodeStruc = new EmrSysCom.codeStruc();
            if (iMnRole == 1)    //科室
            {
                string StrSQL;

                // The user ID passes through SqlQuote so a quote in it stays inside the SQL
                // literal; the picker lists the departments in serial_no order.
                StrSQL = "select dept_code,dept_name,input_code from dept_dict where dept_code in(select user_dept from user_dept where user_id='"
                        + SqlQuote(EmrSysCom.EmrSysPubVar.getUserID()) + "') order by serial_no";
                vCodeStruc = EmrSysCom.EmrSysPubFunction.openCodeInput(StrSQL);
            }
            else            //医务部
            {
                // Roles other than 1 get the named list "deptonline" from the shared picker.
                vCodeStruc = EmrSysCom.EmrSysPubFunction.openCodeInput("deptonline", "");
            }
            txtDept.Text = vCodeStruc.codename;
            txtDept.Tag = vCodeStruc.codeitem;
        }
        /// <summary>
        /// Enter in the read-only box opens the same picker as btnDept. For roles other than 1 it
        /// uses the "dept" list instead of "deptonline".
        /// </summary>
        private void txtDept_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                EmrSysCom.codeStruc vCodeStruc = new EmrSysCom.codeStruc();
                if (iMnRole == 1)    //科室
                {
                    string StrSQL;

                    StrSQL = "select dept_code,dept_name,input_code from dept_dict where dept_code in(select user_dept from user_dept where user_id='"
                            + SqlQuote(EmrSysCom.EmrSysPubVar.getUserID()) + "') order by serial_no";
                    
                    vCodeStruc = EmrSysCom.EmrSysPubFunction.openCodeInput(StrSQL);
                }
                else            //医务部
                {
                    vCodeStruc = EmrSysCom.EmrSysPubFunction.openCodeInput("dept", "");
                }
                txtDept.Text = vCodeStruc.codename;
                txtDept.Tag = vCodeStruc.codeitem;
            }
        }

        /// <summary>
        /// Runs in this order: an optional web-service fetch, the progress window, the query text,
        /// one query, per-row enrichment with several lookups per row, binding, then the progress
        /// window closes.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            DataSet dsGrid=new DataSet();
            // With blPreType false, the candidate visits come first from the web service. The
            // request name and the department code go in; the code is "" when nothing is picked.
            // Its first table must have PATIENT_ID and VISIT_ID columns.
            if (!blPreType)
            {
                object [] obj=new object[2];
                obj[0]="MRQC_DISCHARGE_ORDER_PAT";
                if (txtDept.Tag != null)
                {
                    obj[1]=txtDept.Tag.ToString();
                }
                else
                {
                    obj[1]="";
                }
                dsGrid= EmrSysWebservicesUse.myEmrGenralDataSet(obj);
                
            }
            EmrSysCom.frmLoadProgress frm = new EmrSysCom.frmLoadProgress();
            frm.Show();
            frm.setTipText("正在统计患者质控汇总数据,请稍候...");
            frm.Refresh();
            DataTable table = new DataTable();
            DataSet tmpds = new DataSet();
            // Both counters are reset before querying, so a failed query leaves both labels
            // showing 0.
            lblCount.Text = "记录数：0";
            nMrqcCount = 0;
            string strSQLSTemp = "";

            if (blPreType)
            {
                // Pre-discharge branch: also joins PATS_IN_HOSPITAL, so it lists only visits that
                // already have a discharge time and are still in that table.
                strSQLSTemp = "SELECT a.PATIENT_ID,";
                // MrQCWSDAL.blINPNO decides whether INP_NO comes from the patient index (a) or the
                // visit (b).
                if (MrQCWSDAL.blINPNO)
                {
                    strSQLSTemp += " a.INP_NO,";
                }
                else
                {
                    strSQLSTemp += "b.INP_NO,";
                }
                strSQLSTemp += " a.NAME,a.SEX,a.DATE_OF_BIRTH,";
                strSQLSTemp += " b.VISIT_ID,b.CHARGE_TYPE,b.ADMISSION_DATE_TIME,b.DISCHARGE_DATE_TIME,b.DEPT_DISCHARGE_FROM,";
                strSQLSTemp += " c.STATUS,c.REQUEST_DOCTOR_ID,c.REQUEST_DATE_TIME,c.PARENT_DOCTOR_ID,c.SUPER_DOCTOR_ID,c.DEPT_CODE,";
                // The '' and 0 columns are placeholders that the row loop fills in later. Their
                // aliases must match the dr[...] writes below and the DataPropertyName of the grid
                // columns.
                strSQLSTemp += " ON_LINE_FLAG,b.DIAGNOSIS_DATE ,b.MR_DOCTOR_PART_STATUS,b.MRQC_DOCT_ID,'' MRQC_DOCT_NAME,'' MrStatus,'' IN_HOSPITAL_DEPT_NAME,'' as AGE,'' as DIAGNOSIS ,0 as InHospitalDays,'' as manufactueMonitor,b.discharge_disposition,b.DOCTOR_OF_CONTROL_QUALITY ";
                strSQLSTemp += ",0 as ISPREDISCHARGE ";
                strSQLSTemp += " FROM PAT_MASTER_INDEX a,PAT_VISIT b,MR_ON_LINE c, PATS_IN_HOSPITAL d";
                strSQLSTemp += " WHERE ( a.PATIENT_ID = b.PATIENT_ID ) AND  ";
                strSQLSTemp += " ( b.PATIENT_ID = c.PATIENT_ID ) AND ";
                strSQLSTemp += " ( b.VISIT_ID = c.VISIT_ID ) AND  ";
                strSQLSTemp += " ( c.STATUS='0') AND ";
                strSQLSTemp += " ( b.MR_DOCTOR_PART_STATUS < 3 )  and ";
                strSQLSTemp += " (b.DISCHARGE_DATE_TIME is not null) ";

                strSQLSTemp += " AND (b.PATIENT_ID = d.PATIENT_ID) ";
                strSQLSTemp += " AND (b.VISIT_ID = d.VISIT_ID) ";

                // A picked department takes priority. With no pick, role 1 falls back to the
                // user's own departments, and any other role gets no department filter.
                if (this.txtDept.Text.Length > 0)
                {
                    strSQLSTemp = strSQLSTemp + " AND  (b.DEPT_DISCHARGE_FROM ='" + SqlQuote(txtDept.Tag.ToString()) + "') ";
                }
                else if (iMnRole == 1)
                {
                    strSQLSTemp = strSQLSTemp + " AND  (b.DEPT_DISCHARGE_FROM in(select user_dept from user_dept where user_id='"
                       + SqlQuote(EmrSysCom.EmrSysPubVar.getUserID()) + "') ) ";
                    
                }
            }
            else
            {
                // Builds an IN list of PATIENT_ID and VISIT_ID joined as one string. For example,
                // rows (P01,1) and (P02,3) give ('P011','P023'. The bracket is closed only when at
                // least one row was added.
                string strPVisit="";
                if (dsGrid.Tables.Count > 0)
                {
                    foreach (DataRow dr in dsGrid.Tables[0].Rows)
                    {
                        if (strPVisit.Trim().Length>0)
                        {
                            strPVisit +=",'" + SqlQuote(dr["PATIENT_ID"].ToString() + dr["VISIT_ID"].ToString()) + "'";
                            
                        }
                        else
                        {
                            strPVisit +="('" + SqlQuote(dr["PATIENT_ID"].ToString() + dr["VISIT_ID"].ToString()) + "'";
                        }
                    }
                }
                if (strPVisit.Trim().Length>0)
                {
                    strPVisit +=")";
                }
                strSQLSTemp = "SELECT a.PATIENT_ID,";
                if (MrQCWSDAL.blINPNO)
                {
                    strSQLSTemp += " a.INP_NO,";
                }
                else
                {
                    strSQLSTemp += "b.INP_NO,";
                }
                strSQLSTemp += " a.NAME,a.SEX,a.DATE_OF_BIRTH,";
                strSQLSTemp += " b.VISIT_ID,b.CHARGE_TYPE,b.ADMISSION_DATE_TIME,b.DISCHARGE_DATE_TIME,b.DEPT_DISCHARGE_FROM,";
                strSQLSTemp += " c.STATUS,c.REQUEST_DOCTOR_ID,c.REQUEST_DATE_TIME,c.PARENT_DOCTOR_ID,c.SUPER_DOCTOR_ID,c.DEPT_CODE,";
                strSQLSTemp += " ON_LINE_FLAG,b.DIAGNOSIS_DATE ,b.MR_DOCTOR_PART_STATUS,b.MRQC_DOCT_ID,'' MRQC_DOCT_NAME,'' MrStatus,'' IN_HOSPITAL_DEPT_NAME,'' as AGE,'' as DIAGNOSIS ,0 as InHospitalDays,'' as manufactueMonitor,b.discharge_disposition,b.DOCTOR_OF_CONTROL_QUALITY ";
                strSQLSTemp += ",0 as ISPREDISCHARGE ";
                strSQLSTemp += " FROM PAT_MASTER_INDEX a,PAT_VISIT b,MR_ON_LINE c ";
                strSQLSTemp += " WHERE ( a.PATIENT_ID = b.PATIENT_ID ) AND  ";
                strSQLSTemp += " ( b.PATIENT_ID = c.PATIENT_ID ) AND ";
                strSQLSTemp += " ( b.VISIT_ID = c.VISIT_ID ) AND  ";
                strSQLSTemp += " ( c.STATUS='0') AND ";
                strSQLSTemp += " ( b.MR_DOCTOR_PART_STATUS < 3 )  ";

                if (strPVisit.Trim().Length > 0)
                {
                    // The same concatenation is built on the database side with the database's
                    // string join operator, so each pair is matched as one string.
                    strSQLSTemp += " and b.PATIENT_ID" + EMRDB.DBCustomFunctionUse.GetStringJoinOperate() + "b.VISIT_ID IN " + strPVisit;
                }
                else
                {
                    // With no visits from the service, 1=0 returns an empty table with the full
                    // column set, so the grid still binds and both counts read 0.
                    strSQLSTemp += " and 1=0 ";//没有出院医嘱的患者
                }
                
            }
            strSQLSTemp += " ORDER BY  b.DISCHARGE_DATE_TIME";
            // A failed query is shown in a message box; tmpds stays the empty DataSet, so the grid
            // keeps its old data and the progress window still closes.
            try
            {
                tmpds = EMRDB.DALUse.Query(strSQLSTemp);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            if (tmpds.Tables.Count > 0)
            {
                table = tmpds.Tables[0];
                int i = 1;
                // The range is Rows.Count+1, while positions run from 1 to Rows.Count.
                frm.setRange(0, table.Rows.Count + 1);
                foreach (DataRow dr in table.Rows)
                {
                    frm.setPos(i);
                    i++;

                    // One diagnosis lookup per row; VISIT_ID must parse as an Int32.
                    dr["DIAGNOSIS"] = EmrSysCom.EmrSysPubFunction.getPatientClinicDiagnose(dr["PATIENT_ID"].ToString(),Convert.ToInt32( dr["VISIT_ID"].ToString()));
                    // AGE is filled only when both dates are present, otherwise it stays ''.
                    if (dr["ADMISSION_DATE_TIME"] != System.DBNull.Value && dr["DATE_OF_BIRTH"] != System.DBNull.Value)
                    {
                        dr["AGE"] = EmrSysCom.EmrSysPubFunction.GetAge(DateTime.Parse(dr["ADMISSION_DATE_TIME"].ToString()),DateTime.Parse(dr["DATE_OF_BIRTH"].ToString()));
                    }
                    // Stay length is discharge minus admission when a discharge time exists,
                    // otherwise server time minus admission. Days truncate: 3 days 20 hours shows
                    // 3. Zero or negative spans leave the placeholder 0.
                    TimeSpan ts = TimeSpan.Zero;
                    if (dr["ADMISSION_DATE_TIME"] != System.DBNull.Value)
                        ts = EmrSysCom.EmrSysPubFunction.getServerNow() - DateTime.Parse(dr["ADMISSION_DATE_TIME"].ToString());
                    string sOutHDate = dr["DISCHARGE_DATE_TIME"].ToString();
                    if (sOutHDate.Length > 0 && dr["ADMISSION_DATE_TIME"] != System.DBNull.Value)
                    {
                        ts = DateTime.Parse(dr["DISCHARGE_DATE_TIME"].ToString()) - DateTime.Parse(dr["ADMISSION_DATE_TIME"].ToString());
                    }
                    if (ts.Days > 0)
                    {
                        dr["InHospitalDays"] = ts.Days;
                    }
                    // sOutHDate is reused as a scratch string. Each doctor ID column is
                    // overwritten in place with the user name, so after the loop these columns
                    // hold names, not IDs.
                    sOutHDate = dr["REQUEST_DOCTOR_ID"].ToString();
                    if (sOutHDate.Length > 0)
                    {
                        dr["REQUEST_DOCTOR_ID"] = EmrSysCom.EmrSysPubFunction.getUserName(sOutHDate,false);
                    }
                    sOutHDate = dr["PARENT_DOCTOR_ID"].ToString();
                    if (sOutHDate.Length > 0)
                    {
                        dr["PARENT_DOCTOR_ID"] = EmrSysCom.EmrSysPubFunction.getUserName(sOutHDate, false);
                    }
                    sOutHDate = dr["SUPER_DOCTOR_ID"].ToString();
                    if (sOutHDate.Length > 0)
                    {
                        dr["SUPER_DOCTOR_ID"] = EmrSysCom.EmrSysPubFunction.getUserName(sOutHDate, false);
                    }
                    if (dr["DEPT_DISCHARGE_FROM"] != System.DBNull.Value)
                    {
                        dr["IN_HOSPITAL_DEPT_NAME"] = EmrSysCom.EmrSysPubFunction.getDeptName(dr["DEPT_DISCHARGE_FROM"].ToString(),false);
                    }
                    // Statuses 0, 1 and 2 get the texts for writing, finished and QC; any other
                    // value leaves MrStatus ''.
                    sOutHDate = dr["MR_DOCTOR_PART_STATUS"].ToString();
                    if (sOutHDate.Length > 0)
                    {
                        switch(sOutHDate)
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
                            default:
                                break;
                        }
                    }
                    // Counts error-detail rows whose remark is null or differs from the fixed "no
                    // new problems" remark. At least one such row puts a star in
                    // manufactueMonitor. VISIT_ID is inserted unquoted as a number.
                    strSQLSTemp = "select count(*) as totalCount from EMR_ERROR_DETAIL_MASTER where  ";
                    strSQLSTemp += " PATIENT_ID='" + SqlQuote(dr["PATIENT_ID"].ToString())
                        + "' AND VISIT_ID=" + dr["VISIT_ID"].ToString()
                        + " and (error_remark!='本次质控未发现新问题' or  error_remark is null) ";
                       

                    if (getSingleIntValue(strSQLSTemp) > 0)
                    {
                        dr["manufactueMonitor"] = "★";
                    }
                    // Rows with a QC doctor get its name and add to nMrqcCount; this name also
                    // drives the row colouring in CellFormatting.
                    if (dr["MRQC_DOCT_ID"] != System.DBNull.Value)
                    {
                        dr["MRQC_DOCT_NAME"] = EmrSysCom.EmrSysPubFunction.getUserName(dr["MRQC_DOCT_ID"].ToString(), true);
                        nMrqcCount++;
                    }
                    // The highest ERROR_TYPE fills ISPREDISCHARGE. The check-box column shows 1 as
                    // checked and 0 as unchecked. No rows or a null result gives 0 through
                    // getSingleIntValue.
                    strSQLSTemp = "select max(ERROR_TYPE) from emr_error_detail_master where ";
                    strSQLSTemp += " PATIENT_ID='" + SqlQuote(dr["PATIENT_ID"].ToString())
                        + "' AND VISIT_ID=" + dr["VISIT_ID"].ToString();
                    dr["ISPREDISCHARGE"] = getSingleIntValue(strSQLSTemp);
                }
                lblCount.Text = "记录数：" + table.Rows.Count.ToString();
                lblMrqcCount.Text = "质控数：" + nMrqcCount.ToString();
                this.dgvPatientList.DataSource = table.DefaultView;
            }
            frm.Close();
            
        }

        /// <summary>
        /// Runs for each cell painted and styles the whole row. A non-empty QC doctor name gives a
        /// PeachPuff background, and the disposition text "死亡" gives red text.
        /// </summary>
        private void dgvPatientList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            int rowIndex = e.RowIndex;
            if (rowIndex >= 0)
            {
                // Cells are read by column Name, so the columns MRQC_DOCT_NAME and
                // discharge_disposition must exist in the grid.
                DataGridViewRow rows = this.dgvPatientList.Rows[rowIndex];
                if (rows.Cells["MRQC_DOCT_NAME"].Value != null)
                {
                    if (rows.Cells["MRQC_DOCT_NAME"].Value.ToString() != "")
                    {
                        rows.DefaultCellStyle.BackColor = Color.PeachPuff;
                    }
                }
                if (rows.Cells["discharge_disposition"].Value != null)
                {
                    if (rows.Cells["discharge_disposition"].Value.ToString() == "死亡")
                    {
                        rows.DefaultCellStyle.ForeColor = Color.Red;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the selected visit modally in pre-discharge mode. It then rereads MRQC_DOCT_ID
        /// from pat_visit, so QC done in the viewer shows without a new search.
        /// </summary>
        private void dgvPatientList_DoubleClick(object sender, EventArgs e)
        {
            if (dgvPatientList.SelectedRows.Count > 0)
            {
                DataGridViewRow row = dgvPatientList.SelectedRows[0];
                frmPatientEMRView frm = new frmPatientEMRView();
                frm.setPatientInfo(row.Cells["PATIENT_ID"].Value.ToString(), Convert.ToInt32(row.Cells["VISIT_ID"].Value.ToString()), row.Cells["NAME"].Value.ToString());
                frm.setIsPreDischarge(true);
                frm.ShowDialog();
                frm.Dispose();
                string strSQLSTemp = "select MRQC_DOCT_ID from pat_visit where patient_id='" + SqlQuote(row.Cells["PATIENT_ID"].Value.ToString()) 
                    + "' and visit_id=" + row.Cells["VISIT_ID"].Value.ToString();
                object tmpValue = EMRDB.DALUse.GetSingle(strSQLSTemp);
                if (tmpValue != null)
                {
                    // blCounted is read before the cell is overwritten, so nMrqcCount rises only
                    // when the row had no QC doctor name. Double-clicking the same row again does
                    // not count it twice.
                    bool blCounted = row.Cells["MRQC_DOCT_NAME"].Value != null && row.Cells["MRQC_DOCT_NAME"].Value.ToString() != "";
                    row.Cells["MRQC_DOCT_NAME"].Value = EmrSysCom.EmrSysPubFunction.getUserName(tmpValue.ToString(),true);
                    if (!blCounted)
                    {
                        this.nMrqcCount++;
                    }
                    lblMrqcCount.Text = "质控数：" + nMrqcCount.ToString();    
                }
            }
        }

        /// <summary>
        /// Context-menu item: shows the QC detail form modally for the selected row's patient and
        /// visit.
        /// </summary>
        private void 历史环节质控记录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvPatientList.SelectedRows.Count>0)
            {
                DataGridViewRow dgvr = dgvPatientList.SelectedRows[0];
                frmQCInfoDetail frmQCInfo = new frmQCInfoDetail();
                frmQCInfo.setPatient(dgvr.Cells["PATIENT_ID"].Value.ToString(),Convert.ToInt32(dgvr.Cells["VISIT_ID"].Value.ToString()) );
                frmQCInfo.ShowDialog();
            }
        }
        #endregion
        #region getSingleIntValue(string strSQL)
        /// <summary>
        /// Returns 0 when the query gives null or empty text; DBNull.ToString() is "", so a NULL
        /// column also gives 0. Any other text goes to Convert.ToInt32 and must be a whole number,
        /// or FormatException is thrown.
        /// </summary>
        private int getSingleIntValue(string strSQL)
        {
            int iTmpiValue = 0;
            object tmpValue = EMRDB.DALUse.GetSingle(strSQL);
            if (tmpValue != null && tmpValue.ToString().Length > 0)
            {
                iTmpiValue = System.Convert.ToInt32(tmpValue.ToString());
            }
            return iTmpiValue;
        }
        #endregion

        #region SqlQuote 转义单引号
        /// <summary>
        /// Doubles each single quote for use inside a SQL literal: O'Neil becomes O''Neil. Null
        /// gives "".
        /// </summary>
        private static string SqlQuote(string strValue)
        {
            if (strValue == null)
            {
                return "";
            }
            return strValue.Replace("'", "''");
        }
        #endregion

        #region  SetUserRole 设置医生角色
        /// <summary>
        /// Takes effect on the next department pick or search. Already listed rows are not
        /// re-filtered.
        /// </summary>
        public void SetUserRole(int iRole)
        {
            iMnRole = iRole;
        }
        #endregion
        #region  LocatePatient 定位
        /// <summary>
        /// Linear search comparing the text of column strName with strValue. The first match makes
        /// the grid's second column (index 1) the current cell. No match shows a message. A hidden
        /// grid does nothing.
        /// </summary>
        public void LocatePatient(string strName, string strValue)
        {
            int iRow = 0;
            if (dgvPatientList.Visible)
            {
                foreach (DataGridViewRow dr in dgvPatientList.Rows)
                {
                    if (dr.Cells[strName].Value.ToString() == strValue)
                    {
                        dgvPatientList.CurrentCell = dgvPatientList.Rows[iRow].Cells[1];
                        return;
                    }
                    iRow++;
                }
                MessageBox.Show("没有找到【" + strName + "=" + strValue + "】的记录！");
            }
        }
        #endregion
        #region setPreType(bool blType)预出院
        /// <summary>
        /// true uses the pre-discharge query. false first takes visits from the web service.
        /// </summary>
        bool blPreType = true;
        public void setPreType(bool blType)
        {
            blPreType = blType;
        }
        #endregion

        #region 组件设计器生成的代码
        /// <summary>
        /// Holds components that need disposal, such as contextMenuStrip1; Dispose releases them
        /// before the base control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and grid columns and wires the Click, PreviewKeyDown,
        /// CellFormatting, DoubleClick and Load handlers. Each column's DataPropertyName must match
        /// a query alias so the bound table fills it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle monitorCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.历史环节质控记录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblMrqcCount = new System.Windows.Forms.Label();
            this.lblCount = new System.Windows.Forms.Label();
            this.dgvPatientList = new ELBEREX.EmrSysUserCtl.CCEMRDataGridView();
            this.txtDept = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnDept = new System.Windows.Forms.Button();
            this.MrStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ISPREDISCHARGE = new System.Windows.Forms.DataGridViewCheckBoxColumn();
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
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatientList)).BeginInit();
            this.SuspendLayout();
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
            this.lblMrqcCount.Location = new System.Drawing.Point(539, 15);
            this.lblMrqcCount.Name = "lblMrqcCount";
            this.lblMrqcCount.Size = new System.Drawing.Size(59, 12);
            this.lblMrqcCount.TabIndex = 39;
            this.lblMrqcCount.Text = "质控数：0";
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.ForeColor = System.Drawing.Color.Blue;
            this.lblCount.Location = new System.Drawing.Point(449, 15);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(59, 12);
            this.lblCount.TabIndex = 40;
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
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerCellStyle.ForeColor = System.Drawing.Color.Black;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPatientList.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgvPatientList.ColumnHeadersHeight = 30;
            this.dgvPatientList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPatientList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MrStatus,
            this.ISPREDISCHARGE,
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
            this.dgvPatientList.Location = new System.Drawing.Point(8, 43);
            this.dgvPatientList.MultiSelect = false;
            this.dgvPatientList.Name = "dgvPatientList";
            this.dgvPatientList.ReadOnly = true;
            this.dgvPatientList.RowHeadersVisible = false;
            this.dgvPatientList.RowTemplate.Height = 23;
            this.dgvPatientList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPatientList.Size = new System.Drawing.Size(610, 306);
            this.dgvPatientList.TabIndex = 41;
            this.dgvPatientList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvPatientList_CellFormatting);
            this.dgvPatientList.DoubleClick += new System.EventHandler(this.dgvPatientList_DoubleClick);
            // 
            // txtDept
            // 
            this.txtDept.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.txtDept.Location = new System.Drawing.Point(127, 8);
            this.txtDept.Name = "txtDept";
            this.txtDept.ReadOnly = true;
            this.txtDept.Size = new System.Drawing.Size(113, 21);
            this.txtDept.TabIndex = 37;
            this.txtDept.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtDept_PreviewKeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 36;
            this.label2.Text = "出院科室(病房)";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(263, 6);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(71, 30);
            this.btnSearch.TabIndex = 35;
            this.btnSearch.Text = "查询(&Q)";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnDept
            // 
            this.btnDept.Location = new System.Drawing.Point(92, 8);
            this.btnDept.Name = "btnDept";
            this.btnDept.Size = new System.Drawing.Size(32, 23);
            this.btnDept.TabIndex = 38;
            this.btnDept.Text = "...";
            this.btnDept.UseVisualStyleBackColor = true;
            this.btnDept.Click += new System.EventHandler(this.btnDept_Click);
            // 
            // MrStatus
            // 
            this.MrStatus.DataPropertyName = "MrStatus";
            this.MrStatus.HeaderText = "病历状态";
            this.MrStatus.Name = "MrStatus";
            this.MrStatus.ReadOnly = true;
            this.MrStatus.Width = 40;
            // 
            // ISPREDISCHARGE
            // 
            this.ISPREDISCHARGE.DataPropertyName = "ISPREDISCHARGE";
            this.ISPREDISCHARGE.FalseValue = "0";
            this.ISPREDISCHARGE.HeaderText = "预出院质控";
            this.ISPREDISCHARGE.Name = "ISPREDISCHARGE";
            this.ISPREDISCHARGE.ReadOnly = true;
            this.ISPREDISCHARGE.TrueValue = "1";
            this.ISPREDISCHARGE.Width = 50;
            // 
            // manufactueMonitor
            // 
            this.manufactueMonitor.DataPropertyName = "manufactueMonitor";
            monitorCellStyle.ForeColor = System.Drawing.Color.Red;
            this.manufactueMonitor.DefaultCellStyle = monitorCellStyle;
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
            // UCMrQCPreDischarge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Info;
            this.Controls.Add(this.lblMrqcCount);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.dgvPatientList);
            this.Controls.Add(this.txtDept);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnDept);
            this.Name = "UCMrQCPreDischarge";
            this.Size = new System.Drawing.Size(622, 354);
            this.Load += new System.EventHandler(this.UCMrQCPreDischarge_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatientList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 历史环节质控记录ToolStripMenuItem;
        private System.Windows.Forms.Label lblMrqcCount;
        private System.Windows.Forms.Label lblCount;
        /// <summary>
        /// The grid's own type; the constructor calls RegisterExistHeaderColumn on it after the
        /// sort modes are set.
        /// </summary>
        private ELBEREX.EmrSysUserCtl.CCEMRDataGridView dgvPatientList;
        private System.Windows.Forms.TextBox txtDept;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnDept;
        private System.Windows.Forms.DataGridViewTextBoxColumn MrStatus;
        /// <summary>
        /// Check-box column bound to ISPREDISCHARGE, with TrueValue "1" and FalseValue "0".
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn ISPREDISCHARGE;
        /// <summary>
        /// Bound to the star column set during the search, shown in red.
        /// </summary>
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
        #endregion
    }
}
