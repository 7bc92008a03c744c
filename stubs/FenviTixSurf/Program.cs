// Stand-in for the FenviTix Surf program, which is not here: it only opens a window titled
// "FenviTix Surf", so that the installer has a real program to unpack, register and start.
using System;
using System.Windows.Forms;

namespace FenviTixSurf
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form { Text = "FenviTix Surf" });
        }
    }
}
