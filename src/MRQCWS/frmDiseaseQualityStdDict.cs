/*
 * Maintains a table of per-disease quality standards and the ICD diagnoses mapped to each. On load
 * the standards are read into m_objTable and bound to the left grid. Selecting a standard reloads
 * m_dtICD with its mappings and binds that to the right grid. Each add or delete first runs SQL
 * through DALUse, and only on reported success mirrors the change into the bound DataTable, so the
 * grids update without a reload. The generate button rebuilds every mapping from the diagnosis
 * dictionary by name prefix.
 */
using System;
using System.Windows.Forms;
using ELBEREX.EmrSysDAL;
using ELBEREX.EmrSysCom;
using System.Data;

namespace ELBEREX.MRQCWS
{
    public partial class frmDiseaseQualityStdDict : Form
    {
        public frmDiseaseQualityStdDict()
        {
            InitializeComponent();
        }
        
        private void frmDiseaseQualityStdDict_Load(object sender, EventArgs e)
        {
            dgvDict.RegisterExistHeaderColumn();
            dgvICD.RegisterExistHeaderColumn();
            m_objTable = MrQCWSDAL.getDiseaseQualityStdDict();

            // Binding through DefaultView lets rows added to or removed from m_objTable by later
            // handlers appear in the grid directly.
            dgvDict.DataSource = m_objTable.DefaultView;
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void dgvDict_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Doubles single quotes so the text can sit inside a SQL string literal, e.g. a'b becomes
        /// a''b; null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Yields the trimmed text when it parses as a decimal, otherwise the SQL keyword null, so
        /// blank or non-numeric input is stored as NULL. E.g. " 12.5 " gives "12.5" and "abc" gives
        /// "null".
        /// </summary>
        private static string ToSqlNumber(string value)
        {
            decimal d;
            if (value != null && decimal.TryParse(value.Trim(), out d))
            {
                return value.Trim();
            }
            return "null";
        }

        /// <summary>
        /// Uses the same test for the in-memory row, turning the "null" result into DBNull.Value so
        /// the grid cell matches the stored NULL.
        /// </summary>
        private static object ToRowNumber(string value)
        {
            string strNumber = ToSqlNumber(value);
            return strNumber == "null" ? (object)DBNull.Value : strNumber;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            frmDiseaseQualityStdDictAdd frm = new frmDiseaseQualityStdDictAdd();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                DataRow r;
                // Stays 999 when the max query yields null; otherwise it becomes the current
                // maximum plus one, e.g. max 12 gives 13.
                int iRecord=999;
                string strSql = @"select max(serial_no) as maxserial from emr_disease_quality_std";
                object objV = DALUse.GetSingle(strSql);
                if (objV != null)
                {
                    iRecord = Convert.ToInt32(objV.ToString()) + 1;
                }

                // The entered name is written twice, as NAME and as NAME_FOR_GEN_ICD, the column
                // btnGenICD matches diagnosis names against.
                strSql = "insert into emr_disease_quality_std(SERIAL_NO,NAME,CURE_RATE,AVG_IN_HOSPITAL_DAY,DISEASE_QUALITY_RATE,AVG_DIAGNOSE_DAY,AVG_FEE,NAME_FOR_GEN_ICD) values(" +
                 iRecord.ToString() + ",'" +
                 EscapeSql(frm.txtNAME.Text) + "'," +
                 ToSqlNumber(frm.txtCURE_RATE.Text) + "," +
                 ToSqlNumber(frm.txtAVG_IN_HOSPITAL_DAY.Text) + "," +
                 ToSqlNumber(frm.txtDISEASE_QUALITY_RATE.Text) + "," +
                 ToSqlNumber(frm.txtAVG_DIAGNOSE_DAY.Text) + "," +
                 ToSqlNumber(frm.txtAVG_FEE.Text) + ",'" +
                 EscapeSql(frm.txtNAME.Text) + "'" +
                 ")";

                // The local row is added only when the insert reports affected rows, so the grid
                // does not show a record the database rejected.
                if (DALUse.ExecuteSql(strSql) > 0)
                {
                    r = m_objTable.NewRow();
                    r["SERIAL_NO"] = iRecord.ToString();
                    r["ICD"] = "";
                    r["NAME"] = frm.txtNAME.Text;
                    r["CURE_RATE"] = ToRowNumber(frm.txtCURE_RATE.Text);
                    r["AVG_IN_HOSPITAL_DAY"] = ToRowNumber(frm.txtAVG_IN_HOSPITAL_DAY.Text);
                    r["DISEASE_QUALITY_RATE"] = ToRowNumber(frm.txtDISEASE_QUALITY_RATE.Text);
                    r["AVG_DIAGNOSE_DAY"] = ToRowNumber(frm.txtAVG_DIAGNOSE_DAY.Text);
                    r["AVG_FEE"] = ToRowNumber(frm.txtAVG_FEE.Text);
                    r["NAME_FOR_GEN_ICD"] = frm.txtNAME.Text;
                    m_objTable.Rows.Add(r);
                    MessageBox.Show("添加成功!");
                }
            }
        }

        private void btnGenICD_Click(object sender, EventArgs e)
        {
            // Empties the whole mapping table before rebuilding it. The delete and the insert are
            // separate calls, not one transaction.
            string strSql = @"delete from EMR_DISEASE_QUALITY_STD_ICD";
            DALUse.ExecuteSql(strSql);

            // A diagnosis maps to a standard when its name begins with NAME_FOR_GEN_ICD: the
            // database-specific join operator appends '%' to build the LIKE pattern. E.g. a
            // standard named X matches every diagnosis whose name starts with X. m_dtICD is not
            // refreshed here, so the right grid keeps its old rows until the selection changes.
            strSql = @"insert into EMR_DISEASE_QUALITY_STD_ICD select distinct serial_no,DIAGNOSIS_CODE,DIAGNOSIS_NAME
                        from DIAGNOSIS_DICT,EMR_DISEASE_QUALITY_STD
                        where DIAGNOSIS_DICT.DIAGNOSIS_NAME like  EMR_DISEASE_QUALITY_STD.NAME_FOR_GEN_ICD " + DBCustomFunctionUse.GetStringJoinOperate() + " '%'";
            DALUse.ExecuteSql(strSql);
            MessageBox.Show("单病种对应的ICD生成完毕!");
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvDict.SelectedRows.Count > 0)
            {
                if (MessageBox.Show("确定要删除 " + dgvDict.SelectedRows[0].Cells["NAME"].Value.ToString()
                    + " 这条信息吗?", "提示:", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    string[] sqlArray = new string[2];
                    // Both deletes go to ExecuteSqlTran together, so the standard and its ICD
                    // mappings are removed as one unit. The local tables change only if that call
                    // returns true.
                    sqlArray[0]= "delete from emr_disease_quality_std where serial_no=" + dgvDict.SelectedRows[0].Cells["serial_no"].Value.ToString();
                    sqlArray[1] = "delete from emr_disease_quality_std_icd where serial_no=" + dgvDict.SelectedRows[0].Cells["serial_no"].Value.ToString();
                    if (DALUse.ExecuteSqlTran(sqlArray))
                    {
                        DataRow r = ((DataRowView)dgvDict.SelectedRows[0].DataBoundItem).Row;
                        dgvDict.CurrentCell = null;//先取消当前行：mono删除绑定的当前行时按已变的数据选下一行
                        m_objTable.Rows.Remove(r);
                        // The listed mappings belonged to the removed standard, so the right grid
                        // is emptied.
                        m_dtICD.Rows.Clear();
                        MessageBox.Show("删除成功!");
                    }
                }
            }
        }

        /// <summary>
        /// Wired to the "+" button. It adds one ICD code to the selected standard.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (dgvDict.SelectedRows.Count > 0)
            {
                codeStruc vCD = new codeStruc();
                // An empty codename from the picker is treated as no selection, and nothing is
                // written.
                vCD = EmrSysPubFunction.openCodeInput("diag", "");
                if (vCD.codename.Length > 0)
                {
                    // Counts existing rows for this standard and code, so the same pair is not
                    // inserted twice.
                    string strSql = @"select count(*) as NCOUNT from emr_disease_quality_std_icd where serial_no="
                                    + dgvDict.SelectedRows[0].Cells["serial_no"].Value.ToString() 
                                    + " and diagnosis_code='" + EscapeSql(vCD.codeitem) + "'";
                    int iCount = 0;
                    object obj = DALUse.GetSingle(strSql);
                    if (obj != null)
                    {
                        iCount = Convert.ToInt32(obj.ToString());
                    }
                    if (iCount > 0)
                    {
                        MessageBox.Show("该病种对应的ICD编码已经存在");
                        return;
                    }

                    strSql = @"insert into emr_disease_quality_std_icd(serial_no,diagnosis_code,diagnosis_name) values("
                             + dgvDict.SelectedRows[0].Cells["serial_no"].Value.ToString() + ",'"
                             + EscapeSql(vCD.codeitem) + "','" + EscapeSql(vCD.codename) + "')";

                    if (DALUse.ExecuteSql(strSql) > 0)
                    {
                        DataRow r = m_dtICD.NewRow();
                        // The new row is filled from the same values that were inserted, so it
                        // matches what a reload would return.
                        r["serial_no"] = dgvDict.SelectedRows[0].Cells["serial_no"].Value.ToString();
                        r["diagnosis_code"] = vCD.codeitem;
                        r["diagnosis_name"] = vCD.codename;
                        m_dtICD.Rows.Add(r);
                        MessageBox.Show("添加成功!");
                    }
                }
            }
            else
            {
                MessageBox.Show("单病种质量标准中没有选中的项!");
            }
        }

        private void dgvDict_SelectionChanged(object sender, EventArgs e)
        {
            // The selection can be empty, for example while the grid is rebinding. In that case
            // the previous ICD list is left as it is.
            if (dgvDict.SelectedRows.Count < 1)
            {
                return;
            }
            string strSql = @"select * from emr_disease_quality_std_icd where serial_no=" +dgvDict.SelectedRows[0].Cells["serial_no"].Value.ToString();
            // Replaces m_dtICD with a fresh table for the first selected standard. btnSave_Click
            // and btnDel_Click then add to or remove from this instance.
            m_dtICD = DALUse.Query(strSql).Tables[0];
            dgvICD.DataSource = m_dtICD;
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dgvICD.SelectedRows.Count > 0)
            {
                if (MessageBox.Show("确定要删除 " + dgvICD.SelectedRows[0].Cells["diagnosis_name"].Value.ToString()
                    + " 这条信息吗?", "提示:", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The serial number is read from the grid column named SERIAL_NO1, which is
                    // bound to the SERIAL_NO field. Together with the code, it identifies one
                    // mapping row.
                    string strSql = @"delete from emr_disease_quality_std_icd where serial_no=" 
                                   + dgvICD.SelectedRows[0].Cells["serial_no1"].Value.ToString()+" and diagnosis_code='" 
                                   + EscapeSql(dgvICD.SelectedRows[0].Cells["diagnosis_code"].Value.ToString()) + "'";
                    if (DALUse.ExecuteSql(strSql) > 0)
                    {
                        MessageBox.Show("删除成功!");
                        // Removing the bound DataRow updates the right grid. This happens only
                        // after the delete reports affected rows.
                        m_dtICD.Rows.Remove(((DataRowView)dgvICD.SelectedRows[0].DataBoundItem).Row);
                    }
                }
            }
            else
            {
                MessageBox.Show("没有选中的行,不能删除");
            }
        }
    }
}
