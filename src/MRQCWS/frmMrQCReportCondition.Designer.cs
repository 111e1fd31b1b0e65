namespace ELBEREX.MRQCWS
{
    partial class frmMrQCReportCondition
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lblCondition = new System.Windows.Forms.Label();
            this.txtCondition = new System.Windows.Forms.TextBox();
            this.btnSelect = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblCondition
            // 
            this.lblCondition.AutoSize = true;
            this.lblCondition.Location = new System.Drawing.Point(12, 76);
            this.lblCondition.Name = "lblCondition";
            this.lblCondition.Text = "条件：";
            // 
            // txtCondition
            // 
            this.txtCondition.Location = new System.Drawing.Point(90, 72);
            this.txtCondition.Name = "txtCondition";
            this.txtCondition.Size = new System.Drawing.Size(150, 21);
            this.txtCondition.TabIndex = 2;
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(246, 71);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(66, 23);
            this.btnSelect.TabIndex = 3;
            this.btnSelect.Text = "选择...";
            this.btnSelect.Visible = false;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(84, 108);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(165, 108);
            // 
            // frmMrQCReportCondition
            // 
            this.ClientSize = new System.Drawing.Size(324, 143);
            this.Controls.Add(this.lblCondition);
            this.Controls.Add(this.txtCondition);
            this.Controls.Add(this.btnSelect);
            this.Name = "frmMrQCReportCondition";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblCondition;
        private System.Windows.Forms.TextBox txtCondition;
        private System.Windows.Forms.Button btnSelect;
    }
}
