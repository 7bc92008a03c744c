/*
 * Checks that ClassWork picks its first form by whether the program's exe exists in the install
 * path. After Reset it is the main screen; once a file is written there, it is the uninstall
 * screen.
 */
using System.IO;
using Xunit;

namespace DaltaBex.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstFormIsMainScreenUntilTheProgramIsInstalled()
        {
            Sandbox.Reset();
            ClassWork work = new ClassWork();
            work.Initialize();
            Assert.Equal(ClassWork.StateEnum.MainScreen, work.CurrentState);
            using (var form = work.GetCurrentForm())
                Assert.IsType<FormMainScreen>(form);

            // An empty file is enough to switch the first form, so its contents play no part in
            // this check.
            Directory.CreateDirectory(ClassHelper.GetInstallPath());
            File.WriteAllText(Sandbox.Exe, "");
            work = new ClassWork();
            work.Initialize();
            using (var form = work.GetCurrentForm())
                Assert.IsType<FormUninstall>(form);
        }
    }
}
