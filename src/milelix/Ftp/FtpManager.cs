/*
 * Uploads one local file to an FTP server through a single FtpWebRequest, using the host,
 * credentials and passive and SSL flags captured by the constructor. UploadFile copies the file in
 * fixed-size chunks to the request stream. It returns a German text that either sums up the bytes
 * sent and the elapsed time, or carries an error message prefixed "Fehler: " for failures while
 * opening or writing.
 */
using System;
using System.IO;
using System.Net;

namespace milelix.Ftp
{
    public class FtpManager
    {
        public FtpManager(string szHost, string szUsername, string szPassword, bool bUsePassive, bool bEnableSsl)
        {
            _bufferSize = 2048;

            FtpServerURI = szHost;
            Username = szUsername;
            Password = szPassword;
            UsePassive = bUsePassive;
            EnableSsl = bEnableSsl;
        }

        // Wir geben die URI des Ziels an.
        private string FtpServerURI { get; set; }
        private string Username { get; set; }
        private string Password { get; set; }
        private bool UsePassive { get; set; }
        private bool EnableSsl { get; set; }

        public string UploadFile(string szRemoteFile, string szLocalFile)
        {
            string sMessage = "";

            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(FtpServerURI + @"/" + szRemoteFile);

            request.Method = WebRequestMethods.Ftp.UploadFile;
            request.Credentials = new NetworkCredential(Username, Password);
            request.UseBinary = true;
            request.UsePassive = UsePassive;
            request.KeepAlive = true;
            request.EnableSsl = EnableSsl;

            try
            {
                using (Stream requestStream = request.GetRequestStream())
                {
                    using (FileStream fileStream = new FileStream(szLocalFile, FileMode.Open, FileAccess.Read))
                    {
                        byte[] buffer = new byte[_bufferSize];
                        // The first chunk is read before the loop and every later read comes at
                        // the loop's end, so an empty file writes nothing and leaves lTotalRead at
                        // 0.
                        int readBytes = fileStream.Read(buffer, 0, _bufferSize);

                        long lTotalSize = fileStream.Length;
                        long lTotalRead = 0;
                        DateTime dtStart = DateTime.Now;
                        DateTime dtEnd;

                        try
                        {
                            while (readBytes != 0)
                            {
                                lTotalRead = lTotalRead + Convert.ToInt64(readBytes);
                                requestStream.Write(buffer, 0, readBytes);
                                readBytes = fileStream.Read(buffer, 0, _bufferSize);
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failed write ends the upload and reports the error instead of the
                            // summary below.
                            return "Fehler: " + ex.Message;
                        }

                        dtEnd = DateTime.Now;

                        TimeSpan ts = dtEnd-dtStart;

                        // Using TotalHours keeps elapsed time beyond a day from wrapping: 3725
                        // seconds gives 01:02:05, and 90000 seconds gives 25:00:00.
                        string szTS = ((int)ts.TotalHours).ToString("00") + ":" + ts.Minutes.ToString("00") + ":" + ts.Seconds.ToString("00");
                        // Group separators follow the current culture, so 1234567 becomes
                        // 1.234.567 under German settings; zero formats as an empty string.
                        string szTransferred = lTotalRead.ToString("#,###");
                        string szTotalSize = lTotalSize.ToString("#,###");

                        sMessage = "Es wurden " + szTransferred + "/" + szTotalSize + " Bytes in " + szTS + " übertragen!";
                    }
                }
            }
            catch (Exception ex)
            {
                return "Fehler: " + ex.Message;
            }
            return sMessage;
        }

        /// <summary>
        /// Chunk size in bytes for each read and write of the upload loop.
        /// </summary>
        private int _bufferSize = 2048;
    }
}
