/*
 * Edits the two day limits in HOSPITAL_CONFIG: how long after discharge paper records must be
 * returned, one for surviving patients and one for deceased ones. Load fills the text boxes from
 * the first config row. OK checks both values and writes them back.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ELBEREX.EmrSysDAL;

namespace ELBEREX.MRQCWS
{
    /// <summary>
    /// 晚回病历统计标准设置：出院后纸质病历应在几天内回收（生存、死亡），晚回病历统计读取（HOSPITAL_CONFIG）
    /// </summary>
    public partial class frmSetMrDelayDays : Form
    {
        public frmSetMrDelayDays()
        {
            InitializeComponent();
        }

        private void frmSetMrDelayDays_Load(object sender, EventArgs e)
        {
            DataTable dt = DALUse.Query("SELECT MR_DELAY_DAYS,MR_DEATH_DELAY_DAYS FROM HOSPITAL_CONFIG").Tables[0];
            // With an empty config table, both boxes stay blank.
            if (dt.Rows.Count > 0)
            {
                txtDelayDays.Text = dt.Rows[0]["MR_DELAY_DAYS"].ToString();
                txtDeathDelayDays.Text = dt.Rows[0]["MR_DEATH_DELAY_DAYS"].ToString();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int nDelayDays, nDeathDelayDays;
            // Zero is accepted, but negative numbers are rejected with the same message as text
            // that is not a number.
            if (!int.TryParse(txtDelayDays.Text.Trim(), out nDelayDays) || !int.TryParse(txtDeathDelayDays.Text.Trim(), out nDeathDelayDays)
                || nDelayDays < 0 || nDeathDelayDays < 0)
            {
                MessageBox.Show("天数只能输入整数!");
                return;
            }
            // The statement has no WHERE clause, so it updates every row of HOSPITAL_CONFIG. It
            // uses only the parsed integers, never the raw box text.
            string strSql = "UPDATE HOSPITAL_CONFIG SET MR_DELAY_DAYS=" + nDelayDays.ToString()
                + ",MR_DEATH_DELAY_DAYS=" + nDeathDelayDays.ToString();
            // If no row is affected, for example when the table is empty, the form reports failure
            // and stays open.
            if (DALUse.ExecuteSql(strSql) > 0)
            {
                MessageBox.Show("保存成功!");
                this.Close();
            }
            else
            {
                MessageBox.Show("保存失败!");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
