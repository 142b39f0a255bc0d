/*
 * Dropped files go to a JobManager that is made in the constructor and disposed when the form
 * closes. A one-second timer copies the manager's upload, job and error counts into the labels.
 * The two buttons open the manager's log file or clear it.
 */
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
            // The timer is enabled inside InitializeComponent, but its first tick comes through
            // the message loop after the constructor returns, so jobManager is set by then.
            jobManager = new JobManager();
        }

        private void MainForm_DragEnter(object sender, DragEventArgs e)
        {
            // Only file lists get the Copy effect; any other data keeps the effect at None, so the
            // drop is refused and DragDrop is not raised.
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
            // ToArray runs the filter before anything is added, so the same path twice in one drop
            // passes both times; false marks the files as the user's, so they are kept after
            // upload.
            jobManager.AddJobs(files.Where(f => !jobManager.CheckFileExists(f)).ToArray(), false);
        }

        private void timerStatus_Tick(object sender, EventArgs e)
        {
            labelUploads.Text = "Uploads: " + jobManager.UploadsCount();
            labelJobs.Text = "Jobs: " + jobManager.JobsCount();
            labelErrors.Text = "Errors: " + jobManager.Errors();
        }

        /// <summary>
        /// Opens the log in the system's viewer; Mono cannot open a document by itself, so on Unix
        /// xdg-open does it.
        /// </summary>
        private void buttonOpenLog_Click(object sender, EventArgs e)
        {
            // Opening the log also resets the error count, which the next timer tick shows.
            jobManager.ClearErrors();
            string path = jobManager.GetLogFilePath();
            try
            {
                // The quotes keep a path with spaces as one argument; any failure to start a
                // viewer is swallowed.
                if (Environment.OSVersion.Platform == PlatformID.Unix) Process.Start("xdg-open", "\"" + path + "\"");
                else Process.Start(path);
            }
            catch { }
        }

        private void buttonClearLog_Click(object sender, EventArgs e)
        {
            jobManager.ClearLog();
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposing the manager saves jobs that are still pending for the next start.
            jobManager.Dispose();
        }
    }
}
