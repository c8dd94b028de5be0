using System;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Web.Services.Configuration;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EvriRel.Tests
{
    /// <summary>
    /// Drives the program as a user does: EvriRel's main window, its Report handlers, the forms' boxes and buttons.
    /// </summary>
    static class Ui
    {
        static Ui()
        {
            // Mono's first web service proxy switches the settings of a non-default AppDomain, as the test runner's is,
            // to its web configuration: hand the program's settings on to it, as EvriRel's own domain keeps them.
            NameValueCollection program = ConfigurationManager.AppSettings;
            // Touching the section makes the switch happen now, before any test reads a setting.
            WebServicesSection.Current.ToString();
            NameValueCollection web = ConfigurationManager.AppSettings;
            // The switched-to settings are read-only; clearing the flag lets the program's keys be
            // copied in.
            typeof(NameObjectCollectionBase).GetProperty("IsReadOnly", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(web, false);
            foreach (string key in program) web[key] = program[key];
        }

        /// <summary>Runs a Report menu handler of a new main window and gives the MDI child it opens.</summary>
        public static Form Open(string handler)
        {
            FormMain main = new FormMain();
            main.Show();
            // The handlers take (sender, e); sender is passed as null.
            typeof(FormMain).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { null, EventArgs.Empty });
            return main.MdiChildren.Single();
        }

        /// <summary>Types into the boxes (name, text, name, text, ...), clicks the button in a new working folder,
        /// and gives the text of the MessageBox that it showed (closed here), or null.</summary>
        public static string Click(Form form, string button, params string[] boxes)
        {
            for (int i = 0; i < boxes.Length; i += 2) form.Controls[boxes[i]].Text = boxes[i + 1];
            // A fresh folder per click keeps each export's files apart, so Sheets sees only this
            // click's output. The current directory is process-wide, which is why test
            // parallelization is disabled.
            Directory.SetCurrentDirectory(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName);
            string message = null;
            // PerformClick blocks while a modal MessageBox is up. The timer still fires in the
            // box's message loop, reads the text and closes the box, so the click can return.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box == null) return;
                message = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.Close();
            };
            timer.Start();
            try { ((Button)form.Controls[button]).PerformClick(); }
            finally { timer.Stop(); }
            return message;
        }

        /// <summary>The sheets that the Excel stand-in wrote in the working folder, in order, as rows of cells.</summary>
        public static string[][][] Sheets()
        {
            // Files are read in ordinal name order. The pattern splits on commas outside quotes,
            // and a quoted cell loses its outer quotes and has doubled quotes undone, e.g. "a
            // ""b""" gives a "b".
            return Directory.GetFiles(".", "*.csv").OrderBy(f => f, StringComparer.Ordinal)
                .Select(f => File.ReadAllLines(f).Select(line => Regex.Matches(line, "(?<=^|,)(\"(?:[^\"]|\"\")*\"|[^,]*)").Cast<Match>()
                    .Select(m => m.Value.StartsWith("\"") ? m.Value.Substring(1, m.Value.Length - 2).Replace("\"\"", "\"") : m.Value).ToArray()).ToArray())
                .ToArray();
        }

        public static DataGridView Grid(Form form)
        {
            return form.Controls.OfType<DataGridView>().Single();
        }
    }
}
