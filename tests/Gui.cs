using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsFormsApplication2.Tests
{
    /// <summary>
    /// Drives the main window as the user does, under Xvfb.
    /// </summary>
    static class Gui
    {
        /// <summary>
        /// The main window as Program.Main makes it, in the folder where the build puts settings.xml
        /// and the parser and generator.
        /// </summary>
        public static mainForm Open()
        {
            mainForm.InstallPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
            mainForm form = new mainForm();
            form.Show();
            return form;
        }

        /// <summary>
        /// A new folder with an Ada package Calc that declares Add on line 2 and Reset on line 3.
        /// </summary>
        public static string NewCalcFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "calc.ads"),
                "package Calc is\n   function Add (A, B : Integer) return Integer;\n   procedure Reset;\nend Calc;\n");
            File.WriteAllText(Path.Combine(folder, "calc.adb"),
                "package body Calc is\n   function Add (A, B : Integer) return Integer is\n   begin\n      return A + B;\n   end Add;\n"
                + "   procedure Reset is\n   begin\n      null;\n   end Reset;\nend Calc;\n");
            return folder;
        }

        /// <summary>
        /// Opens calc.ads in the main window and parses it.
        /// </summary>
        public static mainForm OpenAndParse(string folder)
        {
            mainForm form = Open();
            form.OpenAdaFile(Path.Combine(folder, "calc.ads"));
            Assert.Empty(Run(form.parseButton.PerformClick));
            return form;
        }

        /// <summary>
        /// Runs action while a timer closes every message box, and hands every other open form to
        /// onForm. Gives back each box as "caption: text".
        /// </summary>
        public static List<string> Run(Action action, Action<Form> onForm = null)
        {
            List<string> boxes = new List<string>();
            using (Timer timer = new Timer())
            {
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    {
                        FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (text != null)
                        {
                            boxes.Add(open.Text + ": " + text.GetValue(open));
                            open.Close();
                        }
                        else if (onForm != null)
                        {
                            onForm(open);
                        }
                    }
                };
                timer.Start();
                action();
            }
            return boxes;
        }
    }
}
