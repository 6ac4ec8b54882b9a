/*
 * Plain data holder for one remote file's path, name, size and type.
 */
namespace milelix.Ftp
{
    public class FtpfileModel
    {
        public FtpfileModel()
        { }

        public string Path { get; set; }
        public string Name { get; set; }
        public long Filesize { get; set; }
        public string Filetype { get; set; }
    }
}
