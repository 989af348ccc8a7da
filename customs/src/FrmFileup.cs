/*
 * Both the Start button and the form's Shown event run Btn_Start_Click, so the update begins as
 * soon as the window appears and can be run again later. The click hands the Update folder URL to
 * the BackgroundWorker, whose DoWork runs off the UI thread and touches no control. It passes each
 * file name out through ReportProgress, and ProgressChanged shows it on the label and bar on the
 * UI thread. RunWorkerCompleted receives either the count of written files or the exception,
 * reports it and enables Start again.
 */
namespace customs
{
    using MyControls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// 程序升级: reads the list of update files that the server publishes (Update/update.txt, one
    /// name a line), downloads each one and writes it into the program's folder, where its
    /// settings file lies, when its bytes differ from the local copy.
    /// </summary>
    public class FrmFileup : FrmBase
    {
        private MyPanel BackPanel;
        private Label lbl_status;
        private ProgressBar progress_all;
        private MyButton Btn_Start;
        private MyButton Btn_Close;
        private BackgroundWorker BackWork;

        public FrmFileup()
        {
            this.InitializeComponent();
        }

        private void Btn_Start_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync throws while a run is in progress, so a click during the run started
            // by Shown is simply ignored.
            if (!this.BackWork.IsBusy)
            {
                this.Btn_Start.Enabled = false;
                this.progress_all.Value = 0;
                this.lbl_status.Text = "正在读取升级文件列表...";
                this.BackWork.RunWorkerAsync(GlobaVariable.Var.ServerUrl + "/Update/");
            }
        }

        /// <summary>
        /// Downloads the list and each file in it; the result is how many files were written.
        /// </summary>
        private void BackWork_DoWork(object sender, DoWorkEventArgs e)
        {
            string url = (string)e.Argument;
            int updated = 0;
            using (WebClient client = new WebClient())
            {
                // Splitting on both CR and LF and dropping empty entries turns CRLF or LF lines
                // into bare names with no blank ones; an empty list skips the loop and ends with
                // the up-to-date message.
                string[] files = Encoding.UTF8.GetString(client.DownloadData(url + "update.txt")).Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < files.Length; i++)
                {
                    // The percentage is taken before each download, so with 4 files the bar shows
                    // 0, 25, 50 and 75; the completed handler sets 100.
                    this.BackWork.ReportProgress(i * 100 / files.Length, files[i]);
                    byte[] data = client.DownloadData(url + Uri.EscapeDataString(files[i]));
                    string path = Path.Combine(Path.GetDirectoryName(BaseOp.IniFile), files[i]);
                    // A file whose local bytes match the download is neither rewritten nor
                    // counted.
                    if (!File.Exists(path) || !File.ReadAllBytes(path).SequenceEqual(data))
                    {
                        File.WriteAllBytes(path, data);
                        updated++;
                    }
                }
            }
            // Reached only if every download and write succeeded; an exception ends the work
            // early, leaves the files already written in place, and arrives as e.Error.
            e.Result = updated;
        }

        private void BackWork_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.progress_all.Value = e.ProgressPercentage;
            this.lbl_status.Text = "正在下载 " + e.UserState;
        }

        private void BackWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.progress_all.Value = 100;
            this.Btn_Start.Enabled = true;
            // Error is tested first because reading e.Result after a failed run throws.
            if (e.Error != null)
            {
                this.lbl_status.Text = "程序升级失败：" + e.Error.Message;
            }
            else if ((int)e.Result > 0)
            {
                this.lbl_status.Text = "程序升级完成，共更新 " + e.Result + " 个文件！";
            }
            else
            {
                this.lbl_status.Text = "程序已是最新版本，没有需要更新的文件！";
            }
            BaseOp.Msg(this.lbl_status.Text);
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void InitializeComponent()
        {
            this.BackPanel = new MyPanel();
            this.lbl_status = new Label();
            this.progress_all = new ProgressBar();
            this.Btn_Start = new MyButton();
            this.Btn_Close = new MyButton();
            this.BackWork = new BackgroundWorker();
            this.BackPanel.SuspendLayout();
            base.SuspendLayout();
            this.BackPanel.BackColor = Color.WhiteSmoke;
            this.BackPanel.Controls.Add(this.lbl_status);
            this.BackPanel.Controls.Add(this.progress_all);
            this.BackPanel.Controls.Add(this.Btn_Start);
            this.BackPanel.Controls.Add(this.Btn_Close);
            this.BackPanel.Dock = DockStyle.Fill;
            this.BackPanel.ForeColor = Color.Black;
            this.BackPanel.Name = "BackPanel";
            this.BackPanel.ShowBorder = true;
            this.lbl_status.AutoEllipsis = true;
            this.lbl_status.Location = new Point(16, 14);
            this.lbl_status.Name = "lbl_status";
            this.lbl_status.Size = new Size(360, 16);
            this.progress_all.Location = new Point(16, 40);
            this.progress_all.Name = "progress_all";
            this.progress_all.Size = new Size(360, 20);
            this.Btn_Start.Location = new Point(222, 76);
            this.Btn_Start.Name = "Btn_Start";
            this.Btn_Start.Size = new Size(73, 23);
            this.Btn_Start.TabIndex = 0;
            this.Btn_Start.Text = "开始(&S)";
            this.Btn_Start.Click += new EventHandler(this.Btn_Start_Click);
            this.Btn_Close.Location = new Point(303, 76);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new Size(73, 23);
            this.Btn_Close.TabIndex = 1;
            this.Btn_Close.Text = "关闭(&X)";
            this.Btn_Close.Click += new EventHandler(this.Btn_Close_Click);
            this.BackWork.WorkerReportsProgress = true;
            this.BackWork.DoWork += new DoWorkEventHandler(this.BackWork_DoWork);
            this.BackWork.ProgressChanged += new ProgressChangedEventHandler(this.BackWork_ProgressChanged);
            this.BackWork.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.BackWork_RunWorkerCompleted);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(394, 114);
            base.Controls.Add(this.BackPanel);
            base.Name = "FrmFileup";
            this.Text = "程序升级";
            base.Shown += new EventHandler(this.Btn_Start_Click);
            this.BackPanel.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
