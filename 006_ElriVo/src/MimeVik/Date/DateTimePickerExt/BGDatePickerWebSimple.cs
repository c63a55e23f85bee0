using System;
using System.Windows.Forms;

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
    /// 简单日期输入框：文本框显示按TimeType格式化的Value，Value改变时触发OnValueChanged
    /// </summary>
    public class BGDatePickerWebSimple : Control
    {
        DateTime? value;

        public event EventHandler OnValueChanged;

        public BGDatePickerWebSimple()
        {
            this.TextBox = new TextBox { BorderStyle = BorderStyle.None, Dock = DockStyle.Fill };
            this.Controls.Add(this.TextBox);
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
