/*
 * Unit tests, run without a database, for text templates with placeholders, password-based text
 * encryption and the license checks. Each license test works in a fresh temp folder named by a
 * GUID, so runs don't see each other's files.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using milelix.EncryptDecryptService;
using SyreMex.Core;
using SyreMex.MyLicense;
using Xunit;

public class CoreServicesTests
{
    [Fact]
    public void DynamicText_ReplacesEveryPlaceholderAndKeepsTheText()
    {
        string text = DynamicText.DynamicText.GetText("Bericht_[Unix Time Stamp]_[Unix Time Stamp].pdf");

        // The backreference \1 lets the test pass only if both placeholders got the same number,
        // so all placeholders in one call must read the same moment.
        Assert.Matches(@"^Bericht_(\d+)_\1\.pdf$", text);
        Assert.Equal("", DynamicText.DynamicText.GetText(null));
    }

    [Fact]
    public void DynamicText_DateTagsReadTheirOwnNameFormatPartAndOffset()
    {
        string vorlage = "[Current Day]|[Current Day, -3 Days]|[Week:iw:D-1]|[First Day of Month:dd.MM.yyyy:M-1]|"
            + "[Last Day of Month:dd.MM.yyyy:M-1]|[Day as Number:D-1]|[Month as Number:M1]|[Year as Number:Y-1]|[Time Format:s]";
        string text;
        DateTime jetzt;
        // Repeats if midnight passes between taking jetzt and the call, so the expected values
        // below come from the same day GetText saw.
        do { jetzt = DateTime.Now; text = DynamicText.DynamicText.GetText(vorlage); } while (jetzt.Date != DateTime.Now.Date);
        string[] teile = text.Split('|');

        // For a run in any March, M-1 makes the month tags expect the 1st and the last day of
        // February, with 28 or 29 taken from DaysInMonth. The week tag counts weeks from the one
        // holding the 1st of January, with weeks starting on Monday.
        DateTime vormonat = jetzt.AddMonths(-1);
        Assert.Equal(new[] {
            jetzt.ToString("d"), jetzt.AddDays(-3).ToString("d"),
            System.Globalization.CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(jetzt.AddDays(-1),
                System.Globalization.CalendarWeekRule.FirstDay, DayOfWeek.Monday).ToString(),
            new DateTime(vormonat.Year, vormonat.Month, 1).ToString("dd.MM.yyyy"),
            new DateTime(vormonat.Year, vormonat.Month, DateTime.DaysInMonth(vormonat.Year, vormonat.Month)).ToString("dd.MM.yyyy"),
            jetzt.AddDays(-1).Day.ToString(), jetzt.AddMonths(1).Month.ToString(), (jetzt.Year - 1).ToString() }, System.Linq.Enumerable.Take(teile, 8));
        // The time tag is only checked to within a minute either side, since its seconds may
        // differ from jetzt.
        Assert.InRange(DateTime.ParseExact(teile[8], "s", null), jetzt.AddMinutes(-1), jetzt.AddMinutes(1));
    }

    [Fact]
    public void EncryptDecrypt_RoundTripAndWrongPassword()
    {
        string encrypted = EncryptDecryptTextService.EncryptText("geheim123", "Kennwort");

        Assert.NotEqual("geheim123", encrypted);
        Assert.Equal("geheim123", EncryptDecryptTextService.DecryptText(encrypted, "Kennwort"));

        string wrong = null;
        // A wrong password may throw or may return other text; either way the plain text must not
        // come back.
        try { wrong = EncryptDecryptTextService.DecryptText(encrypted, "Falsch"); }
        catch (CryptographicException) { }
        Assert.NotEqual("geheim123", wrong);
    }

    [Fact]
    public void CheckLicenseStatus_WithoutLicenseFileFails()
    {
        // The folder is never created, so no license file can exist.
        string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        var manager = new SyreMexManagerPublic<EasyReportLicense>("easyReport",
            Path.Combine(dir, "License.fli"), Path.Combine(dir, "public_key.xml"));

        manager.CheckLicenseStatus();

        Assert.False(manager.LicenseStatus.PassAll);
        Assert.False(manager.LicenseStatus.Pass01_Exist);
        Assert.False(string.IsNullOrEmpty(manager.LicenseStatus.ErrorMessage));
        Assert.False(manager.License.EnableFeature01);
    }

    [Fact]
    public void CheckLicenseStatus_UnsignedLicenseFileFails()
    {
        string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
        var manager = new SyreMexManagerPublic<EasyReportLicense>("easyReport",
            Path.Combine(dir, "License.fli"), Path.Combine(dir, "public_key.xml"));
        // The XML carries no signature, so the file will exist but must fail verification, and the
        // feature it sets to true must stay off.
        string xml = "<EasyReportLicense><EnableFeature03>true</EnableFeature03></EasyReportLicense>";

        Assert.Equal(Status.LICENSELICSAVED, manager.SaveLicenseLic(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(xml))));
        manager.CheckLicenseStatus();

        Assert.True(manager.LicenseStatus.Pass01_Exist);
        Assert.False(manager.LicenseStatus.Pass02_ReadAndVerified);
        Assert.False(manager.LicenseStatus.PassAll);
        Assert.False(manager.License.EnableFeature03);
        Assert.Equal(Status.LICENSELICDELETED, manager.DeleteLicenseLic());
    }
}
