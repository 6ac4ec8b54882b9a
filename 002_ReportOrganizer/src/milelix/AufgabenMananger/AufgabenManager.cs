/*
 * Schedules database jobs as in-memory tasks that move through the statuses Neu, Freigegeben,
 * Gestartet and Abgeschlossen, and runs each one through an external console program. Callers are
 * expected to call the numbered methods in order: _0 loads MaxTasks and Active from settings, _1
 * adds tasks for pending jobs, _2 releases tasks within the MaxTasks limit, and _3 starts the
 * released ones. All methods share the Aufgaben bag and the public counters. Background tasks
 * started by _3 update both while later calls read them. GetStatus summarises the bag, the
 * database queue and process memory.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

using ReportOrganizer;
using ReportOrganizer.BLL.Classes;
using ReportOrganizer.Model.Models;
using ReportOrganizer.Model.ViewModels;

namespace milelix.AufgabenMananger
{
    public class AufgabenManager
    {
        /// <summary>
        /// Nothing removes entries, so finished tasks stay here with status Abgeschlossen and every
        /// query filters by status instead.
        /// </summary>
        public ConcurrentBag<Aufgabe> Aufgaben;
        /// <summary>
        /// Peak working set in bytes seen by GetMemory; it only ever grows.
        /// </summary>
        public long lMaxMemoryUsed;

        public bool Active { get; set; }
        /// <summary>
        /// Upper bound on tasks that are Freigegeben or Gestartet at the same time, as counted in
        /// _2.
        /// </summary>
        public int MaxTasks { get; set; }
        public string ConnectionString { get; set; }
        /// <summary>
        /// Counters are cumulative over the object's lifetime and are incremented from the
        /// background tasks started in _3.
        /// </summary>
        public int iCounterFinally;
        public int iCounterSuccessful;
        public int iCounterError;
        public int iCounterGestartet;

        public AufgabenManager(string szConnectionString)
        {
            Aufgaben = new ConcurrentBag<Aufgabe>();
            lMaxMemoryUsed = 0;
            iCounterFinally = 0;
            iCounterSuccessful = 0;
            iCounterError = 0;
            iCounterGestartet = 0;
            ConnectionString = szConnectionString;
        }

        /// <summary>
        /// Forces a garbage collection before reading the process working set, then prints bytes
        /// divided by 1000 twice. For example, 52,428,800 bytes gives "52.43" (separators follow
        /// the current culture), followed by the peak in the same format.
        /// </summary>
        private string GetMemory()
        {
            GC.Collect();
            var mem = Process.GetCurrentProcess().WorkingSet64;
            var szMem = (((Convert.ToDouble(mem)) / 1000 / 1000).ToString("#####,##0.00"));
            if (lMaxMemoryUsed < mem)
                lMaxMemoryUsed = mem;
            var szMaxMem = (((Convert.ToDouble(lMaxMemoryUsed)) / 1000 / 1000).ToString("#####,##0.00"));
            return szMem + " mb  //  " + szMaxMem + " mb";
        }
        /// <summary>
        /// Each call queries the database for the queue count and enumerates the bag four times,
        /// once per status; the "Neu" line prints the count of tasks with status Neu.
        /// </summary>
        public string GetStatus()
        {
            var iQueueCount = GetQueueCount();


            var LstaNeu = Aufgaben.Where(p => p.Status == eStatus.Neu).ToList();
            var LstaFreigegeben = Aufgaben.Where(p => p.Status == eStatus.Freigegeben).ToList();
            var LstaGestartet = Aufgaben.Where(p => p.Status == eStatus.Gestartet).ToList();
            var LstaAbgeschlossen = Aufgaben.Where(p => p.Status == eStatus.Abgeschlossen).ToList();
            var iInLauf = LstaNeu.Count();
            var iFreigegeben = LstaFreigegeben.Count();
            var iGestartet = LstaGestartet.Count();
            var iAbgeschlossen = LstaAbgeschlossen.Count();

            var szMemory = GetMemory();

            return $"QueueCount  : {iQueueCount}\n " +
                $"Active      : {Active}\n " +
                $"Neu         : {iInLauf}\n " +
                $"Freigegeben : {iFreigegeben}/{MaxTasks}\n " +
                $"Gestartet   : {iGestartet}/{MaxTasks}\n " +
                $"Abgeschlossen : {iAbgeschlossen}\n " +
                $"Erfolgreich : {iCounterSuccessful}\n " +
                $"Gestartet intern : {iCounterGestartet}\n " +
                $"Fehler      : {iCounterError}\n " +
                $"Memory      : {szMemory}\n ";
        }

        /// <summary>
        /// Opens a new ReportOrganizerManager on every call and counts jobs pending as of the
        /// current time.
        /// </summary>
        public int GetQueueCount()
        {
            int iAnzahlAufgabenInQueue = 0;
            using (var ftpLogger = new ReportOrganizerManager(ConnectionString))
            {
                var lstJobs = ftpLogger.GetPendingJobs(DateTime.Now);
                iAnzahlAufgabenInQueue = lstJobs.Count();
            }
            return iAnzahlAufgabenInQueue;
        }
        /// <summary>
        /// The flag chooses between the Sro32 settings (MaxTasks and Active both read from the
        /// database) and the other settings (DeliveryTasks, with Active forced to true). If no
        /// setting row exists, both properties keep their previous values, which are 0 and false on
        /// a new instance.
        /// </summary>
        public void _0EinstellungenAusDatenbankVerwenden(bool bEinstellungFürWindowsServiceVerwenden)
        {
            using (var bll = new Bll(ConnectionString))
            {
                Setting setting = bll.GetSetting();
                if (setting != null)
                {
                    if (bEinstellungFürWindowsServiceVerwenden)
                    {
                        MaxTasks = setting.Sro32DeliveryTasks;
                        Active = setting.bSro32StartOnStartup;
                    }
                    else
                    {
                        MaxTasks = setting.DeliveryTasks;
                        Active = true;
                    }
                }//if (setting != null)
            }

        }
        /// <summary>
        /// Adds one Neu task per pending job unless a task with that ID is already in any status
        /// other than Abgeschlossen, and returns how many were added. For example, with pending
        /// jobs 5 and 7 and job 5 still Gestartet, only 7 is added and 1 is returned. A job whose
        /// earlier task finished gets a fresh entry.
        /// </summary>
        public int _1NeueAufgabenErstellenSofernEsNichtBereitsNeueGibt()
        {
            int iNormalTasks = 0;
            using (var ftpLogger = new ReportOrganizerManager(ConnectionString))
            {
                var lstJobs = ftpLogger.GetPendingJobs(DateTime.Now);

                //ON Jobs ermitteln
                foreach (var vm in lstJobs)
                {
                    //ON Nur nicht abgeschlossene Aufgaben mit der gleichen ID berücksichtigen
                    var aufgabe = Aufgaben.Where(p => p.ID == vm.JobID && p.Status != eStatus.Abgeschlossen).LastOrDefault();
                    if (aufgabe == null)
                    {
                        iNormalTasks++;

                        //ON Neue Aufgabe erstellen
                        Aufgabe t1 = new Aufgabe { ID = vm.JobID, Status = eStatus.Neu, bSynchronAusführen = vm.IsSync == true };
                        Aufgaben.Add(t1);
                    }
                }//foreach
            }//using

            return iNormalTasks;
        } //AufgabenAnlegen
        /// <summary>
        /// Free slots are MaxTasks minus the tasks that are Freigegeben or Gestartet. At most one
        /// synchronous task is released per call, and only while no other synchronous task is
        /// released or running, which keeps synchronous jobs strictly one at a time. It consumes a
        /// slot even when none is free. Then up to the remaining slots of non-synchronous Neu tasks
        /// are released. For example, with MaxTasks 4, one task running and a waiting sync task,
        /// the sync task takes a slot, leaving 2, and two normal tasks follow, so 3 is returned.
        /// </summary>
        public int _2AufgabenUnterBerücksichtigungVonMaxTaskFreigeben()
        {
            int iNormalTasks = 0;
            //ON Freie MaxThread!!!!... Zähler
            int iBelegterThread = Aufgaben.Where(p => p.Status == eStatus.Freigegeben || p.Status == eStatus.Gestartet).Count();
            int FreierThread = (MaxTasks - iBelegterThread);

            //ON SynchronTasks prüfen
            Aufgabe task111 = Aufgaben.Where(p => p.bSynchronAusführen == true && p.Status == eStatus.Neu).FirstOrDefault();
            if (task111 != null)
            {

                var synctask = Aufgaben.Where(p => p.bSynchronAusführen == true && (p.Status == eStatus.Gestartet || p.Status == eStatus.Freigegeben)).FirstOrDefault();
                if (synctask == null)
                {
                    iNormalTasks++;
                    task111.Status = eStatus.Freigegeben;
                    FreierThread--;
                }
            }//if (task !=null)
            // When the slot count is zero or negative, Take yields nothing, so no normal task is
            // released.
            var zzz = Aufgaben.Where(p => p.bSynchronAusführen == false && p.Status == eStatus.Neu).Take(FreierThread);
            foreach (Aufgabe task in zzz)
            {
                iNormalTasks++;
                task.Status = eStatus.Freigegeben;

            } //foreach (Aufgabe task in )
            return iNormalTasks;
        } //AufgabenFreigeben
        /// <summary>
        /// Marks each released task Gestartet and runs it on its own background task without
        /// waiting for it. The return value is the lifetime total of started tasks, not the number
        /// started by this call.
        /// </summary>
        public int _3FreigegebenAufgabenMitSro32KonsoleAbarbeiten()
        {
            //ON Freigebene Aufgaben starten!
            foreach (Aufgabe aufgabe in Aufgaben.Where(p => p.Status == eStatus.Freigegeben))
            {
                // The status is switched to Gestartet before the background task runs, so a
                // following _2 or _3 call counts it as an occupied slot and does not start it
                // again.
                iCounterGestartet++;

                //ON durch die externe Konsole starten.
                aufgabe.Status = eStatus.Gestartet;

                var task = Task.Factory.StartNew(() =>
                {
                    // The ID is copied at the start of the background task and used for every log
                    // entry and the console argument.
                    int iTaskID = aufgabe.ID;


                    //ON Log starten

                    DateTime dtStart = DateTime.Now;
                    // If loading the job or writing the start log throws, the task is marked
                    // Abgeschlossen and the exception ends the background task before the console
                    // runs. This method never observes that exception.
                    try
                    {
                        using (var ftpLogger = new ReportOrganizerManager(ConnectionString))
                        {
                            using (var bll = new Bll(ConnectionString))
                            {
                                Job job = bll.GetJobByID(iTaskID);
                                ftpLogger.Log("Sro32Agent", job.Name, iTaskID, "", "", "", "", "", "", "Starte Aufgabe #" + iTaskID, 2, LoggerMode.Debug);
                            }
                        }
                    }
                    catch
                    {
                        aufgabe.Status = eStatus.Abgeschlossen;
                        throw;
                    }



                    // The console program is expected in the same folder as the executing
                    // assembly.
                    var szCurrentPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    var szSro32ConsolePath = Path.Combine(szCurrentPath, "sro32console.exe");

                    try
                    {
                        Process p = new Process();
                        p.StartInfo.FileName = szSro32ConsolePath;
                        // The arguments are "0" followed by the job ID; for job 42 they are "0
                        // 42".
                        p.StartInfo.Arguments = $"0 {iTaskID}";
                        p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        p.Start();
                        // This blocks a thread-pool thread until the console exits. The exit code
                        // is not read, so any exit counts as successful.
                        p.WaitForExit(); //hmm.. i dont really want to wait... but i also dont want to run out of threads.
                        iCounterSuccessful++;

                    }
                    catch (Exception ex)
                    {
                        using (var ftpLogger = new ReportOrganizerManager(ConnectionString))
                        {
                            using (var bll = new Bll(ConnectionString))
                            {
                                Job job = bll.GetJobByID(iTaskID);
                                ftpLogger.Log("Sro32Agent", job.Name, iTaskID, "", "", "", "", "", "", "Fehler Aufgabe #" + iTaskID + ex.Message, 2, LoggerMode.Debug);
                            }
                            //ON Aufgabe erneut einplanen!
                            ftpLogger.Delivery3_SetJobNext(iTaskID, DateTime.Now);
                        }


                        iCounterError++;

                    }
                    finally
                    {
                        iCounterFinally++;
                        // Setting Abgeschlossen frees the slot for _2 and lets _1 create a new
                        // entry for the same job ID.
                        aufgabe.Status = eStatus.Abgeschlossen;

                    }



                    //ON Log beenden
                    DateTime dtEnd = DateTime.Now;
                    // The duration is formatted as hours:minutes:seconds; 1 h 2 min 3 s gives
                    // "01:02:03", and whole days are not included.
                    var dtDauer = dtEnd - dtStart;
                    using (var ftpLogger = new ReportOrganizerManager(ConnectionString))
                    {
                        using (var bll = new Bll(ConnectionString))
                        {
                            Job job = bll.GetJobByID(iTaskID);
                            ftpLogger.Log("Sro32Agent", job.Name, iTaskID, "", "", "", "", "", "", "Aufgabe #" + iTaskID + " fertig ( " + dtDauer.ToString("hh\\:mm\\:ss") + " )", 2, LoggerMode.Debug);
                        }
                    }


                });
            } //(Aufgabe task in )

            return iCounterGestartet;

        } //AufgabenStarten

        /// <summary>
        /// A variant that runs all released tasks one after another in ascending ID order on a
        /// single background task. Each task stays Freigegeben until the loop reaches it. An
        /// exception from the start log is not caught here, so it ends the loop and leaves that
        /// task Gestartet.
        /// </summary>
        public void xxx_3FreigegebenAufgabenMitSro32KonsoleAbarbeiten()
        {

            var task = Task.Factory.StartNew(() =>
            {
                foreach (Aufgabe aufgabe in Aufgaben.Where(p => p.Status == eStatus.Freigegeben).OrderBy(p => p.ID))
                {
                    iCounterGestartet++;

                    //ON durch die externe Konsole starten.
                    aufgabe.Status = eStatus.Gestartet;

                    int iTaskID = aufgabe.ID;


                    //ON Log starten

                    DateTime dtStart = DateTime.Now;
                    using (var ftpLogger = new ReportOrganizerManager(ConnectionString))
                    {
                        using (var bll = new Bll(ConnectionString))
                        {
                            Job job = bll.GetJobByID(iTaskID);
                            ftpLogger.Log("Sro32Agent", job.Name, iTaskID, "", "", "", "", "", "", "Starte Aufgabe #" + iTaskID, 2, LoggerMode.Debug);
                        }
                    }



                    var szCurrentPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    var szSro32ConsolePath = Path.Combine(szCurrentPath, "sro32console.exe");

                    try
                    {
                        Process p = new Process();
                        p.StartInfo.FileName = szSro32ConsolePath;
                        p.StartInfo.Arguments = $"0 {iTaskID}";
                        p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        p.Start();
                        // Waiting here also delays every later task in the loop until this console
                        // exits.
                        p.WaitForExit(); //hmm.. i dont really want to wait... but i also dont want to run out of threads.
                        iCounterSuccessful++;



                    }
                    catch (Exception ex)
                    {
                        using (var ftpLogger = new ReportOrganizerManager(ConnectionString))
                        {
                            using (var bll = new Bll(ConnectionString))
                            {
                                Job job = bll.GetJobByID(iTaskID);
                                ftpLogger.Log("Sro32Agent", job.Name, iTaskID, "", "", "", "", "", "", "Fehler Aufgabe #" + iTaskID + ex.Message, 2, LoggerMode.Debug);
                            }

                            //ON Aufgabe erneut einplanen!
                            ftpLogger.Delivery3_SetJobNext(iTaskID, DateTime.Now);
                        }

                        iCounterError++;
                    }
                    finally
                    {
                        iCounterFinally++;
                        aufgabe.Status = eStatus.Abgeschlossen;

                    }



                    //ON Log beenden
                    DateTime dtEnd = DateTime.Now;
                    var dtDauer = dtEnd - dtStart;
                    using (var ftpLogger = new ReportOrganizerManager(ConnectionString))
                    {
                        using (var bll = new Bll(ConnectionString))
                        {
                            Job job = bll.GetJobByID(iTaskID);
                            ftpLogger.Log("Sro32Agent", job.Name, iTaskID, "", "", "", "", "", "", "Aufgabe #" + iTaskID + " fertig ( " + dtDauer.ToString("hh\\:mm\\:ss") + " )", 2, LoggerMode.Debug);
                        }
                    }

                }
            });

        } //AufgabenStarten
    } //class
}
