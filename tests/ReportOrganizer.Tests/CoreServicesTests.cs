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

        Assert.Matches(@"^Bericht_(\d+)_\1\.pdf$", text);
        Assert.Equal("", DynamicText.DynamicText.GetText(null));
    }

    [Fact]
    public void EncryptDecrypt_RoundTripAndWrongPassword()
    {
        string encrypted = EncryptDecryptTextService.EncryptText("geheim123", "Kennwort");

        Assert.NotEqual("geheim123", encrypted);
        Assert.Equal("geheim123", EncryptDecryptTextService.DecryptText(encrypted, "Kennwort"));

        string wrong = null;
        try { wrong = EncryptDecryptTextService.DecryptText(encrypted, "Falsch"); }
        catch (CryptographicException) { }
        Assert.NotEqual("geheim123", wrong);
    }

    [Fact]
    public void CheckLicenseStatus_WithoutLicenseFileFails()
    {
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
