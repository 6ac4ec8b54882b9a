using System.Collections;
using Xunit;

// Setup custom actions, run through their Installer1 classes as installutil does.
// Under mono the PelbeBex uninstaller and PelbeBex's own installer stop in their constructors at
// ServiceController.GetServices (NotImplementedException), and the SetupCustomAction Commit stops at
// Directory.GetAccessControl (PlatformNotSupportedException): those steps have no test here.
public class SetupTests
{
    [Fact]
    public void SetupCustomAction_Install_Completes()
    {
        var installer = new ReportOrganizer.SetupCustomAction.Installer1();
        installer.Install(new Hashtable());
        Assert.Empty(installer.Installers);
    }

    [Fact]
    public void SetupCustomAction_Uninstall_Completes()
    {
        var installer = new ReportOrganizer.SetupCustomAction.Installer1();
        installer.Uninstall(new Hashtable());
        Assert.Empty(installer.Installers);
    }
}
