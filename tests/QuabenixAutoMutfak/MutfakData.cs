/*
 * Builds, in a fresh temp folder, three SQLite manufacturer databases from the example SQL script
 * and copies of the example .aco objects. It then hands both folders to
 * CadHost.HostApplication.Main before any test uses them. On Dispose, the two registry values read
 * beforehand are passed back to Main and the temp folder is deleted. AnsweringMessages plays the
 * user for any message box that an action opens on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Tests.QuabenixAutoMutfak
{
    /// <summary>
    /// The sample catalogue made into manufacturer databases (Ornek; Eksik, whose objects lack the
    /// sink; Bos, without tall cabinets) and the sample objects, set up as the host's setup does.
    /// </summary>
    public sealed class MutfakData : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), "mutfak-" + Guid.NewGuid().ToString("N"));
        private readonly string[] saved;

        public MutfakData()
        {
            // The examples folder is reached by climbing four levels up from the test assembly's
            // folder.
            string examples = Path.GetDirectoryName(typeof(MutfakData).Assembly.Location) + "/../../../../examples/QuabenixAutoMutfak/";
            string[] script = File.ReadAllLines(examples + "Ornek.sql");
            MakeDatabase("Ornek", script);
            MakeDatabase("Eksik", script);
            // Drops each script line containing the quoted BD221 literal; the rest of the script
            // runs unchanged.
            MakeDatabase("Bos", script.Where(l => !l.Contains("'BD221'")));
            // EV86.aco is copied only for Ornek, so Eksik's object folder lacks just that file.
            // Every other .aco goes to both makers at the same relative path.
            foreach (string aco in Directory.GetFiles(examples + "nesneler/Ornek", "*.aco", SearchOption.AllDirectories))
                foreach (string maker in Path.GetFileName(aco) == "EV86.aco" ? new[] { "Ornek" } : new[] { "Ornek", "Eksik" })
                {
                    string copy = root + "/nesneler/" + maker + aco.Substring((examples + "nesneler/Ornek").Length);
                    Directory.CreateDirectory(Path.GetDirectoryName(copy));
                    File.Copy(aco, copy);
                }
            // These are read before Main runs, so they hold the values from before this fixture;
            // Dispose passes them back only if both were present.
            saved = new[] { Registry.CurrentUser.OpenSubKey(@"Software\planTEK\Directories")?.GetValue("AmkDbPfad") as string, Registry.CurrentUser.OpenSubKey(@"Software\planTEK\QuabenixMutfak")?.GetValue("NesneYolu") as string };
            CadHost.HostApplication.Main(new[] { root + "/db", root + "/nesneler" });
        }

        private void MakeDatabase(string maker, IEnumerable<string> script)
        {
            Directory.CreateDirectory(root + "/db");
            // The .mdb files are SQLite databases created through the Mono.Data.Sqlite provider,
            // and the whole script runs as one command text.
            using (DbConnection connection = DbProviderFactories.GetFactory("Mono.Data.Sqlite").CreateConnection())
            {
                connection.ConnectionString = "Data Source=" + root + "/db/" + maker + ".mdb";
                connection.Open();
                DbCommand command = connection.CreateCommand();
                command.CommandText = string.Join("\n", script);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs the action while a user answers each message box with its first button; returns
        /// "caption: text" of each box.
        /// </summary>
        public static List<string> AnsweringMessages(Action action)
        {
            List<string> seen = new List<string>();
            // A WinForms timer ticks on the UI thread only while messages are pumped, which a
            // modal message box does while action is blocked inside it.
            using (Timer user = new Timer { Interval = 100 })
            {
                user.Tick += delegate
                {
                    // Message boxes are found by type name. ToList copies the matches because
                    // clicking a button closes the box and changes OpenForms during the loop.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        // The box's text is read from its non-public msgbox_text field by
                        // reflection.
                        seen.Add(box.Text + ": " + box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(box));
                        box.Controls.OfType<Button>().First().PerformClick();
                    }
                };
                user.Start();
                action();
            }
            return seen;
        }

        public void Dispose()
        {
            if (saved[0] != null && saved[1] != null)
                CadHost.HostApplication.Main(saved);
            Directory.Delete(root, true);
        }
    }
}
