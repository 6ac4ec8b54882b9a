using System;

namespace SyreMex.Core
{
    /// <summary>
    /// Marks a licence property that the licence info lists, with its caption and format.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ShowInLicenseInfoAttribute : Attribute
    {
        public ShowInLicenseInfoAttribute(bool showInLicenseInfo, string displayAs, FormatType formatType)
        {
            ShowInLicenseInfo = showInLicenseInfo;
            DisplayAs = displayAs;
            FormatType = formatType;
        }

        public bool ShowInLicenseInfo { get; }

        public string DisplayAs { get; }

        public FormatType FormatType { get; }
    }
}
