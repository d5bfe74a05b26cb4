// Stand-in for the firmware web service of ProTrackAssistant: an HttpListener on 127.0.0.1 that
// serves the firmware images (*.bin) of a folder.
//   GET /                 a short text, so the program sees the service is up
//   GET /ota/firmwares    {"Status":0,"Firmwares":[{FileName, Incremental, Date, Changes, DownloadUrl}]}
//   GET /firmwares/NAME   the image's bytes
// The version comes from the file name (its first dotted number), the date from the file's time,
// and the change notes from NAME.txt beside the image.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace FirmwareService
{
    public class FirmwareServer : IDisposable
    {
        readonly HttpListener m_cListener = new HttpListener();
        readonly string m_csFolder;

        public string BaseUrl { get; }

        public FirmwareServer(int nPort, string csFolder)
        {
            m_csFolder = Path.GetFullPath(csFolder);
            BaseUrl = $"http://127.0.0.1:{nPort}/";
            m_cListener.Prefixes.Add(BaseUrl);
        }

        public void Start()
        {
            m_cListener.Start();
            Task.Run(Serve);
        }

        public void Dispose() => m_cListener.Close();

        void Serve()
        {
            while (m_cListener.IsListening)
            {
                HttpListenerContext cContext;
                try { cContext = m_cListener.GetContext(); }
                catch (Exception) { return; }
                try { Answer(cContext); }
                catch (Exception ex) { Console.WriteLine(ex.Message); }
                finally { cContext.Response.Close(); }
            }
        }

        void Answer(HttpListenerContext cContext)
        {
            string csPath = Uri.UnescapeDataString(cContext.Request.Url.AbsolutePath);
            Console.WriteLine($"{cContext.Request.HttpMethod} {csPath}");
            byte[] vcBody;
            if (csPath == "/")
                vcBody = Encoding.UTF8.GetBytes("ProTrack firmware service stand-in");
            else if (csPath == "/ota/firmwares")
            {
                cContext.Response.ContentType = "application/json";
                vcBody = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new { Status = 0, Firmwares = ListFirmwares() }));
            }
            else if (csPath.StartsWith("/firmwares/") && Images().Contains(Path.Combine(m_csFolder, csPath.Substring(11))))
                vcBody = File.ReadAllBytes(Path.Combine(m_csFolder, csPath.Substring(11)));
            else
            {
                cContext.Response.StatusCode = 404;
                vcBody = Encoding.UTF8.GetBytes("not found");
            }
            cContext.Response.ContentLength64 = vcBody.Length;
            cContext.Response.OutputStream.Write(vcBody, 0, vcBody.Length);
        }

        string[] Images() => Directory.GetFiles(m_csFolder, "*.bin");

        object[] ListFirmwares()
        {
            return Images().OrderBy(f => f).Select(csFile =>
            {
                string csName = Path.GetFileName(csFile);
                string csNotes = csFile + ".txt";
                return (object)new
                {
                    FileName = csName,
                    Incremental = Regex.Match(csName, @"\d+(\.\d+)+").Value,
                    Date = File.GetLastWriteTime(csFile),
                    Changes = File.Exists(csNotes) ? File.ReadAllText(csNotes).Trim() : "",
                    DownloadUrl = BaseUrl + "firmwares/" + Uri.EscapeDataString(csName)
                };
            }).ToArray();
        }
    }
}
