/*
 * Drives the demo form from tests: it sets the licence, shows the form, pumps the message loop
 * until Run is enabled, and reaches private controls and methods by reflection. A timer closes
 * every other open form and keeps its text in Messages. Parallel runs are off because the licence,
 * Console.Out and the library state are process-wide.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Evviria.PdfCompressor.Tests
{
    /// <summary>
    /// Opens the demo form as the program does and works its controls, closing every message box
    /// it shows and keeping the box's text.
    /// </summary>
    internal sealed class FormDriver : IDisposable
    {
        /// <summary>
        /// A WinForms timer ticks only while messages are pumped, in PumpUntil or inside a message
        /// box's modal loop, so boxes close without blocking the test.
        /// </summary>
        private readonly System.Windows.Forms.Timer boxCloser = new System.Windows.Forms.Timer { Interval = 50 };

        public FormDriver(LicenseInfo license)
        {
            // Set before the form is built, so the form sees this licence from the start.
            License.SetLicenseInfo(license);
            this.Form = new DemoGUI();
            this.boxCloser.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != this.Form).ToList())
                {
                    this.Messages.Add(TextOf(box));
                    box.Close();
                }
            };
            this.boxCloser.Start();
            this.Form.Show();
            this.PumpUntil(() => this.Get<Button>("buttonRun").Enabled);
        }

        public DemoGUI Form { get; }

        public List<string> Messages { get; } = new List<string>();

        /// <summary>
        /// A new folder for the test's files, deleted with the driver.
        /// </summary>
        public string Folder { get; } = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

        public string Log
        {
            get { return this.Get<TextBox>("textBoxLog").Text; }
        }

        public static LicenseInfo ValidLicense()
        {
            return new LicenseInfo(LicenseState.LicenseValid, LicenseType.LicenseLimitedUnlimited, 0, DateTime.MaxValue);
        }

        public static void WritePdf(string path, int pages)
        {
            // One /Type /Pages node plus one /Type /Page per page; the job's page pattern skips
            // /Pages, so WritePdf(path, 2) counts as two pages.
            File.WriteAllText(path, "%PDF-1.4\n<< /Type /Pages /Count " + pages + " >>\n"
                + string.Concat(Enumerable.Repeat("<< /Type /Page >>\n", pages)));
        }

        public T Get<T>(string field)
        {
            // GetField returns null for an unknown name, so a misspelled field fails here with
            // NullReferenceException.
            return (T)typeof(DemoGUI).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this.Form);
        }

        public object Call(string method, params object[] args)
        {
            // Exceptions from the invoked method arrive wrapped in TargetInvocationException.
            return typeof(DemoGUI).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this.Form, args);
        }

        /// <summary>
        /// Clicks Run and waits until the job has ended and the form is usable again.
        /// </summary>
        public void Run()
        {
            this.Get<Button>("buttonRun").PerformClick();
            this.PumpUntil(() => this.Get<Button>("buttonRun").Enabled);
        }

        private void PumpUntil(Func<bool> condition)
        {
            var clock = Stopwatch.StartNew();
            while (!condition())
            {
                // Failing after 30 seconds keeps a form that never gets there from hanging the
                // run.
                Assert.True(clock.Elapsed < TimeSpan.FromSeconds(30), "The form did not get there in time.");
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // One more pass lets events queued as the condition turned true run before the test
            // reads controls.
            Application.DoEvents();
        }

        public void Dispose()
        {
            // The timer goes first so it closes nothing during teardown; a test that closed the
            // form has already disposed it.
            this.boxCloser.Dispose();
            if (!this.Form.IsDisposed)
            {
                this.Form.Dispose();
            }
            Directory.Delete(this.Folder, true);
        }

        /// <summary>
        /// Mono's message box keeps its text in the field msgbox_text.
        /// </summary>
        private static string TextOf(Form box)
        {
            return (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
        }
    }
}
