/*
 * Holds a license's feature flags, expiration settings, password, free-version flag and feature
 * text as simple properties. Each property carries a display name and category, a
 * ShowInLicenseInfo label and an XML element name. LicenseName derives a tier label from the
 * flags. The ExtraValidation override adds checks to the base license entity: it rejects an
 * expired license, then rejects a Business, Professional or Enterprise tier that has no expiration
 * date.
 */
using System;

namespace SyreMex.MyLicense
{
    public class EasyReportLicense : SyreMex.Core.LicenseEntity
    {
        /// <summary>
        /// Backing fields for the feature flags; bool fields default to false, so a new instance
        /// has every feature off.
        /// </summary>
        private bool enableFeature01;
        private bool enableFeature02;
        private bool enableFeature03;
        private bool enableFeature04;
        private bool enableFeature05;
        private bool enableFeature10;
        private bool enableExpirateDate;

        /// <summary>
        /// Defaults to DateTime.MinValue, which ExtraValidation treats as "no expiration date set".
        /// </summary>
        private DateTime expirationDate;
        /// <summary>
        /// DisplayName and Category group the property for display; XmlElement fixes its element
        /// name in XML serialization, so renaming the property does not change the stored name.
        /// </summary>
        [global::System.ComponentModel.DisplayName("Enable Feature 01")]
        [global::System.ComponentModel.Category("License Options")]
        [global::SyreMex.Core.ShowInLicenseInfo(true, "Enable Feature 01", global::SyreMex.Core.FormatType.String)]
        [global::System.Xml.Serialization.XmlElement("EnableFeature01")]
        public bool EnableFeature01
        {
            get { return this.enableFeature01; }
            set { this.enableFeature01 = value; }
        }
        [global::SyreMex.Core.ShowInLicenseInfo(true, "Enable Feature 02", global::SyreMex.Core.FormatType.String)]
        [global::System.ComponentModel.DisplayName("Enable Feature 02")]
        [global::System.ComponentModel.Category("License Options")]
        [global::System.Xml.Serialization.XmlElement("EnableFeature02")] 
        public bool EnableFeature02
        {
            get { return this.enableFeature02; }
            set { this.enableFeature02 = value; }
        }

        [global::System.ComponentModel.DisplayName("Enable Feature 03")]
        [global::SyreMex.Core.ShowInLicenseInfo(true, "Enable Feature 03", global::SyreMex.Core.FormatType.String)]
        [global::System.ComponentModel.Category("License Options")]
        [global::System.Xml.Serialization.XmlElement("EnableFeature03")] 
        public bool EnableFeature03
        {
            get { return this.enableFeature03; }
            set { this.enableFeature03 = value; }
        }


        [global::System.ComponentModel.DisplayName("Enable Feature 04")]
        [global::System.ComponentModel.Category("License Options")]
        [global::System.Xml.Serialization.XmlElement("EnableFeature04")]
        [global::SyreMex.Core.ShowInLicenseInfo(true, "Enable Feature 04", global::SyreMex.Core.FormatType.String)]
        public bool EnableFeature04
        {
            get { return this.enableFeature04; }
            set { this.enableFeature04 = value; }
        }

        [global::System.ComponentModel.DisplayName("Enable Feature 05")]
        [global::System.Xml.Serialization.XmlElement("EnableFeature05")]
        [global::System.ComponentModel.Category("License Options")]
        [global::SyreMex.Core.ShowInLicenseInfo(true, "Enable Feature 05", global::SyreMex.Core.FormatType.String)]
        public bool EnableFeature05
        {
            get { return this.enableFeature05; }
            set { this.enableFeature05 = value; }
        }
        /// <summary>
        /// Feature 10 ranks highest in LicenseName.
        /// </summary>
        [global::System.ComponentModel.Category("License Options")]
        [global::SyreMex.Core.ShowInLicenseInfo(true, "Enable Feature 10 - Developer", global::SyreMex.Core.FormatType.String)]
        [global::System.ComponentModel.DisplayName("Enable Feature 10 - Developer")]
        [global::System.Xml.Serialization.XmlElement("EnableFeature10")]
        public bool EnableFeature10
        {
            get { return this.enableFeature10; }
            set { this.enableFeature10 = value; }
        }




        /// <summary>
        /// Expiry is enforced only when this flag is true; ExpirationDate alone has no effect.
        /// </summary>
        [global::System.ComponentModel.DisplayName("Enable ExpirateDate")]
        [global::SyreMex.Core.ShowInLicenseInfo(true, "Enable EnableExpirateDate", global::SyreMex.Core.FormatType.String)]
        [global::System.ComponentModel.Category("License Options")]
        [global::System.Xml.Serialization.XmlElement("EnableExpirateDate")]
        public bool EnableExpirateDate
        {
            get { return this.enableExpirateDate; }
            set { this.enableExpirateDate = value; }
        }

        [global::System.ComponentModel.Category("License Options")]
        [global::System.ComponentModel.DisplayName("Expiration date")]
        [global::SyreMex.Core.ShowInLicenseInfo(true, "Expiration date", global::SyreMex.Core.FormatType.DateTime)]
        [global::System.Xml.Serialization.XmlElement("ExpirationDate")]
        public System.DateTime ExpirationDate
        {
            get { return this.expirationDate; }
            set { this.expirationDate = value; }
        }

        /// <summary>
        /// Backing field for Password; it is null until set.
        /// </summary>
        private string password;

        [global::System.ComponentModel.Category("Password")]
        [global::System.ComponentModel.DisplayName("Password")]
        [global::SyreMex.Core.ShowInLicenseInfo(true, "Password", global::SyreMex.Core.FormatType.String)]
        [global::System.Xml.Serialization.XmlElement("Password")]
        public string Password
        {
            get { return this.password; }
            set { this.password = value; }
        }

        /// <summary>
        /// Backing field for FreeVersion; LicenseName and ExtraValidation do not read it.
        /// </summary>
        private bool freeVersion;

        [global::System.ComponentModel.DisplayName("FreeVersion")]
        [global::SyreMex.Core.ShowInLicenseInfo(true, "Enable EnableExpirateDate", global::SyreMex.Core.FormatType.String)]
        [global::System.ComponentModel.Category("License Options")]
        [global::System.Xml.Serialization.XmlElement("FreeVersion")]
        public bool FreeVersion
        {
            get { return this.freeVersion; }
            set { this.freeVersion = value; }
        }

        /// <summary>
        /// Backing field for the free-text Feature property; LicenseName does not read it.
        /// </summary>
        private string feature;

        [global::SyreMex.Core.ShowInLicenseInfo(true, "Feature", global::SyreMex.Core.FormatType.String)]
        [global::System.Xml.Serialization.XmlElement("Feature")]
        [global::System.ComponentModel.DisplayName("Feature")]
        [global::System.ComponentModel.Category("License Options")]
        public string Feature
        {
            get { return this.feature; }
            set { this.feature = value; }
        }
        /// <summary>
        /// Property de Validation des Type de Licences
        /// </summary>
        [global::System.Xml.Serialization.XmlElement("Feature")]
        [global::System.ComponentModel.Category("License Options")]
        [global::SyreMex.Core.ShowInLicenseInfo(true, "Feature", global::SyreMex.Core.FormatType.String)]
        [global::System.ComponentModel.DisplayName("Feature")]
        public string LicenseName
        {
            // Has no setter, so the label is recomputed from the flags on each read and never
            // stored.
            get
            {
                // With no relevant flag set, the result is an empty string; EnableFeature05 is not
                // considered.
                string Feature = string.Empty;

                // Later checks overwrite earlier ones, so the highest set flag wins. For example,
                // flags 01 and 03 give "Professional Limit", and flag 10 with any others gives
                // "System  Administrator".
                if (EnableFeature01) Feature = "Standard";
                if (EnableFeature02) Feature = "Business";
                if (EnableFeature03) Feature = "Professional Limit";
                if (EnableFeature04) Feature = "Enterprise Limit";
                if (EnableFeature10) Feature = "System  Administrator";
                return Feature;


            }
        }

        public override global::SyreMex.Core.Status ExtraValidation()
        {
            // Checked first, so an expired Business license reports OUTOFDATE rather than
            // NOEXPIREDATE. The >= means the license is already out of date at the exact
            // expiration moment, compared in local time via DateTime.Now. With the flag on and
            // ExpirationDate left at MinValue, this branch fires, because Now is always at least
            // MinValue.
            if (this.EnableExpirateDate && DateTime.Now >= this.ExpirationDate)
            {
                return global::SyreMex.Core.Status.OUTOFDATE;
            }
            else if ((this.EnableFeature02 || this.EnableFeature03 || this.EnableFeature04) && (!this.EnableExpirateDate || this.ExpirationDate == DateTime.MinValue))
            {
                return global::SyreMex.Core.Status.NOEXPIREDATE;
            }
            return global::SyreMex.Core.Status.VALID;
        }
    }
}
