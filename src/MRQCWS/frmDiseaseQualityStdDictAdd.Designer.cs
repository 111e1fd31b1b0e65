namespace ELBEREX.MRQCWS
{
    partial class frmDiseaseQualityStdDictAdd
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lblNAME = new System.Windows.Forms.Label();
            this.txtNAME = new System.Windows.Forms.TextBox();
            this.lblCURE_RATE = new System.Windows.Forms.Label();
            this.txtCURE_RATE = new System.Windows.Forms.TextBox();
            this.lblAVG_IN_HOSPITAL_DAY = new System.Windows.Forms.Label();
            this.txtAVG_IN_HOSPITAL_DAY = new System.Windows.Forms.TextBox();
            this.lblDISEASE_QUALITY_RATE = new System.Windows.Forms.Label();
            this.txtDISEASE_QUALITY_RATE = new System.Windows.Forms.TextBox();
            this.lblAVG_DIAGNOSE_DAY = new System.Windows.Forms.Label();
            this.txtAVG_DIAGNOSE_DAY = new System.Windows.Forms.TextBox();
            this.lblAVG_FEE = new System.Windows.Forms.Label();
            this.txtAVG_FEE = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblNAME
            // 
            this.lblNAME.AutoSize = true;
            this.lblNAME.Location = new System.Drawing.Point(20, 23);
            this.lblNAME.Name = "lblNAME";
            this.lblNAME.Text = "病种名称：";
            // 
            // txtNAME
            // 
            this.txtNAME.Location = new System.Drawing.Point(130, 20);
            this.txtNAME.Name = "txtNAME";
            this.txtNAME.Size = new System.Drawing.Size(200, 21);
            this.txtNAME.TabIndex = 0;
            // 
            // lblCURE_RATE
            // 
            this.lblCURE_RATE.AutoSize = true;
            this.lblCURE_RATE.Location = new System.Drawing.Point(20, 53);
            this.lblCURE_RATE.Name = "lblCURE_RATE";
            this.lblCURE_RATE.Text = "治愈好转率（%）：";
            // 
            // txtCURE_RATE
            // 
            this.txtCURE_RATE.Location = new System.Drawing.Point(130, 50);
            this.txtCURE_RATE.Name = "txtCURE_RATE";
            this.txtCURE_RATE.Size = new System.Drawing.Size(100, 21);
            this.txtCURE_RATE.TabIndex = 1;
            // 
            // lblAVG_IN_HOSPITAL_DAY
            // 
            this.lblAVG_IN_HOSPITAL_DAY.AutoSize = true;
            this.lblAVG_IN_HOSPITAL_DAY.Location = new System.Drawing.Point(20, 83);
            this.lblAVG_IN_HOSPITAL_DAY.Name = "lblAVG_IN_HOSPITAL_DAY";
            this.lblAVG_IN_HOSPITAL_DAY.Text = "平均住院天数：";
            // 
            // txtAVG_IN_HOSPITAL_DAY
            // 
            this.txtAVG_IN_HOSPITAL_DAY.Location = new System.Drawing.Point(130, 80);
            this.txtAVG_IN_HOSPITAL_DAY.Name = "txtAVG_IN_HOSPITAL_DAY";
            this.txtAVG_IN_HOSPITAL_DAY.Size = new System.Drawing.Size(100, 21);
            this.txtAVG_IN_HOSPITAL_DAY.TabIndex = 2;
            // 
            // lblDISEASE_QUALITY_RATE
            // 
            this.lblDISEASE_QUALITY_RATE.AutoSize = true;
            this.lblDISEASE_QUALITY_RATE.Location = new System.Drawing.Point(20, 113);
            this.lblDISEASE_QUALITY_RATE.Name = "lblDISEASE_QUALITY_RATE";
            this.lblDISEASE_QUALITY_RATE.Text = "诊断符合率（%）：";
            // 
            // txtDISEASE_QUALITY_RATE
            // 
            this.txtDISEASE_QUALITY_RATE.Location = new System.Drawing.Point(130, 110);
            this.txtDISEASE_QUALITY_RATE.Name = "txtDISEASE_QUALITY_RATE";
            this.txtDISEASE_QUALITY_RATE.Size = new System.Drawing.Size(100, 21);
            this.txtDISEASE_QUALITY_RATE.TabIndex = 3;
            // 
            // lblAVG_DIAGNOSE_DAY
            // 
            this.lblAVG_DIAGNOSE_DAY.AutoSize = true;
            this.lblAVG_DIAGNOSE_DAY.Location = new System.Drawing.Point(20, 143);
            this.lblAVG_DIAGNOSE_DAY.Name = "lblAVG_DIAGNOSE_DAY";
            this.lblAVG_DIAGNOSE_DAY.Text = "平均确诊天数：";
            // 
            // txtAVG_DIAGNOSE_DAY
            // 
            this.txtAVG_DIAGNOSE_DAY.Location = new System.Drawing.Point(130, 140);
            this.txtAVG_DIAGNOSE_DAY.Name = "txtAVG_DIAGNOSE_DAY";
            this.txtAVG_DIAGNOSE_DAY.Size = new System.Drawing.Size(100, 21);
            this.txtAVG_DIAGNOSE_DAY.TabIndex = 4;
            // 
            // lblAVG_FEE
            // 
            this.lblAVG_FEE.AutoSize = true;
            this.lblAVG_FEE.Location = new System.Drawing.Point(20, 173);
            this.lblAVG_FEE.Name = "lblAVG_FEE";
            this.lblAVG_FEE.Text = "平均费用（元）：";
            // 
            // txtAVG_FEE
            // 
            this.txtAVG_FEE.Location = new System.Drawing.Point(130, 170);
            this.txtAVG_FEE.Name = "txtAVG_FEE";
            this.txtAVG_FEE.Size = new System.Drawing.Size(100, 21);
            this.txtAVG_FEE.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(174, 205);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "确定";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(255, 205);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消";
            // 
            // frmDiseaseQualityStdDictAdd
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(350, 243);
            this.Controls.Add(this.lblNAME);
            this.Controls.Add(this.txtNAME);
            this.Controls.Add(this.lblCURE_RATE);
            this.Controls.Add(this.txtCURE_RATE);
            this.Controls.Add(this.lblAVG_IN_HOSPITAL_DAY);
            this.Controls.Add(this.txtAVG_IN_HOSPITAL_DAY);
            this.Controls.Add(this.lblDISEASE_QUALITY_RATE);
            this.Controls.Add(this.txtDISEASE_QUALITY_RATE);
            this.Controls.Add(this.lblAVG_DIAGNOSE_DAY);
            this.Controls.Add(this.txtAVG_DIAGNOSE_DAY);
            this.Controls.Add(this.lblAVG_FEE);
            this.Controls.Add(this.txtAVG_FEE);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDiseaseQualityStdDictAdd";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新增单病种质量标准";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblNAME;
        internal System.Windows.Forms.TextBox txtNAME;
        private System.Windows.Forms.Label lblCURE_RATE;
        internal System.Windows.Forms.TextBox txtCURE_RATE;
        private System.Windows.Forms.Label lblAVG_IN_HOSPITAL_DAY;
        internal System.Windows.Forms.TextBox txtAVG_IN_HOSPITAL_DAY;
        private System.Windows.Forms.Label lblDISEASE_QUALITY_RATE;
        internal System.Windows.Forms.TextBox txtDISEASE_QUALITY_RATE;
        private System.Windows.Forms.Label lblAVG_DIAGNOSE_DAY;
        internal System.Windows.Forms.TextBox txtAVG_DIAGNOSE_DAY;
        private System.Windows.Forms.Label lblAVG_FEE;
        internal System.Windows.Forms.TextBox txtAVG_FEE;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
