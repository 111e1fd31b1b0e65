/*
 * Builds the DataTable behind a family of coded statistical reports on patients, departments,
 * doctors and record checks, each named by a code such as AP0101. getReportParam runs first and
 * fills the shared Hashtable of parameters, through this module's condition dialog for seven codes
 * and through the base class for the rest; fillReportDataTable then reads that Hashtable. It
 * fetches a driving table from the EMRReportDAL field, creates string columns named "1" to "n",
 * turns each driving row into one report row with further DAL calls and inline SQL built by
 * sqlText and sqlNumber, and folds some values into a detached total row. A final switch sorts,
 * filters or appends the total per code, while a progress window tracks the row loop.
 */
using System;
using System.Data;
using System.Collections;
using ELBEREX.EmrSysDAL;
using ELBEREX.EmrSysCom;
using ELBEREX.EmrSysReport;

namespace ELBEREX.MRQCWS
{
    /// <summary>
    /// MrQCWSReportDat 的摘要说明。
    /// </summary>
    public class MrQCWSReportDat : EmrSysReportDat
    {
        /// <summary>
        /// The one data-access object for this class, created in the constructor and only read
        /// afterwards. fillReportDataTable uses it for every driving-table query and for the
        /// per-row count and score lookups, so all of them share this instance.
        /// </summary>
        private EMRReportDAL mEMRReportDAL;

        /// <summary>
        /// Creates the report DAL when the object is built, so fillReportDataTable can use the
        /// field without checking it for null.
        /// </summary>
        public MrQCWSReportDat()
        {
            mEMRReportDAL = new EMRReportDAL();//报表dal
        }
        /// <summary>
        /// 测试
        /// </summary>
        public override string test()
        {
            // Returns the class name as a fixed string, so a caller holding the base type
            // EmrSysReportDat can see that this subclass is the one in use.
            return "MrQCWSReportDat";
        }
        /// <summary>
        /// 获取报表查询参数
        /// </summary>
        public override bool getReportParam(string strReportCode, ref Hashtable htParam, ELBEREX.EmrSysReport.struct_emrReportTempletIndex memrReportTempletIndex)
        {
            // Chooses how htParam gets filled. Seven codes open this module's condition dialog.
            // Every other code goes to the base class, and four of those then get extra keys for
            // the file name and caption.
            switch (strReportCode)
            {
                case "AP0104"://有特殊诊断无特殊护理一览表
                case "AP0105"://手术患者临床合理性用血一览表
                case "AP0106"://手术患者术后合理使用抗菌药物一览表
                case "AP0107"://择期手术患者麻醉前准备分析一览表
                case "AP0129"://申请制度贯彻情况登记表
                case "AP0131"://迟后病历执行情况登记表
                case "AP0120"://归档病案迟后返修病例追踪一览表
                    {
                        // The dialog receives the report code, the same Hashtable instance and the
                        // template index. Hashtable is a reference type, so anything the dialog
                        // stores in it is visible to the caller even though the ref parameter
                        // itself is never reassigned.
                        frmMrQCReportCondition dialog = new frmMrQCReportCondition();
                        dialog.setReportCode(strReportCode);
                        dialog.setReportParam(htParam);
                        dialog.setReportInfo(memrReportTempletIndex);
                        // Only DialogResult.OK counts as success. Any other way of closing the
                        // dialog returns false, and the caller then has no confirmed parameters to
                        // build the report with.
                        if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                default:
                    {
                        // The base class gathers the parameters for all codes not handled above.
                        // Its result is returned unchanged, and the keys below are added only when
                        // that result is true.
                        bool bIsReturn = base.getReportParam(strReportCode, ref htParam, memrReportTempletIndex);
				        if ( bIsReturn )
				        {
					        // This inner switch has no default, so for any code other than the
					        // four listed the base result passes through untouched.
					        switch(strReportCode)
					        {
						       case "AP0115": //临床路径变异病例一览表
						       case "AP0116": //延迟出院病例一览表
						       case "AP0136":
						       case "AP0137":
							        {
								        // FILE_NAME is the start date in yyyy-MM-dd form followed
								        // directly by the template's strMR_NAME, with no
								        // separator, and SHOW_CAPTION is the date alone. Both
								        // lines need the base to have stored START_DATETIME,
								        // because ToString on a missing Hashtable key throws
								        // NullReferenceException.
								        htParam["FILE_NAME"] = Convert.ToDateTime(htParam["START_DATETIME"].ToString()).ToString("yyyy-MM-dd") + memrReportTempletIndex.strMR_NAME;
								        htParam["SHOW_CAPTION"] = Convert.ToDateTime(htParam["START_DATETIME"].ToString()).ToString("yyyy-MM-dd");
								        break;
							        }
					        }
				        }
                        // Returns the base class's answer for every code that reaches the default
                        // branch, including the four that got extra keys.
                        return bIsReturn;
                    }
            }
        }
        /// <summary>
        /// SQL文本值
        /// </summary>
        private static string sqlText(object oValue)
        {
            // Prepares a value for a single-quoted SQL literal. Null becomes an empty string, and
            // each apostrophe is doubled, so ab'c becomes ab''c and the quote no longer ends the
            // literal early.
            return oValue == null ? "" : oValue.ToString().Replace("'", "''");
        }
        /// <summary>
        /// SQL数值
        /// </summary>
        private static string sqlNumber(object oValue)
        {
            decimal dValue;
            // Parses with NumberStyles.Number and the invariant culture, so a thousands separator
            // and a decimal point are read the same way on any machine: "12" stays 12 and
            // "1,234.5" becomes 1234.5.
            if (oValue != null && decimal.TryParse(oValue.ToString(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out dValue))
            {
                // Writes the number back with the invariant culture, so the SQL text always uses a
                // dot for decimals whatever the local settings are.
                return dValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            // Null or unparsable input becomes the bare word NULL. In the queries below this gives
            // VISIT_ID=NULL, which SQL evaluates as unknown, so that lookup matches no row.
            return "NULL";
        }
        /// <summary>
        /// 创建报表数据
        /// </summary>
        /// <param name="htParam">参数集</param> 
        public override System.Data.DataTable fillReportDataTable(System.Collections.Hashtable htParam)
        {

            //声明变量
            System.Data.DataTable dtLeft = null;//创建报表左侧数据源
            // dtReport gets one column per report field and one row per driving row. fLoad is the
            // progress window; it is shown before the row loop and closed before each return that
            // follows its Show call.
            System.Data.DataTable dtReport = null;//创建报表数据源
            ELBEREX.EmrSysCom.frmLoadProgress fLoad = null;
            
            // REPORT_CODE must be present, since ToString on a missing key throws. The code
            // selects the driving query, the column count, the per-row formulas and the final
            // shaping, through matching switch statements below.
            string strReportCode = htParam["REPORT_CODE"].ToString();//编码
            DateTime dt_START_DATETIME = DateTime.Now;//开始日期
            // A missing START_DATETIME or END_DATETIME falls back to the current time. Both
            // defaults are read a moment apart, so a call without either date passes a range of
            // practically zero width.
            if (htParam["START_DATETIME"] != null)
            {
                dt_START_DATETIME = Convert.ToDateTime(htParam["START_DATETIME"].ToString());
            }
            DateTime dt_END_DATETIME = DateTime.Now;//终止日期
            if (htParam["END_DATETIME"] != null)
            {
                dt_END_DATETIME = Convert.ToDateTime(htParam["END_DATETIME"].ToString());
            }
            // Condition code and name default to empty strings. Only AP0104 to AP0107, AP0120,
            // AP0129 and AP0131 pass them to the DAL, and AP0120 passes only the code.
            string strConditionCode = "";
            string strConditionName = "";
            if (htParam["CONDITION_CODE"] != null)
            {
                strConditionCode = htParam["CONDITION_CODE"].ToString();
            }
            if (htParam["CONDITION_NAME"] != null)
            {
                strConditionName = htParam["CONDITION_NAME"].ToString();
            }

            //获取报表左侧数据源
            switch (strReportCode)
            {
                // Fetches the driving table, which decides how many report rows there will be.
                // Department lists give one row per department; patient, doctor or error lists
                // give one row per record. A code with no case here leaves dtLeft null, and the
                // method returns null without opening the progress window.
                case "AP0101":
                    // AP0101, AP0103, AP0118, AP0126, AP0127, AP0128, AP0130 and AP0135 all walk
                    // the inpatient department list and compute their figures per department.
                    // AP0102 walks the exam department list instead.
                    dtLeft = mEMRReportDAL.getInpDept();
                    break;
                case "AP0102":
                    dtLeft = mEMRReportDAL.getExamDept();
                    break;
                case "AP0103":
                    dtLeft = mEMRReportDAL.getInpDept();
                    break;
                case "AP0104":
                    // The patient lists for AP0104 to AP0107 are filtered by the condition code
                    // and name from htParam as well as by the date range.
                    dtLeft = mEMRReportDAL.getDiagnosePatientList(strConditionCode, strConditionName, dt_START_DATETIME, dt_END_DATETIME);
                    break;
                case "AP0105":
                    dtLeft = mEMRReportDAL.getOperationPatientList(strConditionCode, strConditionName, dt_START_DATETIME, dt_END_DATETIME);
                    break;
                case "AP0106":
                    dtLeft = mEMRReportDAL.getOperatorPatientList(strConditionCode, strConditionName, dt_START_DATETIME, dt_END_DATETIME);
                    break;
                case "AP0107":
                    dtLeft = mEMRReportDAL.getDeptPatientList(strConditionCode, strConditionName, dt_START_DATETIME, dt_END_DATETIME);
                    break;
                case "AP0108":
                    dtLeft = mEMRReportDAL.getDeadPatientList(dt_START_DATETIME, dt_END_DATETIME);
                    break;
                case "AP0109":
                    dtLeft = mEMRReportDAL.getEmerPatientList(dt_START_DATETIME, dt_END_DATETIME);
                    break;
                case "AP0115":
                    // AP0115 and AP0116 pass only the start date; the end date is not used for
                    // these two lists.
                    dtLeft = mEMRReportDAL.getDayPatientInList(dt_START_DATETIME);
                    break;
                case "AP0116":
                    dtLeft = mEMRReportDAL.getDayPatientOutList(dt_START_DATETIME);
                    break;
                case "AP0117":
                    // AP0117 is driven by a dictionary rather than by patients. Each row is a
                    // disease standard, and that standard's patients are fetched later, one query
                    // per row, through its SERIAL_NO.
                    dtLeft = mEMRReportDAL.getDiseaseQualityStdDict();
                    break;
                case "AP0118":
                    dtLeft = mEMRReportDAL.getInpDept();
                    break;
                case "AP0119":
                    dtLeft = mEMRReportDAL.getDoctorQualityList(dt_START_DATETIME, dt_END_DATETIME);
                    break;
                case "AP0120":
                    // AP0120 passes the condition code after the dates, and does not pass the
                    // condition name.
                    dtLeft = mEMRReportDAL.getMrDelayReturnPatientList(dt_START_DATETIME, dt_END_DATETIME, strConditionCode);
                    break;
                case "AP0121":
                    dtLeft = mEMRReportDAL.getNurseErrorPatientList(dt_START_DATETIME, dt_END_DATETIME);
                    break;
                case "AP0122":
                    dtLeft = mEMRReportDAL.getMiddleCheckErrorPatientList(dt_START_DATETIME, dt_END_DATETIME);
                    break;
                case "AP0123":
                    dtLeft = mEMRReportDAL.getMiddleCheckErrorCalculate(dt_START_DATETIME, dt_END_DATETIME);
                    break;
                case "AP0124":
                    // AP0124 and AP0125 use the same DAL call and differ only in the flag, true
                    // for AP0124 and false for AP0125. Their row layout is shared in the loop
                    // below.
                    dtLeft = mEMRReportDAL.getTerminalDoctorCheckErrorCalculate(dt_START_DATETIME, dt_END_DATETIME, true);
                    break;
                case "AP0125":
                    dtLeft = mEMRReportDAL.getTerminalDoctorCheckErrorCalculate(dt_START_DATETIME, dt_END_DATETIME, false);
                    break;
                case "AP0126":
                    dtLeft = mEMRReportDAL.getInpDept();
                    break;
                case "AP0127":
                    dtLeft = mEMRReportDAL.getInpDept();
                    break;
                case "AP0128":
                    dtLeft = mEMRReportDAL.getInpDept();
                    break;
                case "AP0129":
                    dtLeft = mEMRReportDAL.getApplyApproveList(strConditionCode, strConditionName,dt_START_DATETIME, dt_END_DATETIME);
                    break;
                case "AP0130":
                    dtLeft = mEMRReportDAL.getInpDept();
                    break;
                case "AP0131":
                    dtLeft = mEMRReportDAL.getLaterEmrList(strConditionCode, strConditionName,dt_START_DATETIME, dt_END_DATETIME);
                    break;
                case "AP0135":
                    dtLeft = mEMRReportDAL.getInpDept();
                    break;
                case "AP0136":
                    // AP0136 and AP0137 return one row per quality-check doctor and one row per
                    // department respectively. The AP0137 rows already carry the counts and ratio
                    // that the loop copies.
                    dtLeft = mEMRReportDAL.getMrqcDoctWork(dt_START_DATETIME, dt_END_DATETIME);
                    break;
                case "AP0137":
                    dtLeft = mEMRReportDAL.getDeptMrqcDoctWork(dt_START_DATETIME, dt_END_DATETIME);
                    break;
                case "AP0139"://病案科室出入对照表
                    // AP0139 and AP0140 differ only in the 0 or 1 passed to getInOrOutDept. All of
                    // their later processing is identical.
                    dtLeft = mEMRReportDAL.getInOrOutDept(0);
                    break;
                case "AP0140"://病案科室入出对照表
                    dtLeft = mEMRReportDAL.getInOrOutDept(1);
                    break;
            }

            //获取报表行数据
            if (dtLeft != null)
            {
                //创建加载进度条
                fLoad = new ELBEREX.EmrSysCom.frmLoadProgress();
                // The range equals the driving row count, and setPos later receives the 1-based
                // row number, so the bar reaches its end on the last row.
                fLoad.setRange(0, dtLeft.Rows.Count);
                fLoad.setTipText("正在统计报表数据，请稍候...");
                fLoad.Show();
                // Refresh paints the window straight away, because the loop below runs on the same
                // thread and does not give the window a chance to repaint on its own.
                fLoad.Refresh();
                #region 创建报表数据模板
                // iLoop is reused as a 1-based counter by several loops in turn. It is reset
                // before each loop so the column names, the sequence numbers and the progress
                // position all start at 1.
                int iLoop = 1;
                dtReport = new DataTable();
                // This is only a placeholder. Every code that can produce a driving table has a
                // case below that replaces it with an array sized to that report's column count,
                // so the one-element default never shapes a real report.
                string[] iFiled = { "1" };
                switch (strReportCode)
                {
                    // Column counts per report. The formulas below address cells as iFiled[k], so
                    // every index a case uses must stay below its count here, or the lookup throws
                    // IndexOutOfRangeException.
                    case "AP0101":
                        iFiled = new string[7];
                        break;
                    case "AP0102":
                        iFiled = new string[6];
                        break;
                    case "AP0103":
                        iFiled = new string[7];
                        break;
                    case "AP0104":
                        iFiled = new string[14];
                        break;
                    case "AP0115":
                        iFiled = new string[10];
                        break;
                    case "AP0116":
                        iFiled = new string[14];
                        break;
                    case "AP0105":
                    case "AP0106":
                    case "AP0107":
                        iFiled = new string[16];
                        break;
                    case "AP0108":
                        iFiled = new string[14];
                        break;
                    case "AP0109":
                        iFiled = new string[16];
                        break;
                    case "AP0117":
                        iFiled = new string[14];
                        break;
                    case "AP0118":
                        iFiled = new string[15];
                        break;
                    case "AP0119":
                        iFiled = new string[16];
                        break;
                    case "AP0120":
                        iFiled = new string[7];
                        break;
                    case "AP0121":
                        iFiled = new string[7];
                        break;
                    case "AP0122":
                        iFiled = new string[6];
                        break;
                    case "AP0123":
                    case "AP0124":
                    case "AP0125":
                        iFiled = new string[4];
                        break;
                    case "AP0126":
                        iFiled = new string[19];
                        break;
                    case "AP0127":
                        iFiled = new string[12];
                        break;
                    case "AP0128":
                        iFiled = new string[4];
                        break;
                    case "AP0129":
                        iFiled = new string[12];
                        break;
                    case "AP0130":
                        iFiled = new string[3];
                        break;
                    case "AP0131":
                        iFiled = new string[10];
                        break;
                    case "AP0135":
                        iFiled = new string[9];
                        break;
                    case "AP0136":
                        iFiled = new string[3];
                        break;
                    case "AP0137":
                        iFiled = new string[4];
                        break;
                    case "AP0139":
                    case "AP0140":
                        iFiled = new string[17];
                        break;

                }
                // Names the columns "1" to "n" and stores each name back into iFiled, so iFiled[k]
                // holds the name of column k+1; AP0101, for example, gets "1" to "7". The sort
                // expressions at the end refer to columns by these names, such as "7" for
                // iFiled[6].
                for (iLoop = 1; iLoop <= iFiled.Length; iLoop++)
                {
                    iFiled[iLoop - 1] = iLoop.ToString();
                    // Every column starts as string. The blocks that follow switch some of them to
                    // a numeric type while the table is still empty.
                    dtReport.Columns.Add(new DataColumn(iFiled[iLoop - 1], typeof(string)));
                }
                if (strReportCode.Equals("AP0101") || strReportCode.Equals("AP0103"))
                {
                    // Column 7 of AP0101 and AP0103 holds the score or rate that the final step
                    // sorts on. A decimal type makes that sort numeric, so 100 ranks above 95.5; a
                    // string comparison would put "95.5" first because "9" sorts after "1".
                    dtReport.Columns[6].DataType = typeof(decimal);
                }
                if (strReportCode.Equals("AP0126"))
                {
                    // The loop visits indices 4, 6 and 8, which are the percentage columns 5, 7
                    // and 9 of AP0126, and makes each of them decimal.
                    for (int i = 4; i < 10; i = i + 2)
                    {
                        dtReport.Columns[i].DataType = typeof(decimal);
                    }
                }
                if (strReportCode.Equals("AP0139") || strReportCode.Equals("AP0140"))
                {
                    // For AP0139 and AP0140, the percentage columns 4, 6 and 8 and the
                    // per-discharge score in column 17 become decimal. Column 17 is the one sorted
                    // in descending order at the end, so it has to be numeric.
                    dtReport.Columns[3].DataType = typeof(decimal);
                    for (int i = 5; i < 8; i = i + 2)
                    {
                        dtReport.Columns[i].DataType = typeof(decimal);
                    }
                    dtReport.Columns[16].DataType = typeof(decimal);
                }
                if (strReportCode.Equals("AP0119"))
                {
                    // AP0119 stores its discharge count (column 4) and operation count (column 5)
                    // as int. The final filter for this code keeps only doctors whose row has a
                    // value in either of these two columns.
                    dtReport.Columns[3].DataType = typeof(int);
                    dtReport.Columns[4].DataType = typeof(int);
                }
                #endregion
                #region 创建报表数据总计
                iLoop = 1;
                // The total row uses dtReport's schema but is not added to it here. Depending on
                // the code, it is later inserted at the top, copied to the end of a cloned table,
                // or never used.
                DataRow drReporttotal = dtReport.NewRow();
                //初始化合计行数据
                for (iLoop = 1; iLoop <= iFiled.Length; iLoop++)
                {
                    // Every total cell starts as "0", so each accumulation step can parse it with
                    // Convert.ToInt32 or Convert.ToDecimal. Columns that no case adds to still
                    // show 0 unless they are blanked later.
                    drReporttotal[iFiled[iLoop - 1]] = "0";
                }
                if (strReportCode.Equals("AP0135"))
                {
                    // AP0135 tracks extremes rather than sums in columns 6 and 7. Column 6 starts
                    // at 0 and keeps the largest value seen, and column 7 starts at 100 and keeps
                    // the smallest non-zero value.
                    drReporttotal[iFiled[5]] = "0";
                    drReporttotal[iFiled[6]] = "100";
                }
                // Column 1 carries the label for now. Reports that have a sequence column later
                // move the label to column 2 and blank column 1.
                drReporttotal[iFiled[0]] = "总计";
                #endregion
                //统计报表数据
                string strRegionName = "";
                // Before this loop, strRegionName is declared to hold the previous row's group
                // label for AP0120 to AP0125, so each label is printed only on the first row of
                // its run.
                iLoop = 1;
                // One report row per driving row, filled by the case for the code. Each row is
                // added even when its case fills few cells, and totals are folded into
                // drReporttotal as the loop goes.
                foreach (DataRow dr in dtLeft.Rows)
                {
                    // The position is updated before the row's work, so the bar shows the row
                    // currently being computed.
                    fLoad.setPos(iLoop);
                    // Cells a case does not assign stay DBNull. Several later checks rely on this
                    // to tell an absent value apart from a zero.
                    DataRow drReport = dtReport.NewRow();
                    switch (strReportCode)
                    {
                        case "AP0101":
                            // AP0101 row: the sequence number, the department, the share of
                            // discharges with quality value 甲, a deduction for that share, a
                            // deduction for delays, the count with quality value 丙, and a final
                            // score.
                            drReport[iFiled[0]] = iLoop.ToString();
                            drReport[iFiled[1]] = dr["DEPT_NAME"].ToString();
                            // i1 is the department's discharge count and i2 the count with quality
                            // value 甲; together they give the share in column 3.
                            int i1 = mEMRReportDAL.getDischargePatientCount(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME);
                            int i2 = mEMRReportDAL.getDischargePatientQuality(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, "甲");
                            // Columns 3 and 4 default to 0, so the score formula can parse them
                            // even when the department had no discharges.
                            drReport[iFiled[2]] = 0;
                            drReport[iFiled[3]] = 0;
                            if (i1 > 0)
                            {
                                int iRatio;
                                // Integer division truncates: 29 of 40 gives 2900 / 40 = 72, not
                                // 72.5.
                                iRatio = i2 * 100 / i1;
                                drReport[iFiled[2]] = iRatio;
                                // The deduction in column 4 is 0.05 per point below 90 down to 70,
                                // then 0.1 per point below 70. At 75 it is 15 × 0.05 = 0.75; at 60
                                // it is 20 × 0.05 + 10 × 0.1 = 2.0; at 90 or above it stays 0.
                                if (iRatio < 90)
                                {
                                    if (iRatio >= 70)
                                    {
                                        drReport[iFiled[3]] = (90 - iRatio) * 0.05;
                                    }
                                    else
                                    {
                                        drReport[iFiled[3]] = (90 - 70) * 0.05 + (70 - iRatio) * 0.1;
                                    }
                                }
                            }
                            // Each delayed record submission costs 0.1, so 3 delays put 0.3 in
                            // column 5.
                            int i3 = mEMRReportDAL.getDeptDelayCommitMrCount(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME);
                            drReport[iFiled[4]] = i3 * 0.1;

                            // i2 is reused for the count with quality value 丙. It goes into column
                            // 6 as a whole number and is subtracted in full from the score.
                            i2 = mEMRReportDAL.getDischargePatientQuality(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, "丙");
                            drReport[iFiled[5]] = i2;
                            // Score = 100 minus columns 4, 5 and 6, rounded to one decimal. The
                            // 1.0001 factor lifts a midpoint such as 98.05 to 98.059805, so
                            // Math.Round gives 98.1 instead of the 98.0 its default half-to-even
                            // rounding would give.
                            drReport[iFiled[6]] = Math.Round((100 - System.Convert.ToDecimal(drReport[iFiled[3]].ToString()) - System.Convert.ToDecimal(drReport[iFiled[4]].ToString()) - System.Convert.ToDecimal(drReport[iFiled[5]].ToString())) * 1.0001m, 1);
                            // A department with no discharges gets a score of 0 instead of the
                            // formula's result, so it sorts below any positive score in the
                            // descending sort.
                            if (i1 == 0)
                            {
                                drReport[iFiled[6]] = 0;
                            }
                            break;
                        case "AP0102":
                            // AP0102 fills only the sequence number and the department name; its
                            // other four columns stay empty.
                            drReport[iFiled[0]] = iLoop.ToString();
                            drReport[iFiled[1]] = dr["DEPT_NAME"].ToString();
                            break;
                        case "AP0103":
                            {
                                drReport[iFiled[0]] = iLoop.ToString();
                                drReport[iFiled[1]] = dr["DEPT_NAME"].ToString();
                                // Column 3 is the discharge count from
                                // FunGetDischargePatientCount. It is the denominator of the rate
                                // in column 7.
                                int iIn = mEMRReportDAL.FunGetDischargePatientCount(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME);
                                drReport[iFiled[2]] = iIn;

                                // The counts for kinds 1 and 2 go into columns 4 and 5. Kind 0
                                // gives iAllDeath, the overall figure whose remainder forms column
                                // 6.
                                int iRecordDeath = mEMRReportDAL.getDeptDischargeCount(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 1);
                                drReport[iFiled[3]] = iRecordDeath;

                                int iAutopsyDeath = mEMRReportDAL.getDeptDischargeCount(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 2);
                                drReport[iFiled[4]] = iAutopsyDeath;

                                int iAllDeath = mEMRReportDAL.getDeptDischargeCount(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 0);

                                if (iAllDeath > 0)
                                {
                                    // Column 6 is iAllDeath minus the kind-1 and kind-2 counts,
                                    // for example 10 − 4 − 3 = 3. When iAllDeath is 0, column 6 is
                                    // simply set to 0.
                                    drReport[iFiled[5]] = iAllDeath - Convert.ToInt32(drReport[iFiled[3]].ToString()) - Convert.ToInt32(drReport[iFiled[4]].ToString());
                                }
                                else
                                {
                                    drReport[iFiled[5]] = 0;
                                }

                                if (Convert.ToInt32(drReport[iFiled[2]].ToString()) > 0)
                                {
                                    // Rate = iAllDeath × 100 / column 3, rounded to two places, so
                                    // 3 of 40 discharges gives 7.5. With no discharges the rate is
                                    // 0, which avoids dividing by zero.
                                    drReport[iFiled[6]] = Math.Round(iAllDeath * 100.0m / Convert.ToInt32(drReport[iFiled[2]].ToString()), 2);
                                }
                                else
                                {
                                    drReport[iFiled[6]] = 0;
                                }
                                // Only columns 3 to 6 are summed here. The total rate in column 7
                                // is computed once from these sums after the loop.
                                drReporttotal[iFiled[2]] = Convert.ToInt32(drReporttotal[iFiled[2]].ToString()) + Convert.ToInt32(drReport[iFiled[2]].ToString());
                                drReporttotal[iFiled[3]] = Convert.ToInt32(drReporttotal[iFiled[3]].ToString()) + Convert.ToInt32(drReport[iFiled[3]].ToString());
                                drReporttotal[iFiled[4]] = Convert.ToInt32(drReporttotal[iFiled[4]].ToString()) + Convert.ToInt32(drReport[iFiled[4]].ToString());
                                drReporttotal[iFiled[5]] = Convert.ToInt32(drReporttotal[iFiled[5]].ToString()) + Convert.ToInt32(drReport[iFiled[5]].ToString());
     
                                break;
                            }
                        // AP0104 and AP0116 share one 14-column patient layout. AP0116 then
                        // replaces the diagnosis and outcome with values from a second table, and
                        // shows the discharge time to the minute.
                        case "AP0104":
                        case "AP0116":
                            {
                                drReport[iFiled[0]] = iLoop.ToString();
                                drReport[iFiled[1]] = dr["INP_NO"].ToString();
                                drReport[iFiled[2]] = dr["NAME"].ToString();
                                drReport[iFiled[3]] = dr["SEX"].ToString();
                                // Age comes from GetAge with the admission date first and the
                                // birth date second. Both fields must hold parseable dates,
                                // because DateTime.Parse throws on the empty text of a DBNull.
                                drReport[iFiled[4]] = EmrSysPubFunction.GetAge(DateTime.Parse(dr["ADMISSION_DATE_TIME"].ToString()), DateTime.Parse(dr["DATE_OF_BIRTH"].ToString()));
                                drReport[iFiled[5]] = dr["DIAGNOSIS_DESC"].ToString();
                                // The outcome goes into column 11 only when the driving row has
                                // one; otherwise the cell stays DBNull.
                                if (dr["TREAT_RESULT"] != DBNull.Value)
                                {
                                    object oRST = dr["TREAT_RESULT"];
                                    drReport[iFiled[10]] = oRST.ToString();
                                }
                                if (strReportCode.Equals("AP0116"))
                                {
                                    //诊断
                                    string strDiagnose = "SELECT DIAGNOSIS_DESC FROM FINAL_CHIEF_DIAGNOSIS WHERE PATIENT_ID='" + sqlText(dr["PATIENT_ID"]) + "' AND VISIT_ID=" + sqlNumber(dr["VISIT_ID"]);
                                    object oDiagnose = DALUse.GetSingle(strDiagnose);
                                    if (oDiagnose != null)
                                    {
                                        drReport[iFiled[5]] = oDiagnose.ToString();
                                    }
                                    //转归
                                    strDiagnose = "SELECT TREAT_RESULT FROM FINAL_CHIEF_DIAGNOSIS WHERE PATIENT_ID='" + sqlText(dr["PATIENT_ID"]) + "' AND VISIT_ID=" + sqlNumber(dr["VISIT_ID"]);
                                    // The second query uses the same key to fetch the outcome. A
                                    // non-null result overrides column 11, which may already hold
                                    // the driving row's value.
                                    oDiagnose = DALUse.GetSingle(strDiagnose);
                                    if (oDiagnose != null)
                                    {
                                        drReport[iFiled[10]] = oDiagnose.ToString();
                                    }
                                }
                                // The admission date is required. Its short-date form fills column
                                // 7, and it is the start date for the stay length.
                                DateTime dtAdm = Convert.ToDateTime(dr["ADMISSION_DATE_TIME"].ToString());
                                drReport[iFiled[6]] = dtAdm.ToShortDateString();
                                if (dr["mailing_address"] != DBNull.Value)
                                {
                                    object oAddr = dr["mailing_address"];
                                    drReport[iFiled[8]] = oAddr.ToString();
                                }
                                // Without a discharge date, columns 8 and 10 stay empty. With one,
                                // column 10 gets the day count from GetBetweenDays and column 8
                                // gets the discharge date, including hours and minutes only for
                                // AP0116.
                                if (dr["DISCHARGE_DATE_TIME"] != DBNull.Value)
                                {
                                    DateTime dtDischarge = Convert.ToDateTime(dr["DISCHARGE_DATE_TIME"].ToString());
                                    drReport[iFiled[9]] = EmrSysPubFunction.GetBetweenDays(dtAdm, dtDischarge);
                                    if (strReportCode.Equals("AP0116"))
                                    {
                                        drReport[iFiled[7]] = dtDischarge.ToString("yyyy-MM-dd HH:mm");
                                    }
                                    else
                                    {
                                        drReport[iFiled[7]] = dtDischarge.ToShortDateString();
                                    }
                                }
                                // Column 12 shows the payment only when it is numeric and not
                                // zero. A missing, non-numeric or zero amount is shown as 未结算.
                                if (dr["TOTAL_PAYMENTS"] != DBNull.Value)
                                {
                                    object oPrice = dr["TOTAL_PAYMENTS"];
                                    if (EmrSysPubFunction.IsNum(oPrice.ToString()))
                                    {
                                        if (Convert.ToDecimal(oPrice.ToString()) == 0)
                                        {
                                            drReport[iFiled[11]] = "未结算";
                                        }
                                        else
                                        {
                                            drReport[iFiled[11]] = oPrice.ToString();
                                        }
                                    }
                                    else
                                    {
                                        drReport[iFiled[11]] = "未结算";
                                    }
                                }
                                else
                                {
                                    drReport[iFiled[11]] = "未结算";
                                }
                                // The discharge department code becomes a name through getDeptName
                                // with false as the second argument, as in every department lookup
                                // in this method. Column 14 then takes the doctor in charge when
                                // there is one.
                                if (dr["DEPT_DISCHARGE_FROM"] != DBNull.Value)
                                {
                                    object oDeptDischarge = dr["DEPT_DISCHARGE_FROM"];
                                    drReport[iFiled[12]] = EmrSysPubFunction.getDeptName(oDeptDischarge.ToString(), false);
                                }
                                if (dr["DOCTOR_IN_CHARGE"] != DBNull.Value)
                                {
                                    object oDirector = dr["DOCTOR_IN_CHARGE"];
                                    drReport[iFiled[13]] = oDirector.ToString();
                                }
                                break;
                            }
                        // The three operation reports share a 16-column layout. Diagnosis and
                        // outcome are optional, but OPERATION_DESC and OPERATING_DATE are read
                        // without a DBNull check, so the operation date must always parse.
                        case "AP0105"://手术患者临床合理性用血一览表
                        case "AP0106"://手术患者术后合理使用抗菌药物一览表
                        case "AP0107"://择期手术患者麻醉前准备分析一览表
                            {
                                drReport[iFiled[0]] = iLoop.ToString();
                                drReport[iFiled[1]] = dr["INP_NO"].ToString();
                                drReport[iFiled[2]] = dr["NAME"].ToString();
                                drReport[iFiled[3]] = dr["SEX"].ToString();
                                drReport[iFiled[4]] = EmrSysPubFunction.GetAge(DateTime.Parse(dr["ADMISSION_DATE_TIME"].ToString()), DateTime.Parse(dr["DATE_OF_BIRTH"].ToString()));
                                if (dr["DIAGNOSIS_DESC"] != DBNull.Value)
                                {
                                    drReport[iFiled[5]] = dr["DIAGNOSIS_DESC"].ToString();
                                }
                                if (dr["TREAT_RESULT"] != DBNull.Value)
                                {
                                    drReport[iFiled[12]] = dr["TREAT_RESULT"].ToString();
                                }
                                drReport[iFiled[6]] = dr["OPERATION_DESC"].ToString();
                                DateTime dtOperation = Convert.ToDateTime(dr["OPERATING_DATE"].ToString());
                                drReport[iFiled[7]] = dtOperation.ToShortDateString();
                                DateTime dtAdm = Convert.ToDateTime(dr["ADMISSION_DATE_TIME"].ToString());
                                drReport[iFiled[8]] = dtAdm.ToShortDateString();
                                // The discharge date fills column 10 and the stay length fills
                                // column 12; both stay empty when there is no discharge date.
                                if (dr["DISCHARGE_DATE_TIME"] != DBNull.Value)
                                {
                                    DateTime dtDischarge = Convert.ToDateTime(dr["DISCHARGE_DATE_TIME"].ToString());
                                    drReport[iFiled[9]] = dtDischarge.ToShortDateString();
                                    drReport[iFiled[11]] = EmrSysPubFunction.GetBetweenDays(dtAdm, dtDischarge);
                                }
                                if (dr["mailing_address"] != DBNull.Value)
                                {
                                    drReport[iFiled[10]] = dr["mailing_address"].ToString();
                                }
                                // Same payment rule as the other patient lists, written to column
                                // 14. Department and operator follow in columns 15 and 16 when
                                // present.
                                if (dr["TOTAL_PAYMENTS"] != DBNull.Value)
                                {
                                    object oPrice = dr["TOTAL_PAYMENTS"];
                                    if (EmrSysPubFunction.IsNum(oPrice.ToString()))
                                    {
                                        if (Convert.ToDecimal(oPrice.ToString()) == 0)
                                        {
                                            drReport[iFiled[13]] = "未结算";
                                        }
                                        else
                                        {
                                            drReport[iFiled[13]] = oPrice.ToString();
                                        }
                                    }
                                    else
                                    {
                                        drReport[iFiled[13]] = "未结算";
                                    }
                                }
                                else
                                {
                                    drReport[iFiled[13]] = "未结算";
                                }
                                if (dr["DEPT_DISCHARGE_FROM"] != DBNull.Value)
                                {
                                    drReport[iFiled[14]] = EmrSysPubFunction.getDeptName(dr["DEPT_DISCHARGE_FROM"].ToString(), false);
                                }
                                if (dr["OPERATOR"] != DBNull.Value)
                                {
                                    drReport[iFiled[15]] = dr["OPERATOR"].ToString();
                                }
                                break;
                            }
                        // AP0108 converts DISCHARGE_DATE_TIME without a DBNull check, unlike
                        // AP0104, so every driving row for this report must carry a discharge
                        // date.
                        case "AP0108":
                            {
                                drReport[iFiled[0]] = iLoop.ToString();
                                drReport[iFiled[1]] = dr["INP_NO"].ToString();
                                drReport[iFiled[2]] = dr["NAME"].ToString();
                                drReport[iFiled[3]] = dr["SEX"].ToString();
                                drReport[iFiled[4]] = EmrSysPubFunction.GetAge(DateTime.Parse(dr["ADMISSION_DATE_TIME"].ToString()), DateTime.Parse(dr["DATE_OF_BIRTH"].ToString()));
                                drReport[iFiled[5]] = dr["DIAGNOSIS_DESC"].ToString();
                                DateTime dtAdm = Convert.ToDateTime(dr["ADMISSION_DATE_TIME"].ToString());
                                DateTime dtDischarge = Convert.ToDateTime(dr["DISCHARGE_DATE_TIME"].ToString());
                                drReport[iFiled[6]] = dtAdm.ToShortDateString();
                                drReport[iFiled[7]] = dtDischarge.ToShortDateString();
                                if (dr["mailing_address"] != DBNull.Value)
                                {
                                    drReport[iFiled[8]] = dr["mailing_address"].ToString();
                                }
                                drReport[iFiled[9]] = EmrSysPubFunction.GetBetweenDays(dtAdm, dtDischarge);
                                //尸检
                                if (dr["autopsy_indicator"] != DBNull.Value)
                                {
                                    // Column 11 is set to 是 only when the indicator's text is
                                    // exactly "1". Any other value leaves the cell empty.
                                    if (dr["autopsy_indicator"].ToString() == "1")
                                    {
                                        drReport[iFiled[10]] = "是";
                                    }
                                }
                                // Column 12 follows the shared payment rule. Department name and
                                // doctor in charge fill columns 13 and 14 when present.
                                if (dr["TOTAL_PAYMENTS"] != DBNull.Value)
                                {
                                    object oPrice = dr["TOTAL_PAYMENTS"];
                                    if (EmrSysPubFunction.IsNum(oPrice.ToString()))
                                    {
                                        if (Convert.ToDecimal(oPrice.ToString()) == 0)
                                        {
                                            drReport[iFiled[11]] = "未结算";
                                        }
                                        else
                                        {
                                            drReport[iFiled[11]] = oPrice.ToString();
                                        }
                                    }
                                    else
                                    {
                                        drReport[iFiled[11]] = "未结算";
                                    }
                                }
                                else
                                {
                                    drReport[iFiled[11]] = "未结算";
                                }
                                if (dr["DEPT_DISCHARGE_FROM"] != DBNull.Value)
                                {
                                    drReport[iFiled[12]] = EmrSysPubFunction.getDeptName(dr["DEPT_DISCHARGE_FROM"].ToString(), false);
                                }
                                if (dr["DOCTOR_IN_CHARGE"] != DBNull.Value)
                                {
                                    drReport[iFiled[13]] = dr["DOCTOR_IN_CHARGE"].ToString();
                                }
                                break;
                            }
                        // Same base layout as AP0108, with both dates required. Columns 11 to 13
                        // take the two emergency counters and the outcome when present, and
                        // payment, department and doctor follow in columns 14 to 16.
                        case "AP0109":
                            {
                                drReport[iFiled[0]] = iLoop.ToString();
                                drReport[iFiled[1]] = dr["INP_NO"].ToString();
                                drReport[iFiled[2]] = dr["NAME"].ToString();
                                drReport[iFiled[3]] = dr["SEX"].ToString();
                                drReport[iFiled[4]] = EmrSysPubFunction.GetAge(DateTime.Parse(dr["ADMISSION_DATE_TIME"].ToString()), DateTime.Parse(dr["DATE_OF_BIRTH"].ToString()));
                                drReport[iFiled[5]] = dr["DIAGNOSIS_DESC"].ToString();
                                DateTime dtAdm = Convert.ToDateTime(dr["ADMISSION_DATE_TIME"].ToString());
                                // As in AP0108, the discharge date is converted without a check,
                                // so a missing value throws FormatException here.
                                DateTime dtDischarge = Convert.ToDateTime(dr["DISCHARGE_DATE_TIME"].ToString());
                                drReport[iFiled[6]] = dtAdm.ToShortDateString();
                                drReport[iFiled[7]] = dtDischarge.ToShortDateString();
                                if (dr["mailing_address"] != DBNull.Value)
                                {
                                    drReport[iFiled[8]] = dr["mailing_address"].ToString();
                                }
                                drReport[iFiled[9]] = EmrSysPubFunction.GetBetweenDays(dtAdm, dtDischarge);
                                if (dr["emer_treat_times"] != DBNull.Value)
                                {
                                    drReport[iFiled[10]] = dr["emer_treat_times"].ToString();
                                }
                                if (dr["ESC_EMER_TIMES"] != DBNull.Value)
                                {
                                    drReport[iFiled[11]] = dr["ESC_EMER_TIMES"].ToString();
                                }
                                if (dr["TREAT_RESULT"] != DBNull.Value)
                                {
                                    drReport[iFiled[12]] = dr["TREAT_RESULT"].ToString();
                                }
                                if (dr["TOTAL_PAYMENTS"] != DBNull.Value)
                                {
                                    object oPrice = dr["TOTAL_PAYMENTS"];
                                    if (EmrSysPubFunction.IsNum(oPrice.ToString()))
                                    {
                                        if (Convert.ToDecimal(oPrice.ToString()) == 0)
                                        {
                                            drReport[iFiled[13]] = "未结算";
                                        }
                                        else
                                        {
                                            drReport[iFiled[13]] = oPrice.ToString();
                                        }
                                    }
                                    else
                                    {
                                        drReport[iFiled[13]] = "未结算";
                                    }
                                }
                                else
                                {
                                    drReport[iFiled[13]] = "未结算";
                                }
                                if (dr["DEPT_DISCHARGE_FROM"] != DBNull.Value)
                                {
                                    drReport[iFiled[14]] = EmrSysPubFunction.getDeptName(dr["DEPT_DISCHARGE_FROM"].ToString(), false);
                                }
                                if (dr["DOCTOR_IN_CHARGE"] != DBNull.Value)
                                {
                                    drReport[iFiled[15]] = dr["DOCTOR_IN_CHARGE"].ToString();
                                }
                                break;
                            }
                        // AP0115 shows the admission time to the minute in column 6. The clinic
                        // diagnosis and the doctor in charge come from per-patient lookups keyed
                        // by PATIENT_ID and VISIT_ID, and VISIT_ID must convert to int.
                        case "AP0115":
                            {
                                drReport[iFiled[0]] = iLoop.ToString();
                                drReport[iFiled[1]] = dr["INP_NO"].ToString();
                                drReport[iFiled[2]] = dr["NAME"].ToString();
                                drReport[iFiled[3]] = dr["SEX"].ToString();
                                drReport[iFiled[4]] = EmrSysPubFunction.GetAge(DateTime.Parse(dr["ADMISSION_DATE_TIME"].ToString()), DateTime.Parse(dr["DATE_OF_BIRTH"].ToString()));
                                DateTime dtAdm = Convert.ToDateTime(dr["ADMISSION_DATE_TIME"].ToString());
                                drReport[iFiled[5]] = dtAdm.ToString("yyyy-MM-dd HH:mm");
                                drReport[iFiled[6]] = EmrSysPubFunction.getPatientClinicDiagnose(dr["PATIENT_ID"].ToString(), Convert.ToInt32(dr["VISIT_ID"].ToString()));
                                if (dr["mailing_address"] != DBNull.Value)
                                {
                                    object oAddr = dr["mailing_address"];
                                    drReport[iFiled[7]] = oAddr.ToString();
                                }
                                // Column 9 takes the admission department's name from
                                // DEPT_ADMISSION_TO, not the discharge department the other
                                // patient lists use.
                                if (dr["DEPT_ADMISSION_TO"] != DBNull.Value)
                                {
                                    object oDeptAdmission = dr["DEPT_ADMISSION_TO"];
                                    drReport[iFiled[8]] = EmrSysPubFunction.getDeptName(oDeptAdmission.ToString(), false);
                                }
                                drReport[iFiled[9]] = EmrSysPubFunction.getPatientChargeDoctor(dr["PATIENT_ID"].ToString(), Convert.ToInt32(dr["VISIT_ID"].ToString()));
                                break;
                            }
                        // AP0117 fetches each disease standard's patients for the period and
                        // derives counts, averages and a fee share. When the fetch is null or
                        // empty, only the sequence number and name are filled.
                        case "AP0117":
                            {
                                drReport[iFiled[0]] = iLoop.ToString();
                                drReport[iFiled[1]] = dr["NAME"].ToString();
                                // getDiseaseQualityStdDat receives the standard's SERIAL_NO and
                                // the report dates, so every later figure in this row describes
                                // that standard's patients only.
                                DataTable dtQua = mEMRReportDAL.getDiseaseQualityStdDat(dr["SERIAL_NO"].ToString(), dt_START_DATETIME, dt_END_DATETIME);
                                if (dtQua != null && dtQua.Rows.Count > 0)
                                {
                                    // iSubOtherCount starts at the patient total and drops by each
                                    // of the four named outcomes; what is left goes into column 8.
                                    // With 10 patients, 4 治愈, 3 好转, none 未愈 and 1 死亡, the
                                    // remainder is 2, and the 未愈 column stays empty because a zero
                                    // count is never written.
                                    int iSubOtherCount = dtQua.Rows.Count;
                                    drReport[iFiled[2]] = dtQua.Rows.Count.ToString();
                                    DataRow[] drHeal = dtQua.Select("TREAT_RESULT='治愈'", "");
                                    if (drHeal.Length > 0)
                                    {
                                        drReport[iFiled[3]] = drHeal.Length.ToString();
                                        iSubOtherCount = iSubOtherCount - drHeal.Length;
                                    }
                                    DataRow[] drTrans = dtQua.Select("TREAT_RESULT='好转'", "");
                                    if (drTrans.Length > 0)
                                    {
                                        drReport[iFiled[4]] = drTrans.Length.ToString();
                                        iSubOtherCount = iSubOtherCount - drTrans.Length;
                                    }
                                    DataRow[] drNoHeal = dtQua.Select("TREAT_RESULT='未愈'", "");
                                    if (drNoHeal.Length > 0)
                                    {
                                        drReport[iFiled[5]] = drNoHeal.Length.ToString();
                                        iSubOtherCount = iSubOtherCount - drNoHeal.Length;
                                    }
                                    DataRow[] drDeath = dtQua.Select("TREAT_RESULT='死亡'", "");
                                    if (drDeath.Length > 0)
                                    {
                                        drReport[iFiled[6]] = drDeath.Length.ToString();
                                        iSubOtherCount = iSubOtherCount - drDeath.Length;
                                    }
                                    if (iSubOtherCount > 0)
                                    {
                                        drReport[iFiled[7]] = iSubOtherCount.ToString();
                                    }
                                    // Accumulators for total stay days, the sum of positive
                                    // payments, the sum of A and B fee costs, patients without a
                                    // positive payment, operated patients, and their pre-operative
                                    // days.
                                    int iDays = 0;
                                    decimal dCost = 0;
                                    decimal dFeeCost = 0;
                                    int iNullCost = 0;
                                    int iOpCount = 0;
                                    int iOpDays = 0;
                                    foreach (DataRow drSub in dtQua.Rows)
                                    {
                                        // iNullCost rises for every patient and falls again only
                                        // when a positive numeric payment is added, so it ends as
                                        // the number of patients without one.
                                        iNullCost++;
                                        //住院费用
                                        if (drSub["TOTAL_PAYMENTS"] != DBNull.Value)
                                        {
                                            object oPrice = drSub["TOTAL_PAYMENTS"];
                                            if (EmrSysPubFunction.IsNum(oPrice.ToString()))
                                            {
                                                if (Convert.ToDecimal(oPrice.ToString()) > 0)
                                                {
                                                    dCost = dCost + Convert.ToDecimal(oPrice.ToString());
                                                    iNullCost--;
                                                }
                                            }
                                        }
                                        // Sums COSTS with FEE_TYPE A or B for the patient's visit.
                                        // Only a numeric, positive result is added to dFeeCost.
                                        string strSelect = "SELECT sum(COSTS) FROM MEDICAL_COSTS  WHERE  (FEE_TYPE IN ('A','B')) AND PATIENT_ID='" + sqlText(drSub["PATIENT_ID"]) + "' AND VISIT_ID=" + sqlNumber(drSub["VISIT_ID"]);
                                        object objCost = DALUse.GetSingle(strSelect);
                                        if (objCost != null && EmrSysPubFunction.IsNum(objCost.ToString()))
                                        {
                                            if (Convert.ToDecimal(objCost.ToString()) > 0)
                                            {
                                                dFeeCost = dFeeCost + Convert.ToDecimal(objCost.ToString());
                                            }
                                        }
                                        //住院天数
                                        iDays = iDays + EmrSysPubFunction.GetBetweenDays(Convert.ToDateTime(drSub["ADMISSION_DATE_TIME"].ToString()), Convert.ToDateTime(drSub["DISCHARGE_DATE_TIME"].ToString()));
                                        //术前住院天数
                                        strSelect = "SELECT OPERATING_DATE FROM OPERATION WHERE (OPERATION_CODE IS NOT NULL) AND (OPERATOR IS NOT NULL) AND  OPERATION_NO=1 AND PATIENT_ID='" + sqlText(drSub["PATIENT_ID"]) + "' AND VISIT_ID=" + sqlNumber(drSub["VISIT_ID"]);
                                        // Looks for the visit's operation number 1 that has both a
                                        // code and an operator. A non-null OPERATING_DATE counts
                                        // the patient as operated and adds the days from admission
                                        // to that date.
                                        object obj = DALUse.GetSingle(strSelect);
                                        if (obj != null)
                                        {
                                            iOpCount++;
                                            iOpDays = iOpDays + EmrSysPubFunction.GetBetweenDays(Convert.ToDateTime(drSub["ADMISSION_DATE_TIME"].ToString()), Convert.ToDateTime(obj.ToString()));
                                        }
                                    }
                                    // Columns 9 and 10 are filled only when at least one patient
                                    // was operated. The average is total days divided by operated
                                    // patients, so 9 days over 4 patients gives 2.25.
                                    if (iOpCount > 0)
                                    {
                                        drReport[iFiled[8]] = iOpCount;
                                        drReport[iFiled[9]] = Math.Round(iOpDays * 1.0m / iOpCount, 2);
                                    }
                                    // The average stay divides by all patients, so every patient
                                    // needs both an admission and a discharge date; 31 days over 4
                                    // patients gives 7.75.
                                    drReport[iFiled[10]] = Math.Round(iDays * 1.0m / dtQua.Rows.Count, 2);
                                    // The average cost divides only by patients with a positive
                                    // payment. With 5 patients of whom 3 paid 1000, 2000 and 3000,
                                    // iNullCost is 2 and column 12 is 6000 / 3 = 2000.
                                    if (dtQua.Rows.Count - iNullCost > 0)
                                    {
                                        drReport[iFiled[11]] = Math.Round(dCost / (dtQua.Rows.Count - iNullCost), 2);
                                    }
                                    // Column 13 is the A and B fee share of total payments as a
                                    // percentage, so 1500 of 6000 gives 25. It stays empty when no
                                    // payment was summed.
                                    if (dCost > 0)
                                    {
                                        drReport[iFiled[12]] = Math.Round(dFeeCost * 100.0m / dCost, 2);
                                    }
                                    // Column 14 is the count of patients left out of the average
                                    // cost in column 12.
                                    drReport[iFiled[13]] = iNullCost;
                                }
                                break;
                            }
                        // AP0118 works per department with the same outcome and cost logic as
                        // AP0117, plus an operation count, a defect count and a late-record count.
                        // The operation count sits in column 4, and the outcomes move one column
                        // to the right, to columns 5 to 9.
                        case "AP0118":
                            {
                                drReport[iFiled[0]] = iLoop.ToString();
                                drReport[iFiled[1]] = dr["DEPT_NAME"].ToString();
                                // getDeptQualityDat returns the department's patients for the
                                // period. Each one needs admission and discharge dates, because
                                // the stay loop converts both without a check.
                                DataTable dtOn = mEMRReportDAL.getDeptQualityDat(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME);
                                if (dtOn != null && dtOn.Rows.Count > 0)
                                {
                                    int iSubOtherCount = dtOn.Rows.Count;
                                    drReport[iFiled[2]] = dtOn.Rows.Count.ToString();
                                    DataRow[] drHeal = dtOn.Select("TREAT_RESULT='治愈'", "");
                                    if (drHeal.Length > 0)
                                    {
                                        drReport[iFiled[4]] = drHeal.Length.ToString();
                                        iSubOtherCount = iSubOtherCount - drHeal.Length;
                                    }
                                    DataRow[] drTrans = dtOn.Select("TREAT_RESULT='好转'", "");
                                    if (drTrans.Length > 0)
                                    {
                                        drReport[iFiled[5]] = drTrans.Length.ToString();
                                        iSubOtherCount = iSubOtherCount - drTrans.Length;
                                    }
                                    DataRow[] drNoHeal = dtOn.Select("TREAT_RESULT='未愈'", "");
                                    if (drNoHeal.Length > 0)
                                    {
                                        drReport[iFiled[6]] = drNoHeal.Length.ToString();
                                        iSubOtherCount = iSubOtherCount - drNoHeal.Length;
                                    }
                                    DataRow[] drDeath = dtOn.Select("TREAT_RESULT='死亡'", "");
                                    if (drDeath.Length > 0)
                                    {
                                        drReport[iFiled[7]] = drDeath.Length.ToString();
                                        iSubOtherCount = iSubOtherCount - drDeath.Length;
                                    }
                                    if (iSubOtherCount > 0)
                                    {
                                        drReport[iFiled[8]] = iSubOtherCount.ToString();
                                    }
                                    int iDays = 0;
                                    decimal dCost = 0;
                                    int iOpCount = 0;
                                    int iOpDays = 0;
                                    int iNullCost = 0;
                                    int iErrorMrCount = 0;
                                    int iDelayMrCount = 0;
                                    int iDelayCount = 0;
                                    int iDelayDeathCount = 0;
                                    // The late-record thresholds are read from the first row of
                                    // HOSPITAL_CONFIG, again for each department. When there is no
                                    // row or a value is DBNull, the threshold stays 0.
                                    string strConfig = "SELECT MR_DELAY_DAYS,MR_DEATH_DELAY_DAYS FROM HOSPITAL_CONFIG";
                                    DataSet dsConfig = new DataSet();
                                    dsConfig = DALUse.Query(strConfig);
                                    if (dsConfig.Tables[0].Rows.Count > 0)
                                    {
                                        if (dsConfig.Tables[0].Rows[0]["MR_DELAY_DAYS"] != DBNull.Value)
                                        {
                                            iDelayCount = Convert.ToInt32(dsConfig.Tables[0].Rows[0]["MR_DELAY_DAYS"].ToString());
                                        }
                                        if (dsConfig.Tables[0].Rows[0]["MR_DEATH_DELAY_DAYS"] != DBNull.Value)
                                        {
                                            iDelayDeathCount = Convert.ToInt32(dsConfig.Tables[0].Rows[0]["MR_DEATH_DELAY_DAYS"].ToString());
                                        }
                                    }
                                    //初始化无天数资料 则所有资料计入
                                    if (iDelayCount <= 0)
                                    {
                                        // A negative normal-record threshold is raised to 0, so
                                        // any positive offset counts as late. The death-record
                                        // threshold is not adjusted.
                                        iDelayCount = 0;
                                    }
                                    foreach (DataRow drSub in dtOn.Rows)
                                    {
                                        // The cost, stay and pre-operative steps in this loop
                                        // match AP0117, without the fee-share query.
                                        iNullCost++;
                                        //住院费用
                                        if (drSub["TOTAL_PAYMENTS"] != DBNull.Value)
                                        {
                                            object oPrice = drSub["TOTAL_PAYMENTS"];
                                            if (EmrSysPubFunction.IsNum(oPrice.ToString()))
                                            {
                                                if (Convert.ToDecimal(oPrice.ToString()) > 0)
                                                {
                                                    dCost = dCost + Convert.ToDecimal(oPrice.ToString());
                                                    iNullCost--;
                                                }
                                            }
                                        }
                                        //住院天数
                                        iDays = iDays + EmrSysPubFunction.GetBetweenDays(Convert.ToDateTime(drSub["ADMISSION_DATE_TIME"].ToString()), Convert.ToDateTime(drSub["DISCHARGE_DATE_TIME"].ToString()));
                                        //术前住院天数
                                        string strSelect = "SELECT OPERATING_DATE FROM OPERATION WHERE (OPERATION_CODE IS NOT NULL) AND (OPERATOR IS NOT NULL) AND  OPERATION_NO=1 AND PATIENT_ID='" + sqlText(drSub["PATIENT_ID"]) + "' AND VISIT_ID=" + sqlNumber(drSub["VISIT_ID"]);
                                        object obj = DALUse.GetSingle(strSelect);
                                        if (obj != null)
                                        {
                                            iOpCount++;
                                            iOpDays = iOpDays + EmrSysPubFunction.GetBetweenDays(Convert.ToDateTime(drSub["ADMISSION_DATE_TIME"].ToString()), Convert.ToDateTime(obj.ToString()));
                                        }
                                        //病历缺陷
                                        if (drSub["MR_SCORE"] != DBNull.Value)
                                        {
                                            // A record counts as defective when MR_SCORE is 90 or
                                            // lower: 90 counts, 90.5 does not. A DBNull score is
                                            // skipped.
                                            if (Convert.ToDecimal(drSub["MR_SCORE"].ToString()) <= 90)
                                            {
                                                iErrorMrCount++;
                                            }
                                        }
                                        //迟交病历
                                        if (drSub["PAPER_MR_OFFSET_DAYS"] != DBNull.Value && drSub["discharge_disposition"] != DBNull.Value)
                                        {
                                            // Death records are compared with the death threshold
                                            // and all others with the normal one, and only a
                                            // strictly greater offset counts. With a threshold of
                                            // 3, an offset of 3 is on time and 4 is late. Rows
                                            // missing either field are not counted.
                                            if (drSub["discharge_disposition"].ToString() == "死亡")//死亡病历
                                            {
                                                if (Convert.ToInt32(drSub["PAPER_MR_OFFSET_DAYS"].ToString()) > iDelayDeathCount)
                                                {
                                                    iDelayMrCount++;
                                                }
                                            }
                                            else //一般病历
                                            {
                                                if (Convert.ToInt32(drSub["PAPER_MR_OFFSET_DAYS"].ToString()) > iDelayCount)
                                                {
                                                    iDelayMrCount++;
                                                }
                                            }
                                        }
                                    }
                                    // Column 4 gets the operation count and column 10 the average
                                    // pre-operative days, but only when someone was operated.
                                    if (iOpCount > 0)
                                    {
                                        drReport[iFiled[3]] = iOpCount;
                                        drReport[iFiled[9]] = Math.Round(iOpDays * 1.0m / iOpCount, 2);
                                    }
                                    // Columns 11 to 15 take the average stay, the average cost,
                                    // the defect count, the late-record count, and the number of
                                    // patients without a positive payment.
                                    drReport[iFiled[10]] = Math.Round(iDays * 1.0m / dtOn.Rows.Count, 2);
                                    if (dtOn.Rows.Count - iNullCost > 0)
                                    {
                                        drReport[iFiled[11]] = Math.Round(dCost / (dtOn.Rows.Count - iNullCost), 2);
                                    }
                                    drReport[iFiled[12]] = iErrorMrCount;
                                    drReport[iFiled[13]] = iDelayMrCount;
                                    drReport[iFiled[14]] = iNullCost;

                                    // Columns 3 to 9 are added to the total only where the
                                    // department row has a value, because Convert.ToInt32 throws
                                    // on the empty text of a DBNull cell. Columns 13 to 15 were
                                    // always set above, so they are added without a check.
                                    if (drReport[iFiled[2]] != DBNull.Value)//1出院人数
                                    {
                                        drReporttotal[iFiled[2]] = Convert.ToInt32(drReporttotal[iFiled[2]].ToString()) + Convert.ToInt32(drReport[iFiled[2]].ToString());
                                    }
                                    if (drReport[iFiled[3]] != DBNull.Value)//2手术例数
                                    {
                                        drReporttotal[iFiled[3]] = Convert.ToInt32(drReporttotal[iFiled[3]].ToString()) + Convert.ToInt32(drReport[iFiled[3]].ToString());
                                    }
                                    if (drReport[iFiled[4]] != DBNull.Value)//3治愈
                                    {
                                        drReporttotal[iFiled[4]] = Convert.ToInt32(drReporttotal[iFiled[4]].ToString()) + Convert.ToInt32(drReport[iFiled[4]].ToString());
                                    }
                                    if (drReport[iFiled[5]] != DBNull.Value)//4好转
                                    {
                                        drReporttotal[iFiled[5]] = Convert.ToInt32(drReporttotal[iFiled[5]].ToString()) + Convert.ToInt32(drReport[iFiled[5]].ToString());
                                    }
                                    if (drReport[iFiled[6]] != DBNull.Value)//5未愈
                                    {
                                        drReporttotal[iFiled[6]] = Convert.ToInt32(drReporttotal[iFiled[6]].ToString()) + Convert.ToInt32(drReport[iFiled[6]].ToString());
                                    }
                                    if (drReport[iFiled[7]] != DBNull.Value)//6死亡
                                    {
                                        drReporttotal[iFiled[7]] = Convert.ToInt32(drReporttotal[iFiled[7]].ToString()) + Convert.ToInt32(drReport[iFiled[7]].ToString());
                                    }
                                    if (drReport[iFiled[8]] != DBNull.Value)//7 其他
                                    {
                                        drReporttotal[iFiled[8]] = Convert.ToInt32(drReporttotal[iFiled[8]].ToString()) + Convert.ToInt32(drReport[iFiled[8]].ToString());
                                    }
                                    drReporttotal[iFiled[12]] = Convert.ToInt32(drReporttotal[iFiled[12]].ToString()) + Convert.ToInt32(drReport[iFiled[12]].ToString());//13 病历缺陷
                                    drReporttotal[iFiled[13]] = Convert.ToInt32(drReporttotal[iFiled[13]].ToString()) + Convert.ToInt32(drReport[iFiled[13]].ToString());//14 迟交病历
                                    drReporttotal[iFiled[14]] = Convert.ToInt32(drReporttotal[iFiled[14]].ToString()) + Convert.ToInt32(drReport[iFiled[14]].ToString());

                                }
                                break;
                            }
                        // AP0119 works per doctor. It fills the name and department, then uses the
                        // doctor's discharge data when it has rows; otherwise it falls back to
                        // operations alone for the operation count and the pre-operative average.
                        case "AP0119":
                            {
                                drReport[iFiled[0]] = iLoop.ToString();
                                drReport[iFiled[1]] = dr["USER_NAME"].ToString();
                                drReport[iFiled[2]] = dr["DEPT_NAME"].ToString();
                                // getDoctorQualityDat is keyed by USER_DEPT and USER_NAME from the
                                // driving row, together with the report dates.
                                DataTable dtDoc = mEMRReportDAL.getDoctorQualityDat(dr["USER_DEPT"].ToString(), dr["USER_NAME"].ToString(), dt_START_DATETIME, dt_END_DATETIME);
                                if (dtDoc == null)
                                {
                                    // This break still lets the row be added with only the
                                    // sequence number, name and department. The final filter
                                    // removes it because columns 4 and 5 are empty.
                                    break;
                                }
                                if (dtDoc.Rows.Count > 0)
                                {
                                    int iSubOtherCount = dtDoc.Rows.Count;
                                    // With discharge rows present, the doctor's columns are: 4
                                    // discharges, 5 operated patients, 6 to 9 the four named
                                    // outcomes, 10 the other outcomes, 11 pre-operative average,
                                    // 12 stay average, 13 average cost, 14 defects, 15 late
                                    // records, 16 patients without payment.
                                    drReport[iFiled[3]] = dtDoc.Rows.Count.ToString();
                                    DataRow[] drHeal = dtDoc.Select("TREAT_RESULT='治愈'", "");
                                    if (drHeal.Length > 0)
                                    {
                                        drReport[iFiled[5]] = drHeal.Length.ToString();
                                        iSubOtherCount = iSubOtherCount - drHeal.Length;
                                    }
                                    DataRow[] drTrans = dtDoc.Select("TREAT_RESULT='好转'", "");
                                    if (drTrans.Length > 0)
                                    {
                                        drReport[iFiled[6]] = drTrans.Length.ToString();
                                        iSubOtherCount = iSubOtherCount - drTrans.Length;
                                    }
                                    DataRow[] drNoHeal = dtDoc.Select("TREAT_RESULT='未愈'", "");
                                    if (drNoHeal.Length > 0)
                                    {
                                        drReport[iFiled[7]] = drNoHeal.Length.ToString();
                                        iSubOtherCount = iSubOtherCount - drNoHeal.Length;
                                    }
                                    DataRow[] drDeath = dtDoc.Select("TREAT_RESULT='死亡'", "");
                                    if (drDeath.Length > 0)
                                    {
                                        drReport[iFiled[8]] = drDeath.Length.ToString();
                                        iSubOtherCount = iSubOtherCount - drDeath.Length;
                                    }
                                    if (iSubOtherCount > 0)
                                    {
                                        drReport[iFiled[9]] = iSubOtherCount.ToString();
                                    }
                                    int iDays = 0;
                                    decimal dCost = 0;
                                    int iOpCount = 0;
                                    int iOpDays = 0;
                                    int iNullCost = 0;
                                    int iErrorMrCount = 0;
                                    int iDelayMrCount = 0;
                                    int iDelayCount = 0;
                                    int iDelayDeathCount = 0;
                                    // Same threshold read and late-record rule as AP0118, repeated
                                    // for each doctor row.
                                    string strConfig = "SELECT MR_DELAY_DAYS,MR_DEATH_DELAY_DAYS FROM HOSPITAL_CONFIG";
                                    DataSet dsConfig = new DataSet();
                                    dsConfig = DALUse.Query(strConfig);
                                    if (dsConfig.Tables[0].Rows.Count > 0)
                                    {
                                        if (dsConfig.Tables[0].Rows[0]["MR_DELAY_DAYS"] != DBNull.Value)
                                        {
                                            iDelayCount = Convert.ToInt32(dsConfig.Tables[0].Rows[0]["MR_DELAY_DAYS"].ToString());
                                        }
                                        if (dsConfig.Tables[0].Rows[0]["MR_DEATH_DELAY_DAYS"] != DBNull.Value)
                                        {
                                            iDelayDeathCount = Convert.ToInt32(dsConfig.Tables[0].Rows[0]["MR_DEATH_DELAY_DAYS"].ToString());
                                        }
                                    }
                                    //初始化无天数资料 则所有资料计入
                                    if (iDelayCount <= 0)
                                    {
                                        iDelayCount = 0;
                                    }
                                    // Per-patient accumulation matches AP0118 exactly; only the
                                    // target columns differ.
                                    foreach (DataRow drSub in dtDoc.Rows)
                                    {
                                        iNullCost++;
                                        //住院费用
                                        if (drSub["TOTAL_PAYMENTS"] != DBNull.Value)
                                        {
                                            object oPrice = drSub["TOTAL_PAYMENTS"];
                                            if (EmrSysPubFunction.IsNum(oPrice.ToString()))
                                            {
                                                if (Convert.ToDecimal(oPrice.ToString()) > 0)
                                                {
                                                    dCost = dCost + Convert.ToDecimal(oPrice.ToString());
                                                    iNullCost--;
                                                }
                                            }
                                        }
                                        //住院天数
                                        iDays = iDays + EmrSysPubFunction.GetBetweenDays(Convert.ToDateTime(drSub["ADMISSION_DATE_TIME"].ToString()), Convert.ToDateTime(drSub["DISCHARGE_DATE_TIME"].ToString()));
                                        //术前住院天数
                                        string strSelect = "SELECT OPERATING_DATE FROM OPERATION WHERE (OPERATION_CODE IS NOT NULL) AND (OPERATOR IS NOT NULL) AND  OPERATION_NO=1 AND PATIENT_ID='" + sqlText(drSub["PATIENT_ID"]) + "' AND VISIT_ID=" + sqlNumber(drSub["VISIT_ID"]);
                                        object obj = DALUse.GetSingle(strSelect);
                                        if (obj != null)
                                        {
                                            iOpCount++;
                                            iOpDays = iOpDays + EmrSysPubFunction.GetBetweenDays(Convert.ToDateTime(drSub["ADMISSION_DATE_TIME"].ToString()), Convert.ToDateTime(obj.ToString()));
                                        }
                                        //病历缺陷
                                        if (drSub["MR_SCORE"] != DBNull.Value)
                                        {
                                            if (Convert.ToDecimal(drSub["MR_SCORE"].ToString()) <= 90)
                                            {
                                                iErrorMrCount++;
                                            }
                                        }
                                        //迟交病历
                                        if (drSub["PAPER_MR_OFFSET_DAYS"] != DBNull.Value && drSub["discharge_disposition"] != DBNull.Value)
                                        {
                                            if (drSub["discharge_disposition"].ToString() == "死亡")
                                            {
                                                if (Convert.ToInt32(drSub["PAPER_MR_OFFSET_DAYS"].ToString()) > iDelayDeathCount)
                                                {
                                                    iDelayMrCount++;
                                                }
                                            }
                                            else
                                            {
                                                if (Convert.ToInt32(drSub["PAPER_MR_OFFSET_DAYS"].ToString()) > iDelayCount)
                                                {
                                                    iDelayMrCount++;
                                                }
                                            }
                                        }
                                    }
                                    if (iOpCount > 0)
                                    {
                                        drReport[iFiled[4]] = iOpCount;
                                        drReport[iFiled[10]] = Math.Round(iOpDays * 1.0m / iOpCount, 2);
                                    }
                                    drReport[iFiled[11]] = Math.Round(iDays * 1.0m / dtDoc.Rows.Count, 2);
                                    if (dtDoc.Rows.Count - iNullCost > 0)
                                    {
                                        drReport[iFiled[12]] = Math.Round(dCost / (dtDoc.Rows.Count - iNullCost), 2);
                                    }
                                    drReport[iFiled[13]] = iErrorMrCount;
                                    drReport[iFiled[14]] = iDelayMrCount;
                                    drReport[iFiled[15]] = iNullCost;
                                    // This break skips the operation-only fallback below, so that
                                    // fallback runs only for doctors whose discharge table is
                                    // empty.
                                    break;
                                }
                                // Operations alone give column 5 as their count and column 11 as
                                // the average number of days from admission to operation. When
                                // there are no operations, the row is left to be dropped by the
                                // final filter.
                                DataTable dtDocOp = mEMRReportDAL.getDoctorQualityOperationDat(dr["USER_DEPT"].ToString(), dr["USER_NAME"].ToString(), dt_START_DATETIME, dt_END_DATETIME);
                                if (dtDocOp == null || dtDocOp.Rows.Count <= 0)
                                {
                                    break;
                                }
                                int iOperationDays = 0;
                                foreach (DataRow drOps in dtDocOp.Rows)
                                {
                                    // Each operation adds its admission-to-operation days; 3, 5
                                    // and 1 days over three operations average 3.
                                    iOperationDays = iOperationDays + EmrSysPubFunction.GetBetweenDays(Convert.ToDateTime(drOps["ADMISSION_DATE_TIME"].ToString()), Convert.ToDateTime(drOps["OPERATING_DATE"].ToString()));
                                }
                                drReport[iFiled[4]] = dtDocOp.Rows.Count;
                                drReport[iFiled[10]] = Math.Round(iOperationDays * 1.0m / dtDocOp.Rows.Count, 2);
                                break;
                            }
                        // Rows must arrive grouped by DEPT_NAME. The name is printed when it
                        // differs from the previous row's and blanked otherwise, so the sequence
                        // A, A, B shows A, blank, B.
                        case "AP0120":
                            {
                                drReport[iFiled[0]] = iLoop.ToString();
                                if (strRegionName.Equals(dr["DEPT_NAME"].ToString()))
                                {
                                    drReport[iFiled[1]] = "";
                                }
                                else
                                {
                                    strRegionName = dr["DEPT_NAME"].ToString();
                                    drReport[iFiled[1]] = strRegionName;
                                }
                                drReport[iFiled[2]] = dr["NAME"].ToString();
                                drReport[iFiled[3]] = dr["INP_NO"].ToString();
                                // The discharge and receive dates are formatted as yyyy-MM-dd.
                                // Both must be present, because Convert.ToDateTime throws on the
                                // empty text of a DBNull.
                                drReport[iFiled[4]] = Convert.ToDateTime(dr["DISCHARGE_DATE_TIME"].ToString()).ToString("yyyy-MM-dd");
                                drReport[iFiled[5]] = Convert.ToDateTime(dr["PAPER_MR_RECEIVE_DATE"].ToString()).ToString("yyyy-MM-dd");
                                drReport[iFiled[6]] = dr["TOTAL_PAPER_MR_OFFSET_DAYS"].ToString();
                                break;
                            }
                        // Same DEPT_NAME grouping as AP0120. Columns 6 and 7 copy TOTAL_ERROR and
                        // TOTAL_SCORE as text.
                        case "AP0121":
                            {
                                drReport[iFiled[0]] = iLoop.ToString();
                                if (strRegionName.Equals(dr["DEPT_NAME"].ToString()))
                                {
                                    drReport[iFiled[1]] = "";
                                }
                                else
                                {
                                    strRegionName = dr["DEPT_NAME"].ToString();
                                    drReport[iFiled[1]] = strRegionName;
                                }
                                drReport[iFiled[2]] = dr["NAME"].ToString();
                                drReport[iFiled[3]] = dr["INP_NO"].ToString();
                                drReport[iFiled[4]] = Convert.ToDateTime(dr["DISCHARGE_DATE_TIME"].ToString()).ToString("yyyy-MM-dd");
                                drReport[iFiled[5]] = dr["TOTAL_ERROR"].ToString();
                                drReport[iFiled[6]] = dr["TOTAL_SCORE"].ToString();
                                break;
                            }
                        // Grouped by DEPT_NAME. Each row lists the user, record number, error name
                        // and doctor as text.
                        case "AP0122":
                            {
                                drReport[iFiled[0]] = iLoop.ToString();
                                if (strRegionName.Equals(dr["DEPT_NAME"].ToString()))
                                {
                                    drReport[iFiled[1]] = "";
                                }
                                else
                                {
                                    strRegionName = dr["DEPT_NAME"].ToString();
                                    drReport[iFiled[1]] = strRegionName;
                                }
                                drReport[iFiled[2]] = dr["USER_NAME"].ToString();
                                drReport[iFiled[3]] = dr["INP_NO"].ToString();
                                drReport[iFiled[4]] = dr["ERROR_NAME"].ToString();
                                drReport[iFiled[5]] = dr["DOCTOR_NAME"].ToString();
                                break;
                            }
                        // AP0123 groups by ERROR_TYPE_NAME instead of department and shows each
                        // error name with its total.
                        case "AP0123":
                            {
                                drReport[iFiled[0]] = iLoop.ToString();
                                if (strRegionName.Equals(dr["ERROR_TYPE_NAME"].ToString()))
                                {
                                    drReport[iFiled[1]] = "";
                                }
                                else
                                {
                                    strRegionName = dr["ERROR_TYPE_NAME"].ToString();
                                    drReport[iFiled[1]] = strRegionName;
                                }
                                drReport[iFiled[2]] = dr["ERROR_NAME"].ToString();
                                drReport[iFiled[3]] = dr["TOTAL_ERROR"].ToString();
                                break;
                            }
                        // Same layout as AP0123; only the flag passed to the driving query differs
                        // between these two codes.
                        case "AP0124":
                        case "AP0125":
                            {
                                drReport[iFiled[0]] = iLoop.ToString();
                                if (strRegionName.Equals(dr["ERROR_TYPE_NAME"].ToString()))
                                {
                                    drReport[iFiled[1]] = "";
                                }
                                else
                                {
                                    strRegionName = dr["ERROR_TYPE_NAME"].ToString();
                                    drReport[iFiled[1]] = strRegionName;
                                }
                                drReport[iFiled[2]] = dr["ERROR_NAME"].ToString();
                                drReport[iFiled[3]] = dr["TOTAL_ERROR"].ToString();
                                break;
                            }
                        // AP0126 works per department: discharge counts by kind with their
                        // percentages, an error count, seven item scores, their sum, and a score
                        // ceiling minus that sum, all of which are accumulated into the total row.
                        case "AP0126":
                            {
                                drReport[iFiled[0]] = iLoop.ToString();
                                drReport[iFiled[1]] = dr["DEPT_NAME"].ToString();
                                // Column 3 holds the kind-0 discharge count. It is the base of all
                                // three percentages and of the score ceiling in column 19.
                                int iOnCount = mEMRReportDAL.getDeptDischargeCount(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 0);
                                drReport[iFiled[2]] = iOnCount.ToString();
                                int iOpCount = mEMRReportDAL.getDeptDischargeCount(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 1);
                                drReport[iFiled[3]] = iOpCount.ToString();
                                if (Convert.ToInt32(drReport[iFiled[2]].ToString()) > 0)
                                {
                                    // Percentage = count × 100 / column 3, multiplied by 1.00001
                                    // before rounding to two places. For 1 of 32 the value is
                                    // 3.125, which half-to-even rounding turns into 3.12, but
                                    // 3.12503125 rounds to 3.13. With no discharges the percentage
                                    // is 0.
                                    drReport[iFiled[4]] = Math.Round(Convert.ToInt32(drReport[iFiled[3]].ToString()) * 100.0m / Convert.ToInt32(drReport[iFiled[2]].ToString()) * 1.00001m, 2);
                                }
                                else
                                {
                                    drReport[iFiled[4]] = 0;
                                }
                                iOpCount = mEMRReportDAL.getDeptDischargeCount(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 2);
                                drReport[iFiled[5]] = iOpCount.ToString();
                                if (Convert.ToInt32(drReport[iFiled[2]].ToString()) > 0)
                                {
                                    drReport[iFiled[6]] = Math.Round(Convert.ToInt32(drReport[iFiled[5]].ToString()) * 100.0m / Convert.ToInt32(drReport[iFiled[2]].ToString()) * 1.00001m, 2);
                                }
                                else
                                {
                                    drReport[iFiled[6]] = 0;
                                }
                                // Column 8 is what remains after the kind-1 and kind-2 counts, for
                                // example 20 − 12 − 5 = 3. Its own percentage goes into column 9.
                                iOnCount = Convert.ToInt32(drReport[iFiled[2]].ToString()) - Convert.ToInt32(drReport[iFiled[3]].ToString()) - Convert.ToInt32(drReport[iFiled[5]].ToString());
                                drReport[iFiled[7]] = iOnCount.ToString();
                                if (Convert.ToInt32(drReport[iFiled[2]].ToString()) > 0)
                                {
                                    drReport[iFiled[8]] = Math.Round(Convert.ToInt32(drReport[iFiled[7]].ToString()) * 100.0m / Convert.ToInt32(drReport[iFiled[2]].ToString()) * 1.00001m, 2);
                                }
                                else
                                {
                                    drReport[iFiled[8]] = 0;
                                }
                                // Column 10 is the department's error count for kind 0.
                                iOpCount = mEMRReportDAL.getDeptDischargeErrorCount(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 0);
                                drReport[iFiled[9]] = iOpCount.ToString();

                                decimal iScore = 0.0m;
                                // Columns 11 to 17 hold the item scores for items 0 to 6, in
                                // order.
                                iScore = mEMRReportDAL.getDeptDischargeItemScore(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 0);
                                drReport[iFiled[10]] = iScore.ToString();
                                iScore = mEMRReportDAL.getDeptDischargeItemScore(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 1);
                                drReport[iFiled[11]] = iScore.ToString();
                                iScore = mEMRReportDAL.getDeptDischargeItemScore(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 2);
                                drReport[iFiled[12]] = iScore.ToString();
                                iScore = mEMRReportDAL.getDeptDischargeItemScore(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 3);
                                drReport[iFiled[13]] = iScore.ToString();
                                iScore = mEMRReportDAL.getDeptDischargeItemScore(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 4);
                                drReport[iFiled[14]] = iScore.ToString();
                                iScore = mEMRReportDAL.getDeptDischargeItemScore(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 5);
                                drReport[iFiled[15]] = iScore.ToString();
                                iScore = mEMRReportDAL.getDeptDischargeItemScore(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 6);
                                drReport[iFiled[16]] = iScore.ToString();

                                // Column 18 is the sum of the seven item scores. It must be
                                // written before column 19, which parses it back.
                                drReport[iFiled[17]] = Convert.ToString(Convert.ToDecimal(drReport[iFiled[10]].ToString()) + Convert.ToDecimal(drReport[iFiled[11]].ToString()) +
                                    Convert.ToDecimal(drReport[iFiled[12]].ToString()) + Convert.ToDecimal(drReport[iFiled[13]].ToString()) +
                                    Convert.ToDecimal(drReport[iFiled[14]].ToString()) + Convert.ToDecimal(drReport[iFiled[15]].ToString()) +
                                    Convert.ToDecimal(drReport[iFiled[16]].ToString()));

                                // Column 19 is a ceiling of 100 per discharge minus the item sum,
                                // so 10 discharges with 35.5 points gives 1000 − 35.5 = 964.5.
                                decimal dSubScore = System.Convert.ToDecimal(100 * Convert.ToInt32(drReport[iFiled[2]].ToString())) / 1.0m - Convert.ToDecimal(drReport[iFiled[17]].ToString());

                                drReport[iFiled[18]] = Convert.ToString(dSubScore);

                                //总计
                                drReporttotal[iFiled[2]] = Convert.ToInt32(drReporttotal[iFiled[2]].ToString()) + Convert.ToInt32(drReport[iFiled[2]].ToString());
                                // The total percentages are recomputed from the running sums on
                                // every department, so the last pass leaves the rates for all
                                // departments together. Counts are summed as integers and scores
                                // as decimals.
                                drReporttotal[iFiled[3]] = Convert.ToInt32(drReporttotal[iFiled[3]].ToString()) + Convert.ToInt32(drReport[iFiled[3]].ToString());
                                if (Convert.ToInt32(drReporttotal[iFiled[2]].ToString()) > 0)
                                {
                                    drReporttotal[iFiled[4]] = Math.Round(Convert.ToInt32(drReporttotal[iFiled[3]].ToString()) * 100.0m / Convert.ToInt32(drReporttotal[iFiled[2]].ToString()) * 1.00001m, 2);
                                }
                                else
                                {
                                    drReporttotal[iFiled[4]] = 0;
                                }
                                drReporttotal[iFiled[5]] = Convert.ToInt32(drReporttotal[iFiled[5]].ToString()) + Convert.ToInt32(drReport[iFiled[5]].ToString());
                                if (Convert.ToInt32(drReporttotal[iFiled[2]].ToString()) > 0)
                                {
                                    drReporttotal[iFiled[6]] = Math.Round(Convert.ToInt32(drReporttotal[iFiled[5]].ToString()) * 100.0m / Convert.ToInt32(drReporttotal[iFiled[2]].ToString()) * 1.00001m, 2);
                                }
                                else
                                {
                                    drReporttotal[iFiled[6]] = 0;
                                }
                                drReporttotal[iFiled[7]] = Convert.ToInt32(drReporttotal[iFiled[7]].ToString()) + Convert.ToInt32(drReport[iFiled[7]].ToString());
                                if (Convert.ToInt32(drReporttotal[iFiled[2]].ToString()) > 0)
                                {
                                    drReporttotal[iFiled[8]] = Math.Round(Convert.ToInt32(drReporttotal[iFiled[7]].ToString()) * 100.0m / Convert.ToInt32(drReporttotal[iFiled[2]].ToString()) * 1.00001m, 2);
                                }
                                else
                                {
                                    drReporttotal[iFiled[8]] = 0;
                                }
                                drReporttotal[iFiled[9]] = Convert.ToInt32(drReporttotal[iFiled[9]].ToString()) + Convert.ToInt32(drReport[iFiled[9]].ToString());
                                drReporttotal[iFiled[10]] = Convert.ToDecimal(drReporttotal[iFiled[10]].ToString()) + Convert.ToDecimal(drReport[iFiled[10]].ToString());
                                drReporttotal[iFiled[11]] = Convert.ToDecimal(drReporttotal[iFiled[11]].ToString()) + Convert.ToDecimal(drReport[iFiled[11]].ToString());
                                drReporttotal[iFiled[12]] = Convert.ToDecimal(drReporttotal[iFiled[12]].ToString()) + Convert.ToDecimal(drReport[iFiled[12]].ToString());
                                drReporttotal[iFiled[13]] = Convert.ToDecimal(drReporttotal[iFiled[13]].ToString()) + Convert.ToDecimal(drReport[iFiled[13]].ToString());
                                drReporttotal[iFiled[14]] = Convert.ToDecimal(drReporttotal[iFiled[14]].ToString()) + Convert.ToDecimal(drReport[iFiled[14]].ToString());
                                drReporttotal[iFiled[15]] = Convert.ToDecimal(drReporttotal[iFiled[15]].ToString()) + Convert.ToDecimal(drReport[iFiled[15]].ToString());
                                drReporttotal[iFiled[16]] = Convert.ToDecimal(drReporttotal[iFiled[16]].ToString()) + Convert.ToDecimal(drReport[iFiled[16]].ToString());
                                drReporttotal[iFiled[17]] = Convert.ToDecimal(drReporttotal[iFiled[17]].ToString()) + Convert.ToDecimal(drReport[iFiled[17]].ToString());
                                drReporttotal[iFiled[18]] = Convert.ToDecimal(drReporttotal[iFiled[18]].ToString()) + Convert.ToDecimal(drReport[iFiled[18]].ToString());
                            }
                            break;
                        // AP0127 uses the same per-department item scores as AP0126 but has no
                        // percentage block. Columns 4 to 10 are items 0 to 6, column 11 is their
                        // sum, and column 12 is the ceiling of 100 per discharge minus that sum.
                        case "AP0127":
                            {
                                drReport[iFiled[0]] = iLoop.ToString();
                                drReport[iFiled[1]] = dr["DEPT_NAME"].ToString();
                                int iOnCount = mEMRReportDAL.getDeptDischargeCount(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 0);
                                drReport[iFiled[2]] = iOnCount.ToString();
                                int iOpCount = mEMRReportDAL.getDeptDischargeCount(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 1);
                                decimal iScore = 0.0m;
                                iScore = mEMRReportDAL.getDeptDischargeItemScore(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 0);
                                drReport[iFiled[3]] = iScore.ToString();
                                iScore = mEMRReportDAL.getDeptDischargeItemScore(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 1);
                                drReport[iFiled[4]] = iScore.ToString();
                                iScore = mEMRReportDAL.getDeptDischargeItemScore(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 2);
                                drReport[iFiled[5]] = iScore.ToString();
                                iScore = mEMRReportDAL.getDeptDischargeItemScore(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 3);
                                drReport[iFiled[6]] = iScore.ToString();
                                iScore = mEMRReportDAL.getDeptDischargeItemScore(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 4);
                                drReport[iFiled[7]] = iScore.ToString();
                                iScore = mEMRReportDAL.getDeptDischargeItemScore(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 5);
                                drReport[iFiled[8]] = iScore.ToString();
                                iScore = mEMRReportDAL.getDeptDischargeItemScore(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 6);
                                drReport[iFiled[9]] = iScore.ToString();

                                drReport[iFiled[10]] = System.Convert.ToString(
                                    Convert.ToDecimal(drReport[iFiled[3]].ToString()) + Convert.ToDecimal(drReport[iFiled[4]].ToString()) +
                                    Convert.ToDecimal(drReport[iFiled[5]].ToString()) + Convert.ToDecimal(drReport[iFiled[6]].ToString()) +
                                    Convert.ToDecimal(drReport[iFiled[7]].ToString()) + Convert.ToDecimal(drReport[iFiled[8]].ToString()) +
                                    Convert.ToDecimal(drReport[iFiled[9]].ToString()));

                                // For example, 8 discharges with an item sum of 12 give 800 − 12 =
                                // 788 in column 12.
                                decimal dSubScore = System.Convert.ToDecimal(100 * Convert.ToInt32(drReport[iFiled[2]].ToString())) / 1.0m - Convert.ToDecimal(drReport[iFiled[10]].ToString());

                                drReport[iFiled[11]] = Convert.ToString(dSubScore);

                                // Every numeric column goes into the total row: the discharge
                                // count as an integer, and the item scores, their sum and the
                                // result as decimals.
                                drReporttotal[iFiled[2]] = Convert.ToInt32(drReporttotal[iFiled[2]].ToString()) + Convert.ToInt32(drReport[iFiled[2]].ToString());
                                drReporttotal[iFiled[3]] = Convert.ToDecimal(drReporttotal[iFiled[3]].ToString()) + Convert.ToDecimal(drReport[iFiled[3]].ToString());
                                drReporttotal[iFiled[4]] = Convert.ToDecimal(drReporttotal[iFiled[4]].ToString()) + Convert.ToDecimal(drReport[iFiled[4]].ToString());
                                drReporttotal[iFiled[5]] = Convert.ToDecimal(drReporttotal[iFiled[5]].ToString()) + Convert.ToDecimal(drReport[iFiled[5]].ToString());
                                drReporttotal[iFiled[6]] = Convert.ToDecimal(drReporttotal[iFiled[6]].ToString()) + Convert.ToDecimal(drReport[iFiled[6]].ToString());
                                drReporttotal[iFiled[7]] = Convert.ToDecimal(drReporttotal[iFiled[7]].ToString()) + Convert.ToDecimal(drReport[iFiled[7]].ToString());
                                drReporttotal[iFiled[8]] = Convert.ToDecimal(drReporttotal[iFiled[8]].ToString()) + Convert.ToDecimal(drReport[iFiled[8]].ToString());
                                drReporttotal[iFiled[9]] = Convert.ToDecimal(drReporttotal[iFiled[9]].ToString()) + Convert.ToDecimal(drReport[iFiled[9]].ToString());
                                drReporttotal[iFiled[10]] = Convert.ToDecimal(drReporttotal[iFiled[10]].ToString()) + Convert.ToDecimal(drReport[iFiled[10]].ToString());
                                drReporttotal[iFiled[11]] = Convert.ToDecimal(drReporttotal[iFiled[11]].ToString()) + Convert.ToDecimal(drReport[iFiled[11]].ToString());
                            }
                            break;
                        case "AP0128":
                            {
                                drReport[iFiled[0]] = iLoop.ToString();
                                drReport[iFiled[1]] = dr["DEPT_NAME"].ToString();
                                // Columns 3 and 4 are the department's counts from
                                // getApplyApproveCountByDept with kinds 0 and 1. Both are summed
                                // into the total row.
                                int iApplyCount = mEMRReportDAL.getApplyApproveCountByDept(dr["DEPT_CODE"].ToString(), 0, dt_START_DATETIME, dt_END_DATETIME);
                                drReport[iFiled[2]] = iApplyCount.ToString();
                                int iApproveCount = mEMRReportDAL.getApplyApproveCountByDept(dr["DEPT_CODE"].ToString(), 1, dt_START_DATETIME, dt_END_DATETIME);
                                drReport[iFiled[3]] = iApproveCount.ToString();
                                drReporttotal[iFiled[2]] = Convert.ToInt32(drReporttotal[iFiled[2]].ToString()) + Convert.ToInt32(drReport[iFiled[2]].ToString());
                                drReporttotal[iFiled[3]] = Convert.ToInt32(drReporttotal[iFiled[3]].ToString()) + Convert.ToInt32(drReport[iFiled[3]].ToString());
                            }
                            break;
                        case "AP0129"://申请制度贯彻情况登记表
                            // AP0129 copies the driving row's fields as text into twelve columns.
                            // It keeps no totals, and the final switch has no case for it.
                            drReport[iFiled[0]] = iLoop.ToString();
                            drReport[iFiled[1]] = dr["APPLY_DATE_TIME"].ToString();
                            drReport[iFiled[2]] = dr["APPLY_USER_NAME"].ToString();
                            drReport[iFiled[3]] = dr["PATIENT_ID"].ToString();
                            drReport[iFiled[4]] = dr["INP_NO"].ToString();
                            drReport[iFiled[5]] = dr["NAME"].ToString();
                            drReport[iFiled[6]] = dr["CATALOG_NAME"].ToString();
                            drReport[iFiled[7]] = dr["TOPIC"].ToString();
                            drReport[iFiled[8]] = dr["APPLY_TIME_LIMIT"].ToString();
                            drReport[iFiled[9]] = dr["APPROVE_USER_NAME"].ToString();
                            drReport[iFiled[10]] = dr["APPROVE_DATE_TIME"].ToString();
                            drReport[iFiled[11]] = dr["APPLY_REASON"].ToString();
                            break;
                        case "AP0130":
                            {
                                drReport[iFiled[0]] = iLoop.ToString();
                                drReport[iFiled[1]] = dr["DEPT_NAME"].ToString();
                                // AP0130 puts one count per department in column 3 and adds it to
                                // the total row.
                                int iApplyCount = mEMRReportDAL.getLaterEmrCountByDept(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME);
                                drReport[iFiled[2]] = iApplyCount.ToString();
                                drReporttotal[iFiled[2]] = Convert.ToInt32(drReporttotal[iFiled[2]].ToString()) + Convert.ToInt32(drReport[iFiled[2]].ToString());
                            }
                            break;
                        case "AP0131":
                            // AP0131 copies ten columns of the driving row as text. It has no
                            // total and no final shaping.
                            drReport[iFiled[0]] = iLoop.ToString();
                            drReport[iFiled[1]] = dr["inp_no"].ToString();
                            drReport[iFiled[2]] = dr["name"].ToString();
                            drReport[iFiled[3]] = dr["sex"].ToString();
                            drReport[iFiled[4]] = dr["admission_date_time"].ToString();
                            drReport[iFiled[5]] = dr["catalog_name"].ToString();
                            drReport[iFiled[6]] = dr["topic"].ToString();
                            drReport[iFiled[7]] = dr["creator_name"].ToString();
                            drReport[iFiled[8]] = dr["create_date_time"].ToString();
                            drReport[iFiled[9]] = dr["caption_date_time"].ToString();
                            break;
                        // AP0135 works per department: column 3 discharges, column 4 the kind-0
                        // score total, column 5 the average per discharge, columns 6 and 7 the
                        // kind-1 and kind-2 scores, and columns 8 and 9 the two counts from
                        // getDeptDischargeFXCount.
                        case "AP0135":
                            {
                                drReport[iFiled[0]] = iLoop.ToString();
                                drReport[iFiled[1]] = dr["DEPT_NAME"].ToString();
                                int iOnCount = mEMRReportDAL.getDeptDischargeCount(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 0);
                                drReport[iFiled[2]] = iOnCount.ToString();
                                decimal iScore = mEMRReportDAL.getDeptDischargeScore(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 0);
                                drReport[iFiled[3]] = iScore.ToString();
                                if (Convert.ToInt32(drReport[iFiled[2]].ToString()) > 0)
                                {
                                    // The average is score / discharges × 1.00001, rounded to two
                                    // places, so 475 over 5 discharges gives 95.00. With no
                                    // discharges the average is 0.
                                    drReport[iFiled[4]] = Math.Round(Convert.ToDecimal(drReport[iFiled[3]].ToString()) / Convert.ToInt32(drReport[iFiled[2]].ToString()) * 1.00001m, 2);
                                }
                                else
                                {
                                    drReport[iFiled[4]] = 0;
                                }
                                iScore = mEMRReportDAL.getDeptDischargeScore(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 1);
                                drReport[iFiled[5]] = iScore.ToString();
                                iScore = mEMRReportDAL.getDeptDischargeScore(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 2);
                                drReport[iFiled[6]] = iScore.ToString();

                                int iScoreCount = mEMRReportDAL.getDeptDischargeFXCount(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 0);
                                drReport[iFiled[7]] = iScoreCount.ToString();
                                iScoreCount = mEMRReportDAL.getDeptDischargeFXCount(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 1);
                                drReport[iFiled[8]] = iScoreCount.ToString();

                                drReporttotal[iFiled[2]] = Convert.ToInt32(drReporttotal[iFiled[2]].ToString()) + Convert.ToInt32(drReport[iFiled[2]].ToString());
                                drReporttotal[iFiled[3]] = Convert.ToDecimal(drReporttotal[iFiled[3]].ToString()) + Convert.ToDecimal(drReport[iFiled[3]].ToString());
                                // The total's average is recomputed from the running score and
                                // discharge sums on each department, in the same way as the
                                // per-row average.
                                if (Convert.ToInt32(drReporttotal[iFiled[2]].ToString()) > 0)
                                {
                                    drReporttotal[iFiled[4]] = Math.Round(Convert.ToDecimal(drReporttotal[iFiled[3]].ToString()) / Convert.ToInt32(drReporttotal[iFiled[2]].ToString()) * 1.00001m, 2);
                                }
                                else
                                {
                                    drReporttotal[iFiled[4]] = 0;
                                }
                                // In the total row, column 6 keeps the largest kind-1 score,
                                // starting from 0, and column 7 keeps the smallest non-zero kind-2
                                // score, starting from 100. Kind-2 values of 95, 0 and 88 leave
                                // 88, and all zeros leave 100.
                                if (Convert.ToDecimal(drReporttotal[iFiled[5]].ToString()) < Convert.ToDecimal(drReport[iFiled[5]].ToString()))
                                {
                                    drReporttotal[iFiled[5]] = drReport[iFiled[5]];
                                }
                                if (Convert.ToDecimal(drReporttotal[iFiled[6]].ToString()) > Convert.ToDecimal(drReport[iFiled[6]].ToString()) && Convert.ToDecimal(drReport[iFiled[6]].ToString()) != 0)
                                {
                                    drReporttotal[iFiled[6]] = drReport[iFiled[6]];
                                }

                                // The two counts in columns 8 and 9 are plain sums.
                                drReporttotal[iFiled[7]] = Convert.ToInt32(drReporttotal[iFiled[7]].ToString()) + Convert.ToInt32(drReport[iFiled[7]].ToString());
                                drReporttotal[iFiled[8]] = Convert.ToInt32(drReporttotal[iFiled[8]].ToString()) + Convert.ToInt32(drReport[iFiled[8]].ToString());
                            }
                            break;
                        case "AP0136":
                            {
                                // AP0136 has one row per doctor id. Column 1 shows the name from
                                // getUserName, and columns 2 and 3 show that doctor's count and
                                // error count for the period. There is no sequence column and no
                                // total row.
                                drReport[iFiled[0]] = EmrSysPubFunction.getUserName(dr["mrqc_doct_id"].ToString(), true);
                                drReport[iFiled[1]] = mEMRReportDAL.getMrqcCountByDoct(dr["mrqc_doct_id"].ToString(), dt_START_DATETIME, dt_END_DATETIME).ToString();
                                drReport[iFiled[2]] = mEMRReportDAL.getMrqcErrorCountByDoct(dr["mrqc_doct_id"].ToString(), dt_START_DATETIME, dt_END_DATETIME).ToString();
                                break;
                            }
                        case "AP0137":
                            {
                                // AP0137 copies the department name and the counts as text. The
                                // total row is built after the loop from these cells, so out_count
                                // and mr_count must be integer text.
                                drReport[iFiled[0]] = dr["dept_name"].ToString();
                                drReport[iFiled[1]] = dr["out_count"].ToString();
                                drReport[iFiled[2]] = dr["mr_count"].ToString();
                                drReport[iFiled[3]] = dr["mr_bili"].ToString();
                                break;
                            }
                        // AP0139 has no sequence column, so every index is one lower than in
                        // AP0126: column 2 discharges, columns 3 and 5 the kind-1 and kind-2
                        // counts, column 7 the remainder, and columns 4, 6 and 8 their
                        // percentages.
                        case "AP0139":
                            {
                                drReport[iFiled[0]] = dr["DEPT_NAME"].ToString();
                                int iOnCount = mEMRReportDAL.getDeptDischargeCount(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 0);
                                drReport[iFiled[1]] = iOnCount.ToString();
                                int iOpCount = mEMRReportDAL.getDeptDischargeCount(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 1);
                                drReport[iFiled[2]] = iOpCount.ToString();
                                if (Convert.ToInt32(drReport[iFiled[1]].ToString()) > 0)
                                {
                                    drReport[iFiled[3]] = Math.Round(Convert.ToInt32(drReport[iFiled[2]].ToString()) * 100.0m / Convert.ToInt32(drReport[iFiled[1]].ToString()) * 1.00001m, 2);
                                }
                                else
                                {
                                    drReport[iFiled[3]] = 0;
                                }
                                iOpCount = mEMRReportDAL.getDeptDischargeCount(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 2);
                                drReport[iFiled[4]] = iOpCount.ToString();
                                if (Convert.ToInt32(drReport[iFiled[1]].ToString()) > 0)
                                {
                                    drReport[iFiled[5]] = Math.Round(Convert.ToInt32(drReport[iFiled[4]].ToString()) * 100.0m / Convert.ToInt32(drReport[iFiled[1]].ToString()) * 1.00001m, 2);
                                }
                                else
                                {
                                    drReport[iFiled[5]] = 0;
                                }
                                iOnCount = Convert.ToInt32(drReport[iFiled[1]].ToString()) - Convert.ToInt32(drReport[iFiled[2]].ToString()) - Convert.ToInt32(drReport[iFiled[4]].ToString());
                                drReport[iFiled[6]] = iOnCount.ToString();
                                if (Convert.ToInt32(drReport[iFiled[1]].ToString()) > 0)
                                {
                                    drReport[iFiled[7]] = Math.Round(Convert.ToInt32(drReport[iFiled[6]].ToString()) * 100.0m / Convert.ToInt32(drReport[iFiled[1]].ToString()) * 1.00001m, 2);
                                }
                                else
                                {
                                    drReport[iFiled[7]] = 0;
                                }
                                // Column 9 is the error count, and columns 10 to 16 are the item
                                // scores for items 0 to 6.
                                iOpCount = mEMRReportDAL.getDeptDischargeErrorCount(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 0);
                                drReport[iFiled[8]] = iOpCount.ToString();
                                decimal iScore = 0.0m;
                                iScore = mEMRReportDAL.getDeptDischargeItemScore(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 0);
                                drReport[iFiled[9]] = iScore.ToString();
                                iScore = mEMRReportDAL.getDeptDischargeItemScore(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 1);
                                drReport[iFiled[10]] = iScore.ToString();
                                iScore = mEMRReportDAL.getDeptDischargeItemScore(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 2);
                                drReport[iFiled[11]] = iScore.ToString();
                                iScore = mEMRReportDAL.getDeptDischargeItemScore(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 3);
                                drReport[iFiled[12]] = iScore.ToString();
                                iScore = mEMRReportDAL.getDeptDischargeItemScore(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 4);
                                drReport[iFiled[13]] = iScore.ToString();
                                iScore = mEMRReportDAL.getDeptDischargeItemScore(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 5);
                                drReport[iFiled[14]] = iScore.ToString();
                                iScore = mEMRReportDAL.getDeptDischargeItemScore(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 6);
                                drReport[iFiled[15]] = iScore.ToString();
                                // v_dept_score is the sum of the seven item scores, kept as a
                                // string and parsed back in the next step.
                                string v_dept_score = System.Convert.ToString(
                                    Convert.ToDecimal(drReport[iFiled[9]].ToString()) + Convert.ToDecimal(drReport[iFiled[10]].ToString()) +
                                    Convert.ToDecimal(drReport[iFiled[11]].ToString()) + Convert.ToDecimal(drReport[iFiled[12]].ToString()) +
                                    Convert.ToDecimal(drReport[iFiled[13]].ToString()) + Convert.ToDecimal(drReport[iFiled[14]].ToString()) +
                                    Convert.ToDecimal(drReport[iFiled[15]].ToString()));
                                // Column 17 is the score per discharge: (100 × discharges − item
                                // sum) / discharges, so (400 − 10) / 4 gives 97.50 with two
                                // decimals. A department whose discharge text is "0" gets 0.0
                                // instead of a division by zero.
                                decimal fScore = System.Convert.ToDecimal(100 * Convert.ToInt32(drReport[iFiled[1]].ToString())) / 1.0m - Convert.ToDecimal(v_dept_score);
                                if (drReport[iFiled[1]].ToString() == "0")
                                {
                                    drReport[iFiled[16]] = 0.0;
                                }
                                else
                                {
                                    drReport[iFiled[16]] = string.Format("{0:F2}", fScore / Convert.ToInt32(drReport[iFiled[1]].ToString()));
                                }
                            }
                            break;
                        // AP0140 repeats the AP0139 computation over the driving rows from
                        // getInOrOutDept(1).
                        case "AP0140":
                            {
                                drReport[iFiled[0]] = dr["DEPT_NAME"].ToString();
                                int iOnCount = mEMRReportDAL.getDeptDischargeCount(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 0);
                                drReport[iFiled[1]] = iOnCount.ToString();
                                int iOpCount = mEMRReportDAL.getDeptDischargeCount(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 1);
                                drReport[iFiled[2]] = iOpCount.ToString();
                                if (Convert.ToInt32(drReport[iFiled[1]].ToString()) > 0)
                                {
                                    drReport[iFiled[3]] = Math.Round(Convert.ToInt32(drReport[iFiled[2]].ToString()) * 100.0m / Convert.ToInt32(drReport[iFiled[1]].ToString()) * 1.00001m, 2);
                                }
                                else
                                {
                                    drReport[iFiled[3]] = 0;
                                }
                                iOpCount = mEMRReportDAL.getDeptDischargeCount(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 2);
                                drReport[iFiled[4]] = iOpCount.ToString();
                                if (Convert.ToInt32(drReport[iFiled[1]].ToString()) > 0)
                                {
                                    drReport[iFiled[5]] = Math.Round(Convert.ToInt32(drReport[iFiled[4]].ToString()) * 100.0m / Convert.ToInt32(drReport[iFiled[1]].ToString()) * 1.00001m, 2);
                                }
                                else
                                {
                                    drReport[iFiled[5]] = 0;
                                }
                                iOnCount = Convert.ToInt32(drReport[iFiled[1]].ToString()) - Convert.ToInt32(drReport[iFiled[2]].ToString()) - Convert.ToInt32(drReport[iFiled[4]].ToString());
                                drReport[iFiled[6]] = iOnCount.ToString();
                                if (Convert.ToInt32(drReport[iFiled[1]].ToString()) > 0)
                                {
                                    drReport[iFiled[7]] = Math.Round(Convert.ToInt32(drReport[iFiled[6]].ToString()) * 100.0m / Convert.ToInt32(drReport[iFiled[1]].ToString()) * 1.00001m, 2);
                                }
                                else
                                {
                                    drReport[iFiled[7]] = 0;
                                }
                                iOpCount = mEMRReportDAL.getDeptDischargeErrorCount(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 0);
                                drReport[iFiled[8]] = iOpCount.ToString();
                                decimal iScore = 0.0m;
                                iScore = mEMRReportDAL.getDeptDischargeItemScore(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 0);
                                drReport[iFiled[9]] = iScore.ToString();
                                iScore = mEMRReportDAL.getDeptDischargeItemScore(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 1);
                                drReport[iFiled[10]] = iScore.ToString();
                                iScore = mEMRReportDAL.getDeptDischargeItemScore(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 2);
                                drReport[iFiled[11]] = iScore.ToString();
                                iScore = mEMRReportDAL.getDeptDischargeItemScore(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 3);
                                drReport[iFiled[12]] = iScore.ToString();
                                iScore = mEMRReportDAL.getDeptDischargeItemScore(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 4);
                                drReport[iFiled[13]] = iScore.ToString();
                                iScore = mEMRReportDAL.getDeptDischargeItemScore(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 5);
                                drReport[iFiled[14]] = iScore.ToString();
                                iScore = mEMRReportDAL.getDeptDischargeItemScore(dr["DEPT_CODE"].ToString(), dt_START_DATETIME, dt_END_DATETIME, 6);
                                drReport[iFiled[15]] = iScore.ToString();
                                string v_dept_score = System.Convert.ToString(
                                    Convert.ToDecimal(drReport[iFiled[9]].ToString()) + Convert.ToDecimal(drReport[iFiled[10]].ToString()) +
                                    Convert.ToDecimal(drReport[iFiled[11]].ToString()) + Convert.ToDecimal(drReport[iFiled[12]].ToString()) +
                                    Convert.ToDecimal(drReport[iFiled[13]].ToString()) + Convert.ToDecimal(drReport[iFiled[14]].ToString()) +
                                    Convert.ToDecimal(drReport[iFiled[15]].ToString()));
                                decimal fScore = System.Convert.ToDecimal(100 * Convert.ToInt32(drReport[iFiled[1]].ToString())) / 1.0m - Convert.ToDecimal(v_dept_score);
                                if (drReport[iFiled[1]].ToString() == "0")
                                {
                                    drReport[iFiled[16]] = 0.0;
                                }
                                else
                                {
                                    drReport[iFiled[16]] = string.Format("{0:F2}", fScore / Convert.ToInt32(drReport[iFiled[1]].ToString()));
                                }
                                break;
                            }

                    }
                    // Each row is added whether or not its case filled it. iLoop then advances the
                    // sequence number and the progress position together.
                    dtReport.Rows.Add(drReport);
                    iLoop = iLoop + 1;
                }
                //多样性处理
                switch (strReportCode)
                {
                    // Final shaping for each code. Codes without a case here return dtReport
                    // exactly as it was built.
                    case "AP0101":
                    case "AP0103":
                        {
                            // Select with an empty filter and the sort "7 DESC" orders rows by the
                            // decimal column 7, the score for AP0101 and the rate for AP0103,
                            // highest first. ImportRow then copies them into an empty clone in
                            // that order.
                            DataRow[] drRow = dtReport.Select("", iFiled[6] + " DESC ");
                            DataTable dtClone = dtReport.Clone();
                            dtClone.Rows.Clear();
                            foreach (DataRow dr in drRow)
                            {
                                dtClone.ImportRow(dr);
                            }
                            //序号
                            iLoop = 1;
                            // Sequence numbers are rewritten after sorting, so column 1 reads 1,
                            // 2, 3 down the sorted list.
                            foreach (DataRow dr in dtClone.Rows)
                            {
                                dr[iFiled[0]] = iLoop.ToString();
                                iLoop = iLoop + 1;
                            }
                            // Only AP0103 gets a total row; AP0101 returns the sorted departments
                            // alone.
                            if (strReportCode.Equals("AP0103"))
                            {
                                drReporttotal[iFiled[0]] = "";
                                drReporttotal[iFiled[1]] = "总计";
                                // Total rate = (column 4 + column 5 + column 6 totals) × 100 /
                                // total discharges, adjusted and rounded like the other
                                // percentages, so 12 of 400 gives 3.00. With no discharges it
                                // keeps its initial 0.
                                if (Convert.ToInt32(drReporttotal[iFiled[2]].ToString()) > 0)
                                {
                                    drReporttotal[iFiled[6]] = Math.Round((Convert.ToInt32(drReporttotal[iFiled[3]].ToString()) + Convert.ToInt32(drReporttotal[iFiled[4]].ToString()) +
                                        Convert.ToInt32(drReporttotal[iFiled[5]].ToString())) * 100.0m / Convert.ToInt32(drReporttotal[iFiled[2]].ToString()) * 1.00001m, 2);
                                }
                                // The detached total row's values are added as a new row. Any
                                // exception goes to DoWithSystemException, and the table is then
                                // returned without the total.
                                try
                                {
                                    dtClone.Rows.Add(drReporttotal.ItemArray);
                                }
                                catch (Exception ex)
                                {
                                    EmrSysPubFunction.DoWithSystemException(ex);
                                }
                            }
                            // The progress window is closed before this early return, because the
                            // shared Close call at the end of the method is not reached from here.
                            fLoad.Close();
                            return dtClone;
                        }
                    //AP0118
                    case "AP0118":
                        {
                            // The three average columns 10 to 12 are blanked, because only counts
                            // were accumulated for AP0118; otherwise they would show their initial
                            // 0.
                            drReporttotal[iFiled[0]] = "";
                            drReporttotal[iFiled[1]] = "总计";
                            drReporttotal[iFiled[9]] = "";
                            drReporttotal[iFiled[10]] = "";
                            drReporttotal[iFiled[11]] = "";
                            // InsertAt puts the detached total row at index 0 of dtReport itself,
                            // so it comes first in the returned table. The break then reaches the
                            // shared return below.
                            dtReport.Rows.InsertAt(drReporttotal, 0);
                            break;
                        }
                    case "AP0119":
                        {
                            // Only doctors with a value in column 4 or 5 are copied. Column 1 is
                            // then renumbered so the sequence has no gaps after the removals.
                            DataTable dtMID = dtReport.Clone();
                            dtMID.Rows.Clear();
                            foreach (DataRow dr in dtReport.Rows)
                            {
                                if (dr[iFiled[3]] != DBNull.Value || dr[iFiled[4]] != DBNull.Value)
                                {
                                    dtMID.Rows.Add(dr.ItemArray);
                                }
                            }
                            iLoop = 1;
                            foreach (DataRow dr in dtMID.Rows)
                            {
                                dr[iFiled[0]] = iLoop.ToString();
                                iLoop = iLoop + 1;
                            }
                            fLoad.Close();
                            return dtMID;
                        }
                        //AP0126
                    case "AP0126":
                        {
                            // AP0126, AP0127, AP0128, AP0130 and AP0135 follow one pattern: copy
                            // the rows into a clone, move the total label to column 2 with column
                            // 1 blank, and append the total row last.
                            DataTable dtMID = dtReport.Clone();
                            foreach (DataRow dr in dtReport.Rows)
                            {
                                dtMID.Rows.Add(dr.ItemArray);
                            }
                            if (strReportCode.Equals("AP0126"))
                            {
                                drReporttotal[iFiled[0]] = "";
                                drReporttotal[iFiled[1]] = "总计";
                                try
                                {
                                    dtMID.Rows.Add(drReporttotal.ItemArray);
                                }
                                catch (Exception ex)
                                {
                                    EmrSysPubFunction.DoWithSystemException(ex);
                                }
                            }
                            fLoad.Close();
                            return dtMID;
                        }
                    case "AP0127":
                        {
                            DataTable dtMID = dtReport.Clone();
                            foreach (DataRow dr in dtReport.Rows)
                            {
                                dtMID.Rows.Add(dr.ItemArray);
                            }
                            if (strReportCode.Equals("AP0127"))
                            {
                                drReporttotal[iFiled[0]] = "";
                                drReporttotal[iFiled[1]] = "总计";
                                try
                                {
                                    dtMID.Rows.Add(drReporttotal.ItemArray);
                                }
                                catch (Exception ex)
                                {
                                    EmrSysPubFunction.DoWithSystemException(ex);
                                }
                            }
                            fLoad.Close();
                            return dtMID; 
                        }
                    case "AP0128":
                        {
                            DataTable dtMID = dtReport.Clone();
                            foreach (DataRow dr in dtReport.Rows)
                            {
                                dtMID.Rows.Add(dr.ItemArray);
                            }
                            if (strReportCode.Equals("AP0128"))
                            {
                                drReporttotal[iFiled[0]] = "";
                                drReporttotal[iFiled[1]] = "总计";
                                try
                                {
                                    dtMID.Rows.Add(drReporttotal.ItemArray);
                                }
                                catch (Exception ex)
                                {
                                    EmrSysPubFunction.DoWithSystemException(ex);
                                }
                            }
                            fLoad.Close();
                            return dtMID; 
                        }
                    case "AP0130":
                        {
                            DataTable dtMID = dtReport.Clone();
                            foreach (DataRow dr in dtReport.Rows)
                            {
                                dtMID.Rows.Add(dr.ItemArray);
                            }
                            if (strReportCode.Equals("AP0130"))
                            {
                                drReporttotal[iFiled[0]] = "";
                                drReporttotal[iFiled[1]] = "总计";
                                try
                                {
                                    dtMID.Rows.Add(drReporttotal.ItemArray);
                                }
                                catch (Exception ex)
                                {
                                    EmrSysPubFunction.DoWithSystemException(ex);
                                }
                            }
                            fLoad.Close();
                            return dtMID; 
                        }
                    case "AP0135":
                        {
                            DataTable dtMID = dtReport.Clone();
                            foreach (DataRow dr in dtReport.Rows)
                            {
                                dtMID.Rows.Add(dr.ItemArray);
                            }
                            if (strReportCode.Equals("AP0135"))
                            {
                                drReporttotal[iFiled[0]] = "";
                                drReporttotal[iFiled[1]] = "总计";
                                try
                                {
                                    dtMID.Rows.Add(drReporttotal.ItemArray);
                                }
                                catch (Exception ex)
                                {
                                    EmrSysPubFunction.DoWithSystemException(ex);
                                }
                            }
                            fLoad.Close();
                            return dtMID;
                        }
                    case "AP0137":
                        {
                            DataTable dtMID = dtReport.Clone();
                            // While copying, AP0137 sums columns 2 and 3. The total ratio in
                            // column 4 is recomputed from these sums, so 30 of 40 gives 75.00, and
                            // it is left empty when column 2 sums to 0.
                            int sum1 = 0;
                            int sum2 = 0;
                            foreach (DataRow dr in dtReport.Rows)
                            {
                                dtMID.Rows.Add(dr.ItemArray);
                                sum1 = sum1 + Convert.ToInt32(dr[iFiled[1]].ToString());
                                sum2 = sum2 + Convert.ToInt32(dr[iFiled[2]].ToString());
                            }
                            if (strReportCode.Equals("AP0137"))
                            {
                                drReporttotal[iFiled[0]] = "总计";
                                drReporttotal[iFiled[1]] = sum1;
                                drReporttotal[iFiled[2]] = sum2;
                                if (sum1 != 0)
                                {
                                    // The product sum2 × 100 is computed in integer arithmetic
                                    // before the conversion to double.
                                    double total = (double)(sum2 * 100) / (double)(sum1);
                                    drReporttotal[iFiled[3]] = string.Format("{0:F2}", total);
                                }
                                else
                                {
                                    drReporttotal[iFiled[3]] = "";
                                }
                                try
                                {
                                    dtMID.Rows.Add(drReporttotal.ItemArray);
                                }
                                catch (Exception ex)
                                {
                                    EmrSysPubFunction.DoWithSystemException(ex);
                                }
                            }
                            fLoad.Close();
                            return dtMID;
                        }
                    case "AP0139":
                        {
                            DataTable dtMID = dtReport.Clone();
                            foreach (DataRow dr in dtReport.Rows)
                            {
                                dtMID.Rows.Add(dr.ItemArray);
                            }
                            DataView dv = dtMID.DefaultView;
                            // The default view sorts by column "17" in descending order, and
                            // ToTable builds a new table in that order. Column 17 is decimal, so
                            // the order is numeric.
                            dv.Sort = "17 Desc";
                            DataTable dt_new = dv.ToTable();
                            fLoad.Close();
                            return dt_new;
                        }
                     case "AP0140":
                        {
                        DataTable dtMID = dtReport.Clone();
                        foreach (DataRow dr in dtReport.Rows)
                        {
                            dtMID.Rows.Add(dr.ItemArray);
                        }
                        DataView dv = dtMID.DefaultView;
                        dv.Sort = "17 Desc";
                        DataTable dt_new = dv.ToTable();
                        fLoad.Close();
                        return dt_new;
                        }
                }
                // AP0102, AP0104 to AP0109, AP0115 to AP0117, AP0120 to AP0125, AP0129, AP0131 and
                // AP0136 return their rows as built, with no total row. AP0118 also ends here,
                // with its total row already first.
                fLoad.Close();
                return dtReport;
            }
            // Reached only when dtLeft is null, as for a code that has no driving query. The
            // caller gets null, and no progress window was ever shown.
            return null;
        }
    }
}
