// 替代件（stand-in）：EMR病历浏览/编辑控件的替代，按病历目录列出本次住院的病历文件，打开后以只读文本显示。
using System;
using System.Data;
using System.Windows.Forms;
using ELBEREX.EmrSysDAL;

namespace ELBEREX.EMRVIEW
{
    /// <summary>
    /// 病历浏览控件：左侧按病历目录（EMR_CATALOG_DICT）列出病历文件（MR_FILE_INDEX），选中后在右侧选项卡中打开
    /// </summary>
    public class UCEMRView : UserControl
    {
        private TreeView tvMrFile = new TreeView();
        private TabControl tabMrFile = new TabControl();
        private bool m_bCopy = false;

        public UCEMRView()
        {
            Splitter objSplitter = new Splitter();
            tvMrFile.Dock = DockStyle.Left;
            tvMrFile.Width = 220;
            tvMrFile.HideSelection = false;
            tvMrFile.AfterSelect += new TreeViewEventHandler(tvMrFile_AfterSelect);
            tabMrFile.Dock = DockStyle.Fill;
            this.Controls.Add(tabMrFile);
            this.Controls.Add(objSplitter);
            this.Controls.Add(tvMrFile);
        }

        /// <summary>
        /// 设置患者：列出本次住院的病历文件（目录、标题、时间）
        /// </summary>
        public void SetPatientInfo(string strPatientID, int nVisitID, string strName, string strParam)
        {
            tvMrFile.Nodes.Clear();
            string strSQL = "select a.TOPIC,a.CREATE_DATE_TIME,a.FILE_NAME,a.MR_CLASS,b.CATALOG_NAME from MR_FILE_INDEX a left join EMR_CATALOG_DICT b on a.MR_CLASS=b.CATALOG_CODE"
                + " where a.PATIENT_ID='" + (strPatientID ?? "").Replace("'", "''") + "' and a.VISIT_ID=" + nVisitID.ToString()
                + " order by a.MR_CLASS,a.CREATE_DATE_TIME,a.FILE_NO";
            TreeNode objCatalogNode = null;
            foreach (DataRow dr in DALUse.Query(strSQL).Tables[0].Rows)
            {
                if (objCatalogNode == null || objCatalogNode.Name != dr["MR_CLASS"].ToString())
                {
                    objCatalogNode = tvMrFile.Nodes.Add(dr["MR_CLASS"].ToString(), dr["CATALOG_NAME"] == DBNull.Value ? dr["MR_CLASS"].ToString() : dr["CATALOG_NAME"].ToString());
                }
                string strTime = dr["CREATE_DATE_TIME"] == DBNull.Value ? "" : Convert.ToDateTime(dr["CREATE_DATE_TIME"]).ToString("yyyy-MM-dd HH:mm");
                TreeNode objNode = objCatalogNode.Nodes.Add(dr["TOPIC"].ToString() + "  " + strTime);
                objNode.Tag = dr["FILE_NAME"].ToString();
            }
            tvMrFile.ExpandAll();
        }

        //选中病历文件时打开（已打开的转到其选项卡）
        private void tvMrFile_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Tag == null)
            {
                return;
            }
            foreach (TabPage objPage in tabMrFile.TabPages)
            {
                if (objPage.Tag == e.Node)
                {
                    tabMrFile.SelectedTab = objPage;
                    return;
                }
            }
            TabPage objTabPage = new TabPage(e.Node.Text);
            objTabPage.Tag = e.Node;
            UCEMRViewMrPad objMrPad = new UCEMRViewMrPad();
            objMrPad.Dock = DockStyle.Fill;
            objMrPad.PadOpenFile(e.Node.Tag.ToString(), e.Node.Text);
            objMrPad.PadSetCopy(m_bCopy);
            objTabPage.Controls.Add(objMrPad);
            tabMrFile.TabPages.Add(objTabPage);
            tabMrFile.SelectedTab = objTabPage;
        }

        /// <summary>
        /// 拷贝模式：非0时允许复制病历文本，否则只读且不能复制
        /// </summary>
        public void SetCopyMode(int nMode)
        {
            m_bCopy = nMode != 0;
            foreach (TabPage objPage in tabMrFile.TabPages)
            {
                ((UCEMRViewMrPad)objPage.Controls[0]).PadSetCopy(m_bCopy);
            }
        }

        /// <summary>
        /// 粘贴模式：替代件只读显示病历，不能粘贴
        /// </summary>
        public void SetPasteMode(int nMode)
        {
        }

        /// <summary>
        /// 当前选项卡是否为病历文件
        /// </summary>
        public bool getCurOperateIsFile()
        {
            return getTabpageMrPad() != null;
        }

        /// <summary>
        /// 当前选项卡的病历文件，无则为null
        /// </summary>
        public UCEMRViewMrPad getTabpageMrPad()
        {
            if (tabMrFile.SelectedTab == null)
            {
                return null;
            }
            return tabMrFile.SelectedTab.Controls[0] as UCEMRViewMrPad;
        }

        /// <summary>
        /// 关闭已打开的病历文件
        /// </summary>
        public void closing()
        {
            tabMrFile.TabPages.Clear();
        }
    }
}
