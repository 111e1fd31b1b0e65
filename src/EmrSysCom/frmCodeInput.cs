/*
 * Code picker dialog. setDataTable binds a DataView over the given table, and typing in the input
 * box filters it. Enter, a double-click or OK copies the current row's first two cells into
 * m_strCode and m_strName and closes with OK. Callers read those public fields after the dialog
 * returns.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ELBEREX.EmrSysCom
{
    /// <summary>
    /// 代码选择：输入输入码过滤，回车或双击选定
    /// </summary>
    public partial class frmCodeInput : Form
    {
        public string m_strCode = "";
        public string m_strName = "";
        private DataTable m_dtCode = null;

        public frmCodeInput()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置可选代码（前三列：代码、名称、输入码）
        /// </summary>
        public void setDataTable(DataTable dt)
        {
            m_dtCode = dt;
            // The table is wrapped in a DataView so that TextChanged can set RowFilter without
            // changing the table.
            dgvCode.DataSource = new DataView(m_dtCode);
        }

        private void txtInputCode_TextChanged(object sender, EventArgs e)
        {
            // Filtering needs a third column; with no table or fewer than three columns, the list
            // stays unfiltered.
            if (m_dtCode == null || m_dtCode.Columns.Count < 3)
            {
                return;
            }
            // Doubles quotes and brackets the wildcard characters so they match literally in LIKE,
            // e.g. 50% becomes 50[%].
            string strInput = txtInputCode.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            DataView dv = (DataView)dgvCode.DataSource;
            // Empty input clears the filter. Otherwise a row matches when its input-code column or
            // code column starts with the input, or its name column contains it.
            dv.RowFilter = strInput.Length == 0 ? "" :
                "Convert(" + m_dtCode.Columns[2].ColumnName + ",'System.String') like '" + strInput + "%' or Convert("
                + m_dtCode.Columns[0].ColumnName + ",'System.String') like '" + strInput + "%' or Convert("
                + m_dtCode.Columns[1].ColumnName + ",'System.String') like '%" + strInput + "%'";
        }

        /// <summary>
        /// Up and Down move the grid's current row while focus stays in the text box; the index
        /// checks keep it between the first and last row.
        /// </summary>
        private void txtInputCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                selectCode();
            }
            else if (e.KeyCode == Keys.Down && dgvCode.CurrentRow != null && dgvCode.CurrentRow.Index < dgvCode.Rows.Count - 1)
            {
                dgvCode.CurrentCell = dgvCode.Rows[dgvCode.CurrentRow.Index + 1].Cells[0];
            }
            else if (e.KeyCode == Keys.Up && dgvCode.CurrentRow != null && dgvCode.CurrentRow.Index > 0)
            {
                dgvCode.CurrentCell = dgvCode.Rows[dgvCode.CurrentRow.Index - 1].Cells[0];
            }
        }

        private void dgvCode_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is a header double-click and is ignored.
            if (e.RowIndex >= 0)
            {
                selectCode();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            selectCode();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void selectCode()
        {
            // With no current row, e.g. when the filter leaves no rows, the dialog stays open.
            if (dgvCode.CurrentRow == null)
            {
                return;
            }
            m_strCode = dgvCode.CurrentRow.Cells[0].Value.ToString();
            m_strName = dgvCode.CurrentRow.Cells[1].Value.ToString();
            // Setting DialogResult closes the modal dialog.
            DialogResult = DialogResult.OK;
        }
    }
}
