using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElriVo.MimeVik.ComboBoxEx
{
    /// <summary>
    /// 下拉选项列表，Items与ObjectCollection同步
    /// </summary>
    public class BGDropDownItems : ListBox
    {
        public BGDropDownItems()
        {
            this.BorderStyle = BorderStyle.None;
            this.IntegralHeight = false;
            this.ItemHeight = 24;
        }
    }

    /// <summary>
    /// 下拉区域，承载下拉选项列表
    /// </summary>
    public class BGDropDownView : Control
    {
        public BGDropDownView()
        {
            this.Items = new BGDropDownItems { Dock = DockStyle.Fill };
            this.Items.Click += (s, e) =>
            {
                if (this.Items.SelectedIndex >= 0)
                    this.SelectItemClicked?.Invoke(this, EventArgs.Empty);
            };
            this.Controls.Add(this.Items);
            this.Padding = new Padding(1);
            this.BackColor = Color.White;
        }

        /// <summary>
        /// 选项列表
        /// </summary>
        public BGDropDownItems Items { get; }

        /// <summary>
        /// 选中的选项
        /// </summary>
        public object SelectedItem
        {
            get { return this.Items.SelectedItem; }
        }

        /// <summary>
        /// 单击了某个选项
        /// </summary>
        public event EventHandler SelectItemClicked;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, Color.FromArgb(192, 192, 192), ButtonBorderStyle.Solid);
        }
    }
}
