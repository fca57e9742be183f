// Stand-in for the engine's main console (aswEnhcd.exe), which the tab's toolbar starts from the
// program directory. It only says that it started: on standard output, and as a line in
// aswEnhcd.log in the working directory it is given.
using System;
using System.IO;

namespace aswEnhcd
{
    static class Program
    {
        static void Main()
        {
            string szLine = DateTime.Now.ToString("G") + ": aswEnhcd started";
            Console.WriteLine(szLine);
            File.AppendAllText("aswEnhcd.log", szLine + Environment.NewLine);
        }
    }
}
