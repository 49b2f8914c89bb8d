using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Obsalin
{
    public static class App
    {
        /// <summary>
        /// The open forms, translated again when the language changes.
        /// </summary>
        public static List<Form> TranslateForms = new List<Form>();

        /// <summary>
        /// Where the sessions and the debug log are kept.
        /// </summary>
        public static string Folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Obsalin");

        public static void Debug(string message, string category)
        {
            Directory.CreateDirectory(Folder);
            File.AppendAllText(Path.Combine(Folder, "debug.log"), $"{DateTime.Now:yyyy-MM-dd HH:mm:ss}\t{category}\t{message}{Environment.NewLine}");
        }
    }
}
