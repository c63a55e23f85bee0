using System;
using System.Windows.Forms;
using ElriVo.MimeVik;
using Xunit;

namespace Tests.ElriVo
{
    /// <summary>
    /// J9: the input controls.
    /// </summary>
    public class InputTests
    {
        /// <summary>
        /// Typing hides the placeholder and shows the clear icon; the icon clears the text.
        /// </summary>
        [Fact]
        public void BGTextBox_TypingHidesThePlaceholderAndTheIconClearsTheText()
        {
            BGTextBox box = new BGTextBox { PlaceHolderText = "摘要", ShowIcon = true };
            string changed = null;
            bool placeholderWhileTyped = true, iconWhileTyped = false, iconClicked = false;
            box.TextChanged += (s, e) => changed = box.Text;
            box.IconClick += (s, e) => iconClicked = true;
            Ui.Run(box,
                () => box.InnerTextBox.Text = "收到货款",
                () =>
                {
                    placeholderWhileTyped = box.Controls["lbPlaceHolderText"].Visible;
                    iconWhileTyped = box.Controls["lbIcon"].Visible;
                    Ui.Call(box.Controls["lbIcon"], "OnClick", EventArgs.Empty);
                });

            Assert.False(placeholderWhileTyped);
            Assert.True(iconWhileTyped);
            Assert.True(iconClicked);
            Assert.Equal("", box.Text);
            Assert.Equal("", changed);
        }
    }
}
