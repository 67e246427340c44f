// Stand-in for the Ada parser program welnolio_ada_parser.exe, which can't be had here. It takes
// CallingParser's arguments, checks the Ada version switch and the input file, and writes
// NAME.subprograms into the -w folder: one line for each procedure or function that NAME.ads (else
// NAME.adb) declares, with its name, line number and kind. It runs in CallingParser's sourceDir.
using System;
using System.IO;
using System.Text.RegularExpressions;

namespace welnolio_ada_parser
{
    static class Program
    {
        static int Main(string[] args)
        {
            string adaVersion = "";
            string outputDir = ".";
            // The file name without extension comes last, after all switches.
            for (int i = 0; i < args.Length - 1; i++)
            {
                if (args[i].StartsWith("-gnat")) adaVersion = args[i];
                else if (args[i].StartsWith("-w")) outputDir = args[i].Substring(2);
            }
            if (adaVersion != "-gnat83" && adaVersion != "-gnat95" && adaVersion != "-gnat05")
            {
                Console.Error.WriteLine("Wrong Ada version: " + adaVersion);
                return 7;
            }

            string name = args[args.Length - 1];
            string source = File.Exists(name + ".ads") ? name + ".ads" : name + ".adb";
            if (!File.Exists(source))
            {
                Console.Error.WriteLine("Cannot find " + name + ".ads or " + name + ".adb");
                return 13;
            }
            try
            {
                Directory.CreateDirectory(outputDir);
            }
            catch (Exception exc)
            {
                Console.Error.WriteLine(exc.Message);
                return 14;
            }

            Console.WriteLine("Ada version " + adaVersion);
            Regex declaration = new Regex(@"^\s*(procedure|function)\s+([A-Za-z]\w*)", RegexOptions.IgnoreCase);
            string[] lines = File.ReadAllLines(source);
            using (StreamWriter subprograms = new StreamWriter(Path.Combine(outputDir, name + ".subprograms")))
            {
                for (int i = 0; i < lines.Length; i++)
                {
                    Match match = declaration.Match(lines[i]);
                    if (match.Success)
                    {
                        string subprogram = match.Groups[2].Value + " " + (i + 1) + " " + match.Groups[1].Value.ToLower();
                        subprograms.WriteLine(subprogram);
                        Console.WriteLine(subprogram);
                    }
                }
            }
            return 0;
        }
    }
}
