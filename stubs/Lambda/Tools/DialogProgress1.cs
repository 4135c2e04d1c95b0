// Stand-in for the framework's progress dialog: runs a worker on another thread while it shows, closes when the worker ends.
using System;
using System.Threading;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    public class DialogProgress1 : Form
    {
        public delegate void WorkerHandler(object arg_);

        private readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Top };
        private readonly Label message = new Label { Dock = DockStyle.Fill };
        private Thread thread;
        private DialogResult result = DialogResult.OK;

        public DialogProgress1()
        {
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new System.Drawing.Size(420, 130);
            Button cancel = new Button { Text = "中止", Dock = DockStyle.Bottom };
            cancel.Click += (s, e) => thread?.Abort();
            Controls.Add(message);
            Controls.Add(bar);
            Controls.Add(cancel);
        }

        /// <summary>The work; it sets DialogResult (Cancel when stopped) and Threadexception.</summary>
        public WorkerHandler Worker { get; set; }
        public int AutoProgress { get; set; }
        public Exception Threadexception { get; set; }

        /// <summary>The result the worker gives; the dialog closes with it when the worker ends.</summary>
        public new DialogResult DialogResult
        {
            get { return result; }
            set { result = value; }
        }

        public void SetNextStopPosition(int position_) { }

        public void SetPosition(int position_) { BeginInvoke((Action)(() => bar.Value = Math.Min(position_, bar.Maximum))); }

        public void SetFileName(string text_) { BeginInvoke((Action)(() => message.Text = text_)); }

        public void SetCopySize(string text_) { }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            thread = new Thread(() =>
            {
                try { Worker?.Invoke(null); }
                catch (ThreadAbortException) { result = DialogResult.Cancel; Thread.ResetAbort(); }
                BeginInvoke((Action)(() => base.DialogResult = result));
            });
            thread.Start();
        }
    }
}
