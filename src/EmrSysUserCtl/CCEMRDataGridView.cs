using System.Collections.Generic;
using System.Windows.Forms;

namespace ELBEREX.EmrSysUserCtl
{
    /// <summary>
    /// EMR表格：登记表头列后，绑定数据时自动生成的列只隐藏不显示（仍可读取其单元格）
    /// </summary>
    public class CCEMRDataGridView : DataGridView
    {
        private List<DataGridViewColumn> m_listHeaderColumn = null;

        /// <summary>
        /// 登记当前已有的列为表头列
        /// </summary>
        public void RegisterExistHeaderColumn()
        {
            m_listHeaderColumn = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn column in Columns)
            {
                m_listHeaderColumn.Add(column);
            }
        }

        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            base.OnColumnAdded(e);
            // Contains compares column objects by reference.
            if (m_listHeaderColumn != null && !m_listHeaderColumn.Contains(e.Column))
            {
                e.Column.Visible = false;
            }
        }
    }
}
