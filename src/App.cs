/*
 * Opens the settings dialog modally for a session with default settings, then prints each public
 * AppSettings property as a Name=value line once the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin
{
    public static class App
    {
        public static List<Form> TranslateForms = new List<Form>();

        [STAThread]
        static void Main()
        {
            var session = new AppSession("CarsemsarComUae", "Carsemsar.com UAE", new AppSettings());

            new FrmCarsemsarComUaeSetting(session).ShowDialog();

            // Reflection lists every public property, so a new setting is printed here without
            // further edits.
            foreach (var p in typeof(AppSettings).GetProperties()) Console.WriteLine(p.Name + "=" + p.GetValue(session.Cfg));
        }

        public static void Debug(string message, string source)
        {
            Console.WriteLine("[" + source + "] " + message);
        }
    }
}
