// Stand-in for the OCR web service, which can't be had here: hosts IAutoOCRService2 at the
// endpoint of src/App.config and turns each uploaded image into a searchable PDF with Debian's
// tesseract. Jobs live in memory.
using System;
using System.Collections.Concurrent;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Threading;
using FineOCR.ServiceReference1;

namespace AutoOCRService
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    class AutoOCRService2 : IAutoOCRService2
    {
        static readonly string[] Extensions = { "TIF", "TIFF", "PNG", "JPG", "JPEG", "BMP", "GIF" };
        readonly string folder = Path.Combine(Path.GetTempPath(), "AutoOCRService");
        readonly ConcurrentDictionary<string, Process> jobs = new ConcurrentDictionary<string, Process>();

        public JobResult UploadJobEx(string extension, string profile, int maxPages, byte[] content)
        {
            Console.WriteLine("UploadJobEx({0}, {1}, {2}, {3} bytes)", extension, profile, maxPages, content.Length);
            JobResult result = new JobResult();
            if (!Extensions.Contains(extension)) return result;
            string guid = Guid.NewGuid().ToString();
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, guid + "." + extension.ToLower());
            File.WriteAllBytes(file, content);
            result.JobGuid = guid;
            result.PageCount = CountPages(file);
            if (result.PageCount > 0)
            {
                jobs[guid] = Process.Start(new ProcessStartInfo("tesseract", "\"" + file + "\" \"" + Path.Combine(folder, guid) + "\" pdf") { UseShellExecute = false });
            }
            return result;
        }

        static int CountPages(string file)
        {
            try
            {
                using (Image image = Image.FromFile(file))
                {
                    return image.GetFrameCount(new FrameDimension(image.FrameDimensionsList[0]));
                }
            }
            catch { return 0; }
        }

        public int GetStatus(string jobGuid)
        {
            Console.WriteLine("GetStatus({0})", jobGuid);
            Process process;
            if (jobGuid == null || !jobs.TryGetValue(jobGuid, out process)) return 7;
            if (!process.HasExited) return 1;
            return process.ExitCode == 0 && File.Exists(Path.Combine(folder, jobGuid + ".pdf")) ? 4 : 6;
        }

        public byte[] DownloadResult(string jobGuid, int page, bool fullDocument)
        {
            Console.WriteLine("DownloadResult({0}, {1}, {2})", jobGuid, page, fullDocument);
            return File.ReadAllBytes(Path.Combine(folder, jobGuid + ".pdf"));
        }

        static void Main()
        {
            ClientSection client = (ClientSection)ConfigurationManager.GetSection("system.serviceModel/client");
            ChannelEndpointElement endpoint = client.Endpoints[0];
            ServiceHost host = new ServiceHost(new AutoOCRService2());
            host.AddServiceEndpoint(typeof(IAutoOCRService2), new BasicHttpBinding(endpoint.BindingConfiguration), endpoint.Address);
            host.Open();
            Console.WriteLine("AutoOCRService listening at {0}", endpoint.Address);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
