// Stand-in for the test generator welnolio_ada_generator.exe, which can't be had here. It takes
// CallingGenerator's arguments, checks that the -o folder's NAME.subprograms lists subprogram -S at
// line -l, and writes a test driver that withs the unit under test and prints the subprogram, its
// line and the switches it was generated with. It generates no test cases.
using System;
using System.Collections.Generic;
using System.IO;

namespace welnolio_ada_generator
{
    static class Program
    {
        static int Main(string[] args)
        {
            string subprogram = "", lineNb = "", outputDir = ".", driverFile = "", driverProcedure = "";
            bool timeStamped = true;
            List<string> switches = new List<string>();   // -T, -C, -u and -z, as given
            // The file name without extension comes last, after all switches.
            for (int i = 0; i < args.Length - 1; i++)
            {
                string arg = args[i];
                if (arg.StartsWith("-df")) driverFile = arg.Substring(3);
                else if (arg.StartsWith("-ds")) driverProcedure = arg.Substring(3);
                else if (arg.StartsWith("-S")) subprogram = arg.Substring(2);
                else if (arg.StartsWith("-l")) lineNb = arg.Substring(2);
                else if (arg.StartsWith("-o")) outputDir = arg.Substring(2);
                else if (arg == "-t") timeStamped = false;
                else if (arg.StartsWith("-T") || arg.StartsWith("-C") || arg.StartsWith("-u") || arg.StartsWith("-z")) switches.Add(arg);
            }
            string name = args[args.Length - 1];

            string subprogramsFile = Path.Combine(outputDir, name + ".subprograms");
            bool listed = false;
            if (File.Exists(subprogramsFile))
            {
                foreach (string line in File.ReadAllLines(subprogramsFile))
                {
                    string[] fields = line.Split(' ');
                    listed |= fields[0] == subprogram && fields.Length > 1 && fields[1] == lineNb;
                }
            }
            if (!listed)
            {
                Console.Error.WriteLine("No subprogram " + subprogram + " at line " + lineNb + " in " + subprogramsFile);
                return 5;
            }

            if (driverFile == "") driverFile = "test_" + name;
            if (driverProcedure == "") driverProcedure = driverFile;
            if (timeStamped)
            {
                outputDir = Path.Combine(outputDir, DateTime.Now.ToString("yyyyMMdd_HHmmss"));
                Directory.CreateDirectory(outputDir);
            }
            string driverPath = Path.Combine(outputDir, driverFile + ".adb");
            File.WriteAllLines(driverPath, new string[] {
                "with " + name + ";",
                "with Ada.Text_IO;",
                "procedure " + driverProcedure + " is",
                "begin",
                "   Ada.Text_IO.Put_Line (\"Tests for " + subprogram + " at line " + lineNb + " generated with " + string.Join(" ", switches) + "\");",
                "end " + driverProcedure + ";" });
            Console.WriteLine("Test driver written to " + driverPath);
            return 0;
        }
    }
}
