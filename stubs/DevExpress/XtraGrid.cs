// 替代件（stand-in）：商业控件 DevExpress WinForms 表格（XtraGrid）的替代，只含 frmFileTimeOutApply 用到的类型与成员，建在 WinForms 的 DataGridView 上。
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// 表格：按主视图的可见列（VisibleIndex 顺序）显示数据源；点击勾选列即把 ValueChecked/ValueUnchecked 写入数据行，查找列显示查找表中的名称
    /// </summary>
    public class GridControl : DataGridView
    {
        public Control EmbeddedNavigator { get; } = new Control();
        public BaseView MainView { get; set; }
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            RowHeadersVisible = false;
        }

        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                // Columns are built from MainView only on the first bind, while the grid has none.
                // Later changes to GridColumn settings have no effect in this stub, unlike
                // DevExpress, which updates the view.
                if (ColumnCount == 0)
                {
                    List<GridColumn> listColumn = ((GridView)MainView).Columns.FindAll(c => c.Visible);
                    listColumn.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
                    foreach (GridColumn gc in listColumn)
                    {
                        DataGridViewColumn column = gc.ColumnEdit is RepositoryItemCheckEdit ? new DataGridViewColumn(new CheckEditCell()) : new DataGridViewTextBoxColumn();
                        column.Name = gc.Name;
                        column.DataPropertyName = gc.FieldName;
                        column.HeaderText = gc.Caption;
                        column.Width = gc.Width;
                        // Every cell is read-only in this stub, and check columns change only
                        // through OnCellClick. In DevExpress, a column's editor can edit the cell
                        // in place.
                        column.ReadOnly = true;
                        column.Tag = gc;
                        Columns.Add(column);
                    }
                }
                base.DataSource = value;
            }
        }

        private static bool isChecked(RepositoryItemCheckEdit check, object value)
        {
            return value != null && value.ToString() == check.ValueChecked.ToString();
        }

        /// <summary>
        /// 勾选单元格：数据值等于 ValueChecked 时显示为勾选
        /// </summary>
        private class CheckEditCell : DataGridViewCheckBoxCell
        {
            protected override object GetValue(int rowIndex)
            {
                return isChecked((RepositoryItemCheckEdit)((GridColumn)OwningColumn.Tag).ColumnEdit, base.GetValue(rowIndex));
            }
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            RepositoryItemLookUpEdit lookUp = ((GridColumn)Columns[e.ColumnIndex].Tag).ColumnEdit as RepositoryItemLookUpEdit;
            if (lookUp != null && lookUp.DataSource is DataTable && e.Value != null)
            {
                foreach (DataRow dr in ((DataTable)lookUp.DataSource).Rows)
                {
                    if (dr[lookUp.ValueMember].ToString() == e.Value.ToString())
                    {
                        e.Value = dr[lookUp.DisplayMember].ToString();
                        e.FormattingApplied = true;
                        break;
                    }
                }
            }
            base.OnCellFormatting(e);
        }

        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            base.OnCellClick(e);
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            GridColumn gc = (GridColumn)Columns[e.ColumnIndex].Tag;
            RepositoryItemCheckEdit check = gc.ColumnEdit as RepositoryItemCheckEdit;
            if (check != null && gc.OptionsColumn.AllowEdit && !gc.OptionsColumn.ReadOnly)
            {
                DataRow dr = ((DataRowView)Rows[e.RowIndex].DataBoundItem).Row;
                dr[gc.FieldName] = isChecked(check, dr[gc.FieldName]) ? check.ValueUnchecked : check.ValueChecked;
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : BaseView
    {
        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
    }

    public class GridOptionsView
    {
        /// <summary>
        /// This stub stores these options but never reads them. In DevExpress they control
        /// automatic column width and the group panel.
        /// </summary>
        public bool ColumnAutoWidth { get; set; }
        public bool ShowGroupPanel { get; set; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>
    /// 表格列：Visible 且按 VisibleIndex 排序显示；ColumnEdit 为列的编辑器
    /// </summary>
    public class GridColumn
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public RepositoryItem ColumnEdit { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
    }
}
