/*
 * Lists every record template with the files this visit wrote from it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ELBEREX.EmrSysDAL;

namespace ELBEREX.MRQCWS
{
    /// <summary>
    /// 病历文书与模板对照查询：每个病历模板及本次住院按该模板书写的病历文件，未书写的标出
    /// </summary>
    public partial class frmMrFileVsMrTemplet : Form
    {
        public frmMrFileVsMrTemplet()
        {
            InitializeComponent();
            dgvMrFile.RegisterExistHeaderColumn();
        }

        public void setPatient(string strPatientID, int nVisitID)
        {
            // Patient and visit are in the join condition, not in WHERE, so templates with no file
            // stay as one row with the not-written text and an empty time. A template used twice
            // gives two rows.
            string strSQL = "select a.MR_CODE,a.MR_NAME,coalesce(b.TOPIC,'未书写') as TOPIC,b.CREATE_DATE_TIME from MR_TEMPLET_INDEX a left join MR_FILE_INDEX b"
                + " on b.MR_CODE=a.MR_CODE and b.PATIENT_ID='" + strPatientID.Replace("'", "''") + "' and b.VISIT_ID=" + nVisitID.ToString()
                + " order by a.MR_CLASS,a.MR_CODE,b.CREATE_DATE_TIME";
            DataTable objTableMrFile = DALUse.Query(strSQL).Tables[0];
            dgvMrFile.DataSource = objTableMrFile.DefaultView;
        }
    }
}
