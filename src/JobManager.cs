/*
 * Sends files to an OCR web service and tracks the resulting jobs until their PDFs are downloaded.
 * AddJob records the path as pending and starts a thread that uploads the bytes; if the server
 * returns a job id and a positive page count, a Job joins the list. A background thread started by
 * the constructor calls CheckJobs every five seconds, which polls each job's status, saves
 * finished results as PDFs in the configured output folder, and drops jobs that reached a final
 * state. The list is loaded from a text file in the app-data folder at construction and written
 * back by SaveJobs and Dispose. Upload and error counters and the job collections are shared
 * across threads under this object's monitor, which Synchronized methods and the lock(this) blocks
 * both take.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ServiceModel;
using System.Threading;
using System.IO;
using System.Runtime.CompilerServices;
using FineOCR.ServiceReference1;
using System.Globalization;

namespace FineOCR
{
    class JobManager : IDisposable
    {
        /// <summary>
        /// Counts uploads that AddJob has started but AddJobAsync has not finished; the finally
        /// block there decrements it on every path, so it returns to zero even when an upload
        /// fails.
        /// </summary>
        private int uploads;
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void IncrementUpload()
        {
            uploads++;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void DecrementUpload()
        {
            uploads--;
        }

        /// <summary>
        /// Incremented for every failed upload, failed download, OCR error or expired job, and
        /// reset only by ClearErrors.
        /// </summary>
        private int errors;
        [MethodImpl(MethodImplOptions.Synchronized)]
        public int Errors()
        {
            return errors;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void IncrementErrors()
        {
            errors++;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void ClearErrors()
        {
            errors = 0;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public int UploadsCount()
        {
            return uploads;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public int JobsCount()
        {
            return jobs.Count;
        }

        /// <summary>
        /// Jobs accepted by the server. It is iterated by the polling thread and appended to by
        /// upload threads, so every access must hold this object's monitor.
        /// </summary>
        private List<Job> jobs = new List<Job>();
        /// <summary>
        /// Maps a lower-cased path to the path as given, for uploads still in flight, so
        /// CheckFileExists can match a file before it reaches jobs.
        /// </summary>
        private Dictionary<string, string> added = new Dictionary<string, string>();

        public string GetJobsFilePath()
        {
            // Both path helpers create the FineOCR folder under the app-data folder on each call,
            // so callers can write to the returned file straight away.
            string folder = NETCommon.Shell.Folders.GetAppDataFolder();
            folder = Path.Combine(folder, "FineOCR");
            NETCommon.Shell.FileName.SafeCreateFolder(folder);
            return Path.Combine(folder, "~jobs.txt");
        }
        public string GetLogFilePath()
        {
            string folder = NETCommon.Shell.Folders.GetAppDataFolder();
            folder = Path.Combine(folder, "FineOCR");
            NETCommon.Shell.FileName.SafeCreateFolder(folder);
            return Path.Combine(folder, "~log.txt");
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void ClearLog()
        {
            try
            {
                File.WriteAllText(GetLogFilePath(), "");
            }
            catch { }
        }
        /// <summary>
        /// A non-empty format writes a timestamp line followed by the formatted message. A null or
        /// empty format writes only a blank line, which callers use as a separator. File and format
        /// exceptions are swallowed, so logging never fails the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void WriteLog(string format, params object[] pars)
        {
            try
            {
                string text = "";
                if (!string.IsNullOrEmpty(format))
                {
                    text = "[" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture) + "]\r\n";
                    text = text + string.Format(format, pars) + "\r\n";
                }
                else
                {
                    text = text + "\r\n";
                }
                File.AppendAllText(GetLogFilePath(), text);
            }
            catch { }
        }

        public JobManager()
        {
            // Saved jobs are loaded before the polling thread starts, so its first CheckJobs pass
            // already sees them.
            LoadJobs();

            // The loop never exits. IsBackground lets the process end without waiting for it.
            new Thread(() =>
            {
                while (true)
                {
                    CheckJobs();
                    Thread.Sleep(5000);
                }
            }) { IsBackground = true }.Start();
        }
        public void Dispose()
        {
            SaveJobs();
        }

        public void LoadJobs()
        {
            // LoadJobs takes no lock. Lines whose parsed Job is not IsValid are skipped, and any
            // exception empties the list instead of keeping a partial load.
            jobs.Clear();
            try
            {
                string path = GetJobsFilePath();
                if (NETCommon.Shell.FileName.SafeFileExists(path))
                {
                    foreach (string line in File.ReadAllLines(path))
                    {
                        Job job = new Job();
                        job.FromLine(line);
                        if (job.IsValid)
                        {
                            jobs.Add(job);
                        }
                    }

                }
            }
            catch
            {
                jobs.Clear();
            }
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void SaveJobs()
        {
            try
            {
                // The file is overwritten with one ToLine entry per job, so an empty list leaves
                // an empty file. Write failures are ignored.
                string path = GetJobsFilePath();

                List<string> lines = new List<string>();
                foreach (Job job in jobs)
                {
                    lines.Add(job.ToLine());
                }
                File.WriteAllLines(path, lines.ToArray());
            }
            catch { }
        }

        public void AddJobs(string[] filePaths, bool localFiles)
        {
            foreach (string filePath in filePaths)
            {
                AddJob(filePath, localFiles);
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public bool AddJob(string filePath, bool localFile)
        {
            // Keys are lower-cased, so "C:\A.TIF" and "c:\a.tif" share one entry; the later call
            // overwrites the stored original path.
            added[filePath.ToLower()] = filePath;
            // Counted before the thread starts, so UploadsCount includes this file immediately.
            // The method returns true whether or not the upload later succeeds.
            IncrementUpload();
            new Thread(() => { AddJobAsync(filePath, localFile); }) { IsBackground = true }.Start();
            return true;
        }
        private bool AddJobAsync(string filePath, bool localFile)
        {
            try
            {
                AutoOCRService2Client client = Program.GetService();
                if (client == null)
                {
                    IncrementErrors();
                    WriteLog("Error processing file: {0}\r\n{1}", filePath, "Failed to connect to the Web Service");
                    WriteLog("");
                    return false;
                }

                // For example, "scan.tif" yields "TIF". A read or service exception skips to the
                // catch, which returns false without logging or counting an error.
                string extension = Path.GetExtension(filePath).TrimStart('.').ToUpper();
                byte[] content = File.ReadAllBytes(filePath);
                string profile = Program.Config.Profile;
                int maxPages = Program.Config.MaxPages;
                JobResult jr = client.UploadJobEx(extension, profile, maxPages, content);

                if (string.IsNullOrEmpty(jr.JobGuid))
                {
                    if (localFile) NETCommon.Shell.FileName.SafeDeleteFile(filePath);
                    IncrementErrors();
                    WriteLog("Error processing file: {0}\r\n{1}", filePath, "Upload error");
                    WriteLog("");
                    return false;
                }
                if (jr.PageCount <= 0)
                {
                    if (localFile) NETCommon.Shell.FileName.SafeDeleteFile(filePath);
                    IncrementErrors();
                    WriteLog("Error processing file: {0}\r\n{1}", filePath, "Upload error. Page count = 0");
                    WriteLog("");
                    return false;
                }

                Job job = new Job();
                job.JobID = jr.JobGuid;
                job.LocalFile = filePath;
                job.IsLocalFile = localFile;
                // Needed because CheckJobs iterates jobs on the polling thread while holding this
                // same monitor.
                lock (this)
                {
                    jobs.Add(job);
                }
                return true;
            }
            catch { return false; }
            finally
            {
                // Runs on every path, including success, where a local file is deleted because its
                // bytes were already uploaded. The job was added before this point, so the path is
                // never missing from both added and jobs while the upload is in flight.
                DecrementUpload();
                try
                {
                    if (localFile) NETCommon.Shell.FileName.SafeDeleteFile(filePath);
                }
                catch { }
                try
                {
                    lock (this)
                    {
                        added.Remove(filePath.ToLower());
                    }
                }
                catch { }
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void CheckJobs()
        {
            try
            {
                // Walks backwards so RemoveAt(i) never shifts an item that has not been visited
                // yet.
                for (int i = jobs.Count - 1; i >= 0; i--)
                {
                    if (CheckJob(jobs[i]))
                    {
                        jobs.RemoveAt(i);
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Returns true when the job should leave the list. A status below 4 means still running
        /// and returns false. Status 4 downloads the result; 6 and 7 are logged as errors; any
        /// other status of 4 or above is dropped silently. Any exception, including one from a null
        /// client, returns false, so the job is kept and polled again.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public bool CheckJob(Job job)
        {
            try
            {
                AutoOCRService2Client client = Program.GetService();
                int status = client.GetStatus(job.JobID);
                if (status >= 4)
                {
                    if (status == 4) //JobStatus.Finished
                    {
                        try
                        {
                            //download full pdf
                            byte[] content = client.DownloadResult(job.JobID, 0, true);
                            // For example, LocalFile "C:\in\scan.tif" becomes "scan.pdf" in
                            // OutputFolder and is passed through GetUniquePath before writing.
                            string name = Path.GetFileNameWithoutExtension(job.LocalFile);
                            string fileName = Path.Combine(Program.Config.OutputFolder, name + ".pdf");
                            fileName = NETCommon.Shell.FileName.GetUniquePath(fileName);
                            File.WriteAllBytes(fileName, content);
                            // The source is deleted only after the PDF has been written.
                            if (job.IsLocalFile) NETCommon.Shell.FileName.SafeDeleteFile(job.LocalFile);
                            return true;
                        }
                        catch
                        {
                            // Returning false keeps the job, so a failing download is retried
                            // every cycle and counts one more error each time.
                            IncrementErrors();
                            WriteLog("Error processing file: {0}", job.LocalFile);
                            WriteLog("Download error");
                            WriteLog("");
                            return false;
                        }
                    }
                    else if (status == 6) //JobStatus.Error
                    {
                        IncrementErrors();
                        WriteLog("Error processing file: {0}\r\n{1}", job.LocalFile, "OCR Error");
                        WriteLog("");
                        return true;
                    }
                    else if (status == 7) //JobStatus.Expired
                    {
                        IncrementErrors();
                        WriteLog("Error processing file: {0}\r\n{1}", job.LocalFile, "Job expired");
                        WriteLog("");
                        return true;
                    }

                    //JobStatus.Aborted | JobStatus.Canceled
                    return true;
                }
                return false;
            }
            catch { return false; }
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public bool CheckFileExists(string filePath)
        {
            try
            {
                // The match is case-insensitive: pending uploads are checked first, then tracked
                // jobs. A null path or a job with a null LocalFile throws, and the catch returns
                // false.
                if (added.ContainsKey(filePath.ToLower())) return true;
                foreach (Job job in jobs)
                {
                    if (job.LocalFile.ToLower() == filePath.ToLower()) return true;
                }
                return false;
            }
            catch { return false; }
        }
    }
}
