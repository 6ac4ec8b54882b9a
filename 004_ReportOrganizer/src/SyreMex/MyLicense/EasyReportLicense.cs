/*
 * Describes one license: feature flags, an optional expiry date, a password, a free-version flag
 * and a feature string, each mapped to an XML element and labelled for display. LicenseName turns
 * the feature flags into a version label. ExtraValidation, an override of the base entity's hook,
 * checks expiry and requires features 02 to 04 to carry an expiry date, returning a Status.
 */
using SyreMex.Core;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SyreMex.MyLicense
{
    public class EasyReportLicense : LicenseEntity
    {
        [XmlElement(ElementName = "EnableFeature01")]
        [DisplayName("Enable Feature 01")]
        [Category("License Options")]
        [ShowInLicenseInfo(true, "Enable Feature 01", FormatType.String)]
        public bool EnableFeature01 { get; set; }

        [XmlElement(ElementName = "EnableFeature02")]
        [DisplayName("Enable Feature 02")]
        [Category("License Options")]
        [ShowInLicenseInfo(true, "Enable Feature 02", FormatType.String)]
        public bool EnableFeature02 { get; set; }

        [XmlElement(ElementName = "EnableFeature03")]
        [DisplayName("Enable Feature 03")]
        [Category("License Options")]
        [ShowInLicenseInfo(true, "Enable Feature 03", FormatType.String)]
        public bool EnableFeature03 { get; set; }

        [XmlElement(ElementName = "EnableFeature04")]
        [DisplayName("Enable Feature 04")]
        [Category("License Options")]
        [ShowInLicenseInfo(true, "Enable Feature 04", FormatType.String)]
        public bool EnableFeature04 { get; set; }

        [XmlElement(ElementName = "EnableFeature05")]
        [DisplayName("Enable Feature 05")]
        [Category("License Options")]
        [ShowInLicenseInfo(true, "Enable Feature 05", FormatType.String)]
        public bool EnableFeature05 { get; set; }

        [XmlElement(ElementName = "EnableFeature10")]
        [DisplayName("Enable Feature 10 - Developer")]
        [Category("License Options")]
        [ShowInLicenseInfo(true, "Enable Feature 10 - Developer", FormatType.String)]
        public bool EnableFeature10 { get; set; }


        /// <summary>
        /// When false, ExtraValidation ignores ExpirationDate entirely.
        /// </summary>
        [XmlElement(ElementName = "EnableExpirateDate")]
        [DisplayName("Enable ExpirateDate")]
        [Category("License Options")]
        [ShowInLicenseInfo(true, "Enable EnableExpirateDate", FormatType.String)]
        public bool EnableExpirateDate { get; set; }

        [XmlElement(ElementName = "ExpirationDate")]
        [DisplayName("Expiration date")]
        [Category("License Options")]
        [ShowInLicenseInfo(true, "Expiration date", FormatType.DateTime)]
        public DateTime ExpirationDate { get; set; }

        [XmlElement(ElementName = "Password")]
        [DisplayName("Password")]
        [Category("Password")]
        [ShowInLicenseInfo(true, "Password", FormatType.String)]
        public string Password { get; set; }


        [XmlElement(ElementName = "FreeVersion")]
        [DisplayName("FreeVersion")]
        [Category("License Options")]
        [ShowInLicenseInfo(true, "Enable EnableExpirateDate", FormatType.String)]
        public bool FreeVersion { get; set; }

        [XmlElement(ElementName = "Feature")]
        [DisplayName("Feature")]
        [Category("License Options")]
        [ShowInLicenseInfo(true, "Feature", FormatType.String)]
        public string Feature { get; set; }

        [XmlElement(ElementName = "Feature")]
        [DisplayName("Feature")]
        [Category("License Options")]
        [ShowInLicenseInfo(true, "Feature", FormatType.String)]
        public string LicenseName
        {
            // Checks run from lowest to highest and each match overwrites the last, so the highest
            // enabled flag wins: with EnableFeature01 and EnableFeature03 both set, the result is
            // "Version 3". With none of the checked flags set, it returns an empty string.
            get
            {
                string ret = string.Empty;

                if (EnableFeature01)
                    ret = "Version 1";

                if (EnableFeature02)
                    ret = "Version 2";

                if (EnableFeature03)
                    ret = "Version 3";

                if (EnableFeature04)
                    ret = "Version 4";

                if (EnableFeature10)
                    ret = "Version 10";

                return ret;
            }
        }



        /// <summary>
        /// The expiry test runs first, so an expired license reports OUTOFDATE even when it would
        /// also fail the expiry-date rule below. Expiry compares against local DateTime.Now and
        /// counts the license as expired from the ExpirationDate instant itself. Anything passing
        /// both checks is VALID.
        /// </summary>
        public override Status ExtraValidation()
        {
            //Expiration date 
            if (this.EnableExpirateDate && DateTime.Now >= this.ExpirationDate)
                return Status.OUTOFDATE;

            // The non-short-circuit | evaluates all three flags but gives the same result as ||.
            if (EnableFeature02 | EnableFeature03 | EnableFeature04)
            {
                // Features 02, 03 and 04 need an expiry date switched on: EnableFeature03 set with
                // EnableExpirateDate false returns NOEXPIREDATE, while 01, 05 or 10 alone pass.
                if (!EnableExpirateDate)
                    return Status.NOEXPIREDATE;
            }
            return Status.VALID;
        }

    }
}
