// Stand-in for the map programs GMAP.exe (기사관제), GMAP1.exe (상점기사관제) and DELVMAP.exe (배차판) that
// the main window starts: one program built under those three names, which prints the name it was
// started under and the arguments it got. When MAPPROGRAMS_LOG names a file, the line is appended
// there too (for the tests).
using System;
using System.IO;

namespace MapPrograms
{
    static class Program
    {
        static int Main(string[] args)
        {
            string line = Path.GetFileName(Environment.GetCommandLineArgs()[0]) + " " + string.Join(" ", args);
            Console.WriteLine(line);
            string log = Environment.GetEnvironmentVariable("MAPPROGRAMS_LOG");
            if (!string.IsNullOrEmpty(log))
            {
                File.AppendAllText(log, line + Environment.NewLine);
            }
            return 0;
        }
    }
}
