/*
 * Holds the connection strings for this partial manager and builds a Bll from the connection
 * string. Reading _Settings loads the Setting from that Bll the first time. Reading _LoggerModes
 * turns the setting's LoggingMode into a list of enabled modes the first time, which loads the
 * settings if they are not yet loaded. Both values stay cached until replaced through their
 * setters.
 */
namespace ReportOrganizer
{
    using System;
    using System.Collections.Generic;
    using ReportOrganizer.BLL.Classes;
    using ReportOrganizer.Model.Models;

    /// <summary>
    /// Report Organizer Manager
    /// </summary>
    public partial class ReportOrganizerManager : IDisposable
    {
        private Bll bll;
        private Setting settings;
        private List<LoggerMode> loggerModes;

        private string connectionString;
        private string licenseConnectionStringPw;

        /// <summary>
        /// Leaves the license password null; only the two-argument constructor supplies one.
        /// </summary>
        public ReportOrganizerManager(string szConnectionString)
        {
            this.connectionString = szConnectionString;
            this.licenseConnectionStringPw = null;
            this.bll = new Bll(this.connectionString);
        }

        public ReportOrganizerManager(string szConnectionString, string szLicenseConnectionStringPw)
        {
            this.connectionString = szConnectionString;
            this.licenseConnectionStringPw = szLicenseConnectionStringPw;
            this.bll = new Bll(this.connectionString);
        }

        private Setting _Settings
        {
            get
            {
                // A null result from GetSetting is not cached, so the next read calls it again.
                if (this.settings == null) this.settings = bll.GetSetting();

                return this.settings;
            }
            set
            {
                // Assigning null makes the next read fetch the setting again.
                this.settings = value;
            }
        }

        private List<LoggerMode> _LoggerModes
        {
            get
            {
                if (this.loggerModes == null)
                {
                    // Only the exact strings "Error" and "None" narrow the list; any other value,
                    // such as "error" or null, enables all four modes.
                    switch (_Settings.LoggingMode)
                    {
                        case "Error":
                            this.loggerModes = new List<LoggerMode>()
                            {
                                LoggerMode.Error
                            };
                            break;

                        case "None":
                            // The empty list means no mode is enabled; being non-null, it is still
                            // cached.
                            this.loggerModes = new List<LoggerMode>()
                            {
                            };
                            break;

                        default:
                            this.loggerModes = new List<LoggerMode>()
                            {
                                LoggerMode.Debug,
                                LoggerMode.Error,
                                LoggerMode.Info,
                                LoggerMode.Success
                            };
                            break;
                    }
                }

                return this.loggerModes;
            }
            set
            {
                // Assigning null makes the next read rebuild the list from the current setting.
                this.loggerModes = value;
            }
        }
    }
}
