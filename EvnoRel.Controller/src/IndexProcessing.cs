/*
 * Builds the full-text index after the user confirms. ConcreteIndex is initialized on the UI
 * thread, Create runs on a worker thread, and a modal progress window polls the index's batch
 * counters every 100 ms until the work ends. Only after the worker is joined does the code either
 * report the stored exception or record LastIndexDate and show the record count.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using EvnoRel.Indexer;
using EvnoRel.UserControls;
using EvnoRel.Utility;

namespace EvnoRel.Controller
{
    /// <summary>
    /// 生成全文索引：询问用户后在工作线程中建立索引，同时显示进度
    /// </summary>
    public class IndexProcessing
    {
        private readonly string _question;
        private readonly Office2007Form _owner;

        public IndexProcessing(string question, Office2007Form owner)
        {
            _question = question;
            _owner = owner;
        }

        public void Do()
        {
            FrmMessageBoxWithResult frmAsk = new FrmMessageBoxWithResult("生成索引", _question);
            if (frmAsk.ShowDialog() != DialogResult.OK)
                return;

            ConcreteIndex index = new ConcreteIndex();
            Exception error = null;
            index.Init();
            // Exceptions are caught on the worker and kept in error, because an unhandled
            // exception on a thread would end the process; the UI thread reads it after Join.
            Thread worker = new Thread(delegate ()
            {
                try
                {
                    index.Create();
                }
                catch (Exception exp)
                {
                    error = exp;
                }
            });
            worker.Start();

            // 进度窗口跟随 CurrentBatchIndex / BatchCount，直到索引建立完毕
            Form frmProgress = new Office2007Form();
            frmProgress.Text = "正在生成索引...";
            frmProgress.FormBorderStyle = FormBorderStyle.FixedDialog;
            frmProgress.ControlBox = false;
            frmProgress.ShowInTaskbar = false;
            frmProgress.StartPosition = _owner == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;
            frmProgress.ClientSize = new Size(300, 50);
            ProgressBar pbIndex = new ProgressBar();
            pbIndex.Location = new Point(15, 15);
            pbIndex.Size = new Size(270, 20);
            frmProgress.Controls.Add(pbIndex);
            // A WinForms timer ticks on the UI thread, so the handler can update the bar and close
            // the form directly while the worker runs.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                // Maximum is kept at least 1 while BatchCount is still 0, and Value is clamped to
                // it: BatchCount 0 and CurrentBatchIndex 0 give Maximum 1, Value 0.
                pbIndex.Maximum = Math.Max(1, index.BatchCount);
                pbIndex.Value = Math.Min(pbIndex.Maximum, index.CurrentBatchIndex);
                // Checking IsAlive as well means the window also closes when Create throws before
                // ProcessEndFlag is set.
                if (index.ProcessEndFlag || !worker.IsAlive)
                {
                    timer.Stop();
                    frmProgress.Close();
                }
            };
            timer.Start();
            // ShowDialog blocks here but keeps pumping messages, which is what lets the timer
            // ticks run.
            frmProgress.ShowDialog(_owner);
            // Join waits out any work left after the window closed on ProcessEndFlag, so error and
            // RecCount are final when read below.
            worker.Join();

            if (error != null)
            {
                FrmMessageBoxError frmError = new FrmMessageBoxError("生成索引", "生成索引失败：" + error.Message);
                frmError.ShowDialog();
                return;
            }
            // Only a successful run updates and saves the config.
            ApplicationConfig.Instance.LastIndexDate = DateTime.Now;
            ApplicationConfig.Instance.Modify();
            FrmMessageBoxInfo frmDone = new FrmMessageBoxInfo("生成索引", "索引生成完毕，共 " + index.RecCount + " 条资料。");
            frmDone.ShowDialog();
        }
    }
}
