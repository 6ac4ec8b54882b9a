// The PelbeBex service's Web API, one round of its timer through the delivery console sro32delivery.exe,
// and the desktop's status call against the service. The licence manager has no licence file, as on this machine.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using Microsoft.Owin.Hosting;
using Newtonsoft.Json;
using ReportOrganizer.Model.JsonModels;
using ReportOrganizer.Model.Models;
using Sro.PelbeBex;
using Sro.PelbeBex.Pattern_Singleton;
using SyreMex.Core;
using SyreMex.MyLicense;
using Xunit;

namespace ReportOrganizer.Tests
{
    // Shares sro32delivery.exe.config and the desktop's Singleton with the desktop tests.
    [Collection("JobFenster")]
    public class ServiceTests
    {
        /// <summary>
        /// The status reply echoes the service name and the URL that Dienst put into the service's
        /// Singleton settings, which is why the assertion compares that pair.
        /// </summary>
        [Fact]
        public void WebApiBeantwortetGetStatusMitJson()
        {
            string url = Dienst();
            using (WebApp.Start<Sro.PelbeBex.WebApi20.Startup>(url))
            using (var client = new HttpClient())
            {
                // Startup removed the XML formatter, so even a client asking for XML gets JSON.
                client.DefaultRequestHeaders.Accept.ParseAdd("application/xml");
                HttpResponseMessage response = client.GetAsync(url + "/api/sro/GetStatus").Result;
                Assert.Equal(HttpStatusCode.OK, response.StatusCode);
                Assert.Equal("application/json", response.Content.Headers.ContentType.MediaType);
                var model = JsonConvert.DeserializeObject<Sro32StatusModel>(response.Content.ReadAsStringAsync().Result);
                Assert.Equal(("pelbeBex", url), (model.ServiceName, model.UrlEntryPoint));
            }
        }

        [Fact]
        public async Task DesktopLiestDenStatusDesDienstes()
        {
            string url = Dienst();
            // The desktop's own Singleton, a different type from the service's, gets the service
            // URL as ConnectionStringWindowsService. GetStatus below sends its request there.
            ReportOrganizer.WinFrm.Singleton.Instance.Einstellung = new ReportOrganizer.WinFrm.Einstellung { ConnectionStringWindowsService = url };
            using (WebApp.Start<Sro.PelbeBex.WebApi20.Startup>(url))
            {
                Sro32StatusModel model = await ReportOrganizer.WinFrm.Classes.PelbeBex.GetStatus();
                Assert.Equal(("pelbeBex", url), (model.ServiceName, model.UrlEntryPoint));
            }
        }

        [DbFact]
        public void EinTimerdurchlaufDesDienstesLiefertDenFaelligenJob()
        {
            string cs = TestDatabase.Create();
            string ziel = Ordner();
            // The job is due a minute ago, so the first timer round should deliver it.
            int id = JobAnlegen(cs, ziel);
            using (var bll = new Bll(cs))
            {
                // The start setting is saved before the service starts.
                bll.GetSetting().bSro32StartOnStartup = true;
                bll._SaveChanges();
            }
            // The delivery console reads its database from its App.config beside ReportOrganizer.dll.
            string config = Path.Combine(Path.GetDirectoryName(typeof(Bll).Assembly.Location), "sro32delivery.exe.config");
            XDocument xml = XDocument.Load(config);
            // Sets the ConnectionString appSetting in the file on disk, so the separate console
            // process reads this test's database. Single throws when the key is missing or present
            // twice.
            xml.Root.Element("appSettings").Elements("add").Single(e => (string)e.Attribute("key") == "ConnectionString").SetAttributeValue("value", cs);
            xml.Save(config);

            // As Program.Main leaves things before ServiceBase.Run.
            Dienst();
            // The settings object is the one Dienst just created. Only the missing parts are
            // filled in, so Dienst must run first.
            Einstellung einstellung = Singleton.Instance.Einstellung;
            einstellung.ConnectionString = cs;
            einstellung.EventLogService = new EventLogService(einstellung.ServiceName, "0", "rensaren32ManagerLog", "rensaren32ManagerService");
            // The licence paths point into the output folder, where no licence file exists.
            Singleton.Instance.SyreMexManager = new SyreMexManagerPublic<EasyReportLicense>("easyReport", Path.Combine(ziel, "License.fli"), Path.Combine(ziel, "public_key.xml"));
            Singleton.Instance.SyreMexManager.CheckLicenseStatus();
            WindowsService dienst = einstellung.WindowsService;
            // OnStart is not public and is invoked by reflection. The _timer field is read next so
            // the finally block can stop it.
            typeof(WindowsService).GetMethod("OnStart", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dienst, new object[] { new string[0] });
            var timer = (System.Timers.Timer)typeof(WindowsService).GetField("_timer", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dienst);
            try
            {
                // Polls up to 600 times at 100 ms, about 60 s, until the task manager reports a
                // finished round. It then expects exactly one success and no error.
                for (int i = 0; i < 600 && dienst._AufgabenManager.iCounterFinally == 0; i++)
                    Thread.Sleep(100);
                Assert.Equal((1, 0), (dienst._AufgabenManager.iCounterSuccessful, dienst._AufgabenManager.iCounterError));
            }
            finally
            {
                // OnStop leaves the timer running (as the code does); the test stops it.
                timer.Dispose();
            }
            Assert.Single(Directory.GetFiles(ziel, "*.pdf", SearchOption.AllDirectories));
            using (var bll = new Bll(cs))
                Assert.True(bll.GetJobByID(id).DatumNextExportAfter > DateTime.Now);
        }

        [Fact]
        public void LieferkonsoleOhneZahlNachIdNenntDenAufrufUndEndetMitFehler()
        {
            string exe = Path.Combine(Path.GetDirectoryName(typeof(Bll).Assembly.Location), "sro32delivery.exe");
            // Both an empty command line and a non-numeric id must end with exit code 1 and print
            // the usage line.
            foreach (string argumente in new[] { "", "/id abc" })
                using (var process = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(exe, argumente) { UseShellExecute = false, RedirectStandardOutput = true }))
                {
                    // Standard output is read to its end before WaitForExit, so a full pipe cannot
                    // stall the console.
                    string ausgabe = process.StandardOutput.ReadToEnd();
                    process.WaitForExit();
                    Assert.Equal(1, process.ExitCode);
                    Assert.Contains("Usage: sro32delivery.exe /id <jobId>", ausgabe);
                }
        }

        /// <summary>The service's settings as Program.Main makes them, on a free port of 127.0.0.1; returns the URL.</summary>
        private static string Dienst()
        {
            // Finds a free loopback port the same way as FtpTestServer. Each call replaces the
            // service's Singleton settings, so every test starts from fresh settings.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Singleton.Instance.Einstellung = new Einstellung { ServiceName = "pelbeBex", UrlEntryPoint = url, WindowsService = new WindowsService("pelbeBex") };
            return url;
        }

        private static string Ordner() => Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ReportOrganizer.Tests", Guid.NewGuid().ToString("N"))).FullName;

        /// <summary>An active daily job, due a minute ago, on a Crystal Reports stand-in report with a PDF destination in ziel.</summary>
        private static int JobAnlegen(string cs, string ziel)
        {
            // The report lives in its own folder, so ziel holds only what the delivery writes.
            string bericht = Path.Combine(Ordner(), "Umsatz.rpt");
            File.WriteAllText(bericht, "{ \"title\": \"Umsatz\", \"columns\": [ \"Kunde\" ], \"rows\": [ [ \"Müller\" ] ] }");
            using (var bll = new Bll(cs))
            {
                Job job = bll.NewDefaultJob();
                job.Name = "Umsatz";
                job.SourceFile = bericht;
                job.Active = true;
                job.Daily_IsDaily = true;
                job.DatumNextExportAfter = DateTime.Now.AddMinutes(-1);
                JobDestination d = bll.NewDefaultJobDestination(job);
                d.szPath = ziel;
                d.SendMail = false;
                d.FormatExcel = false;
                job.JobDestination.Add(d);
                bll.AddJob(job);
                bll._SaveChanges();
                return job.ID;
            }
        }
    }
}
