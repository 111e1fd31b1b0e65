/*
 * Builds a medical-record quality-control dashboard as a WinForms user control in which two grids
 * share one area: a per-department summary and a per-patient list for one department. SetUserRole
 * stores the role and calls LoadRecord, which fills the department table through
 * getDeptPatientInHospital. Drilling down from that grid, or picking a department with btnDept,
 * writes the department code into lblDeptName.Tag, and getPatientListDataTable reads it to build
 * the patient list. Both loaders run several SQL queries per row through DALUse, show a progress
 * form while they work, and keep their results in fields so refresh and Excel export can reuse
 * them. The counters filled by the patient loader feed the lblTotal summary line.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using ELBEREX.EmrSysDAL;
using ELBEREX.EmrSysCom;
using ELBEREX.EMRMonitor;
using ELBEREX.EmrSysUserCtl;

namespace ELBEREX.MRQCWS
{
    public partial class UCMrQCWSMain : UserControl
    {
        /// <summary>
        /// Set to 1 when btnStatus_Click switches to the patient list and reset to 0 when it
        /// switches back to the department grid. btnDept_Click also opens the patient list but
        /// leaves this value unchanged.
        /// </summary>
        public int m_nFlag;
        /// <summary>
        /// Number of rows returned by the last patient-list query. Only getPatientListDataTable
        /// writes it, and it is shown as the total in lblTotal. The local variable of the same name
        /// in getDeptOnlineCountMonitor hides this field and does not change it.
        /// </summary>
        int nTotalCount;
        /// <summary>
        /// Patient-list counters, reset to zero at the start of each getPatientListDataTable call.
        /// They count patients marked ◆ for having no documents after more than 3 days, rows
        /// carrying any flag, and rows with a quality-control doctor. dgvPatientList_DoubleClick
        /// may raise nMrqcCount later without a reload.
        /// </summary>
        int nTotalUnWrite = 0, nTotalErrors = 0, nMrqcCount = 0;
        /// <summary>
        /// Role passed to SetUserRole. Any value above 0 limits both the department summary and the
        /// btnDept picker to the departments linked to the current user in user_dept; 0 shows every
        /// qualifying department. It must be set before LoadRecord runs, and SetUserRole does this
        /// in that order.
        /// </summary>
        int iMnRole;
        /// <summary>
        /// True when the configuration value read in the constructor is "1". It then adds three
        /// anaesthesia columns to the grid and makes getPatientListDataTable select and fill
        /// SHOW_MAZUI_1 to SHOW_MAZUI_3. Both places must agree, and only the constructor sets it.
        /// </summary>
        bool m_bIsShowMaZui = false;
        /// <summary>
        /// True when its configuration value is "1". When false, the constructor removes the
        /// MRQC_MODIFY_NUM grid column, and the patient query neither selects nor fills that
        /// column.
        /// </summary>
        bool m_bMrqcModifyNum = false; //质控医师修改病历份数
        /// <summary>
        /// Department summary last built by getDeptPatientInHospital. It is bound to dgvDeptTotal
        /// and reused by btnExcel_Click as the export source.
        /// </summary>
        private DataTable objTableDeptTotal = new DataTable();
        /// <summary>
        /// Patient list last built for the department in lblDeptName.Tag. It is bound through its
        /// DefaultView so the BED_LABEL sort applies to the grid.
        /// </summary>
        private DataTable objTablePatientList = new DataTable();

        /// <summary>
        /// Adjusts the designer-built patient grid from three goal_setting_table values before any
        /// data is loaded. A setting counts as on only when its stored value is exactly "1"; a
        /// missing row leaves it off.
        /// </summary>
        public UCMrQCWSMain()
        {
            InitializeComponent();
            // Called right after InitializeComponent, when dgvDeptTotal has its full designer
            // column set. That grid's columns are not changed anywhere afterwards.
            dgvDeptTotal.RegisterExistHeaderColumn();
            string strSQL = "";
            strSQL = "select SETTINGVALUE from goal_setting_table where SETTINGID='20090925P001'";
            object obj;
            obj = DALUse.GetSingle(strSQL);
            if (obj != null)
            {
                if (obj.ToString() == "1")
                {
                    m_bIsShowMaZui = true;
                }
            }
            if (m_bIsShowMaZui)
            {
                int iColIndex;
                // Each added column binds through DataPropertyName to a column that
                // getPatientListDataTable adds only when m_bIsShowMaZui is true. All three show
                // the same value per row (see FunGetShowMaZui).
                iColIndex = dgvPatientList.Columns.Add("PatiListMaZui1", "术前麻醉医师查看病人记录");
                dgvPatientList.Columns[iColIndex].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvPatientList.Columns[iColIndex].DataPropertyName = "SHOW_MAZUI_1";
                dgvPatientList.Columns[iColIndex].Width = 60;
                dgvPatientList.Columns[iColIndex].Visible = true;
                iColIndex = dgvPatientList.Columns.Add("PatiListMaZui2", "麻醉知情同意书");
                dgvPatientList.Columns[iColIndex].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvPatientList.Columns[iColIndex].DataPropertyName = "SHOW_MAZUI_2";
                dgvPatientList.Columns[iColIndex].Width = 60;
                dgvPatientList.Columns[iColIndex].Visible = true;
                iColIndex = dgvPatientList.Columns.Add("PatiListMaZui3", "麻醉记录");
                dgvPatientList.Columns[iColIndex].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvPatientList.Columns[iColIndex].DataPropertyName = "SHOW_MAZUI_3";
                dgvPatientList.Columns[iColIndex].Width = 60;
                dgvPatientList.Columns[iColIndex].Visible = true;
            }
            strSQL = "select SETTINGVALUE from goal_setting_table where SETTINGID='20100107P001'";
            //质控医师修改病历份数
            obj = DALUse.GetSingle(strSQL);
            if (obj != null)
            {
                if (obj.ToString() == "1")
                {
                    m_bMrqcModifyNum = true;
                }
            }
            if (!m_bMrqcModifyNum)
            {
                // Index 1 is MRQC_MODIFY_NUM in the designer order, with ErrorFlag at 0. The
                // anaesthesia columns were appended at the end, so adding them does not shift
                // index 1. Removing this column moves PATIENT_ID to index 1, which LocatePatient
                // uses.
                dgvPatientList.Columns.RemoveAt(1);
            }
            strSQL = "select SETTINGVALUE from goal_setting_table where SETTINGID='20100303P001'";
            //质控列表排序
            obj = DALUse.GetSingle(strSQL);
            if (obj != null)
            {
                if (obj.ToString() == "1")
                {
                    // Makes every patient column sortable by a header click, including the added
                    // anaesthesia columns. With the setting off, columns keep their designer sort
                    // modes, and several of those are NotSortable.
                    for (int i = 0; i < dgvPatientList.Columns.Count; i++)
                    {
                        dgvPatientList.Columns[i].SortMode = DataGridViewColumnSortMode.Automatic;
                    }
                }
            }
            // Registered last, after columns have been added, removed and given sort modes, so it
            // receives the final column set of the patient grid.
            dgvPatientList.RegisterExistHeaderColumn();
        }
        /// <summary>
        /// Runs a single-value query and returns the result as an int. A null result, or one whose
        /// text is empty (such as a database NULL from sum over no rows), becomes 0; "12" becomes
        /// 12. Text that is not a whole number, such as "3.5", makes Convert.ToInt32 throw, and the
        /// exception reaches the caller.
        /// </summary>
        int getSingleIntValue(string strSQL)
        {
            object obj = DALUse.GetSingle(strSQL);
            if (obj != null)
            {
                if (obj.ToString().Length > 0)
                {
                    return Convert.ToInt32(obj.ToString());
                }
            }
            return 0;
        }
        /// <summary>
        /// Works like getSingleIntValue but parses a double, so "12.5" gives 12.5 and a null or
        /// empty result gives 0.0. It is used for summed deduction scores.
        /// </summary>
        double getSingleDoubleValue(string strSQL)
        {
            object obj = DALUse.GetSingle(strSQL);
            if (obj != null)
            {
                if (obj.ToString().Length > 0)
                {
                    return Convert.ToDouble(obj.ToString());
                }
            }
            return 0.0;
        }
        //SQL文本值转义
        static string SqlText(string strValue)
        {
            // Null becomes an empty string, so concatenating it into SQL still produces a quoted
            // empty literal.
            if (strValue == null)
                return "";
            // Doubles each single quote so the value stays inside its SQL string literal: a'b
            // becomes a''b. Every value placed between quotes in this class goes through here.
            // Numeric visit IDs are appended unquoted and do not pass through it.
            return strValue.Replace("'", "''");
        }
        //得到科室在院人数
        DataTable getDeptPatientInHospital()
        {
            //获取科室在院人数
            frmLoadProgress frmPro = new frmLoadProgress();
            // The progress form is shown before the first query and closed just before returning.
            // Its range is set to the row count + 1 so the final step stands for the total row.
            frmPro.Show();
            frmPro.setTipText("正在统计质控汇总数据,请稍候...");
            frmPro.Refresh();
            DataTable dataTable = new DataTable();
            DataSet dataSet = new DataSet();
            // Base query: one row per inpatient department with electronic records enabled,
            // holding its in-hospital patient count. The other figures start as placeholder zeros
            // so the DataTable already has columns with the grid's DataPropertyName names for the
            // loop to fill. TOTAL_SCORE starts as 0.0 so that column holds fractions.
            string strSQL = "SELECT distinct 0 as TOTAL_INDEX, a.DEPT_CODE,a.DEPT_NAME as TOTAL_DEPT_NAME,count(b.PATIENT_ID) as TOTAL_INHOSPITAL, ";
            strSQL += "0 as  TOTAL_BEDS,0 as TOTAL_DANGE,0 as TOTAL_TIMEOUT,0 as ALL_CHECKED,0 as TOTAL_CHECKED,0.0 as TOTAL_SCORE,0 as TOTAL_DIAGNOSIS,0 as TOTAL_WRITEFILES,0 as TOTAL_UNWRITETIMES,a.DISPLAY_ORDER ";
            strSQL += " FROM DEPT_DICT a,PATS_IN_HOSPITAL b ";
            strSQL += " WHERE  " + DBCustomFunctionUse.GetJoinString("a.DEPT_CODE", "b.DEPT_CODE") + " AND a.OUTP_OR_INP=1 AND a.DEPT_EMR=1 ";        //质控登录，筛选出能质控的科室
            // With a department role, only the departments listed for the current user in
            // user_dept are summarised.
            if (iMnRole > 0)    //科室质控
                strSQL += " AND  (a.DEPT_CODE in(select user_dept from user_dept where user_id='" + SqlText(EmrSysPubVar.getUserID()) + "') ) ";
            strSQL += " GROUP BY  a.DEPT_CODE,a.DEPT_NAME,a.DISPLAY_ORDER ";
            // DISPLAY_ORDER sets the row order, and that order is also how TOTAL_INDEX is numbered
            // below.
            strSQL += " ORDER BY  a.DISPLAY_ORDER ";
            dataSet = DALUse.Query(strSQL);
            // If the query returns no table, an empty DataTable is returned and no total row is
            // added.
            if (dataSet.Tables.Count > 0)
            {
                dataTable = dataSet.Tables[0];
                int nIndex = 1;
                frmPro.setRange(0, dataTable.Rows.Count + 1);
                // Running totals across departments. Only the weighted score in the total row uses
                // them; the other total-row figures are summed with Compute.
                int nCheckedErrorTotal = 0, nAllChecked = 0;
                double nCheckedScoreTotal = 0;
                try
                {
                    // Each department needs several separate queries. An exception not caught
                    // inside the loop ends it, leaving the remaining departments at their
                    // placeholder zeros. A message box is shown, and the total row is still built.
                    foreach (DataRow myRow in dataTable.Rows)
                    {
                        frmPro.setPos(nIndex);
                        int nValue = 0;
                        string strDeptCode = myRow["DEPT_CODE"].ToString();
                        myRow["TOTAL_INDEX"] = nIndex;
                        //床位数
                        nValue = 0;
                        strSQL = "SELECT TOTAL_BED_NUM as TOTAL_DISCHARGE ";
                        strSQL += " FROM DEPT_DICT ";
                        strSQL += " WHERE   DEPT_CODE='" + SqlText(strDeptCode) + "'";
                        object obj = DALUse.GetSingle(strSQL);
                        // TOTAL_BED_NUM is parsed directly. A database NULL gives empty text,
                        // which Convert.ToInt32 rejects, and the outer catch then handles the
                        // exception.
                        if (obj != null)
                        {
                            nValue = Convert.ToInt32(obj.ToString());
                        }
                        myRow["TOTAL_BEDS"] = nValue;
                        //危重人数
                        nValue = 0;
                        strSQL = "SELECT count(PATIENT_ID) as TOTAL_DANGE ";
                        strSQL += " FROM PATS_IN_HOSPITAL ";
                        strSQL += " WHERE   DEPT_CODE='" + SqlText(strDeptCode) + "' ";
                        // Critically ill count: every in-hospital patient whose PATIENT_CONDITION
                        // is not '一般'. Rows with a NULL condition fail the <> comparison in SQL
                        // and are not counted.
                        strSQL += " AND PATIENT_CONDITION<>'一般' ";
                        myRow["TOTAL_DANGE"] = getSingleIntValue(strSQL);
                        //时限缺陷数
                        strSQL = "select count(distinct a.patient_id) as totalCount from PATS_IN_HOSPITAL a, emr_online_monitor b ";
                        // A monitor item is overdue when it has a positive leave_time and one of
                        // two cases holds. Either it is neither stopped nor completed and its
                        // end_date has passed on the server clock, or it is stopped or completed
                        // and its end_date is earlier than completed_date. Items listed in
                        // EMR_MONITOR_WRITES_ITEM_DICT are excluded here; the patient list counts
                        // them separately as unwritten items.
                        strSQL += " where leave_time>0 and ((((STOP_DATE is null) AND (COMPLETED_DATE is null)) and (end_date<" + DBCustomFunctionUse.ServerNowFunctionName() + ")) or (((COMPLETED_DATE is not null) OR (STOP_DATE is not null)) and (end_date<completed_date))) ";
                        strSQL += " and a.PATIENT_ID=b.PATIENT_ID  AND a.VISIT_ID=b.VISIT_ID ";
                        strSQL += " and a.DEPT_CODE= '" + SqlText(strDeptCode) + "'";
                        strSQL += " AND ITEM_CODE NOT IN (SELECT ITEM_CODE FROM EMR_MONITOR_WRITES_ITEM_DICT)";
                        // Grouping by patient returns one row per patient with at least one
                        // overdue item, so the row count below is a number of patients, not items.
                        // Two patients with 3 and 1 overdue items give 2.
                        strSQL += " group by a.PATIENT_ID";
                        try
                        {
                            DataSet dataset = DALUse.Query(strSQL);
                            if (dataset.Tables[0].Rows.Count > 0)
                            {
                                myRow["TOTAL_TIMEOUT"] = dataset.Tables[0].Rows.Count;
                            }
                            else
                                myRow["TOTAL_TIMEOUT"] = 0;
                        }
                        catch (Exception ex) { myRow["TOTAL_TIMEOUT"] = 0; MessageBox.Show(ex.Message); }
                        //已抽查

                        //科室质控
                        //上面的SQL语句中的pat_visit表中的DEPT_CODE由原来的出院子科室现改为现在的行政科室
                        //与发起质控申请时的完全一致 

                        strSQL = "select count(distinct a.patient_id) as totalCount from PAT_VISIT a,PATS_IN_HOSPITAL b where  ";
                        strSQL += " a.PATIENT_ID=b.PATIENT_ID  AND a.VISIT_ID=b.VISIT_ID ";
                        strSQL += " and b.DEPT_CODE= '" + SqlText(strDeptCode) + "' and a.mrqc_doct_id is not null ";
                        strSQL += " group by a.patient_id";
                        // Patients whose visit already has a quality-control doctor in PAT_VISIT.
                        // Again, the grouped row count is the patient count.
                        DataSet dataset2 = DALUse.Query(strSQL);
                        if (dataset2.Tables[0].Rows.Count > 0)
                        {
                            myRow["ALL_CHECKED"] = dataset2.Tables[0].Rows.Count;
                        }
                        else
                            myRow["ALL_CHECKED"] = 0;
                        nAllChecked += Convert.ToInt32(myRow["ALL_CHECKED"].ToString());
                        strSQL = "select count(distinct a.patient_id) as totalCount from EMR_ERROR_DETAIL_MASTER a,PATS_IN_HOSPITAL b where  ";
                        strSQL += " a.PATIENT_ID=b.PATIENT_ID  AND a.VISIT_ID=b.VISIT_ID ";
                        strSQL += " and b.DEPT_CODE= '" + SqlText(strDeptCode) + "'";
                        strSQL += " group by a.patient_id";
                        // Patients with at least one record in EMR_ERROR_DETAIL_MASTER, counted by
                        // grouped rows. This count is the divisor of the department's average
                        // score.
                        DataSet dataset1 = DALUse.Query(strSQL);
                        if (dataset1.Tables[0].Rows.Count > 0)
                        {
                            myRow["TOTAL_CHECKED"] = dataset1.Tables[0].Rows.Count;
                        }
                        else
                            myRow["TOTAL_CHECKED"] = 0;
                        // Added to nCheckedErrorTotal for the weighted average in the total row.
                        nCheckedErrorTotal += Convert.ToInt32(myRow["TOTAL_CHECKED"].ToString());
                        //缺陷总分
                        //未系统化计算的结果
                        strSQL = "select sum(ERROR_TOTAL_SCORE) as totalCount from EMR_ERROR_DETAIL a,PATS_IN_HOSPITAL b where  ";
                        strSQL += " a.PATIENT_ID=b.PATIENT_ID  AND a.VISIT_ID=b.VISIT_ID ";
                        strSQL += " and b.DEPT_CODE= '" + SqlText(strDeptCode) + "'";
                        // TOTAL_SCORE first holds the department's summed deductions, formatted to
                        // two decimals. That raw sum is added to nCheckedScoreTotal before the
                        // cell is replaced.
                        myRow["TOTAL_SCORE"] = string.Format("{0:F2}", getSingleDoubleValue(strSQL));
                        nCheckedScoreTotal += Convert.ToDouble(myRow["TOTAL_SCORE"].ToString());
                        // When patients have been checked, the sum becomes an average score out of
                        // 100: 4 patients with 30 points of deductions give (400 - 30) / 4 =
                        // 92.50. When none have been checked, the cell keeps the raw sum, normally
                        // 0.00, and no division by zero happens.
                        if (Convert.ToInt32(myRow["TOTAL_CHECKED"].ToString()) > 0)
                            myRow["TOTAL_SCORE"] = string.Format("{0:F2}", (100 * Convert.ToInt32(myRow["TOTAL_CHECKED"].ToString()) - Convert.ToDouble(myRow["TOTAL_SCORE"].ToString())) / Convert.ToInt32(myRow["TOTAL_CHECKED"].ToString()));
                        //未完成明细
                        strSQL = "select count(a.patient_id) as totalCount from PAT_VISIT a,PATS_IN_HOSPITAL b where  ";
                        strSQL += " a.PATIENT_ID=b.PATIENT_ID  AND a.VISIT_ID=b.VISIT_ID  AND (a.DIAGNOSIS_DATE  is null) ";
                        strSQL += " and b.DEPT_CODE= '" + SqlText(strDeptCode) + "'";
                        // Visits of in-hospital patients in this department that still have no
                        // DIAGNOSIS_DATE.
                        myRow["TOTAL_DIAGNOSIS"] = getSingleIntValue(strSQL);
                        //N日未书写病历人数
                        strSQL = "select count(patient_id) as totalCount ";
                        strSQL += "   from PATS_IN_HOSPITAL b ";
                        strSQL += "  where DEPT_CODE =  '" + SqlText(strDeptCode) + "' ";
                        // Counts patients admitted more than 3 days before the server time who
                        // have no mr_file_index record for their current visit. DateAdd and
                        // ServerNowFunctionName supply the date arithmetic and the current time
                        // inside the SQL.
                        strSQL += "    AND ((" + DBCustomFunctionUse.DateAdd("b.ADMISSION_DATE_TIME", 3) + ") < " + DBCustomFunctionUse.ServerNowFunctionName() + ") ";
                        strSQL += "    AND patient_id not in (select distinct a.patient_id  ";
                        strSQL += "          from mr_file_index a, PATS_IN_HOSPITAL b  ";
                        strSQL += "  where a.PATIENT_ID = b.PATIENT_ID ";
                        strSQL += "    AND a.VISIT_ID = b.VISIT_ID ";
                        strSQL += "    and b.DEPT_CODE =  '" + SqlText(strDeptCode) + "' ";
                        strSQL += "    group by a.PATIENT_ID) ";
                        myRow["TOTAL_WRITEFILES"] = getSingleIntValue(strSQL);

                        //未书写病历次数
                        try
                        {
                            // Number of patients with at least one shortfall in periodic writing;
                            // see getDeptOnlineCountMonitor. Its own catch stops one failing
                            // department from ending the loop, and that department keeps the
                            // placeholder 0.
                            myRow["TOTAL_UNWRITETIMES"] = getDeptOnlineCountMonitor(strDeptCode);
                        }
                        catch (Exception ex) { MessageBox.Show(ex.Message); }
                        // nIndex serves as both the 1-based TOTAL_INDEX and the progress position.
                        nIndex++;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                frmPro.setPos(nIndex);
                {
                    DataRow myRow;
                    // The total row is created but not yet added, so each Compute below sums only
                    // department rows. On a table with no rows, Compute returns DBNull, whose text
                    // is empty, hence the fallback to "0".
                    myRow = dataTable.NewRow();
                    // DEPT_CODE "000" marks the total row, and its TOTAL_INDEX is left empty.
                    myRow["DEPT_CODE"] = "000";
                    myRow["TOTAL_DEPT_NAME"] = "总计";
                    myRow["TOTAL_INHOSPITAL"] = Convert.ToInt32(dataTable.Compute("sum(TOTAL_INHOSPITAL)", "").ToString().Equals("") ? "0" : dataTable.Compute("sum(TOTAL_INHOSPITAL)", "").ToString());
                    myRow["TOTAL_TIMEOUT"] = Convert.ToInt32(dataTable.Compute("sum(TOTAL_TIMEOUT)", "").ToString().Equals("") ? "0" : dataTable.Compute("sum(TOTAL_TIMEOUT)", "").ToString());
                    myRow["TOTAL_BEDS"] = Convert.ToInt32(dataTable.Compute("sum(TOTAL_BEDS)", "").ToString().Equals("") ? "0" : dataTable.Compute("sum(TOTAL_BEDS)", "").ToString());
                    myRow["TOTAL_DANGE"] = Convert.ToInt32(dataTable.Compute("sum(TOTAL_DANGE)", "").ToString().Equals("") ? "0" : dataTable.Compute("sum(TOTAL_DANGE)", "").ToString());
                    myRow["TOTAL_CHECKED"] = Convert.ToInt32(dataTable.Compute("sum(TOTAL_CHECKED)", "").ToString().Equals("") ? "0" : dataTable.Compute("sum(TOTAL_CHECKED)", "").ToString());
                    myRow["ALL_CHECKED"] = Convert.ToInt32(dataTable.Compute("sum(ALL_CHECKED)", "").ToString().Equals("") ? "0" : dataTable.Compute("sum(ALL_CHECKED)", "").ToString());
                    myRow["TOTAL_SCORE"] = 0;
                    // The total score is weighted by patients rather than averaging the department
                    // averages. Departments with 2 patients and 10 points and with 3 patients and
                    // 30 points give (500 - 40) / 5 = 92.00. With no checked patients it stays 0.
                    if (nCheckedErrorTotal > 0)
                        myRow["TOTAL_SCORE"] = string.Format("{0:F2}", (100 * nCheckedErrorTotal - nCheckedScoreTotal) / nCheckedErrorTotal);
                    myRow["TOTAL_DIAGNOSIS"] = Convert.ToInt32(dataTable.Compute("sum(TOTAL_DIAGNOSIS)", "").ToString().Equals("") ? "0" : dataTable.Compute("sum(TOTAL_DIAGNOSIS)", "").ToString());
                    myRow["TOTAL_WRITEFILES"] = Convert.ToInt32(dataTable.Compute("sum(TOTAL_WRITEFILES)", "").ToString().Equals("") ? "0" : dataTable.Compute("sum(TOTAL_WRITEFILES)", "").ToString());
                    myRow["TOTAL_UNWRITETIMES"] = Convert.ToInt32(dataTable.Compute("sum(TOTAL_UNWRITETIMES)", "").ToString().Equals("") ? "0" : dataTable.Compute("sum(TOTAL_UNWRITETIMES)", "").ToString());

                    // Inserted at position 0, so the total row appears first. btnStatus_Click does
                    // not drill down from row index 0.
                    dataTable.Rows.InsertAt(myRow, 0);
                }
            }
            frmPro.Close();
            return dataTable;
        }
        /// <summary>
        /// Alternative department summary with the same columns and total row as
        /// getDeptPatientInHospital. It differs in several ways. It never applies the iMnRole
        /// department filter. It reads the timeout, checked and error counts as one sum(count(...))
        /// value through getSingleIntValue instead of counting returned rows. It starts TOTAL_SCORE
        /// as an integer 0. It discards exceptions from the timeout and writing-count steps instead
        /// of showing them.
        /// </summary>
        DataTable getDeptPatientInHospitalbakeup()
        {
            //获取科室在院人数
            frmLoadProgress frmPro = new frmLoadProgress();
            frmPro.Show();
            frmPro.setTipText("正在统计质控汇总数据,请稍候...");
            frmPro.Refresh();
            DataTable dataTable = new DataTable();
            DataSet dataSet = new DataSet();
            string strSQL = "SELECT distinct 0 as TOTAL_INDEX, a.DEPT_CODE,a.DEPT_NAME as TOTAL_DEPT_NAME,count(b.PATIENT_ID) as TOTAL_INHOSPITAL, ";
            strSQL += "0 as  TOTAL_BEDS,0 as TOTAL_DANGE,0 as TOTAL_TIMEOUT,0 as ALL_CHECKED,0 as TOTAL_CHECKED,0 as TOTAL_SCORE,0 as TOTAL_DIAGNOSIS,0 as TOTAL_WRITEFILES,0 as TOTAL_UNWRITETIMES,a.DISPLAY_ORDER ";
            strSQL += " FROM DEPT_DICT a,PATS_IN_HOSPITAL b ";
            strSQL += " WHERE  " + DBCustomFunctionUse.GetJoinString("a.DEPT_CODE", "b.DEPT_CODE") + " AND a.OUTP_OR_INP=1 AND a.DEPT_EMR=1 ";
            strSQL += " GROUP BY  a.DEPT_CODE,a.DEPT_NAME,a.DISPLAY_ORDER ";
            strSQL += " ORDER BY  a.DISPLAY_ORDER ";
            dataSet = DALUse.Query(strSQL);
            if (dataSet.Tables.Count > 0)
            {
                dataTable = dataSet.Tables[0];
                int nIndex = 1;
                frmPro.setRange(0, dataTable.Rows.Count + 1);
                int nCheckedErrorTotal = 0, nAllChecked = 0;
                double nCheckedScoreTotal = 0;
                try
                {
                    foreach (DataRow myRow in dataTable.Rows)
                    {
                        frmPro.setPos(nIndex);
                        int nValue = 0;
                        string strDeptCode = myRow["DEPT_CODE"].ToString();
                        myRow["TOTAL_INDEX"] = nIndex;
                        //床位数
                        nValue = 0;
                        strSQL = "SELECT TOTAL_BED_NUM as TOTAL_DISCHARGE ";
                        strSQL += " FROM DEPT_DICT ";
                        strSQL += " WHERE   DEPT_CODE='" + SqlText(strDeptCode) + "'";
                        object obj = DALUse.GetSingle(strSQL);
                        if (obj != null)
                        {
                            nValue = Convert.ToInt32(obj.ToString());
                        }
                        myRow["TOTAL_BEDS"] = nValue;
                        //危重人数
                        nValue = 0;
                        strSQL = "SELECT count(PATIENT_ID) as TOTAL_DANGE ";
                        strSQL += " FROM PATS_IN_HOSPITAL ";
                        strSQL += " WHERE   DEPT_CODE='" + SqlText(strDeptCode) + "' ";
                        strSQL += " AND PATIENT_CONDITION<>'一般' ";
                        myRow["TOTAL_DANGE"] = getSingleIntValue(strSQL);
                        //时限缺陷数
                        strSQL = "select sum(count(distinct a.patient_id)) as totalCount from PATS_IN_HOSPITAL a, emr_online_monitor b ";
                        strSQL += " where leave_time>0 and ((((STOP_DATE is null) AND (COMPLETED_DATE is null)) and (end_date<" + DBCustomFunctionUse.ServerNowFunctionName() + ")) or (((COMPLETED_DATE is not null) OR (STOP_DATE is not null)) and (end_date<completed_date))) ";
                        strSQL += " and a.PATIENT_ID=b.PATIENT_ID  AND a.VISIT_ID=b.VISIT_ID ";
                        strSQL += " and a.DEPT_CODE= '" + SqlText(strDeptCode) + "'";
                        strSQL += " AND ITEM_CODE NOT IN (SELECT ITEM_CODE FROM EMR_MONITOR_WRITES_ITEM_DICT)";
                        strSQL += " group by a.PATIENT_ID";
                        try
                        {
                            // Any exception is discarded, leaving the placeholder 0 for this
                            // department.
                            myRow["TOTAL_TIMEOUT"] = getSingleIntValue(strSQL);
                        }
                        catch (Exception ex) { ex.ToString(); }

                        //科室质控
                        //上面的SQL语句中的pat_visit表中的DEPT_CODE由原来的出院子科室现改为现在的行政科室
                        //与发起质控申请时的完全一致 

                        strSQL = "select sum(count(distinct a.patient_id)) as totalCount from PAT_VISIT a,PATS_IN_HOSPITAL b where  ";
                        strSQL += " a.PATIENT_ID=b.PATIENT_ID  AND a.VISIT_ID=b.VISIT_ID ";
                        strSQL += " and b.DEPT_CODE= '" + SqlText(strDeptCode) + "' and a.mrqc_doct_id is not null ";
                        strSQL += " group by a.patient_id";
                        myRow["ALL_CHECKED"] = getSingleIntValue(strSQL);
                        nAllChecked += Convert.ToInt32(myRow["ALL_CHECKED"].ToString());
                        //已抽查有缺陷
                        strSQL = "select sum(count(distinct a.patient_id)) as totalCount from EMR_ERROR_DETAIL_MASTER a,PATS_IN_HOSPITAL b where  ";
                        strSQL += " a.PATIENT_ID=b.PATIENT_ID  AND a.VISIT_ID=b.VISIT_ID ";
                        strSQL += " and b.DEPT_CODE= '" + SqlText(strDeptCode) + "'";
                        strSQL += " group by a.patient_id";
                        myRow["TOTAL_CHECKED"] = getSingleIntValue(strSQL);
                        nCheckedErrorTotal += Convert.ToInt32(myRow["TOTAL_CHECKED"].ToString());
                        //缺陷总分
                        //未系统化计算的结果
                        strSQL = "select sum(ERROR_TOTAL_SCORE) as totalCount from EMR_ERROR_DETAIL a,PATS_IN_HOSPITAL b where  ";
                        strSQL += " a.PATIENT_ID=b.PATIENT_ID  AND a.VISIT_ID=b.VISIT_ID ";
                        strSQL += " and b.DEPT_CODE= '" + SqlText(strDeptCode) + "'";
                        myRow["TOTAL_SCORE"] = string.Format("{0:F2}", getSingleDoubleValue(strSQL));
                        nCheckedScoreTotal += Convert.ToDouble(myRow["TOTAL_SCORE"].ToString());
                        if (Convert.ToInt32(myRow["TOTAL_CHECKED"].ToString()) > 0)
                            myRow["TOTAL_SCORE"] = string.Format("{0:F2}", (100 * Convert.ToInt32(myRow["TOTAL_CHECKED"].ToString()) - Convert.ToDouble(myRow["TOTAL_SCORE"].ToString())) / Convert.ToInt32(myRow["TOTAL_CHECKED"].ToString()));
                        //未完成明细
                        strSQL = "select count(a.patient_id) as totalCount from PAT_VISIT a,PATS_IN_HOSPITAL b where  ";
                        strSQL += " a.PATIENT_ID=b.PATIENT_ID  AND a.VISIT_ID=b.VISIT_ID  AND (a.DIAGNOSIS_DATE  is null) ";
                        strSQL += " and b.DEPT_CODE= '" + SqlText(strDeptCode) + "'";
                        myRow["TOTAL_DIAGNOSIS"] = getSingleIntValue(strSQL);
                        //N日未书写病历人数
                        strSQL = "select count(patient_id) as totalCount ";
                        strSQL += "   from PATS_IN_HOSPITAL b ";
                        strSQL += "  where DEPT_CODE =  '" + SqlText(strDeptCode) + "' ";
                        strSQL += "    AND ((" + DBCustomFunctionUse.DateAdd("b.ADMISSION_DATE_TIME", 3) + ") < " + DBCustomFunctionUse.ServerNowFunctionName() + ") ";
                        strSQL += "    AND patient_id not in (select distinct a.patient_id  ";
                        strSQL += "          from mr_file_index a, PATS_IN_HOSPITAL b  ";
                        strSQL += "  where a.PATIENT_ID = b.PATIENT_ID ";
                        strSQL += "    AND a.VISIT_ID = b.VISIT_ID ";
                        strSQL += "    and b.DEPT_CODE =  '" + SqlText(strDeptCode) + "' ";
                        strSQL += "    group by a.PATIENT_ID) ";
                        myRow["TOTAL_WRITEFILES"] = getSingleIntValue(strSQL);

                        //未书写病历次数
                        try
                        {
                            // Failures here are also discarded without a message.
                            myRow["TOTAL_UNWRITETIMES"] = getDeptOnlineCountMonitor(strDeptCode);
                        }
                        catch (Exception ex) { ex.ToString(); }
                        nIndex++;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                frmPro.setPos(nIndex);
                {
                    DataRow myRow;
                    myRow = dataTable.NewRow();
                    myRow["DEPT_CODE"] = "000";
                    myRow["TOTAL_DEPT_NAME"] = "总计";
                    myRow["TOTAL_INHOSPITAL"] = Convert.ToInt32(dataTable.Compute("sum(TOTAL_INHOSPITAL)", "").ToString().Equals("") ? "0" : dataTable.Compute("sum(TOTAL_INHOSPITAL)", "").ToString());
                    myRow["TOTAL_TIMEOUT"] = Convert.ToInt32(dataTable.Compute("sum(TOTAL_TIMEOUT)", "").ToString().Equals("") ? "0" : dataTable.Compute("sum(TOTAL_TIMEOUT)", "").ToString());
                    myRow["TOTAL_BEDS"] = Convert.ToInt32(dataTable.Compute("sum(TOTAL_BEDS)", "").ToString().Equals("") ? "0" : dataTable.Compute("sum(TOTAL_BEDS)", "").ToString());
                    myRow["TOTAL_DANGE"] = Convert.ToInt32(dataTable.Compute("sum(TOTAL_DANGE)", "").ToString().Equals("") ? "0" : dataTable.Compute("sum(TOTAL_DANGE)", "").ToString());
                    myRow["TOTAL_CHECKED"] = Convert.ToInt32(dataTable.Compute("sum(TOTAL_CHECKED)", "").ToString().Equals("") ? "0" : dataTable.Compute("sum(TOTAL_CHECKED)", "").ToString());
                    myRow["ALL_CHECKED"] = Convert.ToInt32(dataTable.Compute("sum(ALL_CHECKED)", "").ToString().Equals("") ? "0" : dataTable.Compute("sum(ALL_CHECKED)", "").ToString());
                    myRow["TOTAL_SCORE"] = 0;
                    if (nCheckedErrorTotal > 0)
                        myRow["TOTAL_SCORE"] = string.Format("{0:F2}", (100 * nCheckedErrorTotal - nCheckedScoreTotal) / nCheckedErrorTotal);
                    myRow["TOTAL_DIAGNOSIS"] = Convert.ToInt32(dataTable.Compute("sum(TOTAL_DIAGNOSIS)", "").ToString().Equals("") ? "0" : dataTable.Compute("sum(TOTAL_DIAGNOSIS)", "").ToString());
                    myRow["TOTAL_WRITEFILES"] = Convert.ToInt32(dataTable.Compute("sum(TOTAL_WRITEFILES)", "").ToString().Equals("") ? "0" : dataTable.Compute("sum(TOTAL_WRITEFILES)", "").ToString());
                    myRow["TOTAL_UNWRITETIMES"] = Convert.ToInt32(dataTable.Compute("sum(TOTAL_UNWRITETIMES)", "").ToString().Equals("") ? "0" : dataTable.Compute("sum(TOTAL_UNWRITETIMES)", "").ToString());

                    dataTable.Rows.InsertAt(myRow, 0);
                }
            }
            frmPro.Close();
            return dataTable;
        }

        //获取科室超时未书写次数
        int getDeptOnlineCountMonitor(string strDeptCode)
        {
            // Counts patients, not missing documents, in the department: each in-hospital patient
            // whose getPatientOnlineCountMonitor result is above 0 adds 1. Shortfalls of 2, 0 and
            // 5 for three patients give 2. The local nTotalCount hides the field of the same name.
            DataTable dataTable = new DataTable();
            DataSet dataSet = new DataSet();
            string strSQL;
            int nTotalCount = 0;
            strSQL = "SELECT * FROM  PATS_IN_HOSPITAL WHERE DEPT_CODE='" + SqlText(strDeptCode) + "'";
            dataSet = DALUse.Query(strSQL);
            if (dataSet.Tables.Count > 0)
            {
                dataTable = dataSet.Tables[0];
                if (dataTable != null)
                {
                    foreach (DataRow myRow in dataTable.Rows)
                    {
                        // VISIT_ID goes through Convert.ToInt32, so a null visit throws to the
                        // caller. Inside getDeptPatientInHospital, that caller's per-department
                        // catch handles it.
                        if (getPatientOnlineCountMonitor(myRow["PATIENT_ID"].ToString(), Convert.ToInt32(myRow["VISIT_ID"].ToString())) > 0)
                        {
                            nTotalCount += 1;
                        }
                    }
                }
            }
            return nTotalCount;
        }
        /// <summary>
        /// Sums how many expected periodic documents are still missing across the patient's
        /// monitoring periods. Each row of the table from EMRMonitorDAL must carry DAYS_SPAN,
        /// WRITE_TIMES, START_DATE, END_DATE and ITEM_CODE, plus the three write-count columns this
        /// loop fills in.
        /// </summary>
        int getPatientOnlineCountMonitor(string strPatientID, int nVisitID)
        {
            int nUnfinishedCount = 0;
            //获取患者监控时限
            DataTable dataTable = EMRMonitorDAL.getPatientOnlineCountMonitor(strPatientID, nVisitID, "");  //获取患者监控时段
            if (dataTable.Rows.Count > 0)
            {
                // Server time is read once, so every open-ended period in this call is measured
                // against the same moment.
                DateTime ServerNow = EmrSysPubFunction.getServerNow();
                int i = 1;
                int nDays, nWriteTimes;
                int lPatientDays;
                string strSQL;
                object obj;
                foreach (DataRow myRow in dataTable.Rows)
                {
                    lPatientDays = 0;
                    nDays = Convert.ToInt32(myRow["DAYS_SPAN"].ToString());
                    nWriteTimes = Convert.ToInt32(myRow["WRITE_TIMES"].ToString());
                    // A period with no END_DATE is still running and is measured up to now.
                    if (myRow["END_DATE"] != DBNull.Value)
                        lPatientDays = EmrSysPubFunction.GetBetweenDays(Convert.ToDateTime(myRow["START_DATE"].ToString()), Convert.ToDateTime(myRow["END_DATE"].ToString()));
                    else
                        lPatientDays = EmrSysPubFunction.GetBetweenDays(Convert.ToDateTime(myRow["START_DATE"].ToString()), ServerNow);
                    // Integer division happens before the multiplication, so only whole spans
                    // count. 10 days with a span of 3 and 1 write per span give 10 / 3 * 1 = 3,
                    // and 2 days give 0. A DAYS_SPAN of 0 throws DivideByZeroException.
                    myRow["TOTAL_WRITE_TIMES"] = lPatientDays / nDays * nWriteTimes;

                    //获取病人实际书写次数
                    strSQL = "SELECT COUNT(FILE_NO) AS FINISHED_WRITE_TIMES FROM MR_FILE_INDEX a,MR_TEMPLET_INDEX b";

                    strSQL += " WHERE PATIENT_ID='" + SqlText(strPatientID) + "' AND VISIT_ID=" + nVisitID;
                    // Actual writes are this visit's documents whose template MONITOR_CODE is
                    // mapped to the period's ITEM_CODE in EMR_MONITOR_COUNT_VS_ITEM_DICT.
                    strSQL += " AND a.MR_CODE=b.MR_CODE AND (b.MONITOR_CODE IN (SELECT ITEM_CODE FROM EMR_MONITOR_COUNT_VS_ITEM_DICT WHERE COUNT_ITEM_CODE='" + SqlText(myRow["ITEM_CODE"].ToString()) + "'))";
                    obj = DALUse.GetSingle(strSQL);
                    // If no value comes back, FINISHED_WRITE_TIMES keeps whatever the monitor
                    // table already held.
                    if (obj != null)
                        myRow["FINISHED_WRITE_TIMES"] = Convert.ToInt32(obj.ToString());
                    myRow["UNFINISHED_WRITE_TIMES"] = Convert.ToInt32(myRow["TOTAL_WRITE_TIMES"].ToString()) - Convert.ToInt32(myRow["FINISHED_WRITE_TIMES"].ToString());
                    // Only shortfalls count. Expected 3 with 1 written adds 2, while 5 written
                    // gives -2 and adds nothing, so extra writing in one period never offsets a
                    // gap in another.
                    if (Convert.ToInt32(myRow["UNFINISHED_WRITE_TIMES"].ToString()) > 0)
                    {
                        nUnfinishedCount += Convert.ToInt32(myRow["UNFINISHED_WRITE_TIMES"].ToString());
                    }
                    i += 1;
                }
            }
            return nUnfinishedCount;
        }
        /// <summary>
        /// Builds the patient list for one department. Each patient row costs many separate queries
        /// plus the monitor and web-service calls, with progress shown on frmLoadProgress.
        /// </summary>
        DataTable getPatientListDataTable()
        {
            // The counters start from zero on every reload, so lblTotal reflects only this
            // department.
            nTotalErrors = 0;
            nMrqcCount = 0;
            nTotalUnWrite = 0;
            //获取科室患者清单
            frmLoadProgress frmPro = new frmLoadProgress();
            frmPro.Show();
            frmPro.setTipText("正在统计患者质控汇总数据,请稍候...");
            frmPro.Refresh();
            DataTable dataTable = new DataTable();
            DataSet dataSet = new DataSet();
            // Selects the patients of the department whose code is in lblDeptName.Tag, which
            // btnStatus_Click or btnDept_Click must set first; a null Tag throws. INP_NO comes
            // from PAT_MASTER_INDEX or PAT_VISIT depending on MrQCWSDAL.blINPNO. Empty placeholder
            // columns named after the grid's DataPropertyName values are filled row by row below.
            string strSQL = "SELECT '' as ErrorFlag,a.PATIENT_ID,";
            //增加住院号
            if (MrQCWSDAL.blINPNO)
                strSQL += "a.INP_NO,";
            else
                strSQL += "b.INP_NO,";
            strSQL += "a.NAME,a.SEX,a.DATE_OF_BIRTH, ";
            strSQL += "b.VISIT_ID,b.CHARGE_TYPE,b.ADMISSION_DATE_TIME,b.DISCHARGE_DATE_TIME, ";
            strSQL += "c.STATUS,c.REQUEST_DOCTOR_ID,c.PARENT_DOCTOR_ID,c.SUPER_DOCTOR_ID,c.REQUEST_DATE_TIME,c.PARENT_DOCTOR_ID,c.SUPER_DOCTOR_ID, ";
            strSQL += "d.WARD_CODE,d.DEPT_CODE,d.BED_NO,d.ADM_WARD_DATE_TIME,d.NURSING_CLASS,d.PATIENT_CONDITION,d.DIAGNOSIS, ";
            strSQL += " '' as AGE,'' as BED_LABEL,0 as InHospitalDays,0 as CommitMrDays,0 as DischargeDays,b.DEPT_DISCHARGE_FROM,";
            strSQL += " 0 as TotalTimeOut,0 as TotalUnWriteTimes,0 as TotalChecked,0.0 as TotalScore,0 as TotalWriteFiles,0 as TotalUnwriteItems,b.MRQC_DOCT_ID,'' MRQC_DOCT_NAME,'' as manufactueMonitor,'' as ERROR_CONFIRM,'' AS ERROR_COMMIT ";
            strSQL += " ,'' as NURSING_CLASS_NAME ";	//护理类型
            // These optional columns must be selected exactly when the constructor added the
            // matching grid columns. The loop below writes them under the same flags and would
            // fail on a missing column.
            if (m_bIsShowMaZui)
            {
                strSQL += " ,'' as SHOW_MAZUI_1,'' as SHOW_MAZUI_2,'' as SHOW_MAZUI_3 ";
            }
            if (m_bMrqcModifyNum)
            {
                //修改病历份数
                strSQL += " ,'' as MRQC_MODIFY_NUM ";
            }
            // MR_ON_LINE is joined on department as well as visit, so a patient appears only when
            // their online record belongs to the department they are in now.
            strSQL += "  FROM PAT_MASTER_INDEX a, PAT_VISIT b, MR_ON_LINE c, PATS_IN_HOSPITAL d ";
            strSQL += " WHERE (a.PATIENT_ID = b.PATIENT_ID) ";
            strSQL += "   AND (b.PATIENT_ID = c.PATIENT_ID) ";
            strSQL += "   AND (b.VISIT_ID = c.VISIT_ID) ";
            strSQL += "   AND (b.PATIENT_ID = d.PATIENT_ID) ";
            strSQL += "   AND (b.VISIT_ID = d.VISIT_ID) ";
            strSQL += "   AND (b.VISIT_ID = d.VISIT_ID) ";
            strSQL += "   AND (d.DEPT_CODE=c.DEPT_CODE) ";
            strSQL += "   AND (d.DEPT_CODE='" + SqlText(lblDeptName.Tag.ToString()) + "')";
            dataSet = DALUse.Query(strSQL);
            if (dataSet.Tables.Count > 0)
            {
                dataTable = dataSet.Tables[0];
                int nIndex = 1;
                frmPro.setRange(0, dataTable.Rows.Count + 1);
                // nTotalCount is the raw row count, taken before any rows are flagged.
                nTotalCount = dataTable.Rows.Count;

                foreach (DataRow myRow in dataTable.Rows)
                {
                    frmPro.setPos(nIndex);
                    // An empty BED_NO is shown as '已出院' in place of a bed label. The grid is later
                    // sorted by this text.
                    string strValue = myRow["BED_NO"].ToString();
                    //病床号显示
                    if (strValue.Length > 0)
                        myRow["BED_LABEL"] = EmrSysPubFunction.getBedLabelByWard(Convert.ToInt32(strValue), myRow["ward_code"].ToString());

                    else myRow["BED_LABEL"] = "已出院";
                    //自动获取诊断记录
                    myRow["DIAGNOSIS"] = EmrSysPubFunction.getPatientClinicDiagnose(myRow["PATIENT_ID"].ToString(), Convert.ToInt32(myRow["VISIT_ID"].ToString()));
                    //年龄显示
                    myRow["AGE"] = EmrSysPubFunction.GetAge(DateTime.Parse(myRow["ADMISSION_DATE_TIME"].ToString()), DateTime.Parse(myRow["DATE_OF_BIRTH"].ToString()));
                    //患者住院天数
                    TimeSpan tsDiff;
                    // Stay length runs to the server's current time, or to DISCHARGE_DATE_TIME
                    // when one is present. Only whole days count, and a stay under one day leaves
                    // the placeholder 0; admission 2.5 days ago gives 2.
                    tsDiff = EmrSysPubFunction.getServerNow() - DateTime.Parse(myRow["ADMISSION_DATE_TIME"].ToString());
                    strValue = myRow["DISCHARGE_DATE_TIME"].ToString();
                    if (strValue.Length > 0)
                    {
                        tsDiff = DateTime.Parse(myRow["DISCHARGE_DATE_TIME"].ToString()) - DateTime.Parse(myRow["ADMISSION_DATE_TIME"].ToString());
                    }
                    if (tsDiff.Days > 0)
                    {
                        myRow["InHospitalDays"] = tsDiff.Days;
                    }
                    //显示界面简化
                    strValue = myRow["REQUEST_DOCTOR_ID"].ToString();
                    // The three doctor columns are overwritten with user names in place; an empty
                    // ID stays empty.
                    if (strValue.Length > 0)
                    {
                        myRow["REQUEST_DOCTOR_ID"] = EmrSysPubFunction.getUserName(strValue, false);
                    }
                    strValue = myRow["PARENT_DOCTOR_ID"].ToString();
                    if (strValue.Length > 0)
                    {
                        myRow["PARENT_DOCTOR_ID"] = EmrSysPubFunction.getUserName(strValue, false);
                    }
                    strValue = myRow["SUPER_DOCTOR_ID"].ToString();
                    if (strValue.Length > 0)
                    {
                        myRow["SUPER_DOCTOR_ID"] = EmrSysPubFunction.getUserName(strValue, false);
                    }
                    //创建患者时限监控
                    s_pat_info patient = new s_pat_info();
                    patient.patient_id = myRow["PATIENT_ID"].ToString();
                    patient.visit_id = Convert.ToInt32(myRow["VISIT_ID"].ToString());
                    patient.name = myRow["NAME"].ToString();
                    // Order synchronisation and monitor creation run before the EMR_ONLINE_MONITOR
                    // queries below, so those counts read whatever these calls have written for
                    // the visit.
                    EMRMonitorModel.EmrSynchroPatOrder(patient.patient_id, patient.visit_id);
                    EMRMonitorModel.createPatientOnlineMonitor(patient, EmrSysPubFunction.getServerNow());
                    //未书写病历次数
                    strSQL = "SELECT count(a.ITEM_CODE) as totalCount ";
                    // Unwritten items are monitor items listed in EMR_MONITOR_WRITES_ITEM_DICT
                    // whose end_date has passed and for which no document of this visit uses a
                    // template with that MONITOR_CODE.
                    strSQL += "   FROM EMR_MONITOR_WRITES_ITEM_DICT A, EMR_ONLINE_MONITOR B ";
                    strSQL += "  WHERE A.ITEM_CODE = B.ITEM_CODE";
                    strSQL += "    AND B.PATIENT_ID = '" + SqlText(myRow["PATIENT_ID"].ToString()) + "'";
                    strSQL += "   AND B.VISIT_ID = " + myRow["VISIT_ID"].ToString();
                    strSQL += "   AND B.END_DATE<" + DBCustomFunctionUse.ServerNowFunctionName() + "   ";
                    strSQL += "    AND A.ITEM_CODE NOT IN ( ";
                    strSQL += " SELECT MONITOR_CODE FROM MR_FILE_INDEX C,MR_TEMPLET_INDEX D    ";
                    strSQL += "    WHERE C.PATIENT_ID = '" + SqlText(myRow["PATIENT_ID"].ToString()) + "'";
                    strSQL += "    AND C.VISIT_ID =" + myRow["VISIT_ID"].ToString();
                    strSQL += "    AND C.MR_CODE=D.MR_CODE)";
                    myRow["TotalUnwriteItems"] = getSingleIntValue(strSQL);
                    // A zero count is replaced with DBNull so the cell shows blank, and any
                    // non-zero count marks the row with ★. The timeout and writing-shortfall
                    // counts below follow the same pattern.
                    if (Convert.ToInt32(myRow["TotalUnwriteItems"].ToString()) == 0)
                    {
                        myRow["TotalUnwriteItems"] = DBNull.Value;
                    }
                    else
                    {
                        myRow["ErrorFlag"] = "★";
                    }
                    //超时书写病历次数
                    strSQL = "select count(*) as totalCount from emr_online_monitor where  leave_time>0 and ( ((COMPLETED_DATE is null) and (end_date<" + DBCustomFunctionUse.ServerNowFunctionName() + ")) or ((COMPLETED_DATE is not null) and (end_date<completed_date)) ) ";
                    // Counts this visit's overdue items: not completed with end_date already past,
                    // or completed after end_date. STOP_DATE and the writes-item exclusion from
                    // the department query play no part here.
                    strSQL += " and PATIENT_ID='" + SqlText(myRow["PATIENT_ID"].ToString()) + "' AND VISIT_ID=" + myRow["VISIT_ID"].ToString();
                    myRow["TotalTimeOut"] = getSingleIntValue(strSQL);
                    if (Convert.ToInt32(myRow["TotalTimeOut"].ToString()) == 0)
                    {
                        myRow["TotalTimeOut"] = DBNull.Value;
                    }
                    else
                    {
                        myRow["ErrorFlag"] = "★";
                    }
                    //书写不合理病历次数
                    myRow["TotalUnWriteTimes"] = getPatientOnlineCountMonitor(myRow["PATIENT_ID"].ToString(), Convert.ToInt32(myRow["VISIT_ID"].ToString()));
                    // TotalUnWriteTimes is the summed shortfall from getPatientOnlineCountMonitor,
                    // so 2 missing in one period and 1 in another show 3.
                    if (Convert.ToInt32(myRow["TotalUnWriteTimes"].ToString()) == 0)
                    {
                        myRow["TotalUnWriteTimes"] = DBNull.Value;
                    }
                    else
                    {
                        myRow["ErrorFlag"] = "★";
                    }
                    strSQL = "select count(*) as totalCount from EMR_ERROR_DETAIL_MASTER where  ";
                    strSQL += " PATIENT_ID='" + SqlText(myRow["PATIENT_ID"].ToString()) + "' AND VISIT_ID=" + myRow["VISIT_ID"].ToString();
                    // Number of quality-control rounds recorded in EMR_ERROR_DETAIL_MASTER. Unlike
                    // the counts above, it never sets ErrorFlag.
                    myRow["TotalChecked"] = getSingleIntValue(strSQL);
                    if (Convert.ToInt32(myRow["TotalChecked"].ToString()) == 0)
                    {
                        myRow["TotalChecked"] = DBNull.Value;
                    }
                    //书写病历缺陷得分
                    strSQL = "select sum(ERROR_TOTAL_SCORE) as totalCount from EMR_ERROR_DETAIL where  ";
                    strSQL += " PATIENT_ID='" + SqlText(myRow["PATIENT_ID"].ToString()) + "' AND VISIT_ID=" + myRow["VISIT_ID"].ToString() + " and ERROR_COMMIT<1";
                    // Only deductions with ERROR_COMMIT below 1 are summed, and a total of 0 or
                    // less is shown blank.
                    myRow["TotalScore"] = getSingleDoubleValue(strSQL);
                    if (Convert.ToDouble(myRow["TotalScore"].ToString()) <= 0)
                    {
                        myRow["TotalScore"] = DBNull.Value;
                    }
                    //书写病历文书数量
                    strSQL = "select count(*) as totalCount from mr_file_index where  ";
                    strSQL += " PATIENT_ID='" + SqlText(myRow["PATIENT_ID"].ToString()) + "' AND VISIT_ID=" + myRow["VISIT_ID"].ToString();
                    myRow["TotalWriteFiles"] = getSingleIntValue(strSQL);
                    // A row with no documents at all after more than 3 whole days is marked ◆,
                    // replacing any ★ set above, and counts toward the unwritten total. Exactly 3
                    // days does not qualify.
                    if (Convert.ToInt32(myRow["TotalWriteFiles"].ToString()) == 0 && Convert.ToInt32(myRow["InHospitalDays"].ToString()) > 3)
                    {
                        myRow["ErrorFlag"] = "◆";
                        nTotalUnWrite += 1;
                    }
                    // A row with either mark counts once toward nTotalErrors.
                    if (myRow["ErrorFlag"].ToString().Length > 0)
                        nTotalErrors += 1;
                    nIndex += 1;
                    // A set MRQC_DOCT_ID fills the displayed name, which CellFormatting uses to
                    // shade the row, and counts the patient as quality-controlled.
                    if (myRow["MRQC_DOCT_ID"] != DBNull.Value)
                    {
                        myRow["MRQC_DOCT_NAME"] = EmrSysPubFunction.getUserName(myRow["MRQC_DOCT_ID"].ToString(), true);
                        nMrqcCount += 1;
                    }
                    //“中”重点标示已上传未审核的病历
                    strSQL = "select count(*) as totalCount from EMR_ERROR_DETAIL_MASTER where  ";
                    strSQL += " PATIENT_ID='" + SqlText(myRow["PATIENT_ID"].ToString()) + "' AND VISIT_ID=" + myRow["VISIT_ID"].ToString();
                    strSQL += " and (error_remark!='本次质控未发现新问题' or  error_remark is null) ";
                    // The column shows ★ when any master record has a remark other than
                    // '本次质控未发现新问题', a null remark included. A null remark fails the != test in
                    // SQL, which is why the is null condition is needed.
                    if (getSingleIntValue(strSQL) > 0)
                    {
                        myRow["manufactueMonitor"] = "★";
                    }
                    //护理等级
                    if (myRow["NURSING_CLASS"] != DBNull.Value)
                    {
                        // NURSING_CLASS codes 0, 1 and 2 map to named levels; any other non-null
                        // value, including 3, maps to '三级'. A null class leaves the name empty.
                        switch (myRow["NURSING_CLASS"].ToString())
                        {
                            case "0":
                                myRow["NURSING_CLASS_NAME"] = "特级";
                                break;
                            case "1":
                                myRow["NURSING_CLASS_NAME"] = "一级";
                                break;
                            case "2":
                                myRow["NURSING_CLASS_NAME"] = "二级";
                                break;
                            default:
                                myRow["NURSING_CLASS_NAME"] = "三级";
                                break;
                        }
                    }
                    if (m_bIsShowMaZui)
                    {
                        // One web-service result fills all three anaesthesia columns.
                        strValue = FunGetShowMaZui(myRow["PATIENT_ID"].ToString(), Convert.ToInt32(myRow["VISIT_ID"].ToString()));
                        myRow["SHOW_MAZUI_1"] = strValue;
                        myRow["SHOW_MAZUI_2"] = strValue;
                        myRow["SHOW_MAZUI_3"] = strValue;
                    }
                    //质控医师修改病历份数
                    if (m_bMrqcModifyNum)
                    {
                        strSQL = "SELECT COUNT(FILE_NO) AS MODIFY_NUM FROM MR_FILE_RECENSION_LOG T WHERE ";
                        strSQL += "T.PATIENT_ID='" + SqlText(myRow["PATIENT_ID"].ToString()) + "' AND T.VISIT_ID=" + myRow["VISIT_ID"].ToString();
                        object obj = DALUse.GetSingle(strSQL);
                        // A count of 0, or no value at all, leaves the cell empty instead of
                        // showing 0.
                        if (obj != null && obj.ToString() != "0")
                        {
                            myRow["MRQC_MODIFY_NUM"] = obj.ToString();
                        }
                    }
                    //医师确认环节质控统计
                    strSQL = "select patient_id,visit_id,send_date from emr_error_detail where patient_id='" + SqlText(myRow["PATIENT_ID"].ToString()) + "' and VISIT_ID=" + myRow["VISIT_ID"].ToString() + "  and error_confirm=1 group by patient_id,visit_id,send_date ";
                    DataSet dataset1 = new DataSet();
                    dataset1 = DALUse.Query(strSQL);
                    // Grouping by send_date counts rounds rather than rows: five confirmed detail
                    // rows sent on two dates give "2".
                    if (dataset1.Tables.Count > 0 && dataset1.Tables[0].Rows.Count > 0)
                    {
                        myRow["ERROR_CONFIRM"] = dataset1.Tables[0].Rows.Count.ToString();
                    }
                    //质控医师确认环节质控统计
                    strSQL = "select patient_id,visit_id,send_date from emr_error_detail where patient_id='" + SqlText(myRow["PATIENT_ID"].ToString()) + "' and VISIT_ID=" + myRow["VISIT_ID"].ToString() + "  and error_commit=1 group by patient_id,visit_id,send_date ";
                    DataSet dataset2 = new DataSet();
                    dataset2 = DALUse.Query(strSQL);
                    if (dataset2.Tables.Count > 0 && dataset2.Tables[0].Rows.Count > 0)
                    {
                        myRow["ERROR_COMMIT"] = dataset2.Tables[0].Rows.Count.ToString();
                    }
                }
                frmPro.setPos(nIndex);
                // The summary text is rebuilt only when the query returned a table.
                // dgvPatientList_DoubleClick rewrites it in the same format.
                lblTotal.Text = "总人数：" + nTotalCount.ToString() + "  缺陷份数：" + nTotalErrors.ToString() + "  疑似没有写病历的人数： " + nTotalUnWrite.ToString() + "  质控数：" + nMrqcCount.ToString();
            }

            frmPro.Close();
            return dataTable;
        }
        // 麻醉质控-接口方法
        string FunGetShowMaZui(string strPatientID, Int32 iVisitID)
        {
            // Passes a command name and the patient and visit as text to the generic web-service
            // call, and returns its string unchanged.
            return EmrSysWebservices.EmrSysWebservicesUse.myEmrGenralStr(new object[] { "MRQCWS_OPER_NUM", strPatientID, iVisitID.ToString() });
        }
        private void UCMrQCWSMain_Load(object sender, EventArgs e)
        {

        }
        //加载质控登录界面
        public void LoadRecord()
        {
            // Rebuilds the department summary from the database and binds its DefaultView. The
            // query depends on iMnRole, so this runs from SetUserRole after the role is stored.
            objTableDeptTotal = getDeptPatientInHospital();
            if (objTableDeptTotal != null)
            {
                dgvDeptTotal.DataSource = objTableDeptTotal.DefaultView;
            }
        }
        /// <summary>
        /// One button switches the view both ways. The direction depends on whether the department
        /// grid is currently visible.
        /// </summary>
        private void btnStatus_Click(object sender, EventArgs e)
        {
            if (dgvDeptTotal.Visible == true)
            {
                if (dgvDeptTotal.SelectedRows.Count > 0)
                {
                    DataGridViewRow dr = dgvDeptTotal.SelectedRows[0];

                    // Row index 0 holds the total row inserted by getDeptPatientInHospital, which
                    // has no department to list, so nothing happens.
                    if (dr.Index <= 0)
                        return;
                    lblDeptName.Text = dr.Cells["TOTAL_DEPT_NAME"].Value.ToString();
                    // The hidden DEPT_CODE cell supplies the code that getPatientListDataTable
                    // reads from the Tag.
                    lblDeptName.Tag = dr.Cells["DEPT_CODE"].Value.ToString();
                    m_nFlag = 1;    //快捷菜单
                }
                else
                    return;

                dgvPatientList.Visible = true;
                dgvDeptTotal.Visible = false;
                lblTotal.Visible = true;
                btnStatus.Text = "<<返回科室统计列表";
                // Repaints the switched layout before the long-running load starts.
                this.Refresh();
                objTablePatientList = getPatientListDataTable();
                if (objTablePatientList != null)
                {
                    dgvPatientList.DataSource = objTablePatientList.DefaultView;
                    // BED_LABEL is text, so the sort compares characters: with plain numeric
                    // labels, '10' sorts before '9'.
                    objTablePatientList.DefaultView.Sort = "BED_LABEL ASC";
                }
                btnPatientScore.Visible = true;
                btnMonitorCheck.Visible = true;
                // Export is hidden in this view because btnExcel_Click writes only the department
                // summary.
                btnExcel.Visible = false;
            }
            else
            {
                // Going back only swaps visibility and resets the label text. The department table
                // is not reloaded, and lblDeptName.Tag keeps the last code.
                dgvPatientList.Visible = false;
                btnPatientScore.Visible = false;
                btnMonitorCheck.Visible = false;
                btnExcel.Visible = true;
                lblTotal.Visible = false;
                m_nFlag = 0;    //快捷菜单
                dgvDeptTotal.Visible = true;
                btnStatus.Text = ">>查看科室患者明细";
                lblDeptName.Text = "全院";
            }


        }
        //刷新当前显示的列表
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Reloads whichever grid is visible. The patient list reuses the department already
            // stored in lblDeptName.Tag.
            if (dgvPatientList.Visible == true)
            {
                objTablePatientList = getPatientListDataTable();
                if (objTablePatientList != null)
                {
                    dgvPatientList.DataSource = objTablePatientList.DefaultView;
                    objTablePatientList.DefaultView.Sort = "BED_LABEL ASC";
                }
            }
            else
            {
                objTableDeptTotal = getDeptPatientInHospital();
                if (objTableDeptTotal != null)
                {
                    dgvDeptTotal.DataSource = objTableDeptTotal.DefaultView;
                }
            }
        }
        //双击科室统计进行跳转
        private void dgvDeptTotal_DoubleClick(object sender, EventArgs e)
        {
            // A double-click can only reach the visible department grid, so btnStatus_Click always
            // takes its drill-down branch here.
            btnStatus_Click(sender, e);
        }
        //双击病人列表查看病人病历
        private void dgvPatientList_DoubleClick(object sender, EventArgs e)
        {
            if (dgvPatientList.SelectedRows.Count > 0)
            {
                DataGridViewRow drow = dgvPatientList.SelectedRows[0];
                frmPatientEMRView frm = new frmPatientEMRView();
                frm.setPatientInfo(drow.Cells["PATIENT_ID"].Value.ToString(), Convert.ToInt32(drow.Cells["VISIT_ID"].Value.ToString()), drow.Cells["NAME"].Value.ToString());

                // Once the modal viewer closes, MRQC_DOCT_ID is read again so the row shows the
                // current value without reloading the list.
                frm.ShowDialog();
                frm.Dispose();

                string strSQL = "select MRQC_DOCT_ID from pat_visit where patient_id='" + SqlText(drow.Cells["PATIENT_ID"].Value.ToString()) + "' and visit_id=" + drow.Cells["VISIT_ID"].Value.ToString();

                object obj = DALUse.GetSingle(strSQL);
                if (obj != null)
                {
                    // blCounted records whether the row already had a name, so repeated views of
                    // the same patient raise nMrqcCount at most once.
                    bool blCounted = drow.Cells["MRQC_DOCT_NAME"].Value != null && drow.Cells["MRQC_DOCT_NAME"].Value.ToString() != "";
                    drow.Cells["MRQC_DOCT_NAME"].Value = EmrSysPubFunction.getUserName(obj.ToString(), true);
                    if (!blCounted)
                        nMrqcCount += 1;
                    lblTotal.Text = "总人数：" + nTotalCount.ToString() + "  缺陷份数：" + nTotalErrors.ToString() + "  疑似没有写病历的人数： " + nTotalUnWrite.ToString() + "  质控数：" + nMrqcCount.ToString();
                }

            }
        }
        //当前患者病案得分明细
        private void btnPatientScore_Click(object sender, EventArgs e)
        {
            if (dgvPatientList.SelectedRows.Count > 0)
            {
                DataGridViewRow drow = dgvPatientList.SelectedRows[0];
                // Opens the grading form for the selected patient with a fixed title and with its
                // OK and score buttons hidden.
                frmGradeMr frm = new frmGradeMr();
                frm.setPatient(drow.Cells["PATIENT_ID"].Value.ToString(), Convert.ToInt32(drow.Cells["VISIT_ID"].Value.ToString()));
                frm.btnOK.Visible = false;
                frm.Text = "病案评分测试";
                frm.btnScore.Visible = false;
                frm.ShowDialog(this);
            }
        }

        private void btnMonitorCheck_Click(object sender, EventArgs e)
        {
            if (dgvPatientList.SelectedRows.Count > 0)
            {
                DataGridViewRow drow = dgvPatientList.SelectedRows[0];
                // Opens the monitoring examination form for the selected patient and visit. The
                // list is not refreshed afterwards.
                ELBEREX.EMRMonitor.frmMonitorUserExam frm = new ELBEREX.EMRMonitor.frmMonitorUserExam();
                frm.setPatientInfo(drow.Cells["PATIENT_ID"].Value.ToString(), Convert.ToInt32(drow.Cells["VISIT_ID"].Value.ToString()));
                frm.ShowDialog();
            }
        }


        private void 历史环节质控记录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvPatientList.SelectedRows.Count > 0)
            {
                DataGridViewRow dr = dgvPatientList.SelectedRows[0];
                // Shows the past quality-control rounds for the selected patient; this is reached
                // from the grid's context menu.
                frmQCInfoDetail frmQCInfo = new frmQCInfoDetail();
                frmQCInfo.setPatient(dr.Cells["PATIENT_ID"].Value.ToString(), Convert.ToInt32(dr.Cells["VISIT_ID"].Value.ToString()));
                frmQCInfo.ShowDialog();
            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            string strPath = "";
            // Saves the department summary as UTF-16 text with tab-separated columns under the
            // chosen .xls name.
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Execl files (*.xls)|*.xls";
            dlg.FilterIndex = 0;
            dlg.RestoreDirectory = true;
            dlg.CreatePrompt = true;
            dlg.Title = "导出Excel文件到";
            if (dlg.ShowDialog() != DialogResult.OK)
                return;
            strPath = dlg.FileName;
            System.IO.FileStream objFileStream;
            System.IO.StreamWriter objStreamWriter;
            string strLine = "";

            objFileStream = new System.IO.FileStream(strPath, System.IO.FileMode.Create, System.IO.FileAccess.Write);
            objStreamWriter = new System.IO.StreamWriter(objFileStream, System.Text.Encoding.Unicode);
            DataTable excelData = objTableDeptTotal;
            // Headers and cells both follow the grid's column order and skip hidden columns such
            // as DEPT_CODE. Every value is followed by a tab, including the last one on a line.
            foreach (DataGridViewColumn col in dgvDeptTotal.Columns)
            {
                if (col.Visible == true)
                    strLine = strLine + col.HeaderText + Convert.ToChar(9);
            }
            objStreamWriter.WriteLine(strLine);
            strLine = "";
            {
                {
                    // Rows are written in DataTable order, total row first, not in any order the
                    // user has sorted the grid into. Each cell is looked up by its column's
                    // DataPropertyName.
                    for (int i = 0; i < excelData.Rows.Count; i++)
                    {
                        foreach (DataGridViewColumn col in dgvDeptTotal.Columns)
                        {
                            if (col.Visible == true)
                            {
                                strLine = strLine + excelData.Rows[i][col.DataPropertyName].ToString() + Convert.ToChar(9);
                            }
                        }
                        objStreamWriter.WriteLine(strLine);
                        strLine = "";
                    }

                    objStreamWriter.Close();
                    objFileStream.Close();
                }
            }
        }

        /// <summary>
        /// Selects the first patient row whose cell in column strName has the text strValue by
        /// making that row's column-1 cell current, which also scrolls it into view. Column 1 is
        /// MRQC_MODIFY_NUM or PATIENT_ID, depending on the constructor setting. It does nothing
        /// while the department grid is shown, and shows a message when no row matches.
        /// </summary>
        public void LocatePatient(string strName, string strValue)
        {
            int nIndex = 0;

            if (dgvPatientList.Visible == true)
            {
                foreach (DataGridViewRow myRow in dgvPatientList.Rows)
                {
                    if (myRow.Cells[strName].Value.ToString() == strValue)
                    {
                        dgvPatientList.CurrentCell = dgvPatientList.Rows[nIndex].Cells[1];
                        return;
                    }
                    nIndex += 1;
                }
                MessageBox.Show("没有找到【" + strName + "=" + strValue + "】的记录！");
            }

        }
        //单元格格式化描色
        private void dgvPatientList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Shades a row PeachPuff when its MRQC_DOCT_NAME is non-blank, meaning the patient has
            // a quality-control doctor. The header row (index -1) is skipped.
            int nRow = e.RowIndex;
            int nCol = e.ColumnIndex;
            if (nRow < 0)
                return;
            DataGridViewRow frow = dgvPatientList.Rows[nRow];
            //标示颜色
            string strFlag = "";
            if (frow.Cells["MRQC_DOCT_NAME"].Value != null)
                strFlag = frow.Cells["MRQC_DOCT_NAME"].Value.ToString();
            if (strFlag.Trim() != "")
            {
                frow.DefaultCellStyle.BackColor = Color.PeachPuff;
            }

        }

        private void btnDept_Click(object sender, EventArgs e)
        {
            // Department picker: a department role sees only the departments linked to the user,
            // ordered by serial_no, while other roles get the 'deptonline' code list.
            codeStruc codestr = new codeStruc();
            //科室质控
            if (iMnRole > 0)
            {
                string strSql = "select dept_code,dept_name,input_code from dept_dict where dept_code in(select user_dept from user_dept where user_id='" + SqlText(EmrSysPubVar.getUserID()) + "') order by serial_no"; ;
                codestr = EmrSysPubFunction.openCodeInput(strSql);  //只能选择任命权限的科室 
            }
            else
                codestr = EmrSysPubFunction.openCodeInput("deptonline", "");
            // An empty name means the picker was cancelled, and the current view stays as it is.
            if (codestr.codename.Length == 0)
                return;
            // From here it makes the same switch to the patient list as btnStatus_Click, except
            // that m_nFlag is left unchanged.
            lblDeptName.Text = codestr.codename;
            lblDeptName.Tag = codestr.codeitem;
            dgvPatientList.Visible = true;
            dgvDeptTotal.Visible = false;
            lblTotal.Visible = true;
            btnStatus.Text = "<<返回科室统计列表";
            this.Refresh();
            objTablePatientList = getPatientListDataTable();
            if (objTablePatientList != null)
            {
                dgvPatientList.DataSource = objTablePatientList.DefaultView;
                objTablePatientList.DefaultView.Sort = "BED_LABEL ASC";
            }
            btnPatientScore.Visible = true;
            btnMonitorCheck.Visible = true;
            btnExcel.Visible = false;
        }
        /// <summary>
        /// 权限控制
        /// </summary>
        /// <param name="iRole">
        /// 医师角色 0-->质控主任 1-->科室质控秘书 2-->科室质控医师
        /// </param>
        public void SetUserRole(Int32 iRole)
        {
            // The constructor loads no data, so the department grid stays empty until this is
            // called. Calling it again reloads the summary under the new role.
            iMnRole = iRole;
            LoadRecord();
        }

    }
}
