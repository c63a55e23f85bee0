using System;
using System.Drawing;
using System.Windows.Forms;
using ElriVo.MimeVik;
using ElriVo.MimeVik.Date;
using Xunit;

namespace Tests.ElriVo
{
    /// <summary>
    /// The input controls.
    /// </summary>
    public class InputTests
    {
        /// <summary>
        /// BGTextBox: typing hides the placeholder and shows the clear icon, the icon clears the
        /// text, IsError draws the error border. BGSelectTextBox: its placeholder is in front, typing
        /// stops at MaxLength, one tooltip follows the text and Enter moves on. BGDoubleMonthCalender:
        /// the right month is the one after the left one, also after paging, and OK sits in a button row.
        /// </summary>
        [Fact]
        public void InputControls_AsTheUserSeesAndTypesIntoThem()
        {
            BGTextBox box = new BGTextBox { PlaceHolderText = "摘要", ShowIcon = true, BorderLinePosition = new[] { LinePosition.All } };
            BGSelectTextBox search = new BGSelectTextBox { PlaceHolderText = "搜索科目", Width = 240, MaxLength = 4 };
            TextBox next = new TextBox();
            BGDoubleMonthCalender range = new BGDoubleMonthCalender { Size = new Size(460, 250) };
            FlowLayoutPanel panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown };
            panel.Controls.AddRange(new Control[] { box, search, next, range });
            BGMonthCalender left = Ui.Field<BGMonthCalender>(range, "bgMonthCalender1"), right = Ui.Field<BGMonthCalender>(range, "bgMonthCalender2");
            Func<int[]> months = () => new[] { left.DisplayYear * 12 + left.DisplayMonth, right.DisplayYear * 12 + right.DisplayMonth };
            string changed = null;
            bool placeholderWhileTyped = true, iconWhileTyped = false, iconClicked = false, placeholderInFront = false, movedOn = false;
            int errorBorder = 0, tips = 0;
            int[] shown = null, paged = null;
            box.TextChanged += (s, e) => changed = box.Text;
            box.IconClick += (s, e) => iconClicked = true;
            next.GotFocus += (s, e) => movedOn = true;
            Ui.Run(panel,
                () => box.InnerTextBox.Text = "收到货款",
                () =>
                {
                    placeholderWhileTyped = box.Controls["lbPlaceHolderText"].Visible;
                    iconWhileTyped = box.Controls["lbIcon"].Visible;
                    Ui.Call(box.Controls["lbIcon"], "OnClick", EventArgs.Empty);
                    box.IsError = true;
                },
                () =>
                {
                    using (Bitmap bitmap = new Bitmap(box.Width, box.Height))
                    {
                        box.DrawToBitmap(bitmap, new Rectangle(Point.Empty, box.Size));
                        errorBorder = bitmap.GetPixel(0, box.Height / 2).ToArgb();
                    }
                    placeholderInFront = Ui.ControlAt(search.PointToScreen(new Point(20, search.Height / 2))) == Ui.Field<Label>(search, "lbPlaceHolderText");
                    Ui.Click(search, new Point(30, search.Height / 2));
                    Ui.Keys("a", "b", "c", "d", "e", "f", "Return");
                    shown = months();
                },
                () => Ui.Click(left, new Point(left.Width - 14, 14)),
                () => { }, // the click arrives before the months are read
                () =>
                {
                    paged = months();
                    // every ToolTip on the inner box hooks its MouseEnter
                    tips = ((System.ComponentModel.EventHandlerList)Ui.Call(search.InnerTextBox, "get_Events"))[typeof(Control).GetField("MouseEnterEvent", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null)].GetInvocationList().Length;
                });

            Assert.False(placeholderWhileTyped);
            Assert.True(iconWhileTyped);
            Assert.True(iconClicked);
            Assert.Equal("", box.Text);
            Assert.Equal("", changed);
            Assert.Equal(box.ErrorBorderColor.ToArgb(), errorBorder);
            Assert.True(placeholderInFront);
            Assert.Equal("abcd", search.Text);
            Assert.True(movedOn);
            Assert.Equal(1, tips);
            Assert.Equal(new[] { shown[0], shown[0] + 1, shown[0] + 1, shown[0] + 2 }, new[] { shown[0], shown[1], paged[0], paged[1] });
            Assert.Equal(new Size(100, 36), Ui.Field<Control>(range, "btnOk").Size);
        }
    }
}
