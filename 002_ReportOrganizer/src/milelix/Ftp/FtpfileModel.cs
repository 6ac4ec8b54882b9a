/*
 * Holds the path, name, size and type of one FTP file entry.
 */
namespace milelix.Ftp
{
    public class FtpfileModel
    {
        public string Path { get; set; }
        public string Name { get; set; }
        public long Filesize { get; set; }
        public string Filetype { get; set; }

    }
}
