/*
 * Hosts the inpatient quality-control workstation window. The constructor builds the designer
 * layout, and the Load handler then reads the user role and several rows of goal_setting_table to
 * remove tab pages, show, hide or enable menu items, and set a shared flag on MrQCWSDAL. Most menu
 * items and toolbar buttons either open a modal dialog or pass a report code to openReportForm,
 * which picks one of two report viewers. Tab pages are told apart by Name constants shared with
 * the designer, and the patient-locate and tab-change handlers switch on them to reach the
 * matching user control or status text. Two handlers work on data directly: one copies sender and
 * date from an error-detail table into pat_visit, and one leaves a random subset of the patient
 * grid visible.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ELBEREX.EmrSysCom;
using ELBEREX.EmrSysDAL;
using ELBEREX.MedReportWS;
using ELBEREX.EMRMonitor;

using ELBEREX.EmrSysReport;
using ELBEREX.EMRVIEW;



namespace ELBEREX.MRQCWS
{
    public partial class frmMrQCWSMain : Form
    {

        /// <summary>
        /// Set once in the Load handler and passed to each tab's user control. Any value above 0
        /// disables the quality-standard settings menu items.
        /// </summary>
        private int imRole = 0; //0--医护 1--病案人员
        /// <summary>
        /// These strings are also assigned as the Name of the tab pages in InitializeComponent. The
        /// locate and tab-change switches compare SelectedTab.Name against them, so both sides must
        /// change together. The run-record tab uses its own literal name and therefore falls to the
        /// default branches.
        /// </summary>
        private const string conttabPageOnlinePat = "tabPageOnlinePat";
        private const string conttabPageDischarge = "tabPageDischarge";
        private const string conttabPageTerminal  = "tabPageTerminal";
        private const string conttabPagePreDischarge  = "tabPagePreDischarge";
        private const string conttabPageArchive  = "tabPageArchive";
        #region 运行病历质检情况修改
        /// <summary>
        /// Created with the form whether or not it is shown. It is placed on tabpageMrqcPat only
        /// when the related setting equals 1.
        /// </summary>
        UCMrQCInPat mrqcInPat = new UCMrQCInPat();
        #endregion

        public frmMrQCWSMain()
        {

          // Runs before InitializeComponent, so no control of this form exists yet when it is
          // called.
          MrQCWSDAL.getInpNo();
              InitializeComponent();
          
        }

        #region openReportForm
        /// <summary>
        /// The viewer setting is read on every call, so a change takes effect on the next report
        /// without reopening the form. Only the exact string "1" selects frmShowReport. A null
        /// result, a missing row or any other value falls through to frmEmrSysReport.
        /// </summary>
        private  void openReportForm(string strReportCode)
        {
            string strSql="";
            strSql = "select SETTINGVALUE from goal_setting_table where SETTINGID='20090803P001'";
            object SETTINGVALUE = DALUse.GetSingle(strSql);
            bool blUsedMrPrint = false;
            if (SETTINGVALUE != null)
            {
                if (SETTINGVALUE.ToString() == "1")
                {
                    blUsedMrPrint = true;
                }
            }
            if (blUsedMrPrint)
            {
                // This viewer is given only the report code.
                frmShowReport theForm = new frmShowReport();
                theForm.FunSetAppCode(strReportCode);
                theForm.ShowDialog();
            }
            else
            {
                // This viewer needs the data interface set before setReportInfo receives the code,
                // and it opens modally like the other branch.
                ELBEREX.EmrSysReport.frmEmrSysReport theForm = new ELBEREX.EmrSysReport.frmEmrSysReport();
                MrQCWSReportDat theReportDat = new MrQCWSReportDat();
                theForm.setReportDatInterFace(theReportDat);
                theForm.setReportInfo(strReportCode);
                theForm.ShowDialog();
            }
        }
        #endregion


        /// <summary>
        /// The order matters. Role-based menu loading runs first, and the setting checks below then
        /// change visibility and enabled state on top of it. Tab pages are removed by index, so
        /// they are removed from highest to lowest.
        /// </summary>
        private void frmMrQCWSMain_Load(object sender, EventArgs e)
        {
            //判断用户所属的权限 及菜单权限设置
            EmrSysPubFunction.LoadMenuByRole(this.menuStrip1);
            EmrSysPubFunction.LoadToolButtonByRole(toolStrip1);



            //获取用户权限
            imRole = EmrSysPubFunction.getUserAuthority();
            // The archive control gets the role later in this method. The pre-discharge control
            // gets it after its type is set. mrqcInPat is not given a role here.
            ucMrQCWSMain1.SetUserRole(imRole);
            ucMrQCDischarge1.SetUserRole(imRole);
            ucMrQCTerminal1.SetUserRole(imRole);

            #region 【20110503W001】预出院环节是否使用

            string strSql = "select SETTINGVALUE from goal_setting_table where SETTINGID='20110503W001'";
            object SETTINGVALUE = DALUse.GetSingle(strSql);
            if (SETTINGVALUE != null)
            {
                // Convert.ToInt32 requires a numeric value. A non-numeric string throws out of
                // this handler.
                int nFlag = Convert.ToInt32(SETTINGVALUE);
                if (nFlag.Equals(1))
                {
                    // Only a value of 1 changes the pre-discharge control. Otherwise it keeps its
                    // own default type.
                    ucMrQCPreDischarge1.setPreType(false);
                }
            }

            ucMrQCPreDischarge1.SetUserRole(imRole);
            #endregion 

            #region 【20090724P002】判断是否要隐藏tabPagePreDischarge
            bool blShow = true;
            strSql = "select * from goal_setting_table where SETTINGID='20090724P002'";
            DataSet aRes = DALUse.Query(strSql);
            // The conditions short-circuit, so a missing table or row is safe to test. In that
            // case blShow stays true, which later removes the pre-discharge tab. The tab is kept
            // only when the value is "1".
            if(aRes.Tables.Count>0 && aRes.Tables[0].Rows.Count>0 && aRes.Tables[0].Rows[0]["SETTINGVALUE"].ToString()=="1")
            {
                blShow = false;
            }
            #endregion

            #region 【20101216W001】 判断是否 加入 运行病历质检情况 选项
            //此选项能否显示须要管理工具的病历质检配置项目  1为可显示
            strSql = "select SETTINGVALUE from goal_setting_table where SETTINGID='20101216W001' ";
            object SETTINGVALUEMrqcRun = DALUse.GetSingle(strSql);
            if (SETTINGVALUEMrqcRun != null)
            {
                int CxFlag = Convert.ToInt32(SETTINGVALUEMrqcRun);
                // Index 5 is the run-record tab, the sixth page added in InitializeComponent. It
                // is removed first so that indices 4 and 3 still point at the archive and
                // pre-discharge pages. When the setting is null, the page stays but has no control
                // on it.
                if (!CxFlag.Equals(1))
                {
                    tabControl1.TabPages.RemoveAt(5);
                }
                else
                {   //选项卡显示控件
                    // Filling the page makes the control resize with the tab control.
                    this.mrqcInPat.Dock = DockStyle.Fill;
                    tabpageMrqcPat.Controls.Add(mrqcInPat);
                }

            }
            #endregion

            ucMrQCArchive1.SetUserRole(imRole);
            
            #region 【20090820P001】判断是否要隐藏归档患者选项卡
            bool blShowArchive = true;
            aRes.Clear();
            strSql = "select * from goal_setting_table where SETTINGID='20090820P001'";
            aRes = DALUse.Query(strSql);
            // As with the pre-discharge check, the archive tab survives only when this value is
            // "1". Any other value, or a missing row, removes it.
            if (aRes.Tables.Count > 0 && aRes.Tables[0].Rows.Count > 0 && aRes.Tables[0].Rows[0]["SETTINGVALUE"].ToString() == "1")
            {
                blShowArchive = false;
            }
            #endregion
            if (blShowArchive)
            {
                // Index 4 is the archive page. Only index 5 can have been removed before this
                // point, so the index is still correct.
                this.tabControl1.TabPages.RemoveAt(4);
            }




                if (blShow)
                {
                    // Index 3 is the pre-discharge page. It is removed last, after the higher
                    // indices, so the earlier removals cannot shift it.
                    this.tabControl1.TabPages.RemoveAt(3);
                }

         
									

            #region 【20100608P001】判断是否回避诊断质控选项
            strSql = "select SETTINGVALUE from goal_setting_table where SETTINGID='20100608P001'";
            object SETTINGVALUE1 = DALUse.GetSingle(strSql);
            // The null check comes first, so ToString is never called on null. The same pattern
            // repeats for the following settings.
            if (SETTINGVALUE1 != null && SETTINGVALUE1.ToString().Length > 0 && SETTINGVALUE1.ToString() == "1")
            {
                this.诊断质控设置ToolStripMenuItem.Visible = false;
            }
            #endregion
            #region 【20100608P002】判断是否回避重要医嘱质控选项
            strSql = "select SETTINGVALUE from goal_setting_table where SETTINGID='20100608P002'";
            SETTINGVALUE1 = DALUse.GetSingle(strSql);
            if (SETTINGVALUE1 != null && SETTINGVALUE1.ToString().Length > 0 && SETTINGVALUE1.ToString() == "1")
            {
                this.重要医嘱质控设置ToolStripMenuItem.Visible = false;
            }
            #endregion
            #region 【20100608P003】判断是否回避合理检查质控选项
            strSql = "select SETTINGVALUE from goal_setting_table where SETTINGID='20100608P003'";
            SETTINGVALUE1 = DALUse.GetSingle(strSql);
            if (SETTINGVALUE1 != null && SETTINGVALUE1.ToString().Length > 0 && SETTINGVALUE1.ToString() == "1")
            {
                this.合理检查质控设置ToolStripMenuItem.Visible = false;
            }
            #endregion

            #region 【20100608P005】判断是否增加诊疗连带质控
            strSql = "select SETTINGVALUE from goal_setting_table where SETTINGID='20100608P005'";
            SETTINGVALUE1 = DALUse.GetSingle(strSql);
            if (SETTINGVALUE1 != null && SETTINGVALUE1.ToString().Length > 0 && SETTINGVALUE1.ToString() == "1")
            {
                // The designer starts this item hidden and disabled. This setting can only make it
                // visible, and the role block below decides whether it is enabled.
                tsmiDiagOperOrder.Visible = true;
            }
            #endregion

            #region 【20100903W001】 进行缺陷评分时判断病历是否修改


            //操作 病历 修改
            strSql = "select SETTINGVALUE from goal_setting_table where SETTINGID='20100903W001'";
            SETTINGVALUE1 = DALUse.GetSingle(strSql);
            if (SETTINGVALUE1 != null)
            {

                int nFlag = Convert.ToInt32(SETTINGVALUE1);
                if (nFlag.Equals(1))
                {

                    // Changes a static flag on MrQCWSDAL, which affects every later user of that
                    // class, not just this form. The flag is only ever cleared here, never set
                    // back to true.
                    MrQCWSDAL.MrqcErrorFlag = false;
                }
            }

             #endregion

            #region 【病历质控标准设置】 根据权限进行启用和禁止
            // This overrides the designer's Enabled=false on these items. For example, imRole 0
            // enables all of them, and imRole 1 leaves them disabled.
            bool blEnable = true;
            if (imRole > 0)
                blEnable = false;
            病历自动监控标准项目ToolStripMenuItem.Enabled = blEnable; 
            病案评分标准设置ToolStripMenuItem.Enabled=blEnable; 
            书写次数质控标准设置ToolStripMenuItem.Enabled=blEnable; 
            
            自动质控医嘱设置ToolStripMenuItem.Enabled=blEnable; 
            合理检查质控设置ToolStripMenuItem.Enabled=blEnable; 
            诊断质控设置ToolStripMenuItem.Enabled=blEnable; 
            重要医嘱质控设置ToolStripMenuItem.Enabled=blEnable; 
            
            单病种质量控制标准ToolStripMenuItem.Enabled=blEnable; 
            晚回病历统计标准设置ToolStripMenuItem.Enabled=blEnable; 
            修复已环节质控病历ToolStripMenuItem.Enabled=blEnable;
            tsmiDiagOperOrder.Enabled=blEnable; 
            
            #endregion

            #region 【20100319P001】 控制 病历质控申请功能中的三个基本功能开发关
            //控制 病历质控申请功能中的三个基本功能开发关
            // 本人病历开放申请为1  提交病历输出申请为2  提交病历招回申请为3  不用传入，用此设置
            strSql = "select SETTINGVALUE from goal_setting_table where SETTINGID='20100319P001'";
            SETTINGVALUE1 = DALUse.GetSingle(strSql);
            // A value of "1" hides the three application-management items in the application menu.
            // The confidential-patient item is already hidden by the designer and is left
            // unchanged.
            if (SETTINGVALUE1 != null && SETTINGVALUE1.ToString().Length > 0 && SETTINGVALUE1.ToString() == "1")
            {
                 this.招回病历申请管理ToolStripMenuItem.Visible=false;        // 申请招回 病历  3
                 this.病历开放申请管理ToolStripMenuItem.Visible=false ;        // 开放病历申请1
                 this.病历输出申请管理ToolStripMenuItem.Visible=false;         // 病历输出申请2
            }
            #endregion


            this.Refresh();
            
        }

        private void 全科监控明细ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ELBEREX.EMRMonitor.frmDeptOnlineMonitor theForm = new ELBEREX.EMRMonitor.frmDeptOnlineMonitor();
            theForm.ShowDialog();
        }

        private void 运行病历书写质量抽查统计ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openReportForm("AP0122");
        }

        private void 病案缺陷统计ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openReportForm("AP0123");
        }

        private void 日入院明细表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openReportForm("AP0115");
        }

        private void 日出院明细表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openReportForm("AP0116");
        }

        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void 病历开放申请管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMrApplyApprove theForm = new frmMrApplyApprove();
            theForm.ShowDialog();
        }

        private void 科室病历审签开放报表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openReportForm("AP0129");
        }

        private void 全院病历质量评价ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openReportForm("AP0101");
        }

        private void 全院病历质控率ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openReportForm("AP0103");
        }

        private void 医技报告单书写质量监控ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openReportForm("AP0102");
        }

        private void 病历质检情况月报表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openReportForm("AP0126");
        }

        private void 科室病历质检缺陷情况月报表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openReportForm("AP0127");
        }

        private void 病案质检情况统计表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openReportForm("AP0135");
        }

        private void 疾病分类统计ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openReportForm("AP0104");
        }

        private void 手术分类统计ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openReportForm("AP0105");
        }

        private void 医生手术例数统计ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openReportForm("AP0106");
        }

        private void 科室手术例数统计ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openReportForm("AP0107");
        }

        private void 死亡病例统计ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openReportForm("AP0108");
        }

        private void 抢救病例统计ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openReportForm("AP0109");
        }

        private void 未按时返回病历统计ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openReportForm("AP0120");
        }

        private void 护理缺陷病历统计ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openReportForm("AP0121");
        }

        private void 单病种医疗质量统计ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openReportForm("AP0117");
        }

        private void 临床科室医疗质量统计ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openReportForm("AP0118");
        }

        private void 临床医师医疗质量统计ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openReportForm("AP0119");
        }

        private void 病案文书缺陷统计ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openReportForm("AP0124");
        }

        private void 护理文书缺陷统计ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openReportForm("AP0125");
        }

        private void 迟写病历统计报表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openReportForm("AP0130");
        }

        private void 科室迟写病历统计报表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openReportForm("AP0131");
        }

        private void 病历自动监控标准项目ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMonitorItemDict theForm = new frmMonitorItemDict();
            theForm.ShowDialog();
        }

        private void 病案评分标准设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmErrorItemDict theForm = new frmErrorItemDict();
            theForm.ShowDialog();
        }

        private void 书写次数质控标准设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMonitorCountItemDict theForm = new frmMonitorCountItemDict();
            theForm.ShowDialog();
        }

        private void 自动质控医嘱设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMonitorOrderDict theForm = new frmMonitorOrderDict();
            theForm.ShowDialog();

        }

        private void 合理检查质控设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMonitorExamVsOrder theForm = new frmMonitorExamVsOrder();
            theForm.ShowDialog();
        }

        private void 诊断质控设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMonitorDiagnoseVsOrder theForm = new frmMonitorDiagnoseVsOrder();
            theForm.ShowDialog();
        }

        private void 重要医嘱质控设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMonitorOrderVsOrder theForm = new frmMonitorOrderVsOrder();
            theForm.ShowDialog();
        }

        private void 单病种质量控制标准ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmDiseaseQualityStdDict theForm = new frmDiseaseQualityStdDict();
            theForm.ShowDialog();

        }

        private void 晚回病历统计标准设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSetMrDelayDays theForm = new frmSetMrDelayDays();
            theForm.ShowDialog();

        }

        /// <summary>
        /// The toolbar buttons repeat report codes used by menu items, so each button opens the
        /// same report as its matching menu entry.
        /// </summary>
        private void toolStripButton质量评价_Click(object sender, EventArgs e)
        {
            openReportForm("AP0101");
        }

        private void toolStripButton质控率_Click(object sender, EventArgs e)
        {
            openReportForm("AP0103");
        }

        private void toolStripButton疾病统计_Click(object sender, EventArgs e)
        {
            openReportForm("AP0104");
        }

        private void toolStripButton手术统计_Click(object sender, EventArgs e)
        {
            openReportForm("AP0105");

        }

        private void toolStripButton抢救统计_Click(object sender, EventArgs e)
        {
            openReportForm("AP0109");
        }

        private void toolStripButton死亡统计_Click(object sender, EventArgs e)
        {
            openReportForm("AP0108");
        }

        private void toolStripButton单病种统计_Click(object sender, EventArgs e)
        {
            openReportForm("AP0117");
        }

        private void toolStripButton科室医疗质量_Click(object sender, EventArgs e)
        {
            openReportForm("AP0118");
        }

        private void toolStripButton医师医疗质量_Click(object sender, EventArgs e)
        {
            openReportForm("AP0119");
        }

        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void 病历输出申请管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMrExportApplyApprove theForm = new frmMrExportApplyApprove();
            theForm.ShowDialog();
        }

        private void 招回病历申请管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMrCallBackApprove theForm = new frmMrCallBackApprove();
            theForm.ShowDialog();
        }


        private void toolButton患者查找_Click(object sender, EventArgs e)
        {
            frmPatientLocate theForm = new frmPatientLocate();
            // The patient is located only when the dialog returns Yes, not OK. The dialog's name
            // and value fields are passed unchanged to the control on the current tab.
            if (theForm.ShowDialog() == DialogResult.Yes)
            {
                switch (tabControl1.SelectedTab.Name)
                {
                    case conttabPageOnlinePat:
                        ucMrQCWSMain1.LocatePatient(theForm.m_strName, theForm.m_strValue);
                        break;

                    case conttabPageDischarge:
                        ucMrQCDischarge1.LocatePatient(theForm.m_strName, theForm.m_strValue);
                        break;

                    case conttabPageTerminal:
                        ucMrQCTerminal1.LocatePatient(theForm.m_strName, theForm.m_strValue);
                        break;
                    case conttabPagePreDischarge:
                         ucMrQCPreDischarge1.LocatePatient(theForm.m_strName, theForm.m_strValue);
                        break;
                    case conttabPageArchive:
                        ucMrQCArchive1.LocatePatient(theForm.m_strName, theForm.m_strValue);
                        break;

                    // Reached by the run-record tab and any page whose name matches no constant.
                    // The search then goes to the in-hospital control even though another tab is
                    // selected.
                    default:
                        ucMrQCWSMain1.LocatePatient(theForm.m_strName, theForm.m_strValue);
                        break;
                }
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The designer sets the in-hospital legend as the initial status text. This switch
            // replaces it as tabs change.
            switch (tabControl1.SelectedTab.Name)
            {
                case conttabPageOnlinePat:
                    tsLabel.Text = "患者详细列表 缺陷项中 ◆表示入院三天未写病历 ★病历有缺陷(超时，缺次等) 空白表示无缺陷，粉红底色表示已质控过";

                    break;
                case conttabPageDischarge:
                case conttabPagePreDischarge:
                    tsLabel.Text = "环节质控项中 红色★表示环节质控有缺陷，粉红底色表示已质控过，红色字体表明出院方式为死亡";

                    break;
                case conttabPageTerminal:
                    tsLabel.Text = "环节质控项中 红色★表示环节质控有缺陷";
                    break;
                case conttabPageArchive:
                    // The archive tab shows no legend.
                    tsLabel.Text = "";
                    break;
                // Selecting the run-record tab keeps whatever legend the previous tab set.
                default:
                    break;
            }
        }

        private void 质控医生工作量统计ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openReportForm("AP0136");
        }

        private void 帮助HToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void 修复已环节质控病历ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // DISTINCT works over all four columns. A visit with several different send dates or
            // users therefore produces several rows, and pat_visit keeps whichever update runs
            // last.
            string strSql = "select distinct patient_id,visit_id,send_date,send_user_id from emr_error_detail_master";
            DataTable dt=DALUse.Query(strSql).Tables[0];
            if(dt.Rows.Count>0)
            {
                foreach(DataRow nRow in dt.Rows)
                {
                    // The string values have single quotes doubled before they are concatenated
                    // into the SQL. visit_id is inserted without quotes, so the column must hold a
                    // number.
                    strSql = "update pat_visit set mrqc_doct_id='" + nRow["send_user_id"].ToString().Replace("'", "''") + "'"
                        + ",mrqc_doct_date_time=" + DBCustomFunctionUse.ToDate(nRow["send_date"].ToString(), false, false)
                        + " where patient_id='" + nRow["patient_id"].ToString().Replace("'", "''") + "' and visit_id=" + nRow["visit_id"].ToString();
                 // Each row's update is wrapped separately. A failure shows its message and the
                 // loop carries on with the remaining rows.
                 try{   
                     DALUse.ExecuteSql(strSql);}
                 catch(Exception ex)
                 {
                     MessageBox.Show(ex.Message);
                 }

                
                }
            
            }


        }

        private void 环节质控统计分析ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCountMrQCResult theForm = new frmCountMrQCResult();
            theForm.ShowDialog();
        }

        private void 交接班工作统计分析ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCountHandover theForm = new frmCountHandover();
            theForm.ShowDialog();
        }

        private void 科室质控工作量统计ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openReportForm("AP0137");
        }

        private void 内科病历质检情况月报表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openReportForm("AP0139");
        }

        private void 外科病历质检情况月报表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openReportForm("AP0140");
        }

        private void ToolStripMenuItemVip_Click(object sender, EventArgs e)
        {
            frmMrVipApply theForm = new frmMrVipApply();
            theForm.ShowDialog();
        }

        private void toolStripButton1死亡病病例_Click(object sender, EventArgs e)
        {
            frmMrDeadList theform = new frmMrDeadList();
            theform.ShowDialog();
        
        }

        private void toolBtn待确认修正病历_Click(object sender, EventArgs e)
        {
            frmErrorCommit theform = new frmErrorCommit();
            theform.ShowDialog();
        }

        private void tsmiDiagOperOrder_Click(object sender, EventArgs e)
        {
            frmMonitorDiagVsOperOrder thefrom = new frmMonitorDiagVsOperOrder();
            thefrom.ShowDialog();
        }

       #region 随机抽查
        private void 随机抽查ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Checked before the tab switch and before the dialog, so an empty list stops here
            // with a message.
            if (ucMrQCWSMain1.dgvPatientList.Rows.Count < 1)
            {
                MessageBox.Show("病人列表为空，没法随机选择！", "提示：");
                return;
            }
            // Makes the in-hospital tab current, because the random selection works on that tab's
            // grid.
            tabControl1.SelectedIndex = 0;
            frmRandomNum thefrom = new frmRandomNum();
            if (thefrom.ShowDialog() == DialogResult.Yes)
            {
                int Number = thefrom.m_nRandomNum;
                // A request larger than the row count is ignored silently. For example, asking for
                // 12 out of 10 rows leaves the grid unchanged.
                if (Number > ucMrQCWSMain1.dgvPatientList.Rows.Count)
                {
                    return;
                }
                RadomData(ucMrQCWSMain1.dgvPatientList, Number);
            }
        }
        /// <summary>
        /// Leaves exactly nRadom grid rows visible, chosen at random without repeats. Binding is
        /// suspended while row visibility changes and resumed at the end.
        /// </summary>
        private void RadomData(DataGridView mydView, int nRadom)
        {
            if (nRadom > mydView.Rows.Count)
            {
                return;
            }
            mydView.BindingContext[mydView.DataSource].SuspendBinding();
            //创建集合存储生成的数
            List<int> list = new List<int>();
            Random random = new Random();
            while (list.Count < nRadom)
            {
                // The upper bound of Random.Next is exclusive, so each index lies from 0 to
                // Rows.Count-1. Duplicates are redrawn, and the loop ends because nRadom never
                // exceeds the row count.
                int myRadom = random.Next(0, mydView.Rows.Count);
                //判断数组里面有没有生成随机数的
                bool isHave = false;
                foreach (int i in list)
                {
                    if (i == myRadom)
                    {
                        isHave = true;
                        break;
                    }
                }
                if (!isHave)
                {
                    list.Add(myRadom);
                }
            }
            //当前行须保留可见（mono不允许隐藏数据源当前位置的行）
            mydView.BindingContext[mydView.DataSource].Position = list[0];
            // Every row is made visible only if its index was drawn. For example, with 10 rows and
            // picks {7,2,5}, only rows 2, 5 and 7 stay shown.
            foreach (DataGridViewRow dr in mydView.Rows)
            {
                dr.Visible = list.Contains(dr.Index);
            }
            // This sets each chosen row visible a second time, after the pass over all rows.
            foreach (int i in list)
            {
                mydView.Rows[i].Visible = true;
            }
            mydView.BindingContext[mydView.DataSource].ResumeBinding();
        }
        #endregion
    }
}
