using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

namespace Enterprise.Tests
{
    /// <summary>
    /// Reads what the printer stand-in (stubs/printer: CUPS with cups-pdf) produced: each print job
    /// ends as a PDF in Folder, read back as text with pdftotext.
    /// </summary>
    public static class Printed
    {
        public const string Folder = "/var/spool/cups-pdf/out";

        /// <summary>
        /// The PDFs there once the jobs printed so far are done (CUPS works in the background);
        /// pass it to TextAfter to wait for the ones printed next.
        /// </summary>
        public static string[] Mark()
        {
            for (var end = DateTime.Now.AddSeconds(20); DateTime.Now < end && Run("lpstat", "-o") != ""; Thread.Sleep(200)) { }
            return Files();
        }

        static string[] Files() => Directory.Exists(Folder) ? Directory.GetFiles(Folder, "*.pdf") : new string[0];

        /// <summary>Waits until count new PDFs appear after mark, and returns their text, joined.</summary>
        public static string TextAfter(string[] mark, int count = 1, int seconds = 20)
        {
            string[] added = new string[0];
            for (var end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end; Thread.Sleep(200))
            {
                added = Files().Except(mark).OrderBy(File.GetLastWriteTime).ToArray();
                if (added.Length >= count) break;
            }
            Thread.Sleep(300); // cups-pdf writes the file before it finishes it
            return string.Join("\n", added.Select(ToText));
        }

        static string ToText(string pdf) => Run("pdftotext", "-layout \"" + pdf + "\" -");

        static string Run(string program, string args)
        {
            var p = Process.Start(new ProcessStartInfo(program, args)
            { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = System.Text.Encoding.UTF8 });
            string text = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return text;
        }
    }
}
