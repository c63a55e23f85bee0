using System.Drawing;
using System.Windows.Forms;

namespace ElriVo.MimeVik.Buttons
{
    /// <summary>
    /// 主按钮：蓝底白字的扁平按钮
    /// </summary>
    public class BGButtonFirst : Button
    {
        public BGButtonFirst()
        {
            this.FlatStyle = FlatStyle.Flat;
            this.FlatAppearance.BorderSize = 0;
            this.BackColor = Color.FromArgb(32, 157, 250);
            this.ForeColor = Color.White;
            this.Font = new Font("微软雅黑", 10.5F);
            this.Size = new Size(100, 36);
            this.Cursor = Cursors.Hand;
            this.UseVisualStyleBackColor = false;
        }
    }

    /// <summary>
    /// 次按钮：白底灰边的扁平按钮
    /// </summary>
    public class BGButtonThird : Button
    {
        public BGButtonThird()
        {
            this.FlatStyle = FlatStyle.Flat;
            this.FlatAppearance.BorderColor = Color.FromArgb(220, 223, 230);
            this.BackColor = Color.White;
            this.ForeColor = Color.FromArgb(102, 102, 102);
            this.Font = new Font("微软雅黑", 10.5F);
            this.Size = new Size(100, 36);
            this.Cursor = Cursors.Hand;
            this.UseVisualStyleBackColor = false;
        }
    }

    /// <summary>
    /// 可选中的次按钮，选中时边框为蓝色
    /// </summary>
    public class BGCheckedButton : BGButtonThird
    {
        bool _Checked;
        /// <summary>
        /// 是否选中
        /// </summary>
        public bool Checked
        {
            get { return this._Checked; }
            set
            {
                this._Checked = value;
                this.FlatAppearance.BorderColor = value ? Color.FromArgb(32, 157, 250) : Color.FromArgb(220, 223, 230);
            }
        }

        /// <summary>
        /// 未选中时的文字颜色
        /// </summary>
        public Color ForeLightColor { get; set; } = Color.FromArgb(102, 102, 102);
    }
}
