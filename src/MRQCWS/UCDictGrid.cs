/*
 * Edits one database table in a grid and saves it by replacement: in one transaction it deletes
 * the table's rows and reinserts every row still in the grid. For a detail grid, only the rows
 * linked to the loaded master row are deleted. setTable, addColumns and optionally setMaster and
 * setCodeInput must be called before loadTable. setMaster puts this grid in the master's detail
 * list and subscribes it to the master grid's current-cell changes. The detail then offers to save
 * pending edits and reloads for the new master row. Saving a master first updates or deletes
 * matching detail rows when a master row was modified or deleted, then makes every detail re-check
 * its link values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using ELBEREX.EmrSysCom;
using ELBEREX.EmrSysDAL;
using ELBEREX.EmrSysUserCtl;

namespace ELBEREX.MRQCWS
{
    /// <summary>
    /// 质控标准字典表格：在表格中新增、修改、删除一张字典表的记录，保存时在一个事务中整表（明细为主项目的全部记录）删除后重新插入；
    /// 作为明细时按主表格当前行过滤，连接列取主表格的值，主表格改代码或删除时明细随之修改或删除
    /// </summary>
    public class UCDictGrid : UserControl
    {
        private CCEMRDataGridView dgvDict;
        private Button btnNew;
        private Button btnDelete;
        private Button btnSave;
        private Panel panelButton;

        private string m_strTable = "";           //表名
        /// <summary>
        /// The same list serves the select and the insert. Inserted values are taken in DataTable
        /// column order, which follows this list.
        /// </summary>
        private string m_strColumns = "";         //读写的列
        private string m_strOrder = "";           //排序
        /// <summary>
        /// Null until the first loadTable; the current-cell handler does nothing while it is null.
        /// </summary>
        private DataTable m_objTable = null;
        private UCDictGrid m_ucMaster = null;     //主表格
        private string[] m_strLinkColumns = null; //本表的连接列（按其过滤）
        private string[] m_strMasterColumns = null;   //主表格对应的列
        /// <summary>
        /// A snapshot taken at load time. Null means the master had no current row, so the detail
        /// loads empty and refuses to save.
        /// </summary>
        private object[] m_objLinkValues = null;  //载入时主表格当前行的连接值
        /// <summary>
        /// Grids that named this one as master; saveTable cascades to each of them.
        /// </summary>
        private List<UCDictGrid> m_listDetail = new List<UCDictGrid>();
        private string m_strCodeDict = "";        //双击选代码：字典名、代码列、名称列
        private string m_strCodeColumn = "";
        private string m_strNameColumn = "";

        public UCDictGrid()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dgvDict = new ELBEREX.EmrSysUserCtl.CCEMRDataGridView();
            this.panelButton = new System.Windows.Forms.Panel();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDict)).BeginInit();
            this.panelButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvDict
            // 
            this.dgvDict.AllowUserToAddRows = false;
            this.dgvDict.AllowUserToDeleteRows = false;
            this.dgvDict.AllowUserToResizeRows = false;
            this.dgvDict.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDict.BackgroundColor = System.Drawing.SystemColors.Info;
            this.dgvDict.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDict.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDict.Name = "dgvDict";
            this.dgvDict.RowHeadersVisible = false;
            this.dgvDict.RowTemplate.Height = 23;
            this.dgvDict.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDict.MultiSelect = false;
            this.dgvDict.TabIndex = 0;
            this.dgvDict.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDict_CellDoubleClick);
            this.dgvDict.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvDict_CellBeginEdit);
            this.dgvDict.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvDict_DataError);
            // 
            // panelButton
            // 
            this.panelButton.Controls.Add(this.btnNew);
            this.panelButton.Controls.Add(this.btnDelete);
            this.panelButton.Controls.Add(this.btnSave);
            this.panelButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelButton.Height = 30;
            this.panelButton.Name = "panelButton";
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(3, 3);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(63, 23);
            this.btnNew.Text = "新增";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(72, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(63, 23);
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(141, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(63, 23);
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // UCDictGrid
            // 
            this.Controls.Add(this.dgvDict);
            this.Controls.Add(this.panelButton);
            this.Name = "UCDictGrid";
            this.Size = new System.Drawing.Size(500, 300);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDict)).EndInit();
            this.panelButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 设置字典表：表名、读写的列（逗号分隔）、排序
        /// </summary>
        public void setTable(string strTable, string strColumns, string strOrder)
        {
            m_strTable = strTable;
            m_strColumns = strColumns;
            m_strOrder = strOrder;
        }

        /// <summary>
        /// 添加显示列：列名、列标题（逗号分隔，一一对应）
        /// </summary>
        public void addColumns(string strColumns, string strHeaders)
        {
            string[] strNames = strColumns.Split(',');
            string[] strTexts = strHeaders.Split(',');
            // Headers are indexed with the same i, so strHeaders needs at least as many entries as
            // strColumns.
            for (int i = 0; i < strNames.Length; i++)
            {
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.DataPropertyName = strNames[i];
                column.Name = strNames[i];
                column.HeaderText = strTexts[i];
                // Sorting is disabled, so rows stay in the order given by m_strOrder and new rows
                // stay at the end.
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvDict.Columns.Add(column);
            }
        }

        /// <summary>
        /// 设为主表格的明细：strColumns 本表的连接列，strMasterColumns 主表格对应的列（逗号分隔，一一对应）
        /// </summary>
        public void setMaster(UCDictGrid ucMaster, string strColumns, string strMasterColumns)
        {
            m_ucMaster = ucMaster;
            m_strLinkColumns = strColumns.Split(',');
            m_strMasterColumns = strMasterColumns.Split(',');
            // Registration lets the master's saveTable update or delete this table's linked rows
            // and then reload this grid.
            ucMaster.m_listDetail.Add(this);
            ucMaster.dgvDict.CurrentCellChanged += new EventHandler(this.master_CurrentCellChanged);
        }

        /// <summary>
        /// 双击代码列或名称列时选择代码（openCodeInput 的字典名）
        /// </summary>
        public void setCodeInput(string strDictName, string strCodeColumn, string strNameColumn)
        {
            m_strCodeDict = strDictName;
            m_strCodeColumn = strCodeColumn;
            m_strNameColumn = strNameColumn;
        }

        /// <summary>
        /// Turns a value into a SQL literal. Null and DBNull become null. Strings are quoted with
        /// inner quotes doubled, so O'Neil becomes 'O''Neil'. DateTime goes through ToDate. Other
        /// values use the invariant culture, so 1.5 stays 1.5 and not 1,5.
        /// </summary>
        private static string getSqlValue(object objValue)
        {
            if (objValue == null || objValue == DBNull.Value)
            {
                return "null";
            }
            if (objValue is string)
            {
                return "'" + objValue.ToString().Replace("'", "''") + "'";
            }
            if (objValue is DateTime)
            {
                return DBCustomFunctionUse.ToDate(objValue.ToString(), false, false);
            }
            return Convert.ToString(objValue, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 按连接列及其值的过滤条件
        /// </summary>
        private static string getWhere(string[] strColumns, object[] objValues)
        {
            string strWhere = "";
            for (int i = 0; i < strColumns.Length; i++)
            {
                // Columns CODE,KIND with values 'A' and DBNull give " where CODE='A' and KIND is
                // null". DBNull uses is null because =null never matches.
                strWhere += (i > 0 ? " and " : " where ") + strColumns[i] + (objValues[i] == DBNull.Value ? " is null" : "=" + getSqlValue(objValues[i]));
            }
            return strWhere;
        }

        private string getLinkWhere(object[] objValues)
        {
            // With no link values the filter matches no row, so the detail shows an empty table.
            return objValues == null ? " where 1=0" : getWhere(m_strLinkColumns, objValues);
        }

        /// <summary>
        /// 当前行的给定列的值；无当前行时为null
        /// </summary>
        private object[] getCurrentValues(string[] strColumns)
        {
            // Returns null when there is no current row or the row is not bound to a DataRowView.
            if (dgvDict.CurrentRow == null || !(dgvDict.CurrentRow.DataBoundItem is DataRowView))
            {
                return null;
            }
            DataRowView drv = (DataRowView)dgvDict.CurrentRow.DataBoundItem;
            object[] objValues = new object[strColumns.Length];
            for (int i = 0; i < strColumns.Length; i++)
            {
                // Reads the row's current version, including edits that are not yet saved.
                objValues[i] = drv[strColumns[i]];
            }
            return objValues;
        }

        /// <summary>
        /// 载入记录（明细为主表格当前行的）
        /// </summary>
        public void loadTable()
        {
            string strWhere = "";
            if (m_ucMaster != null)
            {
                // Link values are captured here. Saving uses this snapshot, not whatever row the
                // master shows later.
                m_objLinkValues = m_ucMaster.getCurrentValues(m_strMasterColumns);
                strWhere = getLinkWhere(m_objLinkValues);
            }
            if (m_objTable == null)
            {
                dgvDict.RegisterExistHeaderColumn();
            }
            // " order by " is always appended, so m_strOrder must not be empty. Tables[0] exists
            // even with no result, because Query adds an empty table.
            m_objTable = DALUse.Query("select " + m_strColumns + " from " + m_strTable + strWhere + " order by " + m_strOrder).Tables[0];
            dgvDict.DataSource = m_objTable.DefaultView;
        }

        private void master_CurrentCellChanged(object sender, EventArgs e)
        {
            if (m_objTable == null)
            {
                return;
            }
            object[] objValues = m_ucMaster.getCurrentValues(m_strMasterColumns);
            // The two sets of values are compared through their generated filters. Moving between
            // cells of the same master row, or to a row with equal link values, causes no reload.
            if (getLinkWhere(objValues) == getLinkWhere(m_objLinkValues))
            {
                return;
            }
            // Answering No discards the detail edits, because loadTable replaces the table. If
            // saving fails, the method returns without reloading, so the detail keeps its old rows
            // and old link values.
            if (m_objTable.GetChanges() != null && MessageBox.Show("明细已修改，是否保存?", "提示:", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (!saveTable())
                {
                    MessageBox.Show("保存失败!");
                    return;
                }
            }
            loadTable();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // A detail row needs a selected master row and no unsaved master changes, because its
            // link values come from the snapshot of the saved master.
            if (m_ucMaster != null && (m_objLinkValues == null || m_ucMaster.m_objTable.GetChanges() != null))
            {
                MessageBox.Show("请先选中并保存主项目!");
                return;
            }
            // The new row starts with all values null, which the nullable columns from Query
            // allow. The view has no sort, so it appears last and gets the current cell.
            m_objTable.Rows.Add(m_objTable.NewRow());
            dgvDict.CurrentCell = dgvDict.Rows[dgvDict.Rows.Count - 1].Cells[0];
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvDict.CurrentRow == null)
            {
                MessageBox.Show("没有选中的行,不能删除");
                return;
            }
            // Row.Delete only marks the row as deleted, or drops it if it was added since the last
            // save; the database changes at save.
            if (MessageBox.Show("确定要删除 " + dgvDict.CurrentRow.Cells[0].Value.ToString() + " 这条信息吗?", "提示:", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                ((DataRowView)dgvDict.CurrentRow.DataBoundItem).Row.Delete();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (saveTable())
            {
                MessageBox.Show("保存成功!");
            }
            else
            {
                MessageBox.Show("保存失败!");
            }
        }

        /// <summary>
        /// 保存：明细随主表格改代码或删除，再删除本表（明细为主项目）的记录后重新插入
        /// </summary>
        private bool saveTable()
        {
            // Both calls push pending cell and row edits into the DataTable, so the RowState
            // checks below see them.
            dgvDict.EndEdit();
            dgvDict.BindingContext[dgvDict.DataSource].EndCurrentEdit();
            // A detail grid without master link values has nothing to attach rows to and reports
            // failure.
            if (m_ucMaster != null && m_objLinkValues == null)
            {
                return false;
            }
            List<string> listSql = new List<string>();
            // Only modified or deleted rows cascade. Added rows have no original version and no
            // detail rows to follow them.
            foreach (DataRow r in m_objTable.Rows)
            {
                if (r.RowState != DataRowState.Deleted && r.RowState != DataRowState.Modified)
                {
                    continue;
                }
                foreach (UCDictGrid ucDetail in m_listDetail)
                {
                    object[] objOld = new object[ucDetail.m_strMasterColumns.Length];
                    string strSet = "";
                    for (int i = 0; i < objOld.Length; i++)
                    {
                        // The original version is read because deleted rows have no other version,
                        // and modified rows need their old key to find detail rows.
                        objOld[i] = r[ucDetail.m_strMasterColumns[i], DataRowVersion.Original];
                        if (r.RowState == DataRowState.Modified)
                        {
                            strSet += (i > 0 ? "," : " set ") + ucDetail.m_strLinkColumns[i] + "=" + getSqlValue(r[ucDetail.m_strMasterColumns[i]]);
                        }
                    }
                    // If CODE changed from A to B, the detail gets "update T set CODE='B' where
                    // CODE='A'". A deleted master row gives "delete from T where CODE='A'". These
                    // statements run before this table's own delete.
                    listSql.Add((strSet.Length > 0 ? "update " + ucDetail.m_strTable + strSet : "delete from " + ucDetail.m_strTable) + getWhere(ucDetail.m_strLinkColumns, objOld));
                }
            }
            // A master grid deletes its whole table. A detail deletes only the rows linked to the
            // loaded master row. Every row not marked deleted is then reinserted.
            listSql.Add("delete from " + m_strTable + (m_ucMaster == null ? "" : getLinkWhere(m_objLinkValues)));
            foreach (DataRow r in m_objTable.Rows)
            {
                if (r.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                // The loop runs only for a detail. It stamps the snapshot link values into every
                // row, so new rows get the master's key.
                for (int i = 0; m_ucMaster != null && i < m_strLinkColumns.Length; i++)
                {
                    r[m_strLinkColumns[i]] = m_objLinkValues[i];
                }
                string strValues = "";
                foreach (DataColumn column in m_objTable.Columns)
                {
                    // Values follow column ordinal order, with a comma before every value except
                    // the first, matching m_strColumns.
                    strValues += (column.Ordinal > 0 ? "," : "") + getSqlValue(r[column]);
                }
                listSql.Add("insert into " + m_strTable + "(" + m_strColumns + ") values(" + strValues + ")");
            }
            // On failure AcceptChanges is skipped, so row states stay pending and the same save
            // can be retried.
            if (!DALUse.ExecuteSqlTran(listSql.ToArray()))
            {
                return false;
            }
            // AcceptChanges removes deleted rows and resets original versions, so the next save
            // does not cascade the same changes again.
            m_objTable.AcceptChanges();
            foreach (UCDictGrid ucDetail in m_listDetail)
            {
                // Each detail compares the master's current values with its snapshot. If a key
                // changed, it reloads and prompts first if it has unsaved edits.
                ucDetail.master_CurrentCellChanged(this, EventArgs.Empty);
            }
            return true;
        }

        private void dgvDict_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Does nothing when setCodeInput was not called or a header cell was double-clicked,
            // where RowIndex is -1.
            if (m_strCodeDict.Length == 0 || e.RowIndex < 0)
            {
                return;
            }
            string strName = dgvDict.Columns[e.ColumnIndex].Name;
            if (strName != m_strCodeColumn && strName != m_strNameColumn)
            {
                return;
            }
            codeStruc vCD = EmrSysPubFunction.openCodeInput(m_strCodeDict, "");
            // An empty name is treated as nothing chosen, and the row is left unchanged.
            if (vCD.codename.Length > 0)
            {
                dgvDict.EndEdit();  //先结束单元格编辑，免得编辑框中的旧文本在保存时写回
                DataRowView drv = (DataRowView)dgvDict.Rows[e.RowIndex].DataBoundItem;
                drv[m_strCodeColumn] = vCD.codeitem;
                if (m_strNameColumn.Length > 0)
                {
                    drv[m_strNameColumn] = vCD.codename;
                }
                // EndEdit commits the row edit, so the grid and the row's state show the new code
                // and name.
                drv.EndEdit();
            }
        }

        /// <summary>
        /// 选代码的列单击时不进入编辑（单击当前单元格即开始编辑，双击的第二下落在编辑框上，打不开代码选择）；输入或F2仍可编辑
        /// </summary>
        private void dgvDict_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            string strName = dgvDict.Columns[e.ColumnIndex].Name;
            e.Cancel = m_strCodeDict.Length > 0 && Control.MouseButtons != MouseButtons.None && (strName == m_strCodeColumn || strName == m_strNameColumn);
        }

        private void dgvDict_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling this event replaces the grid's default error dialog for values that do not
            // convert to the column type.
            MessageBox.Show("输入的数据格式不正确!");
        }
    }
}
