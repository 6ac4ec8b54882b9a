/*
 * Holds the connection strings passed at construction and a Bll built from the main one, and loads
 * the Setting and the logger-mode list lazily on first read. The logger-mode list is derived from
 * the setting's LoggingMode value. So the first read of m_ListLoggerMode_Prop also loads the
 * setting through m_Bll if none is cached yet. Each cached value stays in place until its setter
 * replaces it.
 */
using System;
using System.Collections.Generic;
using ReportOrganizer.BLL.Classes;
using ReportOrganizer.Model.Models;

namespace ReportOrganizer
{
    public partial class ReportOrganizerManager : IDisposable
    {
        #region Variables
        #region Public

        #endregion

        #region Protected

        #endregion

        #region Private
        private Bll m_Bll;
        private Setting m_Setting;
        private List<LoggerMode> m_ListLoggerMode;
        private readonly string m_szConnectionString = null;
        private readonly string m_szLicenseConnectionStringPw = null;

        #endregion
        #endregion

        #region Properties
        #region Public

        #endregion

        #region Protected
        
        #endregion

        #region Private
        /// <summary>
        /// Fetches the setting from m_Bll only while the cached field is null. Assigning null
        /// through the setter therefore makes the next read fetch it again, and so does a null
        /// result from GetSetting.
        /// </summary>
        private Setting m_Setting_Prop
        {
            get
            {
                if (m_Setting == null)
                    m_Setting = m_Bll.GetSetting();
                return m_Setting;
            }
            set
            {
                m_Setting = value;
            }
        }

        /// <summary>
        /// Builds the list once from LoggingMode. Any value other than the three matched strings,
        /// including null, falls to the default branch and gets the same four modes as "0". For
        /// example, "1" yields only Error.
        /// </summary>
        private List<LoggerMode> m_ListLoggerMode_Prop
        {
            get
            {
                if (m_ListLoggerMode == null)
                {
                    switch (m_Setting_Prop.LoggingMode)
                    {
                        case "0":
                            m_ListLoggerMode = new List<LoggerMode>
                                {
                                    LoggerMode.Debug,
                                    LoggerMode.Error,
                                    LoggerMode.Info,
                                    LoggerMode.Success
                                };
                            break;

                        case "1":
                            m_ListLoggerMode = new List<LoggerMode>
                                {
                                    LoggerMode.Error
                                };
                            break;

                        case "2":
                            // Unlike the other branches, this gives an empty list rather than
                            // null, so the field is not rebuilt on later reads.
                            m_ListLoggerMode = new List<LoggerMode>();
                            break;

                        default:
                            m_ListLoggerMode = new List<LoggerMode>
                                {
                                    LoggerMode.Debug,
                                    LoggerMode.Error,
                                    LoggerMode.Info,
                                    LoggerMode.Success
                                };
                            break;
                    }
                }
                return m_ListLoggerMode;
            }
            set
            {
                m_ListLoggerMode = value;
            }
        }
        #endregion
        #endregion

        #region Constructors
        /// <summary>
        /// With this constructor the second connection string stays null.
        /// </summary>
        public ReportOrganizerManager(string szConnectionString)
        {
            m_szConnectionString = szConnectionString;
            m_szLicenseConnectionStringPw = null;
            // Both lazy properties depend on m_Bll, so it must be created here before either is
            // read.
            m_Bll = new Bll(m_szConnectionString);
        }

        public ReportOrganizerManager(string szConnectionString, string szLicenseConnectionStringPw)
        {
            m_szConnectionString = szConnectionString;
            m_szLicenseConnectionStringPw = szLicenseConnectionStringPw;
            m_Bll = new Bll(m_szConnectionString);
        }
        #endregion
    }
}
