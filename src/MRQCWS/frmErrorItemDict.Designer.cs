namespace ELBEREX.MRQCWS
{
    partial class frmErrorItemDict
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // grpMaster
            // 
            this.grpMaster.Text = "缺陷分类";
            // 
            // grpDetail
            // 
            this.grpDetail.Text = "缺陷项目";
            // 
            // frmErrorItemDict
            // 
            this.ClientSize = new System.Drawing.Size(860, 600);
            this.Name = "frmErrorItemDict";
            this.Text = "病案评分标准设置";
            this.Load += new System.EventHandler(this.frmErrorItemDict_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
