using System.IO;
using Xunit;

namespace DaltaBex.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstFormIsMainScreenUntilTheProgramIsInstalled()
        {
            string prog = Path.Combine(ClassHelper.GetInstallPath(), "FenviTix Surf.exe");
            Assert.False(File.Exists(prog));
            ClassWork work = new ClassWork();
            work.Initialize();
            Assert.Equal(ClassWork.StateEnum.MainScreen, work.CurrentState);
            using (var form = work.GetCurrentForm())
                Assert.IsType<FormMainScreen>(form);

            Directory.CreateDirectory(ClassHelper.GetInstallPath());
            File.WriteAllText(prog, "");
            try
            {
                work = new ClassWork();
                work.Initialize();
                using (var form = work.GetCurrentForm())
                    Assert.IsType<FormUninstall>(form);
            }
            finally
            {
                File.Delete(prog);
            }
        }
    }
}
