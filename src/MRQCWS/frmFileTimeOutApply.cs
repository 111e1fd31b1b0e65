/*
 * Lists pending requests from emr_monitor_limit_log (flag=1), joined to patient, visit and item
 * tables, and lets the user tick rows and delete or approve them. The field dtSel holds the last
 * query result bound to gcToLimit, and the select-all, delete and approve buttons all work on it,
 * so a query must run before they find any rows. Deleting or approving runs every statement in one
 * ExecuteSqlTran call, and rows leave the grid only when that call succeeds. On load, the form
 * reads a switch row from goal_setting_table into checkEdit1, and clicking the box writes that row
 * back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ELBEREX.EmrSysCom;
using ELBEREX.EmrSysDAL;


namespace ELBEREX.MRQCWS
{
    public partial class frmFileTimeOutApply : Form, EMRDynamicFormInterface
    {

        string strSQL;
        /// <summary>
        /// Starts with no rows, so delete and approve show their prompt until a query has filled
        /// it.
        /// </summary>
        DataTable dtSel = new DataTable();

        public frmFileTimeOutApply()
        {
            InitializeComponent();
        }


        /// <summary>
        /// The bl argument is ignored; the call returns true once the modal dialog closes.
        /// </summary>
        public bool LoadForm(bool bl)
        {
            this.ShowDialog();
            return true;
        }

        /// <summary>
        /// Doubles single quotes for SQL string literals, e.g. ab'c becomes ab''c; null gives an
        /// empty string.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Every row starts with CHECK_FLAG 0, which matches the unchecked value of
            // repositoryItemCheckEdit1. TYPE 0 shows as 新建, and any other value, null included,
            // shows as 编辑.
            strSQL = "select 0 AS CHECK_FLAG,case c.TYPE when 0 then '新建' when 1 then '编辑' else '编辑' END as TYPE,c.PATIENT_ID,c.VISIT_ID,";
            // The same flag picks the INP_NO column in the filter below, so the shown column and
            // the filtered column stay the same.
            if (MrQCWSDAL.blINPNO)
            {
                strSQL += "a.INP_NO,";
            }
            else
            {
                strSQL += "b.INP_NO,";
            }
            strSQL += "a.NAME,c.APPLY_DATE_TIME,c.APPLY_USER_ID,c.MONITOR_CODE,d.ITEM_NAME ";
            strSQL += " from pat_master_index a,pat_visit b,emr_monitor_limit_log c,emr_monitor_item_dict d where ";
            // Only flag=1 rows are listed, so rows approved to FLAG=2 drop out of the next query.
            strSQL += " a.patient_id=b.patient_id and b.patient_id=c.patient_id and b.visit_id=c.visit_id and c.monitor_code=d.item_code and c.flag=1 ";
            // An empty box applies no filter and lists every pending row.
            if (txtNo.Text.Length > 0)
            {
                if (rdbInpNo.Checked)
                {
                    if (MrQCWSDAL.blINPNO)
                    {
                        strSQL = strSQL + " AND a.INP_NO='" + SqlQuote(txtNo.Text) + "' ";
                    }
                    else
                    {
                        strSQL = strSQL + " AND  b.INP_NO='" + SqlQuote(txtNo.Text) + "' ";
                    }
                }
                else
                {
                    strSQL = strSQL + " AND c.PATIENT_ID='" + SqlQuote(txtNo.Text) + "' ";
                }
            }
            // Replaces dtSel, so ticks from an earlier query are lost.
            dtSel = DALUse.Query(strSQL).Tables[0];
            gcToLimit.DataSource = dtSel;
        }

        private void btnAllSelect_Click(object sender, EventArgs e)
        {
            if (dtSel.Rows.Count > 0)
            {
                foreach (DataRow dr in dtSel.Rows)
                {
                    // 1 matches the editor's checked value, so these rows count as ticked in
                    // delete and approve.
                    dr["CHECK_FLAG"] = 1;
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            List<string> sqla = new List<string>();
            List<int> indexAl = new List<int>();
            foreach (DataRow dr in dtSel.Rows)
            {
                // The editor's checked value and the 1 set by select-all both print as "1".
                if (dr["CHECK_FLAG"].ToString().Equals("1"))
                {
                    // A row is keyed by patient_id, VISIT_ID and MONITOR_CODE. VISIT_ID is
                    // inserted without quotes as a number.
                    sqla.Add("delete from emr_monitor_limit_log where patient_id='" + SqlQuote(dr["PATIENT_ID"].ToString()) + "' AND VISIT_ID=" + dr["VISIT_ID"].ToString() + " AND MONITOR_CODE='" + SqlQuote(dr["MONITOR_CODE"].ToString()) + "'");
                    // Positions are taken before any removal and are used after the transaction.
                    indexAl.Add(dtSel.Rows.IndexOf(dr));
                }
            }
            string[] sql = new string[sqla.Count];
            for (int i = 0; i < sqla.Count; i++)
            {
                sql[i] = sqla[i];
            }
            // With nothing ticked, the user is prompted and no confirmation is asked.
            if (sql.Length < 1)
            {
                MessageBox.Show("请选择删除的条目！", "提示：");
                return;
            }
            if (MessageBox.Show("确定删除选中的超时申请条目？", "提示：", MessageBoxButtons.YesNo, MessageBoxIcon.Question).Equals(DialogResult.Yes))
            {
                // The grid is changed only if the whole batch succeeds. On failure, the rows stay
                // and keep their ticks.
                if (DALUse.ExecuteSqlTran(sql))
                {
                    MessageBox.Show("删除成功！", "提示：");
                    // Walks backwards so each RemoveAt only shifts rows already visited. For
                    // example, with rows 0–3 and rows 1 and 3 ticked, j=3 is removed first and
                    // then j=1. Going forward would shift row 3 to index 2 after row 1 is removed.
                    for (int j = dtSel.Rows.Count - 1; j >= 0; j--)
                    {
                        foreach (int k in indexAl)
                        {
                            if (j.Equals(k))
                            {
                                dtSel.Rows.RemoveAt(j);
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("删除失败！", "提示：");
                }
            }
        }

        private void btnApprove_Click(object sender, EventArgs e)
        {
            List<string> sqla = new List<string>();
            List<int> indexAl = new List<int>();
            foreach (DataRow dr in dtSel.Rows)
            {
                if (dr["CHECK_FLAG"].ToString().Equals("1"))
                {
                    // Sets FLAG=2 with the current user and the server's current-time function,
                    // written as an SQL expression. Unlike delete, no confirmation is asked.
                    sqla.Add("update emr_monitor_limit_log set FLAG=2,APPROVE_USER_ID='" + SqlQuote(EmrSysPubVar.getUserID()) + "',APPROVE_DATE_TIME=" + DBCustomFunctionUse.ServerNowFunctionName() + " where patient_id='" + SqlQuote(dr["PATIENT_ID"].ToString()) + "' AND VISIT_ID=" + dr["VISIT_ID"].ToString() + " AND MONITOR_CODE='" + SqlQuote(dr["MONITOR_CODE"].ToString()) + "'");
                    indexAl.Add(dtSel.Rows.IndexOf(dr));
                }
            }
            string[] sql = new string[sqla.Count];
            for (int i = 0; i < sqla.Count; i++)
            {
                sql[i] = sqla[i];
            }
            if (sql.Length < 1)
            {
                MessageBox.Show("请选择审批的条目！", "提示：");
                return;
            }
            if (DALUse.ExecuteSqlTran(sql))
            {
                MessageBox.Show("审批成功！", "提示：");
                // Same backward removal as in delete, so the stored positions stay valid.
                for (int j = dtSel.Rows.Count - 1; j >= 0; j--)
                {
                    foreach (int k in indexAl)
                    {
                        if (j.Equals(k))
                        {
                            dtSel.Rows.RemoveAt(j);
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("审批失败！", "提示：");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmFileTimeOutApply_Load(object sender, EventArgs e)
        {
            string sql = " select settingvalue from goal_setting_table where settingid='20110223L001'";
            object bl_ret = DALUse.GetSingle(sql);
            // If no value comes back, the checkbox keeps its designer default of unchecked. A
            // value of 1 checks it, and any other number unchecks it.
            if (bl_ret != null)
            {
                if (Convert.ToInt32(bl_ret).Equals(1))
                {
                    checkEdit1.CheckState = CheckState.Checked;
                }
                else
                {
                    checkEdit1.CheckState = CheckState.Unchecked;
                }
            }
            // Lets APPLY_USER_ID cells show USER_NAME in place of the raw id.
            sql = "select USER_ID,USER_NAME FROM USERS ";
            DataTable dt = new DataTable();
            dt = DALUse.Query(sql).Tables[0];
            repositoryItemLookUpEdit1.DataSource =dt;
            repositoryItemLookUpEdit1.DisplayMember = "USER_NAME";
            repositoryItemLookUpEdit1.ValueMember = "USER_ID";
        }

        private void checkEdit1_CheckedChanged(object sender, EventArgs e)  
        {
        }

        /// <summary>
        /// Checked leads to asking to turn control off and writing 0; otherwise it asks to turn
        /// control on and writes 1. The box is set only when the update reports at least one
        /// affected row.
        /// </summary>
        private void checkEdit1_Click(object sender, EventArgs e)
        {
            if (checkEdit1.Checked)
            {
                if (MessageBox.Show("确定关闭超时病历新建和编辑控制？", "提示：", MessageBoxButtons.YesNo, MessageBoxIcon.Question).Equals(DialogResult.Yes))
                {
                    string sqls = "update goal_setting_table set settingvalue=0 where settingid='20110223L001' ";
                    if (DALUse.ExecuteSql(sqls) > 0)
                    {
                        checkEdit1.CheckState = CheckState.Unchecked;
                    }
                    else
                    {
                        // Reached when no matching setting row was updated.
                        MessageBox.Show("设置数据异常！", "提示：");
                    }
                }
            }
            else
            {
                if (MessageBox.Show("确定开启超时病历新建和编辑控制？", "提示：", MessageBoxButtons.YesNo, MessageBoxIcon.Question).Equals(DialogResult.Yes))
                {
                    string sqls = "update goal_setting_table set settingvalue=1 where settingid='20110223L001' ";
                    if (DALUse.ExecuteSql(sqls) > 0)
                    {
                        checkEdit1.CheckState = CheckState.Checked;
                    }
                    else
                    {
                        MessageBox.Show("设置数据异常！", "提示：");
                    }
                }
            }
        }          
    }


}
