/*
 * Holds the options of a license as a LicenseEntity: feature flags, an expiry switch and date, a
 * password, a free-version flag and a free-text feature. Each option is a property over a private
 * field and carries attributes for XML serialization, display and license info. LicenseName
 * derives a tier label from the flags on each read. ExtraValidation applies an expiry check and an
 * expiry-required rule and returns a Status.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using SyreMex.Core;
namespace SyreMex.MyLicense
{
	public class EasyReportLicense : LicenseEntity
	{
		/// <summary>
		/// Each property below carries an XmlElement name for serialization, a DisplayName and
		/// Category for display, and ShowInLicenseInfo with a label and format type.
		/// </summary>
		[Category("License Options")]
		[DisplayName("Enable Feature 01")]
		[XmlElement("EnableFeature01")]
		[ShowInLicenseInfo(true, "Enable Feature 01", FormatType.String)]
		public bool EnableFeature01
		{
			get
			{
				return this.enableFeature01;
			}
			set
			{
				this.enableFeature01 = value;
			}
		}

		[DisplayName("Enable Feature 02")]
		[XmlElement("EnableFeature02")]
		[Category("License Options")]
		[ShowInLicenseInfo(true, "Enable Feature 02", FormatType.String)]
		public bool EnableFeature02
		{
			get
			{
				return this.enableFeature02;
			}
			set
			{
				this.enableFeature02 = value;
			}
		}

		[DisplayName("Enable Feature 03")]
		[XmlElement("EnableFeature03")]
		[Category("License Options")]
		[ShowInLicenseInfo(true, "Enable Feature 03", FormatType.String)]
		public bool EnableFeature03
		{
			get
			{
				return this.enableFeature03;
			}
			set
			{
				this.enableFeature03 = value;
			}
		}

		[DisplayName("Enable Feature 04")]
		[Category("License Options")]
		[ShowInLicenseInfo(true, "Enable Feature 04", FormatType.String)]
		[XmlElement("EnableFeature04")]
		public bool EnableFeature04
		{
			get
			{
				return this.enableFeature04;
			}
			set
			{
				this.enableFeature04 = value;
			}
		}

		[ShowInLicenseInfo(true, "Enable Feature 05", FormatType.String)]
		[Category("License Options")]
		[DisplayName("Enable Feature 05")]
		[XmlElement("EnableFeature05")]
		public bool EnableFeature05
		{
			get
			{
				return this.enableFeature05;
			}
			set
			{
				this.enableFeature05 = value;
			}
		}

		[ShowInLicenseInfo(true, "Enable Feature 10 - Developer", FormatType.String)]
		[DisplayName("Enable Feature 10 - Developer")]
		[XmlElement("EnableFeature10")]
		[Category("License Options")]
		public bool EnableFeature10
		{
			get
			{
				return this.enableFeature10;
			}
			set
			{
				this.enableFeature10 = value;
			}
		}

		/// <summary>
		/// When true, ExtraValidation compares ExpirationDate with the current local time.
		/// </summary>
		[DisplayName("Enable ExpirateDate")]
		[Category("License Options")]
		[XmlElement("EnableExpirateDate")]
		[ShowInLicenseInfo(true, "Enable EnableExpirateDate", FormatType.String)]
		public bool EnableExpirateDate
		{
			get
			{
				return this.enableExpirateDate;
			}
			set
			{
				this.enableExpirateDate = value;
			}
		}

		/// <summary>
		/// If it is never set, this stays DateTime.MinValue, so turning on the expiry check without
		/// a date makes ExtraValidation return OUTOFDATE.
		/// </summary>
		[XmlElement("ExpirationDate")]
		[Category("License Options")]
		[ShowInLicenseInfo(true, "Expiration date", FormatType.DateTime)]
		[DisplayName("Expiration date")]
		public DateTime ExpirationDate {
			get{ return expirationDate; }
			set{ expirationDate = value; }
		}

		[Category("Password")]
		[ShowInLicenseInfo(true, "Password", FormatType.String)]
		[XmlElement("Password")]
		[DisplayName("Password")]
		public string Password
		{
			get
			{
				return this.password;
			}
			set
			{
				this.password = value;
			}
		}

		[XmlElement("FreeVersion")]
		[DisplayName("FreeVersion")]
		[Category("License Options")]
		[ShowInLicenseInfo(true, "Enable EnableExpirateDate", FormatType.String)]
		public bool FreeVersion
		{
			get
			{
				return this.freeVersion;
			}
			set
			{
				this.freeVersion = value;
			}
		}

		[ShowInLicenseInfo(true, "Feature", FormatType.String)]
		[DisplayName("Feature")]
		[Category("License Options")]
		[XmlElement("Feature")]
		public string Feature
		{
			get
			{
				return this.feature;
			}
			set
			{
				this.feature = value;
			}
		}

		/// <summary>
		/// It has no setter and is recomputed from the feature flags on every read.
		/// </summary>
		[Category("License Options")]
		[ShowInLicenseInfo(true, "Feature", FormatType.String)]
		[XmlElement("Feature")]
		[DisplayName("Feature")]
		public string LicenseName
		{
			get
			{
				// Later checks overwrite earlier ones, so the highest flag that is set wins, in
				// the order 10, 04, 03, 02, 01. For example, flags 01 and 03 give Professional.
				// With none of these five set, the result is an empty string.
				string text = string.Empty;
				if (EnableFeature01)
				{
					text = "Normal";
				}
				if (EnableFeature02)
				{
					text = "Extended";
				}
				if (EnableFeature03)
				{
					text = "Professional";
				}
				if (EnableFeature04)
				{
					text = "Catalog Data";
				}
				if (EnableFeature10)
				{
					text = "Developer Mode";
				}
				return text;
			}
		}

		/// <summary>
		/// The expiry test runs first, so an expired license reports OUTOFDATE even when the
		/// expiry-required rule would also fail.
		/// </summary>
		public override Status ExtraValidation()
		{
			// The boundary counts as expired: at exactly ExpirationDate the result is already
			// OUTOFDATE.
			if (EnableExpirateDate && DateTime.Now >= ExpirationDate)
			{
				return Status.OUTOFDATE;
			}
			// Features 02, 03 and 04 need an expiry date: Feature 03 with EnableExpirateDate false
			// gives NOEXPIREDATE, while 01 or 10 alone with no expiry are VALID.
			if ((EnableFeature02||EnableFeature03||EnableFeature04) && !EnableExpirateDate)
			{
				return Status.NOEXPIREDATE;
			}
			return Status.VALID;
		}

		/// <summary>
		/// These are the backing fields for the properties above; DebuggerBrowsable Never hides
		/// them in the debugger so that only the properties show.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool enableFeature01;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool enableFeature02;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool enableFeature03;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool enableFeature04;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool enableFeature05;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool enableFeature10;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime expirationDate;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string password;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool enableExpirateDate;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool freeVersion;

		/// <summary>
		/// LicenseName does not read this text; it builds its label from the flags.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string feature;


	}
}
