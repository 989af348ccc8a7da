namespace customs
{
    using MyControls;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// 程序升级: reads the list of update files that the server publishes (Update/update.txt, one
    /// name a line), downloads each one from the server's Update folder and writes it into the
    /// program's folder when its bytes differ from the local copy.
    /// </summary>
    public class FrmFileup : FrmBase
    {
        private IContainer components;
        private MyPanel BackPanel;
        private Label label1;
        private Label label2;
        private Label lbl_status;
        private ProgressBar progress_file;
        private ProgressBar progress_all;
        private MyButton Btn_Start;
        private MyButton Btn_Close;

        private WebClient client;
        private List<string> files = new List<string>();
        private int index;
        private int updated;
        private bool running;

        public FrmFileup()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The server's Update folder, from the address the login set.
        /// </summary>
        private static string UpdateUrl()
        {
            return GlobaVariable.Var.ServerUrl.TrimEnd('/') + "/Update/";
        }

        private void FrmFileup_Shown(object sender, EventArgs e)
        {
            this.StartUpdate();
        }

        private void Btn_Start_Click(object sender, EventArgs e)
        {
            this.StartUpdate();
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void FrmFileup_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.client != null)
            {
                this.client.CancelAsync();
            }
        }

        /// <summary>
        /// Fetches the list; an absent or empty list means nothing new is published.
        /// </summary>
        private void StartUpdate()
        {
            if (this.running)
            {
                return;
            }
            this.running = true;
            this.Btn_Start.Enabled = false;
            this.files.Clear();
            this.index = 0;
            this.updated = 0;
            this.progress_file.Value = 0;
            this.progress_all.Value = 0;
            this.lbl_status.Text = "正在读取升级文件列表...";
            this.client = new WebClient();
            this.client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(this.client_DownloadProgressChanged);
            this.client.DownloadDataCompleted += new DownloadDataCompletedEventHandler(this.client_ListCompleted);
            this.client.DownloadDataAsync(new Uri(UpdateUrl() + "update.txt"));
        }

        private void client_ListCompleted(object sender, DownloadDataCompletedEventArgs e)
        {
            this.client.DownloadDataCompleted -= new DownloadDataCompletedEventHandler(this.client_ListCompleted);
            if (e.Cancelled)
            {
                this.Finish(null);
                return;
            }
            if (e.Error != null)
            {
                HttpWebResponse response = e.Error is WebException ? ((WebException)e.Error).Response as HttpWebResponse : null;
                if (response != null && response.StatusCode == HttpStatusCode.NotFound)
                {
                    // The server publishes no list at all.
                    this.Finish("服务器没有发布新的升级文件！");
                }
                else
                {
                    this.Finish("读取升级文件列表失败：" + e.Error.Message);
                }
                return;
            }
            string text = Encoding.UTF8.GetString(e.Result).TrimStart('\uFEFF');
            foreach (string line in text.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string name = line.Trim();
                if (name.Length > 0)
                {
                    this.files.Add(name);
                }
            }
            if (this.files.Count == 0)
            {
                this.Finish("服务器没有发布新的升级文件！");
                return;
            }
            this.progress_all.Maximum = this.files.Count;
            this.client.DownloadDataCompleted += new DownloadDataCompletedEventHandler(this.client_FileCompleted);
            this.NextFile();
        }

        private void NextFile()
        {
            if (this.index >= this.files.Count)
            {
                this.client.DownloadDataCompleted -= new DownloadDataCompletedEventHandler(this.client_FileCompleted);
                if (this.updated > 0)
                {
                    this.Finish("程序升级完成，共更新 " + this.updated + " 个文件！");
                }
                else
                {
                    this.Finish("程序已是最新版本，没有需要更新的文件！");
                }
                return;
            }
            string name = this.files[this.index];
            this.progress_file.Value = 0;
            this.lbl_status.Text = "正在下载 " + name + " (" + (this.index + 1) + "/" + this.files.Count + ")";
            StringBuilder url = new StringBuilder(UpdateUrl());
            string[] parts = name.Replace('\\', '/').Split('/');
            for (int i = 0; i < parts.Length; i++)
            {
                url.Append(i == 0 ? "" : "/").Append(Uri.EscapeDataString(parts[i]));
            }
            this.client.DownloadDataAsync(new Uri(url.ToString()));
        }

        private void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            if (e.TotalBytesToReceive > 0)
            {
                this.progress_file.Value = Math.Max(0, Math.Min(100, e.ProgressPercentage));
            }
        }

        private void client_FileCompleted(object sender, DownloadDataCompletedEventArgs e)
        {
            string name = this.files[this.index];
            if (e.Cancelled)
            {
                this.client.DownloadDataCompleted -= new DownloadDataCompletedEventHandler(this.client_FileCompleted);
                this.Finish(null);
                return;
            }
            if (e.Error != null)
            {
                this.client.DownloadDataCompleted -= new DownloadDataCompletedEventHandler(this.client_FileCompleted);
                this.Finish("下载 " + name + " 失败：" + e.Error.Message + "\n已更新 " + this.updated + " 个文件。");
                return;
            }
            try
            {
                if (this.WriteFile(name, e.Result))
                {
                    this.updated++;
                }
            }
            catch (Exception ex)
            {
                this.client.DownloadDataCompleted -= new DownloadDataCompletedEventHandler(this.client_FileCompleted);
                this.Finish("写入 " + name + " 失败：" + ex.Message + "\n已更新 " + this.updated + " 个文件。");
                return;
            }
            this.progress_file.Value = 100;
            this.index++;
            this.progress_all.Value = this.index;
            this.NextFile();
        }

        /// <summary>
        /// Writes the file into the program's folder unless the local copy already holds the same
        /// bytes; a name that leads outside that folder is refused.
        /// </summary>
        private bool WriteFile(string name, byte[] data)
        {
            string root = Path.GetFullPath(Application.StartupPath).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string path = Path.GetFullPath(Path.Combine(root, name.Replace('\\', '/').Replace('/', Path.DirectorySeparatorChar)));
            if (!path.StartsWith(root, StringComparison.OrdinalIgnoreCase))
            {
                throw new IOException("文件名不在程序目录内");
            }
            if (File.Exists(path) && SameBytes(File.ReadAllBytes(path), data))
            {
                return false;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // Written beside it first and then put in its place, so a file that is in use (the
            // running program's own assemblies) is replaced whole, never rewritten in place.
            string temp = path + ".up";
            File.WriteAllBytes(temp, data);
            if (File.Exists(path))
            {
                File.Delete(path);
            }
            File.Move(temp, path);
            return true;
        }

        private static bool SameBytes(byte[] a, byte[] b)
        {
            if (a.Length != b.Length)
            {
                return false;
            }
            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] != b[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Ends the run; a null text (a cancelled run) shows nothing.
        /// </summary>
        private void Finish(string text)
        {
            this.client.Dispose();
            this.client = null;
            this.running = false;
            if (base.IsDisposed)
            {
                return;
            }
            this.Btn_Start.Enabled = true;
            if (text != null)
            {
                this.lbl_status.Text = text;
                BaseOp.Msg(text);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.BackPanel = new MyPanel();
            this.label1 = new Label();
            this.label2 = new Label();
            this.lbl_status = new Label();
            this.progress_file = new ProgressBar();
            this.progress_all = new ProgressBar();
            this.Btn_Start = new MyButton();
            this.Btn_Close = new MyButton();
            this.BackPanel.SuspendLayout();
            base.SuspendLayout();
            this.BackPanel.BackColor = Color.WhiteSmoke;
            this.BackPanel.Controls.Add(this.lbl_status);
            this.BackPanel.Controls.Add(this.label1);
            this.BackPanel.Controls.Add(this.progress_file);
            this.BackPanel.Controls.Add(this.label2);
            this.BackPanel.Controls.Add(this.progress_all);
            this.BackPanel.Controls.Add(this.Btn_Start);
            this.BackPanel.Controls.Add(this.Btn_Close);
            this.BackPanel.Dock = DockStyle.Fill;
            this.BackPanel.ForeColor = Color.Black;
            this.BackPanel.Name = "BackPanel";
            this.BackPanel.ShowBorder = true;
            this.BackPanel.TabIndex = 0;
            this.lbl_status.AutoEllipsis = true;
            this.lbl_status.Location = new Point(16, 14);
            this.lbl_status.Name = "lbl_status";
            this.lbl_status.Size = new Size(360, 16);
            this.lbl_status.TabIndex = 0;
            this.lbl_status.Text = "准备升级...";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(16, 44);
            this.label1.Name = "label1";
            this.label1.Size = new Size(59, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "当前文件：";
            this.progress_file.Location = new Point(82, 40);
            this.progress_file.Name = "progress_file";
            this.progress_file.Size = new Size(294, 20);
            this.progress_file.TabIndex = 0;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(16, 76);
            this.label2.Name = "label2";
            this.label2.Size = new Size(59, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "总 进 度：";
            this.progress_all.Location = new Point(82, 72);
            this.progress_all.Name = "progress_all";
            this.progress_all.Size = new Size(294, 20);
            this.progress_all.TabIndex = 0;
            this.Btn_Start.AccessibleRole = AccessibleRole.PushButton;
            this.Btn_Start.BackColor = Color.FromArgb(0xef, 0xef, 0xef);
            this.Btn_Start.ForeColor = Color.Black;
            this.Btn_Start.Location = new Point(222, 108);
            this.Btn_Start.Name = "Btn_Start";
            this.Btn_Start.Size = new Size(73, 23);
            this.Btn_Start.TabIndex = 1;
            this.Btn_Start.Text = "开始(&S)";
            this.Btn_Start.UseVisualStyleBackColor = false;
            this.Btn_Start.Click += new EventHandler(this.Btn_Start_Click);
            this.Btn_Close.AccessibleRole = AccessibleRole.PushButton;
            this.Btn_Close.BackColor = Color.FromArgb(0xef, 0xef, 0xef);
            this.Btn_Close.ForeColor = Color.Black;
            this.Btn_Close.Location = new Point(303, 108);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new Size(73, 23);
            this.Btn_Close.TabIndex = 2;
            this.Btn_Close.Text = "关闭(&X)";
            this.Btn_Close.UseVisualStyleBackColor = false;
            this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(394, 146);
            base.Controls.Add(this.BackPanel);
            base.Name = "FrmFileup";
            this.Text = "程序升级";
            base.Shown += new EventHandler(this.FrmFileup_Shown);
            base.FormClosing += new FormClosingEventHandler(this.FrmFileup_FormClosing);
            this.BackPanel.ResumeLayout(false);
            this.BackPanel.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
