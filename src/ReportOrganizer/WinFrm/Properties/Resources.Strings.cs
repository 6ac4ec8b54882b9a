using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace ReportOrganizer.WinFrm.Properties {

    /// <summary>
    /// The strings the forms read (Resources.resx). The images of Resources.Designer.cs are not in
    /// the tree: each stands as a blank 16x16 placeholder.
    /// </summary>
    public partial class Resources {
        /// <summary>
        /// Keys start with a digit, so property names add a leading underscore; rename key and
        /// property together. A missing key returns null.
        /// </summary>
        public static string _0_1NextIn_Jobs => ResourceManager.GetString("0_1NextIn_Jobs", resourceCulture);
        public static string _0_2Queue___fertigen => ResourceManager.GetString("0_2Queue___fertigen", resourceCulture);
        public static string _0_3Versand___aufbereiten => ResourceManager.GetString("0_3Versand___aufbereiten", resourceCulture);
        public static string _0_4DbChange__refresh_ => ResourceManager.GetString("0_4DbChange__refresh_", resourceCulture);
        public static string _0_6Performance__all_call_s_ => ResourceManager.GetString("0_6Performance__all_call_s_", resourceCulture);
        public static string _0_7Service => ResourceManager.GetString("0_7Service", resourceCulture);
        public static string _0_1NextIn_Job => ResourceManager.GetString("0_1NextIn_Job", resourceCulture);
        public static string _0_1NextIn_Job1 => ResourceManager.GetString("0_1NextIn_Job1", resourceCulture);
        /// <summary>
        /// Start and end templates wrap a distribution list name into one recipient entry.
        /// </summary>
        public static string ModelJobAddMail_DistributionList_startTemplate => ResourceManager.GetString("ModelJobAddMail_DistributionList_startTemplate", resourceCulture);
        public static string ModelJobAddMail_DistributionList_endTemplate => ResourceManager.GetString("ModelJobAddMail_DistributionList_endTemplate", resourceCulture);
        public static string frmCompanyAddContacts_SelectAnzeigen_NoneSelected => ResourceManager.GetString("frmCompanyAddContacts_SelectAnzeigen_NoneSelected", resourceCulture);
        /// <summary>
        /// Format string with the selected-row count as {0}.
        /// </summary>
        public static string frmCompanyAddContacts_SelectAnzeigen_x__x_Selected => ResourceManager.GetString("frmCompanyAddContacts_SelectAnzeigen_x__x_Selected", resourceCulture);
        public static string frmCompanyAddContacts_InitializeComponent_DistributionLists => ResourceManager.GetString("frmCompanyAddContacts_InitializeComponent_DistributionLists", resourceCulture);
        public static string SelektionTitle => ResourceManager.GetString("SelektionTitle", resourceCulture);
    }

    /// <summary>
    /// Strings do not pass through here: GetString still yields null for a missing key; only object
    /// lookups get the placeholder.
    /// </summary>
    internal class PlatzhalterResourceManager : ResourceManager {
        public PlatzhalterResourceManager(string baseName, Assembly assembly) : base(baseName, assembly) {
        }

        public override object GetObject(string name, CultureInfo culture) {
            // A fresh bitmap is made on each miss, so two lookups of one missing image give
            // different objects.
            return base.GetObject(name, culture) ?? new Bitmap(16, 16);
        }
    }
}
