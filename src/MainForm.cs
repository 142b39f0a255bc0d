using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace FineOCR
{
    public partial class MainForm : Form
    {
        private JobManager jobManager;

        public MainForm()
        {
            InitializeComponent();
            jobManager = new JobManager();
        }

        private void MainForm_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }
        /// <summary>
        /// Files already uploading or queued are not sent again.
        /// </summary>
        private void MainForm_DragDrop(object sender, DragEventArgs e)
        {
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
            jobManager.AddJobs(files.Where(f => !jobManager.CheckFileExists(f)).ToArray(), false);
        }

        private void timerStatus_Tick(object sender, EventArgs e)
        {
            labelUploads.Text = "Uploads: " + jobManager.UploadsCount();
            labelJobs.Text = "Jobs: " + jobManager.JobsCount();
            labelErrors.Text = "Errors: " + jobManager.Errors();
        }

        private void buttonOpenLog_Click(object sender, EventArgs e)
        {
            jobManager.ClearErrors();
            try
            {
                Process.Start(jobManager.GetLogFilePath());
            }
            catch { }
        }

        private void buttonClearLog_Click(object sender, EventArgs e)
        {
            jobManager.ClearLog();
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            jobManager.Dispose();
        }
    }
}
