using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ElriVo.MimeVik;
using ElriVo.MimeVik.DropDown;
using Xunit;

namespace Tests.ElriVo
{
    public class ShownTests
    {
        /// <summary>
        /// Every public control of the library is created and shown in one window, and every
        /// public form and menu is shown and closed, with no exception on the way.
        /// </summary>
        [Fact]
        public void EveryPublicControlAndDialog_CanBeCreatedAndShown()
        {
            Type[] types = typeof(BGTextBox).Assembly.GetExportedTypes()
                .Where(t => typeof(Control).IsAssignableFrom(t) && !t.IsAbstract && !t.ContainsGenericParameters && t.GetConstructor(Type.EmptyTypes) != null)
                .OrderBy(t => t.FullName).ToArray();
            FlowLayoutPanel panel = new FlowLayoutPanel();
            var failed = new List<string>();
            var topLevel = new List<Control>();
            Ui.Run(panel,
                () =>
                {
                    foreach (Type type in types)
                    {
                        try
                        {
                            Control control = (Control)Activator.CreateInstance(type);
                            if (control is Form)
                                ((Form)control).Show();
                            else if (control is ToolStripDropDown)
                                ((ToolStripDropDown)control).Show(panel, System.Drawing.Point.Empty);
                            else
                                panel.Controls.Add(control);
                            if (control.Parent == null)
                                topLevel.Add(control);
                        }
                        catch (Exception ex)
                        {
                            failed.Add(type.Name + ": " + ex.GetBaseException().Message);
                        }
                    }
                },
                () => panel.Refresh(),
                // As the library's drop-downs do: a shown drop-down gives Mono's keyboard back before it is disposed.
                () => topLevel.ForEach(c => { (c as ToolStripDropDown)?.ReleaseKeyboard(); c.Dispose(); }));

            Assert.True(types.Length > 40);
            Assert.Empty(failed);
        }
    }
}
