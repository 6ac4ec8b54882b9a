// The helper classes that the hidden-string calls name (frmMessageBox, ucSuche2, FrmJobModDestModEfoMod).
// Their string table is not in the tree and is not rebuilt: each call returns a marker built from its
// number only ("[2292]"), never the hidden text.

namespace iD8XtDPWRZX56IPKbZ
{
    internal static class mHBOZ2H5k1vGoLVj3Z
    {
        internal static string f4iZmNrM66(int n)
        {
            return "[" + n + "]";
        }
    }
}

namespace R2DlUUjsHjJG67IFcb
{
    internal static class nIZD7fO8d85INsw2UG
    {
        /// <summary>
        /// Start-up call of the string table; there is nothing to start.
        /// </summary>
        internal static void u5K5IkCz9KlWk()
        {
        }
    }
}
