/*
 * Turns pending jobs from the database into Aufgabe entries in one shared bag and runs each
 * through an external sro32delivery.exe process. Step 0 reads MaxTasks and Active from the
 * settings. Step 1 adds a Neu entry for each pending job that has no unfinished entry, step 2
 * moves entries to Freigegeben within MaxTasks, and step 3 marks them Gestartet, runs the process
 * and closes them as Abgeschlossen. The status values in the bag are the only state the steps
 * share. Counters and the memory peak accumulate across calls and are reported by GetStatus.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ReportOrganizer;
using ReportOrganizer.BLL.Classes;
using ReportOrganizer.Model.Models;
using ReportOrganizer.Model.ViewModels;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace milelix.AufgabenMananger
{
    public class AufgabenManager
    {
        public bool Active { get; set; }
        public int MaxTasks { get; set; }
        /// <summary>
        /// Entries are added in step 1 and never removed here, so finished ones stay as
        /// Abgeschlossen and keep counting in GetStatus.
        /// </summary>
        public ConcurrentBag<Aufgabe> Aufgaben;

        /// <summary>
        /// Peak working set in bytes, updated only when GetMemory runs, so it is the largest
        /// sampled value.
        /// </summary>
        public long lMaxMemoryUsed;

        public string ConnectionString { get; set; }

        /// <summary>
        /// Cumulative since construction and never reset here; Successful counts processes that
        /// exited, Error counts runs whose launch threw.
        /// </summary>
        public int iCounterFinally;
        public int iCounterSuccessful;
        public int iCounterError;
        public int iCounterGestartet;

        #region Initialisierung

        public AufgabenManager(string szConnectionString)
        {
            this.Aufgaben = new ConcurrentBag<Aufgabe> ();
            this.lMaxMemoryUsed = 0;
            this.iCounterFinally = 0;
            this.iCounterSuccessful = 0;
            this.iCounterError = 0;
            this.iCounterGestartet = 0;
            this.ConnectionString = szConnectionString;
        }

		#endregion Initialisierung

		#region 0 Einstellungen aus Datenbank verwenden

		/// <summary>
		/// With a null setting row, MaxTasks and Active keep their current values, which are 0 and
		/// false after construction. For the service both come from the Sro32 fields; otherwise
		/// Active is forced to true.
		/// </summary>
		public void _0EinstellungenAusDatenbankVerwenden(bool bEinstellungFürWindowsServiceVerwenden)
        {
            using (ReportOrganizer.Bll bll = new ReportOrganizer.Bll(this.ConnectionString))
            {
                ReportOrganizer.Model.Models.Setting setting = bll.GetSetting();
                if (setting != null)
                {
                    if (bEinstellungFürWindowsServiceVerwenden)
                    {
                        this.MaxTasks = setting.Sro32DeliveryTasks;
                        this.Active = setting.bSro32StartOnStartup;
                    }
                    else
                    {
                        this.MaxTasks = setting.DeliveryTasks;
                        this.Active = true;
                    }
                }
            }
        }

        #endregion 0 Einstellungen aus Datenbank verwenden

        #region 1 neue Aufgaben erstellen, sofern es nicht bereits neeue gibt.

        public int _1NeueAufgabenErstellenSofernEsNichtBereitsNeueGibt()
        {
            int iNeueAufgabenErstellt = 0;

            using (ReportOrganizerManager rom = new ReportOrganizerManager(ConnectionString))
            {
                List<JobScheduleViewModel> Jobs = rom.GetPendingJobs(DateTime.Now);
                foreach (JobScheduleViewModel vm in Jobs)
                {
                    // A job counts as covered while any entry with its ID is not Abgeschlossen.
                    // Example: job 7 with only an Abgeschlossen entry gets a fresh Neu entry,
                    // while job 7 with a Gestartet entry is skipped.
                    if (Aufgaben.Where(p => p.ID == vm.JobID && p.Status != eStatus.Abgeschlossen).LastOrDefault() == null)
                    {
                        iNeueAufgabenErstellt += 1;
                        Aufgabe aufgabe = new Aufgabe()
                        {
                            ID = vm.JobID,
                            Status = eStatus.Neu,
                            bSynchronAusführen = vm.IsSync == true
                            
                        };
                        
                        Aufgaben.Add(aufgabe);

                    }
                }

            }

            return iNeueAufgabenErstellt;
        }

		#endregion 1 neue Aufgaben erstellen, sofern es nicht bereits neeue gibt.

		#region 2 Aufgaben unter Berücksichtigung von MaxTask freigeben

		public int _2AufgabenUnterBerücksichtigungVonMaxTaskFreigeben()
        {
            int iFreigaben = 0;
            // Free slots are MaxTasks minus the entries already Freigegeben or Gestartet. Example:
            // MaxTasks 5 with 2 Gestartet and 1 Freigegeben leaves 2; at zero or below, Take
            // yields nothing.
            int iMaxTask = MaxTasks - (from a in Aufgaben
                                       where a.Status == eStatus.Freigegeben || a.Status == eStatus.Gestartet
                                       select a).Count();

            // Synchroaufgaben ausführen, sobald alle bis dahin gestarteten Aufgaben abgeschlossen sind.
            Aufgabe aSynchronAufgabe = Aufgaben.
             Where(p => p.bSynchronAusführen == true && p.Status == eStatus.Neu).
             FirstOrDefault();

            // At most one synchronous entry is released per call, and only when no other
            // synchronous entry is Freigegeben or Gestartet. Its release ignores the free-slot
            // count and then lowers it by one, which can make it negative.
            if (aSynchronAufgabe != null)
            {

                Aufgabe aSynchronAusstehendeAufgabe = Aufgaben.
                Where(p => p.bSynchronAusführen == true && (p.Status == eStatus.Gestartet || p.Status == eStatus.Freigegeben)).
                FirstOrDefault();

                if (aSynchronAusstehendeAufgabe == null)
                {
                    iFreigaben += 1;
                    aSynchronAufgabe.Status = eStatus.Freigegeben;
                    iMaxTask -= 1;
                }
            }

            // Ansynchrone Aufgaben ausführen
            foreach (Aufgabe aufgabe in
                    (from a in Aufgaben
                    where (a.Status == eStatus.Neu && a.bSynchronAusführen == false)
                    select a).Take(iMaxTask))
            {
                // Asynchronous Neu entries fill the remaining slots in bag enumeration order,
                // which ConcurrentBag does not tie to ID.
                iFreigaben += 1;
                aufgabe.Status = eStatus.Freigegeben;
            }

            return iFreigaben;
        }

		#endregion 2 Aufgaben unter Berücksichtigung von MaxTask freigeben

		#region Freigegebne Aufgaben mit Sro32 Konsole

		/// <summary>
		/// Runs the sequential variant on a thread-pool task and returns at once; the task is not
		/// kept, so the caller never sees its exceptions.
		/// </summary>
		public void xxx_3FreigegebenAufgabenMitSro32KonsoleAbarbeiten()
		{
			Task task = Task.Factory.StartNew(() => _3FreigegebenAufgabenMitSro32KonsoleAbarbeitenMethode());
		}

		/// <summary>
		/// Handles released entries one after another in ascending ID order. It waits for each
		/// process to exit before starting the next, so MaxTasks adds no parallelism here.
		/// </summary>
		private void _3FreigegebenAufgabenMitSro32KonsoleAbarbeitenMethode()
		{
			foreach (Aufgabe aufgabe in Aufgaben.Where(p => p.Status == eStatus.Freigegeben).OrderBy(p => p.ID))
			{
				iCounterGestartet += 1;
				aufgabe.Status = eStatus.Gestartet;

				int id = aufgabe.ID;

				DateTime von = DateTime.Now;

				// If the job lookup or the START log throws, the entry is closed before
				// rethrowing. That ends the loop and leaves later released entries as Freigegeben.
				try
				{
					using (ReportOrganizerManager rom = new ReportOrganizerManager(ConnectionString))
					using (ReportOrganizer.Bll bll = new ReportOrganizer.Bll(ConnectionString))
					{
						var job = bll.GetJobByID(id);
						rom.Log("START", job.Name, id, "", "", "", "", "", "", $"Aufgabe { id } gestartet.", 2, LoggerMode.Debug);
					}
				}
				catch
				{
					aufgabe.Status = eStatus.Abgeschlossen;
					throw;
				}

				String szSro32ExePath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
				string szCommand = Path.Combine(szSro32ExePath, "sro32delivery.exe");

				try
				{
					// Aufgabe ausführen und auf das Ende warten.
					System.Diagnostics.Process sro32DeliveryProcess = new System.Diagnostics.Process();
					sro32DeliveryProcess.StartInfo.FileName = szCommand;
					// The spaces inside the braces are not part of the output, so job 42 gives the
					// argument /id 42.
					sro32DeliveryProcess.StartInfo.Arguments = $"/id { id }";
					sro32DeliveryProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
					sro32DeliveryProcess.Start();
					// Blocks until the process ends. Its exit code is not read, so any exit counts
					// as successful and only a failure to start reaches the catch.
					sro32DeliveryProcess.WaitForExit();

					iCounterSuccessful++;
				}
				catch (Exception ex)
				{
					// If the lookup or logging here throws, Delivery3_SetJobNext and iCounterError
					// are skipped, and the exception leaves through finally.
					using (ReportOrganizerManager rom = new ReportOrganizerManager(ConnectionString))
					{
						using (ReportOrganizer.Bll bll = new ReportOrganizer.Bll(ConnectionString))
						{
							var job = bll.GetJobByID(id);
							rom.Log("ERROR", job.Name, id, "", "", "", "", "", "", $"Fehler bei Aufgabe { id }: " + ex.Message, 2, LoggerMode.Debug);
						}
						rom.Delivery3_SetJobNext(id, DateTime.Now);
					}

					iCounterError++;
				}
				finally
				{
					iCounterFinally++;
					// Set in every outcome, so step 1 can queue the job again if it is still
					// pending.
					aufgabe.Status = eStatus.Abgeschlossen;
				}

				DateTime bis = DateTime.Now;

				// Measured from before the START log to after the process exits. The format drops
				// days, for example 00:01:05.250.
				TimeSpan Zeit = (bis - von);

				using (ReportOrganizerManager rom = new ReportOrganizerManager(ConnectionString))
				using (ReportOrganizer.Bll bll = new ReportOrganizer.Bll(ConnectionString))
				{
					var job = bll.GetJobByID(id);
					rom.Log("ERGEBNIS", job.Name, id, "", "", "", "", "", "",
						$"Aufgabe {id} abgeschlossen. Dauer: {Zeit.ToString(@"hh\:mm\:ss\.fff")}", 2, LoggerMode.Debug);
				}
			}
		}

		/// <summary>
		/// Copies the released entries to a list and marks each Gestartet before its task starts,
		/// so a following step 2 already counts it against MaxTasks. It then launches one
		/// thread-pool task per entry without waiting for any of them.
		/// </summary>
		public int _3FreigegebenAufgabenMitSro32KonsoleAbarbeiten()
		{
			List<Aufgabe> ListeAufgaben = Aufgaben.Where(p => p.Status == eStatus.Freigegeben).ToList();
			foreach (Aufgabe aufgabe in ListeAufgaben)
			{
				iCounterGestartet += 1;
				aufgabe.Status = eStatus.Gestartet;
				// Each task captures its own aufgabe, since every foreach iteration has a fresh
				// variable. An exception rethrown from the START block stays inside the task.
				Task task = Task.Factory.StartNew(() =>
				{
					int id = aufgabe.ID;

					DateTime von = DateTime.Now;

					try
					{
						using (ReportOrganizerManager rom = new ReportOrganizerManager(ConnectionString))
						using (ReportOrganizer.Bll bll = new ReportOrganizer.Bll(ConnectionString))
						{
							var job = bll.GetJobByID(id);
							rom.Log("START", job.Name, id, "", "", "", "", "", "", $"Aufgabe { id } gestartet.", 2, LoggerMode.Debug);
						}
					}
					catch
					{
						aufgabe.Status = eStatus.Abgeschlossen;
						throw;
					}

					String szSro32ExePath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
					string szCommand = Path.Combine(szSro32ExePath, "sro32delivery.exe");

					try
					{
						// Aufgabe ausführen.
						System.Diagnostics.Process sro32DeliveryProcess = new System.Diagnostics.Process();
						sro32DeliveryProcess.StartInfo.FileName = szCommand;
						sro32DeliveryProcess.StartInfo.Arguments = $"/id { id }";
						sro32DeliveryProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
						sro32DeliveryProcess.Start();

						// der untenstehende Code ist ausschließlich auf eine sychrone ausführung ausgelegt.
						sro32DeliveryProcess.WaitForExit();


						iCounterSuccessful++;
					}
					catch (Exception ex)
					{
						using (ReportOrganizerManager rom = new ReportOrganizerManager(ConnectionString))
						using (ReportOrganizer.Bll bll = new ReportOrganizer.Bll(ConnectionString))
						{
							var job = bll.GetJobByID(id);
							rom.Log("ERROR", job.Name, id, "", "", "", "", "", "", $"Fehler bei Aufgabe { id }: " + ex.Message, 2, LoggerMode.Debug);
						}
						using (ReportOrganizerManager rom = new ReportOrganizerManager(ConnectionString))
						{
							rom.Delivery3_SetJobNext(id, DateTime.Now);
						}

						iCounterError++;
					}
					finally
					{
						iCounterFinally++;
						aufgabe.Status = eStatus.Abgeschlossen;
					}

					DateTime bis = DateTime.Now;


					TimeSpan Zeit = (bis - von);


					using (ReportOrganizerManager rom = new ReportOrganizerManager(ConnectionString))
					using (ReportOrganizer.Bll bll = new ReportOrganizer.Bll(ConnectionString))
					{
						var job = bll.GetJobByID(id);
						rom.Log("ERGEBNIS", job.Name, id, "", "", "", "", "", "",
							$"Aufgabe {id} abgeschlossen. Dauer: {Zeit.ToString(@"hh\:mm\:ss\.fff")}", 2, LoggerMode.Debug);
					}


				});
			};

			// Returns the running total since construction, not the number started in this call: 3
			// earlier plus 2 now returns 5.
			return iCounterGestartet;
			
		}

		/// <summary>
		/// Gestartet appears twice: first as the entries now in that status, then as the running
		/// total. The call also forces a garbage collection through GetMemory.
		/// </summary>
		public string GetStatus()
        {

            int iQueueCounter = GetQueueCount();
            List<Aufgabe> neu = Aufgaben.Where(p => p.Status == eStatus.Neu).ToList();
            List<Aufgabe> freigegeben = Aufgaben.Where(p => p.Status == eStatus.Freigegeben).ToList();
            List<Aufgabe> gestartet = Aufgaben.Where(p => p.Status == eStatus.Gestartet).ToList();
            List<Aufgabe> abgeschlossen = Aufgaben.Where(p => p.Status == eStatus.Abgeschlossen).ToList();

            int iAnzahlNeu = neu.Count();
            int iAnzahlFreigegeben = freigegeben.Count();
            int iAnzahlGestartet = gestartet.Count();
            int iAnzahlAbgeschlossen = abgeschlossen.Count();

            string szMemory = GetMemory();

            return
                $"Queue: {iQueueCounter}, " +
                $"Enabled: {Active}, " +
                $"Neu: { iAnzahlNeu}, " +
                $"Freigegeben: { iAnzahlFreigegeben} / { MaxTasks }, " +
                $"Gestartet: { iAnzahlGestartet} / { MaxTasks }, " +
                $"Abgeschlossen: { iAnzahlAbgeschlossen}, " +

                $"Successful: {iCounterSuccessful}, " +
                $"Gestartet: { iCounterGestartet}, " +
                $"Error: { iCounterError}, " +
                $"Memory: {szMemory} ";
        }

		#endregion Freigegebne Aufgaben mit Sro32 Konsole

		#region GetQueueCount

		/// <summary>
		/// Counts every job reported as pending now, including jobs that already have an unfinished
		/// entry.
		/// </summary>
		public int GetQueueCount()
        {
            int iQueueCounter = 0;
            using (ReportOrganizerManager rom = new ReportOrganizerManager(ConnectionString))
            {
                List<JobScheduleViewModel> Jobs = rom.GetPendingJobs(DateTime.Now);
                iQueueCounter = Jobs.Count();

            }

            return iQueueCounter;
        }

		#endregion GetQueueCount

		#region GetMemory

		/// <summary>
		/// Forces a full collection first so the working set reflects memory still in use, then
		/// updates the sampled peak.
		/// </summary>
		private String GetMemory()
        {
            // GC-> Garbage Collector anstoßen.
            System.GC.Collect();

            long lWorkingSet = System.Diagnostics.Process.GetCurrentProcess().WorkingSet64;
            // Dividing by 1000 twice gives decimal megabytes, so 52,428,800 bytes prints as 52.429
            // with the current culture's decimal separator.
            String szMemory = (Convert.ToDouble(lWorkingSet) / 1000 / 1000).ToString("0.000");

            if (lMaxMemoryUsed < lWorkingSet)
            {
                lMaxMemoryUsed = lWorkingSet;
            }
            String szMaxMemoryUsed = (Convert.ToDouble(lMaxMemoryUsed) / 1000 / 1000).ToString("0.000");

            return szMemory + " max: " + szMaxMemoryUsed + " MB";
        }

		#endregion GetMemory
	}
}
