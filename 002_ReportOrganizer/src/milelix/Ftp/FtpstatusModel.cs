/*
 * Holds the outcome of an FTP connection check: host, passive and SSL flags, server banner and
 * welcome texts, messages, exception texts and a file count. Messages has no initializer and
 * starts as null, so a caller must create the list before adding to it.
 */
using System;
using System.Collections.Generic;

namespace milelix.Ftp
{
    public class FtpstatusModel
    {
        public string Host { get; set; }
        public List<string> Messages { get; set; }
        public bool bUsePassive { get; set; }
        public bool bEnableSsl { get; set; }
        public string BannerMessage { get; set; }
        public string WelcomeMessage { get; set; }
        public string Exception { get; set; }
        public string InnerException { get; set; }
        public int FilesCount { get; set; }
    }
}
