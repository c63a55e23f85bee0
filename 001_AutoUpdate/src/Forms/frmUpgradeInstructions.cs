/*
 * Shows the pending versions with their notes and downloads them one after another on a
 * BackgroundWorker. The constructor sorts the list oldest first and builds the window;
 * StartUpgrade runs from the upgrade button, or from OnShown when a subclass passes startAtOnce.
 * DoWork makes a DownloadManager per version and records each finished one locally,
 * ProgressChanged merges that manager's base step and percentage into one bar, and
 * RunWorkerCompleted closes with OK or Cancel or, on error, lets the user retry. The UpgradeInfo
 * flags are shared with the download code, so StartUpgrade resets them before each run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using AutoUpdate.Controls;
using AutoUpdate.Dto;

namespace AutoUpdate
{
    /// <summary>
    /// The upgrade window: lists the new versions with their notes and, when asked (or at once for the
    /// direct forms), downloads them in order with progress, bumps the local version after each and
    /// restarts the program when UpgradeInfo.NeedRestart is set. An INCREMENT upgrade takes only the newest.
    /// </summary>
    public class frmUpgradeInstructions : Form
    {
        private readonly List<VersionInfo> versions;
        private readonly bool startAtOnce;
        private readonly ProgressBar progressBar;
        private readonly Label lblProgress;
        private readonly Button btnUpgrade;
        private readonly Button btnLater;
        /// <summary>
        /// Non-null from StartUpgrade until an error ends the run; it blocks a second start and
        /// tells cancelUpgrade a download is under way.
        /// </summary>
        private BackgroundWorker worker;
        private DownloadManager manager;
        private int downloadCount;

        public frmUpgradeInstructions(List<VersionInfo> versions)
            : this(versions, false)
        {
        }

        protected frmUpgradeInstructions(List<VersionInfo> versions, bool startAtOnce)
        {
            // Sorting by System.Version compares numerically, so 1.10 comes after 1.9; a ptver
            // that does not parse throws here, and Last() then names the newest.
            this.versions = versions.OrderBy(o => new Version(o.ptver)).ToList();
            this.startAtOnce = startAtOnce;
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            BackColor = Color.White;
            ClientSize = new Size(480, 360);

            Panel header = new Panel { Dock = DockStyle.Top, Height = 40, BackColor = UpgradeInfo.ThemeColor };
            Label lblTitle = new Label { Text = "发现新版本 V" + this.versions.Last().ptver, Dock = DockStyle.Fill, ForeColor = Color.White, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(12, 0, 0, 0) };
            header.Controls.Add(lblTitle);

            TextBox txtNotes = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, BackColor = Color.White, Location = new Point(20, 56), Size = new Size(440, 200), Text = getNotes() };
            progressBar = new ProgressBar { Location = new Point(20, 266), Size = new Size(440, 14), Maximum = 100, Visible = false };
            lblProgress = new Label { Location = new Point(20, 284), Size = new Size(440, 20), Visible = false };
            btnUpgrade = new Button { Text = "立即升级", Size = new Size(96, 30), Location = new Point(256, 314), FlatStyle = FlatStyle.Flat, BackColor = UpgradeInfo.ThemeColor, ForeColor = Color.White, Visible = !startAtOnce };
            btnLater = new Button { Text = "稍后升级", Size = new Size(96, 30), Location = new Point(364, 314), FlatStyle = FlatStyle.Flat, Visible = !startAtOnce };
            btnUpgrade.Click += (s, e) => StartUpgrade();
            btnLater.Click += (s, e) => cancelUpgrade();

            Controls.Add(txtNotes);
            Controls.Add(progressBar);
            Controls.Add(lblProgress);
            Controls.Add(btnUpgrade);
            Controls.Add(btnLater);
            Controls.Add(header);
            // The title fills the header, so it is bound too; otherwise presses on it would not
            // reach the drag handler.
            new DragWindow().BindEvent(this, header, lblTitle);
        }

        private string getNotes()
        {
            StringBuilder notes = new StringBuilder();
            // Newest first, one block per version: number and date on one line, then the notes and
            // a blank line.
            foreach (VersionInfo version in versions.AsEnumerable().Reverse())
            {
                notes.AppendFormat("V{0}  {1}\r\n{2}\r\n\r\n", version.ptver, version.createtime, version.updatesm);
            }
            return notes.ToString();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Started here rather than in the constructor so the window is on screen before
            // progress arrives.
            if (startAtOnce)
                StartUpgrade();
        }

        /// <summary>
        /// Downloads the versions in a background worker, reporting progress on the window.
        /// </summary>
        public void StartUpgrade()
        {
            if (worker != null)
                return;
            // INCREMENT downloads only the newest package; otherwise every newer version is
            // applied in order.
            List<VersionInfo> toDownload = UpgradeInfo.UPGRADETYPE == UPGRADETYPE.INCREMENT ? new List<VersionInfo> { versions.Last() } : versions;
            downloadCount = toDownload.Count;
            UpgradeInfo.IsCancelDownload = false;
            UpgradeInfo.IsDownloadCompleted = false;
            btnUpgrade.Enabled = false;
            btnLater.Text = "取消";
            progressBar.Visible = lblProgress.Visible = true;

            worker = new BackgroundWorker { WorkerReportsProgress = true };
            worker.DoWork += (s, e) =>
            {
                for (int i = 0; i < toDownload.Count; i++)
                {
                    VersionInfo version = toDownload[i];
                    UpgradeInfo.IsDownLoadingLastVersion = i == toDownload.Count - 1;
                    // Each manager gets the bar's starting point for its version: with three
                    // versions the bases are 0, 33 and 66.
                    manager = new DownloadManager(worker, i * 100 / toDownload.Count);
                    manager.Download(version.updateurl, version.updateurl.Split('/').Last());
                    // A cancelled version is not recorded, so the local version stays at the last
                    // one fully downloaded.
                    if (UpgradeInfo.IsCancelDownload)
                    {
                        e.Cancel = true;
                        return;
                    }
                    // Recorded after each download so that a later error or cancel keeps the
                    // versions already applied.
                    VersionHelper.UpdateLocalVersion(version.ptver);
                }
            };
            worker.ProgressChanged += (s, e) =>
            {
                DownloadInfo info = e.UserState as DownloadInfo;
                if (info == null)
                    return;
                // Overall percent = base + this download's percent / count; the second of three at
                // 50% gives 33 + 16 = 49. Min keeps Value within Maximum 100, as a larger value
                // throws.
                progressBar.Value = Math.Min(100, manager.currentTotalStep + info.Persent / downloadCount);
                lblProgress.Text = info.Message;
            };
            worker.RunWorkerCompleted += (s, e) =>
            {
                // Clearing the worker and resetting the buttons lets the user start again with the
                // same list.
                if (e.Error != null)
                {
                    Logger.Error("升级失败：" + e.Error.Message);
                    worker = null;
                    btnUpgrade.Enabled = true;
                    btnLater.Text = "稍后升级";
                    MessageBoxEx.Show(e.Error.Message, MessageBoxExIcon.ERROR);
                    return;
                }
                // Setting DialogResult closes the window when it is shown modally; only a full
                // success can lead to the restart.
                if (e.Cancelled)
                {
                    DialogResult = DialogResult.Cancel;
                    return;
                }
                progressBar.Value = 100;
                DialogResult = DialogResult.OK;
                if (UpgradeInfo.NeedRestart)
                    VersionHelper.ReStart();
            };
            worker.RunWorkerAsync();
        }

        private void cancelUpgrade()
        {
            // While a download runs the request goes to the current manager and the window stays
            // open until the worker finishes; before any download it closes at once.
            if (worker != null && manager != null)
                manager.Cancel();
            else
                DialogResult = DialogResult.Cancel;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(UpgradeInfo.ThemeColor))
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }
    }
}
