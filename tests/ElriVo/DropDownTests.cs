using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ElriVo.MimeVik.DropDown;
using Xunit;

namespace Tests.ElriVo
{
    /// <summary>
    /// J10: the drop-down lists.
    /// </summary>
    public class DropDownTests
    {
        [Fact]
        public void BGDropDownList_ClickOpensTheListAndARowClickSelectsIt()
        {
            BGDropDownList list = new BGDropDownList
            {
                DataSource = new[]
                {
                    new KeyValuePair<string, string>("SR", "收入"),
                    new KeyValuePair<string, string>("ZC", "支出"),
                    new KeyValuePair<string, string>("ZZ", "转账")
                }
            };
            string raised = null;
            bool openAfterClick = false, openAfterPick = true;
            list.OnSelectedValueChanged += (s, e) => raised = e.SelectedValue + "/" + e.SelectedText;
            ToolStripDropDown popup = Ui.Field<ToolStripDropDown>(list, "toolStripDropDown");
            DataGridView rows = Ui.Field<DataGridView>(list, "dataGridView");
            Ui.Run(list,
                () => Ui.Call(list, "OnClick", EventArgs.Empty),
                () =>
                {
                    openAfterClick = popup.Visible;
                    Ui.Call(rows, "OnCellClick", new DataGridViewCellEventArgs(0, 1));
                    openAfterPick = popup.Visible;
                });

            Assert.True(openAfterClick);
            Assert.False(openAfterPick);
            Assert.Equal("ZC", list.SelectedValue);
            Assert.Equal(1, list.SelectedIndex);
            Assert.Equal("支出", list.Text);
            Assert.Equal("ZC/支出", raised);
        }
    }
}
