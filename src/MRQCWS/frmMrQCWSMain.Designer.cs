namespace ELBEREX.MRQCWS
{
    partial class frmMrQCWSMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMrQCWSMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.环节质量ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全科监控明细ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.运行病历书写质量抽查统计ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.病案缺陷统计ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.环节质控统计分析ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.日入院明细表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.日出院明细表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.随机抽查ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.病历开放ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.病历开放申请管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.科室病历审签开放报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.病历输出申请管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.招回病历申请管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemVip = new System.Windows.Forms.ToolStripMenuItem();
            this.终末质量TToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全院病历质量评价ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.医技报告单书写质量监控ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全院病历质控率ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.内科病历质检情况月报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.外科病历质检情况月报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.病历质检情况月报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.科室病历质检缺陷情况月报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.病案质检情况统计表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.疾病分类统计ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.手术分类统计ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.医生手术例数统计ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.科室手术例数统计ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.死亡病例统计ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.抢救病例统计ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.未按时返回病历统计ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.护理缺陷病历统计ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.汇总统计表报SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.单病种医疗质量统计ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.临床科室医疗质量统计ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.临床医师医疗质量统计ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.病案文书缺陷统计ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.护理文书缺陷统计ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.迟写病历统计报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.科室迟写病历统计报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.质控医生工作量统计ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.交接班工作统计分析ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.科室质控工作量统计ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.病案ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.病历自动监控标准项目ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.病案评分标准设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.书写次数质控标准设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.自动质控医嘱设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.合理检查质控设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDiagOperOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.诊断质控设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.重要医嘱质控设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.单病种质量控制标准ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.晚回病历统计标准设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.修复已环节质控病历ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton质量评价 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton质控率 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton疾病统计 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton手术统计 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton抢救统计 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton死亡统计 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolButton患者查找 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1死亡病病例 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton单病种统计 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton科室医疗质量 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton医师医疗质量 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBtn待确认修正病历 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageOnlinePat = new System.Windows.Forms.TabPage();
            this.tabPageDischarge = new System.Windows.Forms.TabPage();
            this.tabPageTerminal = new System.Windows.Forms.TabPage();
            this.tabPagePreDischarge = new System.Windows.Forms.TabPage();
            this.tabPageArchive = new System.Windows.Forms.TabPage();
            this.ucMrQCWSMain1 = new ELBEREX.MRQCWS.UCMrQCWSMain();
            this.ucMrQCDischarge1 = new ELBEREX.MRQCWS.UCMrQCDischarge();
            this.ucMrQCTerminal1 = new ELBEREX.MRQCWS.UCMrQCTerminal();
            this.ucMrQCPreDischarge1 = new ELBEREX.MRQCWS.UCMrQCPreDischarge();
            this.ucMrQCArchive1 = new ELBEREX.MRQCWS.UCMrQCArchive();
            this.tabpageMrqcPat = new System.Windows.Forms.TabPage();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageOnlinePat.SuspendLayout();
            this.tabPageDischarge.SuspendLayout();
            this.tabPageTerminal.SuspendLayout();
            this.tabPagePreDischarge.SuspendLayout();
            this.tabPageArchive.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.环节质量ToolStripMenuItem,
            this.病历开放ToolStripMenuItem,
            this.终末质量TToolStripMenuItem,
            this.汇总统计表报SToolStripMenuItem,
            this.病案ToolStripMenuItem,
            this.帮助HToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(846, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 环节质量ToolStripMenuItem
            // 
            this.环节质量ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.全科监控明细ToolStripMenuItem,
            this.运行病历书写质量抽查统计ToolStripMenuItem,
            this.病案缺陷统计ToolStripMenuItem,
            this.环节质控统计分析ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.日入院明细表ToolStripMenuItem,
            this.日出院明细表ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.随机抽查ToolStripMenuItem,
            this.退出ToolStripMenuItem});
            this.环节质量ToolStripMenuItem.Name = "环节质量ToolStripMenuItem";
            this.环节质量ToolStripMenuItem.Size = new System.Drawing.Size(83, 20);
            this.环节质量ToolStripMenuItem.Text = "环节质量(&M)";
            // 
            // 全科监控明细ToolStripMenuItem
            // 
            this.全科监控明细ToolStripMenuItem.Name = "全科监控明细ToolStripMenuItem";
            this.全科监控明细ToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.全科监控明细ToolStripMenuItem.Text = "全科监控明细";
            this.全科监控明细ToolStripMenuItem.Click += new System.EventHandler(this.全科监控明细ToolStripMenuItem_Click);
            // 
            // 运行病历书写质量抽查统计ToolStripMenuItem
            // 
            this.运行病历书写质量抽查统计ToolStripMenuItem.Name = "运行病历书写质量抽查统计ToolStripMenuItem";
            this.运行病历书写质量抽查统计ToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.运行病历书写质量抽查统计ToolStripMenuItem.Text = "运行病历书写质量抽查统计";
            this.运行病历书写质量抽查统计ToolStripMenuItem.Click += new System.EventHandler(this.运行病历书写质量抽查统计ToolStripMenuItem_Click);
            // 
            // 病案缺陷统计ToolStripMenuItem
            // 
            this.病案缺陷统计ToolStripMenuItem.Name = "病案缺陷统计ToolStripMenuItem";
            this.病案缺陷统计ToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.病案缺陷统计ToolStripMenuItem.Text = "病案缺陷统计";
            this.病案缺陷统计ToolStripMenuItem.Click += new System.EventHandler(this.病案缺陷统计ToolStripMenuItem_Click);
            // 
            // 环节质控统计分析ToolStripMenuItem
            // 
            this.环节质控统计分析ToolStripMenuItem.Name = "环节质控统计分析ToolStripMenuItem";
            this.环节质控统计分析ToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.环节质控统计分析ToolStripMenuItem.Text = "环节质控统计分析";
            this.环节质控统计分析ToolStripMenuItem.Click += new System.EventHandler(this.环节质控统计分析ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(211, 6);
            // 
            // 日入院明细表ToolStripMenuItem
            // 
            this.日入院明细表ToolStripMenuItem.Name = "日入院明细表ToolStripMenuItem";
            this.日入院明细表ToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.日入院明细表ToolStripMenuItem.Text = "日入院明细表";
            this.日入院明细表ToolStripMenuItem.Click += new System.EventHandler(this.日入院明细表ToolStripMenuItem_Click);
            // 
            // 日出院明细表ToolStripMenuItem
            // 
            this.日出院明细表ToolStripMenuItem.Name = "日出院明细表ToolStripMenuItem";
            this.日出院明细表ToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.日出院明细表ToolStripMenuItem.Text = "日出院明细表";
            this.日出院明细表ToolStripMenuItem.Click += new System.EventHandler(this.日出院明细表ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(211, 6);
            // 
            // 随机抽查ToolStripMenuItem
            // 
            this.随机抽查ToolStripMenuItem.Name = "随机抽查ToolStripMenuItem";
            this.随机抽查ToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.随机抽查ToolStripMenuItem.Text = "随机抽查";
            this.随机抽查ToolStripMenuItem.Visible = false;
            this.随机抽查ToolStripMenuItem.Click += new System.EventHandler(this.随机抽查ToolStripMenuItem_Click);
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.退出ToolStripMenuItem.Text = "退出";
            this.退出ToolStripMenuItem.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
            // 
            // 病历开放ToolStripMenuItem
            // 
            this.病历开放ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.病历开放申请管理ToolStripMenuItem,
            this.科室病历审签开放报表ToolStripMenuItem,
            this.toolStripMenuItem9,
            this.病历输出申请管理ToolStripMenuItem,
            this.招回病历申请管理ToolStripMenuItem,
            this.ToolStripMenuItemVip});
            this.病历开放ToolStripMenuItem.Name = "病历开放ToolStripMenuItem";
            this.病历开放ToolStripMenuItem.Size = new System.Drawing.Size(83, 20);
            this.病历开放ToolStripMenuItem.Text = "病历申请(&O)";
            // 
            // 病历开放申请管理ToolStripMenuItem
            // 
            this.病历开放申请管理ToolStripMenuItem.Name = "病历开放申请管理ToolStripMenuItem";
            this.病历开放申请管理ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.病历开放申请管理ToolStripMenuItem.Text = "病历开放申请管理(&O)";
            this.病历开放申请管理ToolStripMenuItem.Click += new System.EventHandler(this.病历开放申请管理ToolStripMenuItem_Click);
            // 
            // 科室病历审签开放报表ToolStripMenuItem
            // 
            this.科室病历审签开放报表ToolStripMenuItem.Name = "科室病历审签开放报表ToolStripMenuItem";
            this.科室病历审签开放报表ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.科室病历审签开放报表ToolStripMenuItem.Text = "科室病历审签开放报表(&R)";
            this.科室病历审签开放报表ToolStripMenuItem.Click += new System.EventHandler(this.科室病历审签开放报表ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(205, 6);
            // 
            // 病历输出申请管理ToolStripMenuItem
            // 
            this.病历输出申请管理ToolStripMenuItem.Name = "病历输出申请管理ToolStripMenuItem";
            this.病历输出申请管理ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.病历输出申请管理ToolStripMenuItem.Text = "病历输出申请管理(&X)";
            this.病历输出申请管理ToolStripMenuItem.Click += new System.EventHandler(this.病历输出申请管理ToolStripMenuItem_Click);
            // 
            // 招回病历申请管理ToolStripMenuItem
            // 
            this.招回病历申请管理ToolStripMenuItem.Name = "招回病历申请管理ToolStripMenuItem";
            this.招回病历申请管理ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.招回病历申请管理ToolStripMenuItem.Text = "招回病历申请管理(&C)";
            this.招回病历申请管理ToolStripMenuItem.Click += new System.EventHandler(this.招回病历申请管理ToolStripMenuItem_Click);
            // 
            // ToolStripMenuItemVip
            // 
            this.ToolStripMenuItemVip.Name = "ToolStripMenuItemVip";
            this.ToolStripMenuItemVip.Size = new System.Drawing.Size(208, 22);
            this.ToolStripMenuItemVip.Text = "机密患者查看申请管理(&S)";
            this.ToolStripMenuItemVip.Visible = false;
            this.ToolStripMenuItemVip.Click += new System.EventHandler(this.ToolStripMenuItemVip_Click);
            // 
            // 终末质量TToolStripMenuItem
            // 
            this.终末质量TToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.全院病历质量评价ToolStripMenuItem,
            this.医技报告单书写质量监控ToolStripMenuItem,
            this.全院病历质控率ToolStripMenuItem,
            this.内科病历质检情况月报表ToolStripMenuItem,
            this.外科病历质检情况月报表ToolStripMenuItem,
            this.病历质检情况月报表ToolStripMenuItem,
            this.科室病历质检缺陷情况月报表ToolStripMenuItem,
            this.病案质检情况统计表ToolStripMenuItem,
            this.toolStripMenuItem3,
            this.疾病分类统计ToolStripMenuItem,
            this.手术分类统计ToolStripMenuItem,
            this.医生手术例数统计ToolStripMenuItem,
            this.科室手术例数统计ToolStripMenuItem,
            this.死亡病例统计ToolStripMenuItem,
            this.抢救病例统计ToolStripMenuItem,
            this.toolStripMenuItem4,
            this.未按时返回病历统计ToolStripMenuItem,
            this.护理缺陷病历统计ToolStripMenuItem});
            this.终末质量TToolStripMenuItem.Name = "终末质量TToolStripMenuItem";
            this.终末质量TToolStripMenuItem.Size = new System.Drawing.Size(83, 20);
            this.终末质量TToolStripMenuItem.Text = "终末质量(&T)";
            // 
            // 全院病历质量评价ToolStripMenuItem
            // 
            this.全院病历质量评价ToolStripMenuItem.Name = "全院病历质量评价ToolStripMenuItem";
            this.全院病历质量评价ToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.全院病历质量评价ToolStripMenuItem.Text = "全院病历质量评价";
            this.全院病历质量评价ToolStripMenuItem.Click += new System.EventHandler(this.全院病历质量评价ToolStripMenuItem_Click);
            // 
            // 医技报告单书写质量监控ToolStripMenuItem
            // 
            this.医技报告单书写质量监控ToolStripMenuItem.Enabled = false;
            this.医技报告单书写质量监控ToolStripMenuItem.Name = "医技报告单书写质量监控ToolStripMenuItem";
            this.医技报告单书写质量监控ToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.医技报告单书写质量监控ToolStripMenuItem.Text = "医技报告单书写质量监控";
            this.医技报告单书写质量监控ToolStripMenuItem.Click += new System.EventHandler(this.医技报告单书写质量监控ToolStripMenuItem_Click);
            // 
            // 全院病历质控率ToolStripMenuItem
            // 
            this.全院病历质控率ToolStripMenuItem.Name = "全院病历质控率ToolStripMenuItem";
            this.全院病历质控率ToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.全院病历质控率ToolStripMenuItem.Text = "全院病历质控率";
            this.全院病历质控率ToolStripMenuItem.Click += new System.EventHandler(this.全院病历质控率ToolStripMenuItem_Click);
            // 
            // 内科病历质检情况月报表ToolStripMenuItem
            // 
            this.内科病历质检情况月报表ToolStripMenuItem.Name = "内科病历质检情况月报表ToolStripMenuItem";
            this.内科病历质检情况月报表ToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.内科病历质检情况月报表ToolStripMenuItem.Text = "内科病历质检情况月报表";
            this.内科病历质检情况月报表ToolStripMenuItem.Click += new System.EventHandler(this.内科病历质检情况月报表ToolStripMenuItem_Click);
            // 
            // 外科病历质检情况月报表ToolStripMenuItem
            // 
            this.外科病历质检情况月报表ToolStripMenuItem.Name = "外科病历质检情况月报表ToolStripMenuItem";
            this.外科病历质检情况月报表ToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.外科病历质检情况月报表ToolStripMenuItem.Text = "外科病历质检情况月报表";
            this.外科病历质检情况月报表ToolStripMenuItem.Click += new System.EventHandler(this.外科病历质检情况月报表ToolStripMenuItem_Click);
            // 
            // 病历质检情况月报表ToolStripMenuItem
            // 
            this.病历质检情况月报表ToolStripMenuItem.Name = "病历质检情况月报表ToolStripMenuItem";
            this.病历质检情况月报表ToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.病历质检情况月报表ToolStripMenuItem.Text = "病历质检情况月报表";
            this.病历质检情况月报表ToolStripMenuItem.Click += new System.EventHandler(this.病历质检情况月报表ToolStripMenuItem_Click);
            // 
            // 科室病历质检缺陷情况月报表ToolStripMenuItem
            // 
            this.科室病历质检缺陷情况月报表ToolStripMenuItem.Name = "科室病历质检缺陷情况月报表ToolStripMenuItem";
            this.科室病历质检缺陷情况月报表ToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.科室病历质检缺陷情况月报表ToolStripMenuItem.Text = "科室病历质检缺陷情况月报表";
            this.科室病历质检缺陷情况月报表ToolStripMenuItem.Click += new System.EventHandler(this.科室病历质检缺陷情况月报表ToolStripMenuItem_Click);
            // 
            // 病案质检情况统计表ToolStripMenuItem
            // 
            this.病案质检情况统计表ToolStripMenuItem.Name = "病案质检情况统计表ToolStripMenuItem";
            this.病案质检情况统计表ToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.病案质检情况统计表ToolStripMenuItem.Text = "病案质检情况统计表";
            this.病案质检情况统计表ToolStripMenuItem.Click += new System.EventHandler(this.病案质检情况统计表ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(223, 6);
            // 
            // 疾病分类统计ToolStripMenuItem
            // 
            this.疾病分类统计ToolStripMenuItem.Name = "疾病分类统计ToolStripMenuItem";
            this.疾病分类统计ToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.疾病分类统计ToolStripMenuItem.Text = "疾病分类统计";
            this.疾病分类统计ToolStripMenuItem.Click += new System.EventHandler(this.疾病分类统计ToolStripMenuItem_Click);
            // 
            // 手术分类统计ToolStripMenuItem
            // 
            this.手术分类统计ToolStripMenuItem.Name = "手术分类统计ToolStripMenuItem";
            this.手术分类统计ToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.手术分类统计ToolStripMenuItem.Text = "手术分类统计";
            this.手术分类统计ToolStripMenuItem.Click += new System.EventHandler(this.手术分类统计ToolStripMenuItem_Click);
            // 
            // 医生手术例数统计ToolStripMenuItem
            // 
            this.医生手术例数统计ToolStripMenuItem.Name = "医生手术例数统计ToolStripMenuItem";
            this.医生手术例数统计ToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.医生手术例数统计ToolStripMenuItem.Text = "医生手术例数统计";
            this.医生手术例数统计ToolStripMenuItem.Click += new System.EventHandler(this.医生手术例数统计ToolStripMenuItem_Click);
            // 
            // 科室手术例数统计ToolStripMenuItem
            // 
            this.科室手术例数统计ToolStripMenuItem.Name = "科室手术例数统计ToolStripMenuItem";
            this.科室手术例数统计ToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.科室手术例数统计ToolStripMenuItem.Text = "科室手术例数统计";
            this.科室手术例数统计ToolStripMenuItem.Click += new System.EventHandler(this.科室手术例数统计ToolStripMenuItem_Click);
            // 
            // 死亡病例统计ToolStripMenuItem
            // 
            this.死亡病例统计ToolStripMenuItem.Name = "死亡病例统计ToolStripMenuItem";
            this.死亡病例统计ToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.死亡病例统计ToolStripMenuItem.Text = "死亡病例统计";
            this.死亡病例统计ToolStripMenuItem.Click += new System.EventHandler(this.死亡病例统计ToolStripMenuItem_Click);
            // 
            // 抢救病例统计ToolStripMenuItem
            // 
            this.抢救病例统计ToolStripMenuItem.Name = "抢救病例统计ToolStripMenuItem";
            this.抢救病例统计ToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.抢救病例统计ToolStripMenuItem.Text = "抢救病例统计";
            this.抢救病例统计ToolStripMenuItem.Click += new System.EventHandler(this.抢救病例统计ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(223, 6);
            // 
            // 未按时返回病历统计ToolStripMenuItem
            // 
            this.未按时返回病历统计ToolStripMenuItem.Name = "未按时返回病历统计ToolStripMenuItem";
            this.未按时返回病历统计ToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.未按时返回病历统计ToolStripMenuItem.Text = "未按时返回病历统计";
            this.未按时返回病历统计ToolStripMenuItem.Click += new System.EventHandler(this.未按时返回病历统计ToolStripMenuItem_Click);
            // 
            // 护理缺陷病历统计ToolStripMenuItem
            // 
            this.护理缺陷病历统计ToolStripMenuItem.Name = "护理缺陷病历统计ToolStripMenuItem";
            this.护理缺陷病历统计ToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.护理缺陷病历统计ToolStripMenuItem.Text = "护理缺陷病历统计";
            this.护理缺陷病历统计ToolStripMenuItem.Click += new System.EventHandler(this.护理缺陷病历统计ToolStripMenuItem_Click);
            // 
            // 汇总统计表报SToolStripMenuItem
            // 
            this.汇总统计表报SToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.单病种医疗质量统计ToolStripMenuItem,
            this.临床科室医疗质量统计ToolStripMenuItem,
            this.临床医师医疗质量统计ToolStripMenuItem,
            this.toolStripMenuItem5,
            this.病案文书缺陷统计ToolStripMenuItem,
            this.护理文书缺陷统计ToolStripMenuItem,
            this.toolStripMenuItem6,
            this.迟写病历统计报表ToolStripMenuItem,
            this.科室迟写病历统计报表ToolStripMenuItem,
            this.toolStripSeparator4,
            this.质控医生工作量统计ToolStripMenuItem,
            this.交接班工作统计分析ToolStripMenuItem,
            this.科室质控工作量统计ToolStripMenuItem});
            this.汇总统计表报SToolStripMenuItem.Name = "汇总统计表报SToolStripMenuItem";
            this.汇总统计表报SToolStripMenuItem.Size = new System.Drawing.Size(107, 20);
            this.汇总统计表报SToolStripMenuItem.Text = "汇总统计表报(&S)";
            // 
            // 单病种医疗质量统计ToolStripMenuItem
            // 
            this.单病种医疗质量统计ToolStripMenuItem.Name = "单病种医疗质量统计ToolStripMenuItem";
            this.单病种医疗质量统计ToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.单病种医疗质量统计ToolStripMenuItem.Text = "单病种医疗质量统计";
            this.单病种医疗质量统计ToolStripMenuItem.Click += new System.EventHandler(this.单病种医疗质量统计ToolStripMenuItem_Click);
            // 
            // 临床科室医疗质量统计ToolStripMenuItem
            // 
            this.临床科室医疗质量统计ToolStripMenuItem.Name = "临床科室医疗质量统计ToolStripMenuItem";
            this.临床科室医疗质量统计ToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.临床科室医疗质量统计ToolStripMenuItem.Text = "临床科室医疗质量统计";
            this.临床科室医疗质量统计ToolStripMenuItem.Click += new System.EventHandler(this.临床科室医疗质量统计ToolStripMenuItem_Click);
            // 
            // 临床医师医疗质量统计ToolStripMenuItem
            // 
            this.临床医师医疗质量统计ToolStripMenuItem.Name = "临床医师医疗质量统计ToolStripMenuItem";
            this.临床医师医疗质量统计ToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.临床医师医疗质量统计ToolStripMenuItem.Text = "临床医师医疗质量统计";
            this.临床医师医疗质量统计ToolStripMenuItem.Click += new System.EventHandler(this.临床医师医疗质量统计ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(187, 6);
            // 
            // 病案文书缺陷统计ToolStripMenuItem
            // 
            this.病案文书缺陷统计ToolStripMenuItem.Name = "病案文书缺陷统计ToolStripMenuItem";
            this.病案文书缺陷统计ToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.病案文书缺陷统计ToolStripMenuItem.Text = "病案文书缺陷统计";
            this.病案文书缺陷统计ToolStripMenuItem.Click += new System.EventHandler(this.病案文书缺陷统计ToolStripMenuItem_Click);
            // 
            // 护理文书缺陷统计ToolStripMenuItem
            // 
            this.护理文书缺陷统计ToolStripMenuItem.Name = "护理文书缺陷统计ToolStripMenuItem";
            this.护理文书缺陷统计ToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.护理文书缺陷统计ToolStripMenuItem.Text = "护理文书缺陷统计";
            this.护理文书缺陷统计ToolStripMenuItem.Click += new System.EventHandler(this.护理文书缺陷统计ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(187, 6);
            // 
            // 迟写病历统计报表ToolStripMenuItem
            // 
            this.迟写病历统计报表ToolStripMenuItem.Name = "迟写病历统计报表ToolStripMenuItem";
            this.迟写病历统计报表ToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.迟写病历统计报表ToolStripMenuItem.Text = "迟写病历统计报表";
            this.迟写病历统计报表ToolStripMenuItem.Click += new System.EventHandler(this.迟写病历统计报表ToolStripMenuItem_Click);
            // 
            // 科室迟写病历统计报表ToolStripMenuItem
            // 
            this.科室迟写病历统计报表ToolStripMenuItem.Name = "科室迟写病历统计报表ToolStripMenuItem";
            this.科室迟写病历统计报表ToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.科室迟写病历统计报表ToolStripMenuItem.Text = "科室迟写病历统计报表";
            this.科室迟写病历统计报表ToolStripMenuItem.Click += new System.EventHandler(this.科室迟写病历统计报表ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(187, 6);
            // 
            // 质控医生工作量统计ToolStripMenuItem
            // 
            this.质控医生工作量统计ToolStripMenuItem.Name = "质控医生工作量统计ToolStripMenuItem";
            this.质控医生工作量统计ToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.质控医生工作量统计ToolStripMenuItem.Text = "质控医生工作量统计";
            this.质控医生工作量统计ToolStripMenuItem.Click += new System.EventHandler(this.质控医生工作量统计ToolStripMenuItem_Click);
            // 
            // 交接班工作统计分析ToolStripMenuItem
            // 
            this.交接班工作统计分析ToolStripMenuItem.Name = "交接班工作统计分析ToolStripMenuItem";
            this.交接班工作统计分析ToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.交接班工作统计分析ToolStripMenuItem.Text = "交接班工作统计分析";
            this.交接班工作统计分析ToolStripMenuItem.Click += new System.EventHandler(this.交接班工作统计分析ToolStripMenuItem_Click);
            // 
            // 科室质控工作量统计ToolStripMenuItem
            // 
            this.科室质控工作量统计ToolStripMenuItem.Name = "科室质控工作量统计ToolStripMenuItem";
            this.科室质控工作量统计ToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.科室质控工作量统计ToolStripMenuItem.Text = "科室质控工作量统计";
            this.科室质控工作量统计ToolStripMenuItem.Click += new System.EventHandler(this.科室质控工作量统计ToolStripMenuItem_Click);
            // 
            // 病案ToolStripMenuItem
            // 
            this.病案ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.病历自动监控标准项目ToolStripMenuItem,
            this.病案评分标准设置ToolStripMenuItem,
            this.书写次数质控标准设置ToolStripMenuItem,
            this.toolStripMenuItem7,
            this.自动质控医嘱设置ToolStripMenuItem,
            this.合理检查质控设置ToolStripMenuItem,
            this.tsmiDiagOperOrder,
            this.诊断质控设置ToolStripMenuItem,
            this.重要医嘱质控设置ToolStripMenuItem,
            this.toolStripMenuItem8,
            this.单病种质量控制标准ToolStripMenuItem,
            this.晚回病历统计标准设置ToolStripMenuItem,
            this.toolStripSeparator5,
            this.修复已环节质控病历ToolStripMenuItem});
            this.病案ToolStripMenuItem.Name = "病案ToolStripMenuItem";
            this.病案ToolStripMenuItem.Size = new System.Drawing.Size(107, 20);
            this.病案ToolStripMenuItem.Text = "质控标准设置(&D)";
            // 
            // 病历自动监控标准项目ToolStripMenuItem
            // 
            this.病历自动监控标准项目ToolStripMenuItem.Enabled = false;
            this.病历自动监控标准项目ToolStripMenuItem.Name = "病历自动监控标准项目ToolStripMenuItem";
            this.病历自动监控标准项目ToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.病历自动监控标准项目ToolStripMenuItem.Text = "病历自动监控标准项目";
            this.病历自动监控标准项目ToolStripMenuItem.Click += new System.EventHandler(this.病历自动监控标准项目ToolStripMenuItem_Click);
            // 
            // 病案评分标准设置ToolStripMenuItem
            // 
            this.病案评分标准设置ToolStripMenuItem.Enabled = false;
            this.病案评分标准设置ToolStripMenuItem.Name = "病案评分标准设置ToolStripMenuItem";
            this.病案评分标准设置ToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.病案评分标准设置ToolStripMenuItem.Text = "病案评分标准设置";
            this.病案评分标准设置ToolStripMenuItem.Click += new System.EventHandler(this.病案评分标准设置ToolStripMenuItem_Click);
            // 
            // 书写次数质控标准设置ToolStripMenuItem
            // 
            this.书写次数质控标准设置ToolStripMenuItem.Enabled = false;
            this.书写次数质控标准设置ToolStripMenuItem.Name = "书写次数质控标准设置ToolStripMenuItem";
            this.书写次数质控标准设置ToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.书写次数质控标准设置ToolStripMenuItem.Text = "书写次数质控标准设置";
            this.书写次数质控标准设置ToolStripMenuItem.Click += new System.EventHandler(this.书写次数质控标准设置ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(187, 6);
            // 
            // 自动质控医嘱设置ToolStripMenuItem
            // 
            this.自动质控医嘱设置ToolStripMenuItem.Enabled = false;
            this.自动质控医嘱设置ToolStripMenuItem.Name = "自动质控医嘱设置ToolStripMenuItem";
            this.自动质控医嘱设置ToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.自动质控医嘱设置ToolStripMenuItem.Text = "自动质控医嘱设置";
            this.自动质控医嘱设置ToolStripMenuItem.Click += new System.EventHandler(this.自动质控医嘱设置ToolStripMenuItem_Click);
            // 
            // 合理检查质控设置ToolStripMenuItem
            // 
            this.合理检查质控设置ToolStripMenuItem.Enabled = false;
            this.合理检查质控设置ToolStripMenuItem.Name = "合理检查质控设置ToolStripMenuItem";
            this.合理检查质控设置ToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.合理检查质控设置ToolStripMenuItem.Text = "专病检查设置";
            this.合理检查质控设置ToolStripMenuItem.Click += new System.EventHandler(this.合理检查质控设置ToolStripMenuItem_Click);
            // 
            // tsmiDiagOperOrder
            // 
            this.tsmiDiagOperOrder.Enabled = false;
            this.tsmiDiagOperOrder.Name = "tsmiDiagOperOrder";
            this.tsmiDiagOperOrder.Size = new System.Drawing.Size(190, 22);
            this.tsmiDiagOperOrder.Text = "诊断连带检查质控设置";
            this.tsmiDiagOperOrder.Visible = false;
            this.tsmiDiagOperOrder.Click += new System.EventHandler(this.tsmiDiagOperOrder_Click);
            // 
            // 诊断质控设置ToolStripMenuItem
            // 
            this.诊断质控设置ToolStripMenuItem.Enabled = false;
            this.诊断质控设置ToolStripMenuItem.Name = "诊断质控设置ToolStripMenuItem";
            this.诊断质控设置ToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.诊断质控设置ToolStripMenuItem.Text = "诊断质控设置";
            this.诊断质控设置ToolStripMenuItem.Click += new System.EventHandler(this.诊断质控设置ToolStripMenuItem_Click);
            // 
            // 重要医嘱质控设置ToolStripMenuItem
            // 
            this.重要医嘱质控设置ToolStripMenuItem.Enabled = false;
            this.重要医嘱质控设置ToolStripMenuItem.Name = "重要医嘱质控设置ToolStripMenuItem";
            this.重要医嘱质控设置ToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.重要医嘱质控设置ToolStripMenuItem.Text = "重要医嘱质控设置";
            this.重要医嘱质控设置ToolStripMenuItem.Click += new System.EventHandler(this.重要医嘱质控设置ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(187, 6);
            // 
            // 单病种质量控制标准ToolStripMenuItem
            // 
            this.单病种质量控制标准ToolStripMenuItem.Enabled = false;
            this.单病种质量控制标准ToolStripMenuItem.Name = "单病种质量控制标准ToolStripMenuItem";
            this.单病种质量控制标准ToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.单病种质量控制标准ToolStripMenuItem.Text = "单病种质量控制标准";
            this.单病种质量控制标准ToolStripMenuItem.Click += new System.EventHandler(this.单病种质量控制标准ToolStripMenuItem_Click);
            // 
            // 晚回病历统计标准设置ToolStripMenuItem
            // 
            this.晚回病历统计标准设置ToolStripMenuItem.Enabled = false;
            this.晚回病历统计标准设置ToolStripMenuItem.Name = "晚回病历统计标准设置ToolStripMenuItem";
            this.晚回病历统计标准设置ToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.晚回病历统计标准设置ToolStripMenuItem.Text = "晚回病历统计标准设置";
            this.晚回病历统计标准设置ToolStripMenuItem.Click += new System.EventHandler(this.晚回病历统计标准设置ToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(187, 6);
            // 
            // 修复已环节质控病历ToolStripMenuItem
            // 
            this.修复已环节质控病历ToolStripMenuItem.Enabled = false;
            this.修复已环节质控病历ToolStripMenuItem.Name = "修复已环节质控病历ToolStripMenuItem";
            this.修复已环节质控病历ToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.修复已环节质控病历ToolStripMenuItem.Text = "修复已环节质控病历";
            this.修复已环节质控病历ToolStripMenuItem.Click += new System.EventHandler(this.修复已环节质控病历ToolStripMenuItem_Click);
            // 
            // 帮助HToolStripMenuItem
            // 
            this.帮助HToolStripMenuItem.Name = "帮助HToolStripMenuItem";
            this.帮助HToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.帮助HToolStripMenuItem.Text = "帮助(&H)";
            this.帮助HToolStripMenuItem.Click += new System.EventHandler(this.帮助HToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton质量评价,
            this.toolStripButton质控率,
            this.toolStripButton疾病统计,
            this.toolStripButton手术统计,
            this.toolStripButton抢救统计,
            this.toolStripButton死亡统计,
            this.toolStripSeparator3,
            this.toolButton患者查找,
            this.toolStripSeparator1,
            this.toolStripButton1死亡病病例,
            this.toolStripSeparator6,
            this.toolStripButton单病种统计,
            this.toolStripButton科室医疗质量,
            this.toolStripButton医师医疗质量,
            this.toolStripSeparator2,
            this.toolBtn待确认修正病历,
            this.toolStripSeparator7,
            this.toolStripButton10});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(846, 43);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton质量评价
            // 
            this.toolStripButton质量评价.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton质量评价.Image")));
            this.toolStripButton质量评价.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton质量评价.Name = "toolStripButton质量评价";
            this.toolStripButton质量评价.Size = new System.Drawing.Size(57, 40);
            this.toolStripButton质量评价.Text = "质量评价";
            this.toolStripButton质量评价.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton质量评价.Click += new System.EventHandler(this.toolStripButton质量评价_Click);
            // 
            // toolStripButton质控率
            // 
            this.toolStripButton质控率.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton质控率.Image")));
            this.toolStripButton质控率.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton质控率.Name = "toolStripButton质控率";
            this.toolStripButton质控率.Size = new System.Drawing.Size(45, 40);
            this.toolStripButton质控率.Text = "质控率";
            this.toolStripButton质控率.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton质控率.Click += new System.EventHandler(this.toolStripButton质控率_Click);
            // 
            // toolStripButton疾病统计
            // 
            this.toolStripButton疾病统计.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton疾病统计.Image")));
            this.toolStripButton疾病统计.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton疾病统计.Name = "toolStripButton疾病统计";
            this.toolStripButton疾病统计.Size = new System.Drawing.Size(57, 40);
            this.toolStripButton疾病统计.Text = "疾病统计";
            this.toolStripButton疾病统计.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton疾病统计.Click += new System.EventHandler(this.toolStripButton疾病统计_Click);
            // 
            // toolStripButton手术统计
            // 
            this.toolStripButton手术统计.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton手术统计.Image")));
            this.toolStripButton手术统计.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton手术统计.Name = "toolStripButton手术统计";
            this.toolStripButton手术统计.Size = new System.Drawing.Size(57, 40);
            this.toolStripButton手术统计.Text = "手术统计";
            this.toolStripButton手术统计.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton手术统计.Click += new System.EventHandler(this.toolStripButton手术统计_Click);
            // 
            // toolStripButton抢救统计
            // 
            this.toolStripButton抢救统计.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton抢救统计.Image")));
            this.toolStripButton抢救统计.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton抢救统计.Name = "toolStripButton抢救统计";
            this.toolStripButton抢救统计.Size = new System.Drawing.Size(57, 40);
            this.toolStripButton抢救统计.Text = "抢救统计";
            this.toolStripButton抢救统计.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton抢救统计.Click += new System.EventHandler(this.toolStripButton抢救统计_Click);
            // 
            // toolStripButton死亡统计
            // 
            this.toolStripButton死亡统计.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton死亡统计.Image")));
            this.toolStripButton死亡统计.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton死亡统计.Name = "toolStripButton死亡统计";
            this.toolStripButton死亡统计.Size = new System.Drawing.Size(57, 40);
            this.toolStripButton死亡统计.Text = "死亡统计";
            this.toolStripButton死亡统计.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton死亡统计.Click += new System.EventHandler(this.toolStripButton死亡统计_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 43);
            // 
            // toolButton患者查找
            // 
            this.toolButton患者查找.Image = ((System.Drawing.Image)(resources.GetObject("toolButton患者查找.Image")));
            this.toolButton患者查找.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButton患者查找.Name = "toolButton患者查找";
            this.toolButton患者查找.Size = new System.Drawing.Size(57, 40);
            this.toolButton患者查找.Text = "患者定位";
            this.toolButton患者查找.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolButton患者查找.Click += new System.EventHandler(this.toolButton患者查找_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 43);
            // 
            // toolStripButton1死亡病病例
            // 
            this.toolStripButton1死亡病病例.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1死亡病病例.Image")));
            this.toolStripButton1死亡病病例.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1死亡病病例.Name = "toolStripButton1死亡病病例";
            this.toolStripButton1死亡病病例.Size = new System.Drawing.Size(69, 40);
            this.toolStripButton1死亡病病例.Text = "死亡病病例";
            this.toolStripButton1死亡病病例.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1死亡病病例.Visible = false;
            this.toolStripButton1死亡病病例.Click += new System.EventHandler(this.toolStripButton1死亡病病例_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 43);
            // 
            // toolStripButton单病种统计
            // 
            this.toolStripButton单病种统计.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton单病种统计.Image")));
            this.toolStripButton单病种统计.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton单病种统计.Name = "toolStripButton单病种统计";
            this.toolStripButton单病种统计.Size = new System.Drawing.Size(69, 40);
            this.toolStripButton单病种统计.Text = "单病种统计";
            this.toolStripButton单病种统计.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton单病种统计.Click += new System.EventHandler(this.toolStripButton单病种统计_Click);
            // 
            // toolStripButton科室医疗质量
            // 
            this.toolStripButton科室医疗质量.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton科室医疗质量.Image")));
            this.toolStripButton科室医疗质量.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton科室医疗质量.Name = "toolStripButton科室医疗质量";
            this.toolStripButton科室医疗质量.Size = new System.Drawing.Size(81, 40);
            this.toolStripButton科室医疗质量.Text = "科室医疗质量";
            this.toolStripButton科室医疗质量.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton科室医疗质量.Click += new System.EventHandler(this.toolStripButton科室医疗质量_Click);
            // 
            // toolStripButton医师医疗质量
            // 
            this.toolStripButton医师医疗质量.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton医师医疗质量.Image")));
            this.toolStripButton医师医疗质量.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton医师医疗质量.Name = "toolStripButton医师医疗质量";
            this.toolStripButton医师医疗质量.Size = new System.Drawing.Size(81, 40);
            this.toolStripButton医师医疗质量.Text = "医师医疗质量";
            this.toolStripButton医师医疗质量.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton医师医疗质量.Click += new System.EventHandler(this.toolStripButton医师医疗质量_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
            // 
            // toolBtn待确认修正病历
            // 
            this.toolBtn待确认修正病历.Image = ((System.Drawing.Image)(resources.GetObject("toolBtn待确认修正病历.Image")));
            this.toolBtn待确认修正病历.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtn待确认修正病历.Name = "toolBtn待确认修正病历";
            this.toolBtn待确认修正病历.Size = new System.Drawing.Size(93, 40);
            this.toolBtn待确认修正病历.Text = "待确认修正病历";
            this.toolBtn待确认修正病历.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBtn待确认修正病历.Click += new System.EventHandler(this.toolBtn待确认修正病历_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 43);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton10.Image")));
            this.toolStripButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Size = new System.Drawing.Size(33, 40);
            this.toolStripButton10.Text = "退出";
            this.toolStripButton10.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton10.Click += new System.EventHandler(this.toolStripButton10_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPageOnlinePat);
            this.tabControl1.Controls.Add(this.tabPageDischarge);
            this.tabControl1.Controls.Add(this.tabPageTerminal);
            this.tabControl1.Controls.Add(this.tabPagePreDischarge);
            this.tabControl1.Controls.Add(this.tabPageArchive);
            this.tabControl1.Controls.Add(this.tabpageMrqcPat);
            this.tabControl1.Location = new System.Drawing.Point(0, 67);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(846, 320);
            this.tabControl1.TabIndex = 2;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPageOnlinePat
            // 
            this.tabPageOnlinePat.Controls.Add(this.ucMrQCWSMain1);
            this.tabPageOnlinePat.Location = new System.Drawing.Point(4, 21);
            this.tabPageOnlinePat.Name = conttabPageOnlinePat;
            this.tabPageOnlinePat.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOnlinePat.Size = new System.Drawing.Size(838, 295);
            this.tabPageOnlinePat.TabIndex = 0;
            this.tabPageOnlinePat.Text = "在院患者(环节质控)";
            this.tabPageOnlinePat.UseVisualStyleBackColor = true;
            // 
            // tabPageDischarge
            // 
            this.tabPageDischarge.Controls.Add(this.ucMrQCDischarge1);
            this.tabPageDischarge.Location = new System.Drawing.Point(4, 21);
            this.tabPageDischarge.Name = conttabPageDischarge;
            this.tabPageDischarge.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDischarge.Size = new System.Drawing.Size(838, 295);
            this.tabPageDischarge.TabIndex = 2;
            this.tabPageDischarge.Text = "出院未提交病历(环节质控)";
            this.tabPageDischarge.UseVisualStyleBackColor = true;
            // 
            // tabPageTerminal
            // 
            this.tabPageTerminal.Controls.Add(this.ucMrQCTerminal1);
            this.tabPageTerminal.Location = new System.Drawing.Point(4, 21);
            this.tabPageTerminal.Name = conttabPageTerminal;
            this.tabPageTerminal.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTerminal.Size = new System.Drawing.Size(838, 295);
            this.tabPageTerminal.TabIndex = 1;
            this.tabPageTerminal.Text = "已签收未归档病案(终末质控)";
            this.tabPageTerminal.UseVisualStyleBackColor = true;
            // 
            // tabPagePreDischarge
            // 
            this.tabPagePreDischarge.Controls.Add(this.ucMrQCPreDischarge1);
            this.tabPagePreDischarge.Location = new System.Drawing.Point(4, 21);
            this.tabPagePreDischarge.Name = conttabPagePreDischarge;
            this.tabPagePreDischarge.Size = new System.Drawing.Size(838, 295);
            this.tabPagePreDischarge.TabIndex = 3;
            this.tabPagePreDischarge.Text = "预出院患者(环节质控)";
            this.tabPagePreDischarge.UseVisualStyleBackColor = true;
            // 
            // tabPageArchive
            // 
            this.tabPageArchive.Controls.Add(this.ucMrQCArchive1);
            this.tabPageArchive.Location = new System.Drawing.Point(4, 21);
            this.tabPageArchive.Name = conttabPageArchive;
            this.tabPageArchive.Size = new System.Drawing.Size(838, 295);
            this.tabPageArchive.TabIndex = 4;
            this.tabPageArchive.Text = "已归档病案";
            this.tabPageArchive.UseVisualStyleBackColor = true;
            // 
            // ucMrQCWSMain1
            // 
            this.ucMrQCWSMain1.BackColor = System.Drawing.SystemColors.Info;
            this.ucMrQCWSMain1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMrQCWSMain1.Location = new System.Drawing.Point(3, 3);
            this.ucMrQCWSMain1.Name = "ucMrQCWSMain1";
            this.ucMrQCWSMain1.Size = new System.Drawing.Size(832, 289);
            this.ucMrQCWSMain1.TabIndex = 0;
            // 
            // ucMrQCDischarge1
            // 
            this.ucMrQCDischarge1.BackColor = System.Drawing.SystemColors.Info;
            this.ucMrQCDischarge1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMrQCDischarge1.Location = new System.Drawing.Point(3, 3);
            this.ucMrQCDischarge1.Name = "ucMrQCDischarge1";
            this.ucMrQCDischarge1.Size = new System.Drawing.Size(832, 289);
            this.ucMrQCDischarge1.TabIndex = 0;
            // 
            // ucMrQCTerminal1
            // 
            this.ucMrQCTerminal1.BackColor = System.Drawing.SystemColors.Info;
            this.ucMrQCTerminal1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMrQCTerminal1.Location = new System.Drawing.Point(3, 3);
            this.ucMrQCTerminal1.Name = "ucMrQCTerminal1";
            this.ucMrQCTerminal1.Size = new System.Drawing.Size(832, 289);
            this.ucMrQCTerminal1.TabIndex = 0;
            // 
            // ucMrQCPreDischarge1
            // 
            this.ucMrQCPreDischarge1.BackColor = System.Drawing.SystemColors.Info;
            this.ucMrQCPreDischarge1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMrQCPreDischarge1.Location = new System.Drawing.Point(0, 0);
            this.ucMrQCPreDischarge1.Name = "ucMrQCPreDischarge1";
            this.ucMrQCPreDischarge1.Size = new System.Drawing.Size(838, 295);
            this.ucMrQCPreDischarge1.TabIndex = 0;
            // 
            // ucMrQCArchive1
            // 
            this.ucMrQCArchive1.BackColor = System.Drawing.SystemColors.Info;
            this.ucMrQCArchive1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMrQCArchive1.Location = new System.Drawing.Point(0, 0);
            this.ucMrQCArchive1.Name = "ucMrQCArchive1";
            this.ucMrQCArchive1.Size = new System.Drawing.Size(838, 295);
            this.ucMrQCArchive1.TabIndex = 0;
            // 
            // tabpageMrqcPat
            // 
            this.tabpageMrqcPat.Location = new System.Drawing.Point(4, 21);
            this.tabpageMrqcPat.Name = "tabpageMrqcPat";
            this.tabpageMrqcPat.Padding = new System.Windows.Forms.Padding(3);
            this.tabpageMrqcPat.Size = new System.Drawing.Size(838, 295);
            this.tabpageMrqcPat.TabIndex = 5;
            this.tabpageMrqcPat.Text = "运行病历质检情况";
            this.tabpageMrqcPat.UseVisualStyleBackColor = true;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 392);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(846, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsLabel
            // 
            this.tsLabel.ForeColor = System.Drawing.Color.Blue;
            this.tsLabel.Name = "tsLabel";
            this.tsLabel.Size = new System.Drawing.Size(653, 17);
            this.tsLabel.Text = "患者详细列表 缺陷项中 ◆表示入院三天未写病历 ★病历有缺陷(超时，缺次等) 空白表示无缺陷，粉红底色表示已质控过";
            // 
            // frmMrQCWSMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(846, 414);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmMrQCWSMain";
            this.ShowInTaskbar = false;
            this.Text = "住院质控工作站";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMrQCWSMain_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPageOnlinePat.ResumeLayout(false);
            this.tabPageDischarge.ResumeLayout(false);
            this.tabPageTerminal.ResumeLayout(false);
            this.tabPagePreDischarge.ResumeLayout(false);
            this.tabPageArchive.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 环节质量ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 病历开放ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 终末质量TToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 汇总统计表报SToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripMenuItem 病案ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帮助HToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 全科监控明细ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 运行病历书写质量抽查统计ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 病案缺陷统计ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 日入院明细表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 日出院明细表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 退出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 病历开放申请管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 科室病历审签开放报表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 全院病历质量评价ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 医技报告单书写质量监控ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 全院病历质控率ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 病历质检情况月报表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 科室病历质检缺陷情况月报表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 病案质检情况统计表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem 疾病分类统计ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 手术分类统计ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 医生手术例数统计ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 科室手术例数统计ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 死亡病例统计ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 抢救病例统计ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem 未按时返回病历统计ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 护理缺陷病历统计ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 单病种医疗质量统计ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 临床科室医疗质量统计ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 临床医师医疗质量统计ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem 病案文书缺陷统计ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 护理文书缺陷统计ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem 迟写病历统计报表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 科室迟写病历统计报表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 病历自动监控标准项目ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 病案评分标准设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 书写次数质控标准设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem 自动质控医嘱设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 合理检查质控设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 诊断质控设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 重要医嘱质控设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem 单病种质量控制标准ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 晚回病历统计标准设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton质量评价;
        private System.Windows.Forms.ToolStripButton toolStripButton质控率;
        private System.Windows.Forms.ToolStripButton toolStripButton疾病统计;
        private System.Windows.Forms.ToolStripButton toolStripButton手术统计;
        private System.Windows.Forms.ToolStripButton toolStripButton抢救统计;
        private System.Windows.Forms.ToolStripButton toolStripButton死亡统计;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton单病种统计;
        private System.Windows.Forms.ToolStripButton toolStripButton科室医疗质量;
        private System.Windows.Forms.ToolStripButton toolStripButton医师医疗质量;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageOnlinePat;
        private System.Windows.Forms.TabPage tabPageTerminal;
        private UCMrQCWSMain ucMrQCWSMain1;
        private UCMrQCTerminal ucMrQCTerminal1;
        private System.Windows.Forms.TabPage tabPageDischarge;
        private UCMrQCDischarge ucMrQCDischarge1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem 病历输出申请管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 招回病历申请管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolButton患者查找;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsLabel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem 质控医生工作量统计ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem 修复已环节质控病历ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 环节质控统计分析ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 交接班工作统计分析ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 科室质控工作量统计ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 内科病历质检情况月报表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 外科病历质检情况月报表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemVip;
        private System.Windows.Forms.ToolStripButton toolStripButton1死亡病病例;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton toolBtn待确认修正病历;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.TabPage tabPagePreDischarge;
        private UCMrQCPreDischarge ucMrQCPreDischarge1;
        private System.Windows.Forms.TabPage tabPageArchive;
        private UCMrQCArchive ucMrQCArchive1;
        private System.Windows.Forms.ToolStripMenuItem tsmiDiagOperOrder;
        private System.Windows.Forms.ToolStripMenuItem 随机抽查ToolStripMenuItem;
        #region 运行病历质检情况修改
        private System.Windows.Forms.TabPage tabpageMrqcPat;
        #endregion
    }
}
