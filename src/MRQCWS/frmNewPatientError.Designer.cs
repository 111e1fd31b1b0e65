namespace ELBEREX.MRQCWS
{
    partial class frmNewPatientError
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

        private void InitializeComponent()
        {
            this.tabErrorType = new System.Windows.Forms.TabControl();
            this.btnSend = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnScore = new System.Windows.Forms.Button();
            this.txtScore = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtMR_QUALITY = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // tabErrorType
            // 
            this.tabErrorType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabErrorType.Location = new System.Drawing.Point(4, 13);
            this.tabErrorType.Name = "tabErrorType";
            this.tabErrorType.SelectedIndex = 0;
            this.tabErrorType.Size = new System.Drawing.Size(542, 288);
            this.tabErrorType.TabIndex = 0;
            // 
            // btnSend
            // 
            this.btnSend.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnSend.Location = new System.Drawing.Point(387, 310);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 32);
            this.btnSend.TabIndex = 1;
            this.btnSend.Text = "发送";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.Location = new System.Drawing.Point(468, 311);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 32);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnScore
            // 
            this.btnScore.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnScore.Location = new System.Drawing.Point(269, 310);
            this.btnScore.Name = "btnScore";
            this.btnScore.Size = new System.Drawing.Size(66, 32);
            this.btnScore.TabIndex = 9;
            this.btnScore.Text = "评分";
            this.btnScore.UseVisualStyleBackColor = true;
            this.btnScore.Click += new System.EventHandler(this.btnScore_Click);
            // 
            // txtScore
            // 
            this.txtScore.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txtScore.BackColor = System.Drawing.Color.White;
            this.txtScore.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtScore.ForeColor = System.Drawing.Color.Orange;
            this.txtScore.Location = new System.Drawing.Point(117, 309);
            this.txtScore.Name = "txtScore";
            this.txtScore.ReadOnly = true;
            this.txtScore.Size = new System.Drawing.Size(75, 31);
            this.txtScore.TabIndex = 8;
            this.txtScore.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(6, 313);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 21);
            this.label1.TabIndex = 7;
            this.label1.Text = "当前得分：";
            // 
            // txtMR_QUALITY
            // 
            this.txtMR_QUALITY.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txtMR_QUALITY.BackColor = System.Drawing.Color.White;
            this.txtMR_QUALITY.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMR_QUALITY.ForeColor = System.Drawing.Color.Orange;
            this.txtMR_QUALITY.Location = new System.Drawing.Point(195, 309);
            this.txtMR_QUALITY.Name = "txtMR_QUALITY";
            this.txtMR_QUALITY.ReadOnly = true;
            this.txtMR_QUALITY.Size = new System.Drawing.Size(33, 31);
            this.txtMR_QUALITY.TabIndex = 10;
            this.txtMR_QUALITY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(12, 344);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(449, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "注：环节质控不计算【病案首页】这部分的分数，质控员也不需要质控这部分内容。";
            // 
            // frmNewPatientError
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(549, 362);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtMR_QUALITY);
            this.Controls.Add(this.btnScore);
            this.Controls.Add(this.txtScore);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.tabErrorType);
            this.Name = "frmNewPatientError";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "病案环节质控缺陷消息发送";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmNewPatientError_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TabControl tabErrorType;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnScore;
        public System.Windows.Forms.TextBox txtScore;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtMR_QUALITY;
        private System.Windows.Forms.Label label2;
    }
}
