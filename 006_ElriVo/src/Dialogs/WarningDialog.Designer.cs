namespace ElriVo.Dialogs
{
    partial class WarningDialog
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.informationLbl = new ElriVo.MimeVik.BGMultiLineLbl();
            this.btnOK = new ElriVo.MimeVik.Buttons.BGButtonFirst();
            this.SuspendLayout();
            // 
            // informationLbl
            // 
            this.informationLbl.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.informationLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.informationLbl.Location = new System.Drawing.Point(35, 79);
            this.informationLbl.Name = "informationLbl";
            this.informationLbl.Size = new System.Drawing.Size(344, 21);
            this.informationLbl.TabIndex = 3;
            this.informationLbl.SizeChanged += new System.EventHandler(this.informationLbl_SizeChanged);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(157, 160);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 36);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // WarningDialog
            // 
            this.ClientSize = new System.Drawing.Size(414, 228);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.informationLbl);
            this.EnableFormShadow = true;
            this.Name = "WarningDialog";
            this.ShadowBlur = 10;
            this.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Text = "警告";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
