namespace ELBEREX.MRQCWS
{
    partial class frmPatientEMRView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPatientEMRView));
            this.ucemrView1 = new ELBEREX.EMRVIEW.UCEMRView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolButtonNewError = new System.Windows.Forms.ToolStripButton();
            this.终末评分toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolButtonQCInfo = new System.Windows.Forms.ToolStripButton();
            this.toolButtonMrFileInfo = new System.Windows.Forms.ToolStripButton();
            this.toolButtonCheck = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.导出toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolButtonClose = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.saveHtmlFile = new System.Windows.Forms.SaveFileDialog();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucemrView1
            // 
            this.ucemrView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucemrView1.Location = new System.Drawing.Point(2, 28);
            this.ucemrView1.Name = "ucemrView1";
            this.ucemrView1.Size = new System.Drawing.Size(717, 332);
            this.ucemrView1.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolButtonNewError,
            this.终末评分toolStripButton,
            this.toolButtonQCInfo,
            this.toolButtonMrFileInfo,
            this.toolButtonCheck,
            this.toolStripSeparator1,
            this.导出toolStripButton,
            this.tsbPrint,
            this.toolStripSeparator2,
            this.toolButtonClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(719, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolButtonNewError
            // 
            this.toolButtonNewError.Image = ((System.Drawing.Image)(resources.GetObject("toolButtonNewError.Image")));
            this.toolButtonNewError.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButtonNewError.Name = "toolButtonNewError";
            this.toolButtonNewError.Size = new System.Drawing.Size(73, 22);
            this.toolButtonNewError.Text = "病案质控";
            this.toolButtonNewError.Click += new System.EventHandler(this.toolButtonNewError_Click);
            // 
            // 终末评分toolStripButton
            // 
            this.终末评分toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("终末评分toolStripButton.Image")));
            this.终末评分toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.终末评分toolStripButton.Name = "终末评分toolStripButton";
            this.终末评分toolStripButton.Size = new System.Drawing.Size(73, 22);
            this.终末评分toolStripButton.Text = "终末评分";
            this.终末评分toolStripButton.Click += new System.EventHandler(this.终末评分toolStripButton_Click);
            // 
            // toolButtonQCInfo
            // 
            this.toolButtonQCInfo.Image = ((System.Drawing.Image)(resources.GetObject("toolButtonQCInfo.Image")));
            this.toolButtonQCInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButtonQCInfo.Name = "toolButtonQCInfo";
            this.toolButtonQCInfo.Size = new System.Drawing.Size(97, 22);
            this.toolButtonQCInfo.Text = "自动质控提示";
            this.toolButtonQCInfo.Click += new System.EventHandler(this.toolButtonQCInfo_Click);
            // 
            // toolButtonMrFileInfo
            // 
            this.toolButtonMrFileInfo.Image = ((System.Drawing.Image)(resources.GetObject("toolButtonMrFileInfo.Image")));
            this.toolButtonMrFileInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButtonMrFileInfo.Name = "toolButtonMrFileInfo";
            this.toolButtonMrFileInfo.Size = new System.Drawing.Size(157, 22);
            this.toolButtonMrFileInfo.Text = "病历文书与模板对照查询";
            this.toolButtonMrFileInfo.Click += new System.EventHandler(this.toolButtonMrFileInfo_Click);
            // 
            // toolButtonCheck
            // 
            this.toolButtonCheck.Image = ((System.Drawing.Image)(resources.GetObject("toolButtonCheck.Image")));
            this.toolButtonCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButtonCheck.Name = "toolButtonCheck";
            this.toolButtonCheck.Size = new System.Drawing.Size(181, 22);
            this.toolButtonCheck.Text = "本次无环节质控缺陷病历确认";
            this.toolButtonCheck.Click += new System.EventHandler(this.toolButtonCheck_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // 导出toolStripButton
            // 
            this.导出toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("导出toolStripButton.Image")));
            this.导出toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.导出toolStripButton.Name = "导出toolStripButton";
            this.导出toolStripButton.Size = new System.Drawing.Size(73, 22);
            this.导出toolStripButton.Text = "导出病历";
            this.导出toolStripButton.Visible = false;
            this.导出toolStripButton.Click += new System.EventHandler(this.导出toolStripButton_Click);
            // 
            // tsbPrint
            // 
            this.tsbPrint.Image = ((System.Drawing.Image)(resources.GetObject("tsbPrint.Image")));
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new System.Drawing.Size(73, 20);
            this.tsbPrint.Text = "打印病历";
            this.tsbPrint.Visible = false;
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolButtonClose
            // 
            this.toolButtonClose.Image = ((System.Drawing.Image)(resources.GetObject("toolButtonClose.Image")));
            this.toolButtonClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButtonClose.Name = "toolButtonClose";
            this.toolButtonClose.Size = new System.Drawing.Size(49, 20);
            this.toolButtonClose.Text = "关闭";
            this.toolButtonClose.Click += new System.EventHandler(this.toolButtonClose_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 363);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(719, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // saveHtmlFile
            // 
            this.saveHtmlFile.Filter = "HTML文件|*.HTML|所有文件|*.*";
            this.saveHtmlFile.Title = "请输入要导出的Html文件名";
            // 
            // frmPatientEMRView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(719, 385);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.ucemrView1);
            this.Name = "frmPatientEMRView";
            this.ShowInTaskbar = false;
            this.Text = "电子病历浏览";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmPatientEMRView_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPatientEMRView_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ELBEREX.EMRVIEW.UCEMRView ucemrView1;
        private System.Windows.Forms.StatusStrip statusStrip1;       
        private System.Windows.Forms.ToolStripButton toolButtonNewError;
        private System.Windows.Forms.ToolStripButton toolButtonQCInfo;
        private System.Windows.Forms.ToolStripButton toolButtonMrFileInfo;
        private System.Windows.Forms.ToolStripButton 终末评分toolStripButton;
        private System.Windows.Forms.ToolStripButton toolButtonCheck;
        private System.Windows.Forms.ToolStripButton toolButtonClose;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton 导出toolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.SaveFileDialog saveHtmlFile;
        private System.Windows.Forms.ToolStripButton tsbPrint;
        public System.Windows.Forms.ToolStrip toolStrip1;//添加public防止无法访问
    }
}
