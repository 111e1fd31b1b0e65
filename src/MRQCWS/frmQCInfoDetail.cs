/*
 * Shows a patient visit's quality-control history. The load handler queries the master records for
 * the patient and visit, ordered by SEND_DATE, into the upper grid, and fetches the patient's
 * error details once into objTablePatientErrorDetail. The lower grid shows a filtered copy of
 * those details that matches one SEND_DATE: first the master row at the top of that order, then
 * whichever master row the user selects. setPatient must be called before the form loads, because
 * the load handler reads the patient fields.
 */
using ELBEREX.EmrSysDAL;
using ELBEREX.MRQCWS;
using System;
using System.Data;
using System.Windows.Forms;

namespace ELBEREX.MRQCWS
{
    public partial class frmQCInfoDetail : Form
    {

        /// <summary>
        /// 当前病人错误信息
        /// </summary>
        private DataTable objTablePatientErrorDetail = new DataTable();

        /// <summary>
        /// 构造
        /// </summary>
        public frmQCInfoDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set only by setPatient. If it is never called, the query runs with an empty patient ID
        /// and visit 0.
        /// </summary>
        private string m_strPatientID;
        private int    m_nVisitID        = 0;

        /// <summary>
        /// 设置当前病人信息
        /// </summary>
        /// <param name="strPatientID"></param>
        /// <param name="nVisitID"></param>
        public void setPatient(string strPatientID,int nVisitID)
        {
            m_strPatientID = strPatientID;
            m_nVisitID = nVisitID;
        }

        private void frmQCInfoDetail_Load(object sender, EventArgs e)
        {
            dgvEmrErrorDetailMaster.RegisterExistHeaderColumn();
            dgvEmrErrorDetail.RegisterExistHeaderColumn();

            DataTable objTableErrorMaster = new DataTable();
            DataSet objDataSetMaster = new DataSet();
            string strQCMaster = @"select *";
            strQCMaster += @"  from emr_error_detail_master";
            // Doubling single quotes keeps an ID that contains a quote inside the SQL literal. A
            // null ID becomes an empty string.
            strQCMaster += "   where patient_id='" + (m_strPatientID ?? "").Replace("'", "''") + "'";
            strQCMaster += @"         and visit_id=" + m_nVisitID;
            strQCMaster += " order by SEND_DATE";
            objDataSetMaster = DALUse.Query(strQCMaster);
            if (objDataSetMaster.Tables.Count > 0)
            {
                objTableErrorMaster = objDataSetMaster.Tables[0];
                dgvEmrErrorDetailMaster.DataSource = objTableErrorMaster.DefaultView;
            }

            // Kept in a field so that selection changes can refilter it without querying again.
            objTablePatientErrorDetail = MrQCWSDAL.getPatientErrorInfo(m_strPatientID, m_nVisitID);

            DataTable objTableShow = new DataTable();
            // Filtering a copy leaves the stored table whole for later selections.
            objTableShow = objTablePatientErrorDetail.Copy();

            // With no master rows, or an empty SEND_DATE on the first row, the lower grid shows
            // every detail row unfiltered.
            if (objDataSetMaster.Tables.Count>0 && objTableErrorMaster.Rows.Count > 0)
            {
                string strSendDate = objTableErrorMaster.Rows[0]["SEND_DATE"].ToString();
                if (strSendDate.Length > 0)
                {
                    // Removing from the end keeps the indexes still to be visited valid. For
                    // example, with 3 rows, removing row 2 leaves rows 0 and 1 in place. Dates are
                    // compared as their ToString text.
                    for (int i = objTableShow.Rows.Count - 1; i >= 0; i--)
                    {
                        if (strSendDate != objTableShow.Rows[i]["SEND_DATE"].ToString())
                        {
                            objTableShow.Rows.RemoveAt(i);
                        }
                    }
                }
            }
            dgvEmrErrorDetail.DataSource = objTableShow.DefaultView;
        }

        /// <summary>
        /// Both cells are looked up by column Name. ERROR_REMARK is hidden but still holds the
        /// value, and a DBNull value turns into an empty string through ToString.
        /// </summary>
        private void dgvEmrErrorDetailMaster_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvEmrErrorDetailMaster.SelectedRows.Count > 0)
            {
                DataGridViewRow objRow = dgvEmrErrorDetailMaster.SelectedRows[0];
                if (objRow.Cells["ERROR_REMARK"].Value != null)
                {
                    txtRemark.Text = objRow.Cells["ERROR_REMARK"].Value.ToString();
                }
                else
                {
                    txtRemark.Text = "";
                }
                // A null SEND_DATE leaves the lower grid showing its previous contents.
                if (objRow.Cells["SEND_DATE"].Value != null)
                {
                    DataTable objTableShow = new DataTable();
                    objTableShow = objTablePatientErrorDetail.Copy();

                    string strSendDate = objRow.Cells["SEND_DATE"].Value.ToString();
                    if (strSendDate.Length > 0)
                    {
                        for (int i = objTableShow.Rows.Count - 1; i >= 0; i--)
                        {
                            if (strSendDate != objTableShow.Rows[i]["SEND_DATE"].ToString())
                            {
                                objTableShow.Rows.RemoveAt(i);
                            }
                        }
                    }
                    dgvEmrErrorDetail.DataSource = objTableShow.DefaultView;
                }
            }
        }
    }
}
