/*
 * Plain data holder describing an FTP connection attempt: host, transfer flags, server messages,
 * exception texts and a file count. It has no behavior, and Messages starts as null.
 */
using System;
using System.Collections.Generic;

namespace milelix.Ftp
{
    public class FtpstatusModel
    {
        public FtpstatusModel()
        { }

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
