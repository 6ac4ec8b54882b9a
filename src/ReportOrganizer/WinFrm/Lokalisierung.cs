namespace ReportOrganizer.WinFrm
{
    /// <summary>
    /// The string table behind Singleton.Lokalisierung is hidden and not in the tree: a lookup returns
    /// a marker built from the number only, never the text.
    /// </summary>
    public class Lokalisierung
    {
        public string Lokalisiere(int id)
        {
            return "[" + id + "]";
        }
    }
}
