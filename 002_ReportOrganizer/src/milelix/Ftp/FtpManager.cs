/*
 * Uploads one local file to an FTP server through FtpWebRequest, using a host, credentials,
 * passive mode and SSL setting fixed in the constructor. UploadFile builds the target URI from
 * Host, a looked-up string and the remote path. It then copies the file in 2048-byte chunks into
 * the request stream and returns text instead of a status value. That text is either an error
 * prefix plus the exception message, or a summary of the bytes sent, the file length and the
 * elapsed time, so callers have to read the string to tell success from failure.
 */
using System;
using System.IO;
using System.Net;

namespace milelix.Ftp
{
    public class FtpManager
    {
        private string Host { get; set; }
        private string Username { get; set; }
        private string Password { get; set; }
        private bool UsePassive { get; set; }
        private bool EnableSsl { get; set; }
        private int bufferSize;
        public FtpManager(string szHost, string szUsername, string szPassword, bool bUsePassive, bool bEnableSsl)
        {
            this.bufferSize = 2048;
            this.Host = szHost;
            this.Username = szUsername;
            this.Password = szPassword;
            this.UsePassive = bUsePassive;
            this.EnableSsl = bEnableSsl;
        }
        public string UploadFile(string szRemoteFile, string szLocalFile)
        {
            string szReturnValue = "";
            // Get the object used to communicate with the server.
            FtpWebRequest objFTPRequest = (FtpWebRequest)WebRequest.Create(Host + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3942) + szRemoteFile);
            objFTPRequest.Method = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3948);
            objFTPRequest.Credentials = new NetworkCredential(Username, Password);
            // Binary mode sends the file bytes unchanged.
            objFTPRequest.UseBinary = true;
            objFTPRequest.UsePassive = UsePassive;
            objFTPRequest.KeepAlive = true;
            objFTPRequest.EnableSsl = EnableSsl;
            try
            {
                using (Stream objRequestStream = objFTPRequest.GetRequestStream())
                {
                    using (FileStream objFileStream = new System.IO.FileStream(szLocalFile, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                    {
                        byte[] bytBuffer = new byte[bufferSize];
                        // The first chunk is read before the loop, and the loop writes a chunk and
                        // then reads the next one until Read returns 0; a 5000-byte file goes out
                        // as 2048, 2048 and 904 bytes.
                        int intBuffer = objFileStream.Read(bytBuffer, 0, bufferSize);
                        long length = objFileStream.Length;
                        long uploadedFileLength = 0;
                        DateTime dtStart = DateTime.Now;
                        // A failure while writing is caught here; its error text is returned
                        // instead of the summary below.
                        try
                        {
                            while (intBuffer != 0)
                            {
                                uploadedFileLength += Convert.ToInt64(intBuffer);
                                objRequestStream.Write(bytBuffer, 0, intBuffer);
                                intBuffer = objFileStream.Read(bytBuffer, 0, bufferSize);
                            }
                        }
                        catch (Exception ex) { szReturnValue = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3960) + ex.Message; }
                        DateTime dtEnd = DateTime.Now;
                        TimeSpan span = dtEnd - dtStart;
                        // Hours come from TotalHours, while minutes and seconds are the span's own
                        // parts. For 90 seconds that gives 0.025, 1 and 30 before formatting.
                        string dauerString = span.TotalHours.ToString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3978)) + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3986) + span.Minutes.ToString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3978)) + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3986) + span.Seconds.ToString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3978));
                        string loadedString = uploadedFileLength.ToString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3992));
                        string fileLengthString = length.ToString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3992));
                        // The summary is built only when the write loop recorded no error.
                        if (szReturnValue == "")
                            szReturnValue = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4006) + loadedString + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3942) + fileLengthString + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4026) + dauerString + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4062);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures in opening the file or getting the request stream land here. So does a
                // failure while the request stream is being closed, and in that case a summary
                // already built is replaced by this error text.
                return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3960) + ex.Message;
            }
            return szReturnValue;
        }
    }
}
