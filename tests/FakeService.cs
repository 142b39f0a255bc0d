using System;
using System.Collections.Concurrent;
using System.ServiceModel;
using System.Text;
using System.Threading;
using FineOCR.ServiceReference1;

namespace FineOCR.Tests
{
    /// <summary>
    /// In-process fake of the OCR service. An uploaded file's text is the status its job keeps,
    /// "no id" or "no pages" to be rejected; a result is "PDF " and the job id.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    class FakeService : IAutoOCRService2
    {
        public readonly ConcurrentDictionary<string, int> Statuses = new ConcurrentDictionary<string, int>();
        public readonly ManualResetEvent Gate = new ManualResetEvent(true);
        public string LastUpload;

        public JobResult UploadJobEx(string extension, string profile, int maxPages, byte[] content)
        {
            Gate.WaitOne();
            LastUpload = extension + " " + profile + " " + maxPages;
            string text = Encoding.ASCII.GetString(content);
            if (text == "no id") return new JobResult { PageCount = 1 };
            if (text == "no pages") return new JobResult { JobGuid = Guid.NewGuid().ToString() };
            string guid = Guid.NewGuid().ToString();
            Statuses[guid] = int.Parse(text);
            return new JobResult { JobGuid = guid, PageCount = 1 };
        }

        public int GetStatus(string jobGuid)
        {
            int status;
            return Statuses.TryGetValue(jobGuid, out status) ? status : 7;
        }

        public byte[] DownloadResult(string jobGuid, int page, bool fullDocument)
        {
            return Encoding.ASCII.GetBytes("PDF " + jobGuid);
        }
    }
}
