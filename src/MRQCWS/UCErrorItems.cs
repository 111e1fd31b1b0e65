    /*
     * Shows one patient visit's quality-control error items in an editable grid, fills in a defect
     * count for each item from a chain of MrQCWSDAL lookups, and lets the checker adjust those
     * counts. The setters for style, doctor/nurse flag, patient, grade mode and progress form must
     * run before setErrorType, because setErrorType reads all of them when it loads and fills
     * objTableErrorItems. That table is bound to dgvErrorItem, and the edit and formatting
     * handlers reach its rows by grid row index. The Clone methods then copy its structure and its
     * rows with a positive ERROR_COUNTS into a caller's DataTable.
     */
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Data;
    using System.Windows.Forms;
    using ELBEREX.EmrSysCom;
    using ELBEREX.EmrSysUserCtl;
    using ELBEREX.EmrSysDAL;

    namespace ELBEREX.MRQCWS
    {
        public class UCErrorItems : UserControl
        {
           /// <summary>
           /// Set by setErrorType; the two filtered copy methods return without copying when it
           /// equals "A".
           /// </summary>
           private string m_strErrorType;
           /// <summary>
           /// Patient key passed, with m_nVisitID, to every per-item count query in setErrorType.
           /// </summary>
           private string m_strPatientID;
           private int m_nVisitID;
           /// <summary>
           /// Chooses the branch in setErrorType: true uses the grade-table logic, false always
           /// uses the fallback chain and also fills SENDED_COUNTS.
           /// </summary>
           private bool m_bIsGrade;
           /// <summary>
           /// Optional progress form, advanced once per item while setErrorType counts.
           /// </summary>
           private frmLoadProgress objfrmLoadProgress;
           /// <summary>
           /// True once setLoadProgressForm has run; every progress call is guarded by it, so the
           /// control works without a progress form.
           /// </summary>
           private bool m_bSetFrm;
           /// <summary>
           /// Set in the Load handler from a stored setting; when true, CellBeginEdit refuses edits
           /// on rows whose MONITOR_ITEMS is positive.
           /// </summary>
           private bool m_bDisFixAutoQC;
           /// <summary>
           /// Starts as an empty table so FunClearItem and the copy methods have something to read
           /// before setErrorType replaces it with the DAL result.
           /// </summary>
           private DataTable objTableErrorItems = new DataTable();
           //评分项目1护理2医师
           private string m_strDoctorNurse = "1";
           /// <summary>
           /// Passed to getErrorItemDict, so it only takes effect if set before setErrorType.
           /// </summary>
           private int m_nErrorStyle = 0; //初始化文书模式

           private System.ComponentModel.IContainer components = null;
           /// <summary>
           /// Its columns are matched by Name in the edit and formatting handlers and bound by
           /// DataPropertyName to the table columns of the same names.
           /// </summary>
           private CCEMRDataGridView dgvErrorItem;
           private DataGridViewTextBoxColumn ERROR_NAME;
           private DataGridViewTextBoxColumn ERROR_STANDARD;
           private DataGridViewTextBoxColumn ERROR_COUNT;
           private DataGridViewTextBoxColumn SENDED_COUNTS;
           private DataGridViewCheckBoxColumn MONITOR_ITEMS;

           public void setErrorStyel(int nErrorStyle)
           {
              // Stored only; the item list is not reloaded until setErrorType is called again.
              this.m_nErrorStyle = nErrorStyle;            
           }

           public void setErrorDoctorNurse(string strDoctorNurse)
           {
               // Also passed to the grade-table emptiness check and the grade count query in
               // setErrorType.
               this.m_strDoctorNurse = strDoctorNurse;
           }
           
           //禁止病案质控
           public void FunSetDisFixMrQC()
           {
              // With the whole grid read-only, no cell enters edit mode, so the count rules in
              // CellEndEdit never run.
              this.dgvErrorItem.ReadOnly = true;
           }

           //清除所有在弹出评分界面时设置的项目缺陷情况
           public void FunClearItem()
           {
               
               // An empty table is left as it is and the grid is not rebound.
               if (objTableErrorItems.Rows.Count > 0)
               {
                   foreach (DataRow objRow in objTableErrorItems.Rows)
                   {
                       // SENDED_COUNTS is not touched, so rows that already had sent counts stay
                       // highlighted by CellFormatting after clearing.
                       objRow["ERROR_COUNTS"] = 0;
                       objRow["ERROR_COUNT"] = DBNull.Value; 
                   }

                   // Rebinding the view makes the grid show the cleared values.
                   this.dgvErrorItem.DataSource = objTableErrorItems.DefaultView;
               }
           }

           
           public UCErrorItems()
           {
               InitializeComponent(); 
               this.dgvErrorItem.RegisterExistHeaderColumn();
           }

            //设置当前简要路径项目检查情况窗体所对应的病人
            public void setPatient(string strPatientID, int nVisitID)
           {
               // Must be set before setErrorType, which uses both values in every count query.
               m_strPatientID = strPatientID;
               m_nVisitID = nVisitID;
           }

           public void setLoadProgressForm(frmLoadProgress objFrm)
           {
               objfrmLoadProgress = objFrm;
               m_bSetFrm = true;
           }

           public void setIsGrade(bool bIsGrade)
           {
               // Read only by setErrorType, so it must be set first.
               m_bIsGrade = bIsGrade;
           }

       
           //检查各个项目的错误数
           public void setErrorType(string strErrorType)
           {
              
               // Only the exact stored value "1" turns on the consult lookup, the last fallback in
               // the count chain; a missing row or any other value leaves it off.
               string strShowRong = "select SETTINGVALUE from goal_setting_table where SETTINGID='20090925P004'";
               bool bCheckConsult = false;
               object obj_CheckConsult = DALUse.GetSingle(strShowRong);
               if (obj_CheckConsult != null)
               {
                   if (obj_CheckConsult.ToString() == "1")
                   {
                       bCheckConsult = true;
                   }
               }
               m_strErrorType = strErrorType;
               // If the DAL returns null, nothing below runs and the grid keeps whatever it was
               // bound to before.
               objTableErrorItems = MrQCWSDAL.getErrorItemDict(strErrorType, m_nErrorStyle);
               if (objTableErrorItems != null)
               {
                   if (m_bIsGrade)
                   {
                       bool bEmpty = true;
                       // Decides the source for every row: when the grade table is empty, counts
                       // come from the fallback chain; otherwise from the saved grade count for
                       // this doctor/nurse flag.
                       bEmpty = MrQCWSDAL.isEmrFirstPageGradeTableEmpty(m_strPatientID, m_nVisitID,m_strDoctorNurse);

                       if (m_bSetFrm)
                       {
                           if (objTableErrorItems.Rows.Count > 0)
                           {
                               // The range runs from 1 to the row count, matching nPos, which
                               // starts at 1 and rises once per row; with no rows the range is not
                               // set.
                               objfrmLoadProgress.setRange(1, objTableErrorItems.Rows.Count);
                           }
                       }

                       int nPos = 1;

                       int nErrorCount;
                       foreach (DataRow dr in objTableErrorItems.Rows)
                       {
                           if (m_bSetFrm)
                           {
                               objfrmLoadProgress.setPos(nPos);
                           }

                           nErrorCount = 0; //草稿数值
                           //文书操作
                           if (bEmpty)
                           {
                               // Each source is queried only when every earlier one returned 0, so
                               // the first nonzero count wins; e.g. sent count 0 and unwritten
                               // items 2 gives 2 with no further queries.
                               nErrorCount =
                               MrQCWSDAL.getPatientErrorItemSendedCount(m_strPatientID, m_nVisitID,
                               dr["ERROR_CODE"].ToString()); //已审核的数值
                               //未审核且允许质控医师修改，
                               if (nErrorCount == 0)
                               {
                                   nErrorCount =
                       MrQCWSDAL.getPatientEmrOnlineMonitorUnWriteItems(m_strPatientID,
                       m_nVisitID, dr["ERROR_CODE"].ToString());
                                   if (nErrorCount == 0)
                                   {
                                       nErrorCount =
                       MrQCWSDAL.getPatientEmrOnlineMonitorTimeOut(m_strPatientID, m_nVisitID,
                       dr["ERROR_CODE"].ToString());
                                       if (nErrorCount == 0)
                                       {
                                           nErrorCount =
                       MrQCWSDAL.getPatientOnlineCountMonitors(m_strPatientID, m_nVisitID,
                       dr["ERROR_CODE"].ToString());
                                           if (nErrorCount == 0)
                                           {
                                               nErrorCount =
                       MrQCWSDAL.getPatientErrorItemCountByCodeSeperate(m_strPatientID,
                       m_nVisitID, dr["ERROR_CODE"].ToString());

                                               if (nErrorCount == 0)
                                               {
                                                   nErrorCount =
                      MrQCWSDAL.getPatientEmrMonitorSpecialError(m_strPatientID, m_nVisitID,
                      dr["ERROR_CODE"].ToString());

                                                   //0201 需结合审签单向医生询问 
                                                   if (bCheckConsult && nErrorCount == 0)
                                                   {
                                                       nErrorCount =
                                              MrQCWSDAL.FunGetPatientEmrConsult(m_strPatientID, m_nVisitID,
                      dr["ERROR_CODE"].ToString());
                                                   }

                                               }
                                           }
                                       }
                                   }
                               }
                           }
                           //首页操作
                           else
                           {
                               // Saved grade count for this item, patient, visit and doctor/nurse
                               // flag.
                               nErrorCount =
                      MrQCWSDAL.getPatientErrorItemGradeCount(m_strPatientID, m_nVisitID,
                      dr["ERROR_CODE"].ToString(),m_strDoctorNurse);
                           }

                           // ERROR_COUNTS always holds the number, 0 included, for the copy
                           // methods; ERROR_COUNT is DBNull for 0 so the grid cell shows blank.
                           dr["ERROR_COUNTS"] = nErrorCount;
                           if (nErrorCount == 0)
                           {
                               dr["ERROR_COUNT"] = DBNull.Value;
                               
                           }
                           else
                           {
                               dr["ERROR_COUNT"] = nErrorCount;
                               
                           }
                           // The checkbox column maps "1" to checked and "0" to unchecked;
                           // CellBeginEdit also reads this value.
                           dr["MONITOR_ITEMS"] = MrQCWSDAL.getErrorCodeIsMonitor(dr["ERROR_CODE"].ToString());

                           nPos++;
                       }
                       // SENDED_COUNTS is not assigned in this branch, so it keeps whatever
                       // getErrorItemDict returned.
                       this.dgvErrorItem.DataSource = objTableErrorItems.DefaultView;
                   }
                   else
                   {
                       int nPos = 1;
                       // Same progress range rule as the graded branch.
                       if (m_bSetFrm)
                       {
                           if (objTableErrorItems.Rows.Count > 0)
                           {
                               objfrmLoadProgress.setRange(1, objTableErrorItems.Rows.Count);
                           }
                       }

                       int nErrorCount;
                       foreach (DataRow dr in objTableErrorItems.Rows)
                       {
                           if (m_bSetFrm)
                           {
                               objfrmLoadProgress.setPos(nPos);
                               // Forces an immediate repaint so each position update shows while
                               // the loop runs.
                               objfrmLoadProgress.Refresh();
                           }

                           nErrorCount = 0;
                           // Same first-nonzero fallback chain as the graded path, run for every
                           // row whatever the grade table holds.
                           nErrorCount =
                          MrQCWSDAL.getPatientErrorItemSendedCount(m_strPatientID, m_nVisitID,
                          dr["ERROR_CODE"].ToString());//已经存在的项目

                           if (nErrorCount == 0)
                           {
                               nErrorCount =
                          MrQCWSDAL.getPatientEmrOnlineMonitorUnWriteItems(m_strPatientID, m_nVisitID,
                          dr["ERROR_CODE"].ToString());//科室未书写
                               if (nErrorCount == 0)
                               {
                                   nErrorCount =
                          MrQCWSDAL.getPatientEmrOnlineMonitorTimeOut(m_strPatientID, m_nVisitID,
                         dr["ERROR_CODE"].ToString());//超时
                                   if (nErrorCount == 0)
                                   {
                                       nErrorCount =
                          MrQCWSDAL.getPatientOnlineCountMonitors(m_strPatientID, m_nVisitID,
                          dr["ERROR_CODE"].ToString()); //自动质控

                                       if (nErrorCount == 0)
                                       {
                                           nErrorCount =
                          MrQCWSDAL.getPatientErrorItemCountByCodeSeperate(m_strPatientID, m_nVisitID,
                         dr["ERROR_CODE"].ToString());

                                           if (nErrorCount == 0)
                                           {
                                               nErrorCount =
                           MrQCWSDAL.getPatientEmrMonitorSpecialError(m_strPatientID, m_nVisitID,
                        dr["ERROR_CODE"].ToString());

                                               //0201 需结合审签单向医生询问
                                               if (bCheckConsult && nErrorCount == 0)
                                               {
                                                   nErrorCount =
                                   MrQCWSDAL.FunGetPatientEmrConsult(m_strPatientID, m_nVisitID,
                      dr["ERROR_CODE"].ToString());
                                               }
                                           }                                       
                                      
                                       }
                                   }
                               }
                           }

                           // All three columns get the same number, so SENDED_COUNTS keeps the
                           // count found at load, and a zero count is stored as 0 in ERROR_COUNT
                           // rather than DBNull.
                           dr["SENDED_COUNTS"] = nErrorCount;
                           dr["ERROR_COUNTS"] = nErrorCount;//保证草稿等于审核的数目
                           dr["ERROR_COUNT"] = nErrorCount;
                           dr["MONITOR_ITEMS"] = MrQCWSDAL.getErrorCodeIsMonitor(dr["ERROR_CODE"].ToString());
                           nPos++;
                       }
                       this.dgvErrorItem.DataSource = objTableErrorItems.DefaultView;
                   }
               }
           }


           /// <summary>
           /// Runs when the control first loads, so m_bDisFixAutoQC stays false until then.
           /// </summary>
           private void UCErrorItems_Load(object sender, EventArgs e)
           {
               //查找是因人封锁还是纠错质控开关-单人质控改错-单人质控里是否不允许改错，即MONITOR-ITEMS为1时禁用修改错误数
               string strSql = "select SETTINGVALUE from goal_setting_table where SETTINGID='20100608P004'";
               object obj = DALUse.GetSingle(strSql);
               if ((obj != null) && (obj.ToString().Length > 0))
               {
                   // Only the stored value "1" turns the lock on; an empty or missing setting
                   // leaves editing open.
                   if (obj.ToString() == "1")
                   {
                       this.m_bDisFixAutoQC = true;
                   }
               }
           }

           private void dgvErrorItem_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
           {
               if (e.ColumnIndex > -1)
               {                  
                   // Only ERROR_COUNT and ERROR_NAME can enter edit mode; the other columns are
                   // cancelled at once.
                   if ((this.dgvErrorItem.Columns[e.ColumnIndex].Name != "ERROR_COUNT")
                    && (this.dgvErrorItem.Columns[e.ColumnIndex].Name != "ERROR_NAME"))
                   {
                       e.Cancel = true;
                       return;
                   }
                   if (m_bDisFixAutoQC)
                   {
                       // With the lock on, a positive MONITOR_ITEMS blocks editing of both allowed
                       // columns on that row.
                       if (Convert.ToInt32(this.dgvErrorItem.Rows[e.RowIndex].Cells["MONITOR_ITEMS"].Value.ToString()) > 0)
                       {
                           e.Cancel = true;
                       }
                   }
               }
           }


           //质控人员修改质控项目错误数
           private void dgvErrorItem_CellEndEdit(object sender, DataGridViewCellEventArgs e)
           {
               // Edits to ERROR_NAME are not checked here; only the count column is normalised.
               if ((e.ColumnIndex > -1) && (this.dgvErrorItem.Columns[e.ColumnIndex].Name == "ERROR_COUNT"))
               {
                   DataGridViewCell objCell = this.dgvErrorItem.Rows[e.RowIndex].Cells[e.ColumnIndex];
                   // Takes the table row by grid row index, which matches only while the view
                   // stays unsorted and unfiltered; the grid's columns are set NotSortable.
                   DataRow dr = objTableErrorItems.Rows[e.RowIndex];
                   if (dr["ERROR_COUNT"] != DBNull.Value)
                   {
                       // Non-numeric and non-positive entries are both cleared to DBNull, which
                       // the grid shows as blank.
                       if (!EmrSysPubFunction.IsNum(dr["ERROR_COUNT"].ToString()))
                       {
                           dr["ERROR_COUNT"] = DBNull.Value;
                       }
                       else
                       {
                           if (Convert.ToInt32(dr["ERROR_COUNT"].ToString()) <= 0)
                           {
                               dr["ERROR_COUNT"] = DBNull.Value;
                           }
                           else
                           { 
                               //如果是项目不可重复计算的情况下，将缺陷值改为1
                               if (this.objTableErrorItems.Rows[e.RowIndex]["IS_CHECK_ERROR"] != null)
                               {
                                   string strIsCheckError = this.objTableErrorItems.Rows[e.RowIndex]["IS_CHECK_ERROR"].ToString();

                                   if (strIsCheckError.Length > 0)
                                   {
                                       // Items flagged 1 count at most once: a positive entry
                                       // becomes 1 when nothing has been sent, and is cleared when
                                       // SENDED_COUNTS is already positive. E.g. typing 3 with
                                       // SENDED_COUNTS 0 gives 1; with SENDED_COUNTS 2 it gives
                                       // blank.
                                       if (Convert.ToInt32(strIsCheckError) == 1)
                                       {
                                           if (Convert.ToInt32(this.objTableErrorItems.Rows[e.RowIndex]["SENDED_COUNTS"].ToString()) > 0)
                                           {
                                               dr["ERROR_COUNT"] = DBNull.Value;
                                           }
                                           else
                                           {
                                               dr["ERROR_COUNT"] = 1;
                                           }
                                          
                                       }
                                   }
                               }
                           }
                       }
                   }

                   // ERROR_COUNTS mirrors the normalised cell, 0 when blank, so the copy methods
                   // see the checker's edit.
                   if (dr["ERROR_COUNT"] == DBNull.Value)
                   {
                       objTableErrorItems.Rows[e.RowIndex]["ERROR_COUNTS"] = 0; 
                   }
                   else
                   {
                       objTableErrorItems.Rows[e.RowIndex]["ERROR_COUNTS"] = dr["ERROR_COUNT"].ToString(); 
                   }                                                 
               }
           }

        private void dgvErrorItem_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Header cells pass a negative row index and are skipped.
            int nRowIdx = e.RowIndex;
            if (nRowIdx < 0) return;
            DataGridViewRow dgvRows = this.dgvErrorItem.Rows[nRowIdx];
            DataRow dr = this.objTableErrorItems.Rows[nRowIdx];

            // A row is highlighted light blue with red text when either its ERROR_COUNT or its
            // SENDED_COUNTS is positive; otherwise it is white with black text.
            if (dr["ERROR_COUNT"] != DBNull.Value)
            {
                string strErrorCount = dr["ERROR_COUNT"].ToString();
                if (Convert.ToInt32(strErrorCount) > 0)
                {
                    // The style is set on the whole row, so the last cell formatted decides it,
                    // though every cell of a row computes the same result.
                    dgvRows.DefaultCellStyle.BackColor = Color.LightBlue;  
                    dgvRows.DefaultCellStyle.ForeColor = Color.Red;
                }
                else
                {
                    if (Convert.ToInt32(dgvRows.Cells["SENDED_COUNTS"].Value.ToString()) > 0)
                    {
                        dgvRows.DefaultCellStyle.BackColor = Color.LightBlue;
                        dgvRows.DefaultCellStyle.ForeColor = Color.Red;

                    }
                    else
                    {
                        dgvRows.DefaultCellStyle.BackColor = Color.White;
                        dgvRows.DefaultCellStyle.ForeColor = Color.Black;
                    }
                }
                
            }
            else
            {
                if (Convert.ToInt32(dgvRows.Cells["SENDED_COUNTS"].Value.ToString()) > 0)
                {
                    dgvRows.DefaultCellStyle.BackColor = Color.LightBlue;
                    dgvRows.DefaultCellStyle.ForeColor = Color.Red;
                }
                else
                {
                    dgvRows.DefaultCellStyle.BackColor = Color.White;
                    dgvRows.DefaultCellStyle.ForeColor = Color.Black;
                }
 
            }
        }


           /// <summary>
           /// Copies name, data type, expression and mapping of each column into dt, in the same
           /// order, so ItemArray copies from the row methods line up; adding a name dt already has
           /// throws DuplicateNameException.
           /// </summary>
           public void CloneTableColums(DataTable dt)//复制表结构
           {
               int iCount = objTableErrorItems.Columns.Count;
               for (int i = 0; i < iCount; i++)
               {
                   DataColumn objNewColum = new DataColumn(objTableErrorItems.Columns[i].ColumnName,
                       objTableErrorItems.Columns[i].DataType, objTableErrorItems.Columns[i].Expression,
                       objTableErrorItems.Columns[i].ColumnMapping);
                   dt.Columns.Add(objNewColum);
               }
           }

           public void CloneTableUseRow(DataTable dt)
           {
               // Copies every row with a positive ERROR_COUNTS, whatever the error type; dt's
               // columns must match in count and order, as CloneTableColums produces.
               foreach (DataRow dr in this.objTableErrorItems.Rows)
               {
                   if (dr["ERROR_COUNTS"] != null && Convert.ToInt32(dr["ERROR_COUNTS"].ToString()) > 0)
                   {
                       dt.Rows.Add(dr.ItemArray);
                   }
               }
           }

           public void CloneTableUseRowBySendCount(DataTable dt)
           {
               // Error type "A" copies nothing; any other type uses the same positive ERROR_COUNTS
               // filter as CloneTableUseRow.
               if (m_strErrorType.Equals("A"))
               {
                   return;
               }

               foreach (DataRow dr in this.objTableErrorItems.Rows)
               {
                   // Filters on ERROR_COUNTS, the same column CloneTableUseRow reads.
                   if (dr["ERROR_COUNTS"] != null && Convert.ToInt32(dr["ERROR_COUNTS"].ToString()) > 0)
                   {
                       dt.Rows.Add(dr.ItemArray);
                   }
               }
           }

           /// <summary>
           /// Same early return for type "A" and same ERROR_COUNTS filter as
           /// CloneTableUseRowBySendCount, so both methods copy the same rows.
           /// </summary>
           public void CloneTableUseRowByErrorCounts(DataTable dt)
           {
               if (m_strErrorType.Equals("A"))
               {
                   return;
               }

               foreach (DataRow dr in this.objTableErrorItems.Rows)
               {
                   if (dr["ERROR_COUNTS"] != null && Convert.ToInt32(dr["ERROR_COUNTS"].ToString()) > 0)
                   {
                       dt.Rows.Add(dr.ItemArray);
                   }
               }
           }

           protected override void Dispose(bool disposing)
           {
               // Releases the designer container's components; the grid is released through the
               // base Dispose as a child control.
               if (disposing && (components != null))
               {
                   components.Dispose();
               }
               base.Dispose(disposing);
           }

           /// <summary>
           /// Builds the grid with its five columns, turns off adding, deleting and row resizing,
           /// and wires the begin-edit, end-edit, formatting and Load handlers the rest of the
           /// class depends on.
           /// </summary>
           private void InitializeComponent()
           {
               this.dgvErrorItem = new CCEMRDataGridView();
               this.ERROR_NAME = new DataGridViewTextBoxColumn();
               this.ERROR_STANDARD = new DataGridViewTextBoxColumn();
               this.ERROR_COUNT = new DataGridViewTextBoxColumn();
               this.SENDED_COUNTS = new DataGridViewTextBoxColumn();
               this.MONITOR_ITEMS = new DataGridViewCheckBoxColumn();
               ((System.ComponentModel.ISupportInitialize)(this.dgvErrorItem)).BeginInit();
               this.SuspendLayout();
               // 
               // dgvErrorItem
               // 
               this.dgvErrorItem.AllowUserToAddRows = false;
               this.dgvErrorItem.AllowUserToDeleteRows = false;
               this.dgvErrorItem.AllowUserToResizeRows = false;
               this.dgvErrorItem.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                           | AnchorStyles.Left)
                           | AnchorStyles.Right)));
               this.dgvErrorItem.BackgroundColor = SystemColors.Info;
               this.dgvErrorItem.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
               this.dgvErrorItem.Columns.AddRange(new DataGridViewColumn[] {
               this.ERROR_NAME,
               this.ERROR_STANDARD,
               this.ERROR_COUNT,
               this.SENDED_COUNTS,
               this.MONITOR_ITEMS});
               this.dgvErrorItem.Location = new Point(3, 3);
               this.dgvErrorItem.Name = "dgvErrorItem";
               this.dgvErrorItem.RowHeadersVisible = false;
               this.dgvErrorItem.RowTemplate.Height = 23;
               this.dgvErrorItem.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
               this.dgvErrorItem.Size = new Size(554, 260);
               this.dgvErrorItem.TabIndex = 2;
               this.dgvErrorItem.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.dgvErrorItem_CellBeginEdit);
               this.dgvErrorItem.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvErrorItem_CellFormatting);
               this.dgvErrorItem.CellEndEdit += new DataGridViewCellEventHandler(this.dgvErrorItem_CellEndEdit);
               // 
               // ERROR_NAME
               // 
               this.ERROR_NAME.DataPropertyName = "ERROR_NAME";
               this.ERROR_NAME.HeaderText = "评分项目";
               this.ERROR_NAME.Name = "ERROR_NAME";
               this.ERROR_NAME.SortMode = DataGridViewColumnSortMode.NotSortable;
               this.ERROR_NAME.Width = 320;
               // 
               // ERROR_STANDARD
               // 
               this.ERROR_STANDARD.DataPropertyName = "ERROR_STANDARD";
               this.ERROR_STANDARD.HeaderText = "扣分标准";
               this.ERROR_STANDARD.Name = "ERROR_STANDARD";
               this.ERROR_STANDARD.SortMode = DataGridViewColumnSortMode.NotSortable;
               this.ERROR_STANDARD.Width = 70;
               // 
               // ERROR_COUNT
               // 
               this.ERROR_COUNT.DataPropertyName = "ERROR_COUNT";
               this.ERROR_COUNT.HeaderText = "缺陷数";
               this.ERROR_COUNT.Name = "ERROR_COUNT";
               this.ERROR_COUNT.SortMode = DataGridViewColumnSortMode.NotSortable;
               this.ERROR_COUNT.Width = 50;
               // 
               // SENDED_COUNTS
               // 
               this.SENDED_COUNTS.DataPropertyName = "SENDED_COUNTS";
               this.SENDED_COUNTS.HeaderText = "已审查";
               this.SENDED_COUNTS.Name = "SENDED_COUNTS";
               this.SENDED_COUNTS.SortMode = DataGridViewColumnSortMode.NotSortable;
               this.SENDED_COUNTS.Width = 50;
               // 
               // MONITOR_ITEMS
               // 
               this.MONITOR_ITEMS.DataPropertyName = "MONITOR_ITEMS";
               this.MONITOR_ITEMS.FalseValue = "0";
               this.MONITOR_ITEMS.HeaderText = "自动质控";
               this.MONITOR_ITEMS.Name = "MONITOR_ITEMS";
               this.MONITOR_ITEMS.ReadOnly = true;
               this.MONITOR_ITEMS.TrueValue = "1";
               this.MONITOR_ITEMS.Width = 60;
               // 
               // UCErrorItems
               // 
               this.AutoScaleDimensions = new SizeF(6F, 12F);
               this.AutoScaleMode = AutoScaleMode.Font;
               this.Controls.Add(this.dgvErrorItem);
               this.Name = "UCErrorItems";
               this.Size = new Size(560, 266);
               this.Load += new EventHandler(this.UCErrorItems_Load);
               ((System.ComponentModel.ISupportInitialize)(this.dgvErrorItem)).EndInit();
               this.ResumeLayout(false);
           }

       }
    }
