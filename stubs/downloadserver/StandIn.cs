// Stand-in for the package's programs (Bin\AutomationServer.exe and the additional programs'
// installers): pack.sh compiles it under each of their names. It leaves a trace that it ran, one
// line in stand-in-programs.log in the temporary folder, and takes three seconds, as an installer
// would take a while.
using System;
using System.IO;
using System.Reflection;
using System.Threading;

internal static class StandIn
{
    private static void Main()
    {
        var name = Path.GetFileName(Assembly.GetEntryAssembly().Location);
        File.AppendAllText(Path.Combine(Path.GetTempPath(), "stand-in-programs.log"),
            DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + name + " ran" + Environment.NewLine);
        Thread.Sleep(3000);
    }
}
