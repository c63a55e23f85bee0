using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ElriVo.MimeVik.DropDown;

namespace ElriVo.MimeVik.Date.DateTimePickerExt
{
    /// <summary>
    /// 日期类型：显示格式
    /// </summary>
    public class DateTimePickerType
    {
        public string Format { get; set; } = "yyyy-MM-dd";
    }

    /// <summary>
    /// 下拉窗体相对控件的停靠
    /// </summary>
    public class FrmAnchor
    {
    }

    /// <summary>
    /// 简单日期输入框：文本框显示按TimeType格式化的Value，Value改变时触发OnValueChanged。
    /// 点击文本框弹出日历选日期；手输的日期在回车或离开时按格式解析
    /// </summary>
    public class BGDatePickerWebSimple : Control
    {
        DateTime? value;
        readonly BGMonthCalender calender = new BGMonthCalender();
        readonly ToolStripDropDown dropDown = new ToolStripDropDown { Padding = Padding.Empty };

        public event EventHandler OnValueChanged;

        public BGDatePickerWebSimple()
        {
            this.TextBox = new TextBox { BorderStyle = BorderStyle.None, Dock = DockStyle.Fill };
            this.Controls.Add(this.TextBox);
            this.TextBox.Click += (s, e) => this.ShowCalender();
            this.TextBox.Leave += (s, e) => this.ParseText();
            this.TextBox.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                    this.ParseText();
                else if (e.KeyCode == Keys.Down && e.Alt)
                    this.ShowCalender();
            };
            this.dropDown.Items.Add(new ToolStripControlHost(this.calender) { AutoSize = false, Size = this.calender.Size, Margin = Padding.Empty, Padding = Padding.Empty });
            this.calender.DateMainDayClick += (s, e) =>
            {
                this.dropDown.Close();
                this.Value = new DateTime(e.Year, e.Month, e.Day);
            };
        }

        /// <summary>
        /// 下拉菜单不是子控件，随控件一起释放
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.dropDown.ReleaseKeyboard();
                this.dropDown.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 在输入框下方弹出日历，显示当前值所在月份
        /// </summary>
        public void ShowCalender()
        {
            DateTime shown = this.value ?? DateTime.Today;
            this.calender.DisplayYear = shown.Year;
            this.calender.DisplayMonth = shown.Month;
            this.calender.SelectedDate = this.value ?? BGMonthCalender.DateTimeNull;
            this.dropDown.Show(this, new Point(0, this.Height));
        }

        /// <summary>
        /// 按TimeType的格式（不符时按常规日期）解析输入框文字；空文字清空日期，无法解析时恢复原值
        /// </summary>
        void ParseText()
        {
            string text = this.TextBox.Text.Trim();
            DateTime parsed;
            if (text.Length == 0)
                this.Value = null;
            else if (DateTime.TryParseExact(text, this.TimeType.Format, CultureInfo.CurrentCulture, DateTimeStyles.None, out parsed) || DateTime.TryParse(text, out parsed))
                this.Value = parsed;
            else
                this.SetTextBoxText(this.value.HasValue ? this.value.Value.ToString(this.TimeType.Format) : "");
        }

        public TextBox TextBox { get; }

        public DateTimePickerType TimeType { get; set; } = new DateTimePickerType();

        public DateTime? Value
        {
            get { return this.value; }
            set
            {
                if (this.value == value)
                {
                    return;
                }
                this.value = value;
                this.SetTextBoxText(value.HasValue && this.TimeType != null ? value.Value.ToString(this.TimeType.Format) : "");
                this.OnValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public TextBox GetTextBox()
        {
            return this.TextBox;
        }

        public void SetTextBoxText(string text)
        {
            this.TextBox.Text = text;
        }
    }
}
