namespace EnterpriseManageWELTERIX
{
    partial class FrmMonthPayrollMain
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Text = "目录·访问员劳务费";
            // 
            // FrmMonthPayrollMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 666);
            this.Name = "FrmMonthPayrollMain";
            this.Text = "访问员劳务费统计";
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
