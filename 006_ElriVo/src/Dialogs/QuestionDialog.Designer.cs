namespace ElriVo.Dialogs
{
    partial class QuestionDialog
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainInfoLbl = new ElriVo.MimeVik.BGMultiLineLbl();
            this.informationLbl = new ElriVo.MimeVik.BGMultiLineLbl();
            this.btnOK = new ElriVo.MimeVik.Buttons.BGButtonFirst();
            this.btnCancel = new ElriVo.MimeVik.Buttons.BGButtonThird();
            this.SuspendLayout();
            // 
            // mainInfoLbl
            // 
            this.mainInfoLbl.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.mainInfoLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.mainInfoLbl.Location = new System.Drawing.Point(35, 79);
            this.mainInfoLbl.Name = "mainInfoLbl";
            this.mainInfoLbl.Size = new System.Drawing.Size(344, 25);
            this.mainInfoLbl.TabIndex = 3;
            this.mainInfoLbl.SizeChanged += new System.EventHandler(this.informationLbl_SizeChanged);
            // 
            // informationLbl
            // 
            this.informationLbl.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.informationLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.informationLbl.Location = new System.Drawing.Point(35, 112);
            this.informationLbl.Name = "informationLbl";
            this.informationLbl.Size = new System.Drawing.Size(344, 21);
            this.informationLbl.TabIndex = 4;
            this.informationLbl.SizeChanged += new System.EventHandler(this.informationLbl_SizeChanged);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(97, 160);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 36);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(217, 160);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 36);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // QuestionDialog
            // 
            this.ClientSize = new System.Drawing.Size(414, 220);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.informationLbl);
            this.Controls.Add(this.mainInfoLbl);
            this.EnableFormShadow = true;
            this.Name = "QuestionDialog";
            this.ShadowBlur = 10;
            this.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Text = "提醒";
            this.Load += new System.EventHandler(this.QuestionDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
