/*
 * xUnit tests drive JobManager against a FakeService hosted in the process at the app's configured
 * endpoint. App data and results go to a fresh temporary tree. All tests share the one fake, that
 * tree and the saved-jobs file. Most tests start from NewManager, which drops saved jobs, and
 * Upload, which waits until the uploads are done. They then call CheckJobs themselves to poll
 * once.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.Threading;
using FineOCR.ServiceReference1;
using Xunit;

namespace FineOCR.Tests
{
    public class JobManagerTests
    {
        /// <summary>
        /// Static, so a status that one test sets stays visible to every later test.
        /// </summary>
        static readonly FakeService service = new FakeService();
        static readonly string temp = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        static readonly string output = Path.Combine(temp, "output");
        /// <summary>
        /// This is where the manager's saved jobs are expected to land once app data points at
        /// temp.
        /// </summary>
        static readonly string jobsFile = Path.Combine(temp, "FineOCR", "~jobs.txt");

        /// <summary>
        /// App data (XDG_CONFIG_HOME under Mono) and the output folder go to a temporary folder;
        /// the fake listens at the address of the app's endpoint.
        /// </summary>
        static JobManagerTests()
        {
            // This runs in the static constructor, so it is set before any manager asks for the
            // app-data folder.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", temp);
            Directory.CreateDirectory(output);
            Directory.CreateDirectory(Path.GetDirectoryName(jobsFile));
            Program.Config["OutputFolder"] = output;
            ServiceHost host = new ServiceHost(service);
            // The address is read from a client made by Program.GetService, so the fake listens
            // exactly where the manager will call.
            host.AddServiceEndpoint(typeof(IAutoOCRService2), new BasicHttpBinding(), Program.GetService().Endpoint.Address.Uri);
            host.Open();
            // A first call, so that the tests' own calls are not slowed by it.
            Program.GetService().GetStatus("");
        }

        static string NewFile(string name, string text)
        {
            // Each file gets its own random folder, so two inputs can share a name yet have
            // different paths.
            string folder = Path.Combine(temp, Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, text);
            return path;
        }

        static void WaitFor(Func<bool> condition)
        {
            // Polls at most 200 times 50 ms, about 10 seconds, and returns quietly on timeout,
            // leaving the asserts after it to fail.
            for (int i = 0; i < 200 && !condition(); i++) Thread.Sleep(50);
        }

        /// <summary>
        /// A manager that starts with no saved jobs.
        /// </summary>
        static JobManager NewManager()
        {
            // The folder exists from the static constructor, and File.Delete does not throw when
            // the file itself is missing.
            File.Delete(jobsFile);
            return new JobManager();
        }

        static JobManager Upload(bool localFiles, params string[] files)
        {
            JobManager manager = NewManager();
            manager.AddJobs(files, localFiles);
            // A job is only counted after its upload finishes.
            WaitFor(() => manager.UploadsCount() == 0);
            return manager;
        }

        static string ReadLog(JobManager manager)
        {
            string path = manager.GetLogFilePath();
            // A missing log reads as empty.
            return File.Exists(path) ? File.ReadAllText(path) : "";
        }

        [Fact]
        public void Start_LoadsSavedJobsAndPollsThem()
        {
            service.Statuses["saved"] = 4;
            File.WriteAllLines(jobsFile, new[] { new Job { JobID = "saved", LocalFile = "/scans/saved.tif" }.ToLine() });

            JobManager manager = new JobManager();
            // CheckJobs is never called here, so the saved job must be polled by the manager on
            // its own after it starts.
            WaitFor(() => manager.JobsCount() == 0);

            // The result is named after the saved local file, and its body is the fake's "PDF "
            // plus the job id.
            Assert.Equal("PDF saved", File.ReadAllText(Path.Combine(output, "saved.pdf")));
        }

        [Fact]
        public void Submit_UploadsWithExtensionAndSettings()
        {
            string file = NewFile("scan.tif", "0");
            JobManager manager = Upload(false, file);

            Assert.Equal("TIF Default 100", service.LastUpload);
            Assert.Equal(1, manager.JobsCount());
            Assert.Equal(0, manager.Errors());
            // With false, the user's file stays after upload.
            Assert.True(File.Exists(file));
        }

        [Fact]
        public void Results_FinishedJobIsWrittenAsPdf()
        {
            JobManager manager = Upload(false, NewFile("result.tif", "4"));
            manager.CheckJobs();

            Assert.StartsWith("PDF ", File.ReadAllText(Path.Combine(output, "result.pdf")));
            Assert.Equal(0, manager.JobsCount());
        }

        [Fact]
        public void Status_CountsFollowAnUploadAndItsFileIsKnownIgnoringCase()
        {
            string file = NewFile("Count.tif", "0");
            JobManager manager = NewManager();
            // The gate holds the fake's upload open. The finally block reopens it even when an
            // assert fails, so the shared fake does not block later tests.
            service.Gate.Reset();
            manager.AddJob(file, false);
            try
            {
                Assert.Equal(1, manager.UploadsCount());
                Assert.Equal(0, manager.JobsCount());
                // The file is known while it is still uploading, compared ignoring case.
                Assert.True(manager.CheckFileExists(file.ToUpper()));
            }
            finally { service.Gate.Set(); }
            WaitFor(() => manager.UploadsCount() == 0);

            Assert.Equal(1, manager.JobsCount());
            Assert.True(manager.CheckFileExists(file.ToUpper()));
            Assert.False(manager.CheckFileExists(NewFile("other.tif", "0")));
        }

        [Fact]
        public void ErrorLog_IsWrittenThenErrorsAndLogAreCleared()
        {
            string file = NewFile("expired.tif", "7");
            JobManager manager = Upload(false, file);
            // Status 7 is logged as Job expired and counted as an error, and the job is dropped.
            manager.CheckJobs();

            Assert.Equal(1, manager.Errors());
            Assert.Contains("Error processing file: " + file + "\r\nJob expired", ReadLog(manager));
            Assert.Equal(0, manager.JobsCount());
            manager.ClearErrors();
            Assert.Equal(0, manager.Errors());
            manager.ClearLog();
            Assert.DoesNotContain(file, ReadLog(manager));
        }

        [Fact]
        public void KeepPending_DisposeSavesJobsForTheNextStart()
        {
            string file = NewFile("pending.tif", "0");
            // Status 0 keeps the job pending. The next manager is built without NewManager, so it
            // loads the saved file.
            Upload(false, file).Dispose();

            JobManager next = new JobManager();
            Assert.Equal(1, next.JobsCount());
            Assert.True(next.CheckFileExists(file));
        }

        [Fact]
        public void RejectedUploadsAreCountedLoggedAndNotQueued()
        {
            string noId = NewFile("noid.tif", "no id");
            string noPages = NewFile("nopages.tif", "no pages");
            // "no id" returns no job id and "no pages" a page count of 0; each is logged and
            // counted, and neither is queued.
            JobManager manager = Upload(false, noId, noPages);

            Assert.Equal(2, manager.Errors());
            Assert.Equal(0, manager.JobsCount());
            string log = ReadLog(manager);
            Assert.Contains("Error processing file: " + noId + "\r\nUpload error\r\n", log);
            Assert.Contains("Error processing file: " + noPages + "\r\nUpload error. Page count = 0", log);
        }

        [Fact]
        public void Statuses_ErrorIsCountedOnceAndDroppedAbortedIsDroppedPendingIsKept()
        {
            string error = NewFile("error.tif", "6");
            string aborted = NewFile("aborted.tif", "5");
            JobManager manager = Upload(false, error, aborted, NewFile("waiting.tif", "0"));
            manager.CheckJobs();
            // Polling twice with a single error counted shows the status-6 job is dropped after
            // the first poll. Status 5 drops silently, and only the status-0 job remains.
            manager.CheckJobs();

            Assert.Equal(1, manager.Errors());
            Assert.Contains("Error processing file: " + error + "\r\nOCR Error", ReadLog(manager));
            Assert.Equal(1, manager.JobsCount());
            Assert.False(manager.CheckFileExists(error));
            Assert.False(manager.CheckFileExists(aborted));
        }

        [Fact]
        public void SameNameResultGoesToANewFile()
        {
            // The second result with the same name goes to "twice (1).pdf"; which input gets which
            // name is not asserted.
            JobManager manager = Upload(false, NewFile("twice.tif", "4"), NewFile("twice.tif", "4"));
            manager.CheckJobs();

            Assert.True(File.Exists(Path.Combine(output, "twice.pdf")));
            Assert.True(File.Exists(Path.Combine(output, "twice (1).pdf")));
        }

        [Fact]
        public void SavedLinesThatDoNotParseAreSkipped()
        {
            string pending = new Job { JobID = "kept", LocalFile = "/scans/kept.tif" }.ToLine();
            // "garbage" and "" do not split into three parts, and "maybe" fails bool.TryParse, so
            // only the last line loads. Status 0 keeps that job pending.
            File.WriteAllLines(jobsFile, new[] { "garbage", "", "id|maybe|/scans/a.tif", pending });
            service.Statuses["kept"] = 0;

            Assert.Equal(1, new JobManager().JobsCount());
        }

        [Fact]
        public void ProgramOwnedFileIsDeletedAfterUpload()
        {
            string file = NewFile("owned.tif", "0");
            // With true the file belongs to the program and is deleted once uploaded.
            JobManager manager = Upload(true, file);

            Assert.Equal(1, manager.JobsCount());
            Assert.False(File.Exists(file));
        }
    }
}
