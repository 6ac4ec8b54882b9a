/*
 * Defines license status flags, license types with Description texts, and kinds of value
 * formatting. Each Status value but the last is a single bit, so values can be combined with
 * bitwise OR.
 */
using System;
using System.ComponentModel;

namespace SyreMex.Core
{
    [Flags]
    public enum Status
    {
        UNDEFINED = 0x00,
        VALID = 0x01,
        INVALID = 0x02,
        CRACKED = 0x04,
        WRONGSYSTEM = 0x08,
        VALIDSYSTEM = 0x10,
        NOLICENSEFILE = 0x20,
        LICENSEFILEEXIST = 0x40,
        LICENSELICSAVED = 0x80,
		LICENSELICDELETED= 0x100,
		BLACKLIST= 0x200,
		NOEXPIREDATE= 0x400,

		/// <summary>
		/// OUTOFDATE is 0x401, the bits of NOEXPIREDATE and VALID together, so testing it for
		/// either of those flags is also true.
		/// </summary>
		OUTOFDATE= 0x401
	}

    /// <summary>
    /// enum defining the license types
    /// </summary>
    public enum LicenseTypes
    {
        [Description("Unknown")]
        Unknown,

        [Description("Single")]
        Single,

        [Description("Volume")]
        Volume
    }

    public enum FormatType
    {
        String,
        Date,
        DateTime,
        EnumDescription
    }
}
