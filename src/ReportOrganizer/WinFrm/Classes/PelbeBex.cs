/*
 * Sends control and status requests to a remote Windows service over HTTP GET. Each method builds
 * its URL from the service connection string in the shared Singleton settings plus a per-action
 * suffix, uses a fresh HttpClient, and parses the JSON body. Start, Stop and Restart yield a
 * string, or an empty string on failure; GetStatus yields a status model or null.
 */
using Newtonsoft.Json;
using ReportOrganizer.Model.JsonModels;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace ReportOrganizer.WinFrm.Classes
{
    public static class PelbeBex
    {
        public const int _timeoutMilliseconds = 60000;


        /// <summary>
        /// The URL is the configured base string followed by the start suffix, joined as is with no
        /// separator added.
        /// </summary>
        public static async Task<string> Start()
        {
            try
            {
                using (var client = new HttpClient())
                {
                    using (var response = await client.GetAsync(Singleton.Instance.Einstellung.ConnectionStringWindowsService + Strings.url_StartService))
                    {
                        // A non-success status skips the body entirely and falls through to the
                        // empty-string result without any message.
                        if (response.IsSuccessStatusCode)
                        {
                            var response1 = response.EnsureSuccessStatusCode();
                            using (var content = response.Content)
                            {
                                var json = await content.ReadAsStringAsync();
                                // The body must be a JSON string literal: a quoted body such as
                                // "ok" yields ok without quotes, while unquoted text fails to
                                // parse and is caught below.
                                var data = JsonConvert.DeserializeObject<string>(json);
                                return data;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Network and parse errors are shown to the user, then the method returns an empty
                // string, the same result as a non-success status.
                frmMessageBox.ShowDialog(ex.Message);
            }
            return "";
        }

        /// <summary>
        /// Same steps as Start, using the stop suffix.
        /// </summary>
        public static async Task<string> Stop()
        {
            try
            {
                using (var client = new HttpClient())
                {
                    using (var response = await client.GetAsync(Singleton.Instance.Einstellung.ConnectionStringWindowsService + Strings.url_StopService))
                    {
                        if (response.IsSuccessStatusCode)
                        {
                            var response1 = response.EnsureSuccessStatusCode();
                            using (var content = response.Content)
                            {
                                var json = await content.ReadAsStringAsync();
                                var data = JsonConvert.DeserializeObject<string>(json);
                                return data;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                frmMessageBox.ShowDialog(ex.Message);
            }
            return "";
        }

        /// <summary>
        /// Same steps as Start, using the restart suffix.
        /// </summary>
        public static async Task<string> Restart()
        {
            try
            {
                using (var client = new HttpClient())
                {
                    using (var response = await client.GetAsync(Singleton.Instance.Einstellung.ConnectionStringWindowsService + Strings.url_ReStartService))
                    {
                        if (response.IsSuccessStatusCode)
                        {
                            var response1 = response.EnsureSuccessStatusCode();
                            using (var content = response.Content)
                            {
                                var json = await content.ReadAsStringAsync();
                                var data = JsonConvert.DeserializeObject<string>(json);
                                return data;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                frmMessageBox.ShowDialog(ex.Message);
            }
            return "";
        }

        public static async Task<Sro32StatusModel> GetStatus()
        {
            try
            {
                using (var client = new HttpClient())
                {
                    using (var response = await client.GetAsync(Singleton.Instance.Einstellung.ConnectionStringWindowsService + Strings.url_GetStatusService))
                    {
                        if (response.IsSuccessStatusCode)
                        {
                            var response1 = response.EnsureSuccessStatusCode();
                            using (var content = response.Content)
                            {
                                var json = await content.ReadAsStringAsync();
                                // Unlike the other three methods, the body is parsed as a status
                                // object rather than a string.
                                var data = JsonConvert.DeserializeObject<Sro32StatusModel>(json);
                                return data;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            // Null covers both a non-success status and any exception, which is swallowed without
            // a message, so callers must check for null.
            return null;
        }
    }
}
