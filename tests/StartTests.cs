/*
 * Two xUnit tests drive the compressor form through FormDriver. The first checks what an empty
 * licence shows at start-up and that closing the form releases the library. The second feeds
 * CheckLicense a set of licence cases on one form and checks its verdict and message for each.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Evviria.PdfCompressor.Tests
{
    public class StartTests
    {
        [Fact]
        public void FormStartsWithEmptyLicenceAndCloseReleasesTheLibrary()
        {
            using (var driver = new FormDriver(new LicenseInfo(LicenseState.LicenseEmpty, LicenseType.LicenseDemo, 0, DateTime.MaxValue)))
            {
                // Exactly one message is expected, so any extra start-up prompt fails the test.
                Assert.Equal(new[] { "The PDF Compressor license is not valid, has expired or is empty." }, driver.Messages);
                Assert.Equal("Library initialized. License state: LicenseEmpty.", driver.Get<ToolStripStatusLabel>("statusLabel").Text);
                // Both tabs stay enabled even though the licence is empty.
                Assert.True(driver.Get<TabPage>("tabPageGeneral").Enabled && driver.Get<TabPage>("tabPageOcr").Enabled);
                Assert.True(Lib.IsInitialized);

                driver.Get<Button>("buttonClose").PerformClick();

                // The close click itself must release the library and dispose the form; the using
                // block has not ended yet.
                Assert.False(Lib.IsInitialized);
                Assert.True(driver.Form.IsDisposed);
            }
        }

        [Fact]
        public void CheckLicenseTellsTheLicencesApart()
        {
            using (var driver = new FormDriver(FormDriver.ValidLicense()))
            {
                // Dates are taken once from now, so the expected messages use the same short date
                // that CheckLicense will format.
                DateTime future = DateTime.Now.AddDays(30);
                DateTime past = DateTime.Now.AddDays(-1);
                // Item5 is the expected result and Item6 the expected message. An expired state
                // fails even with 9 pages and a future date. A past date fails even an unlimited
                // licence.
                var cases = new[]
                {
                    Tuple.Create(LicenseState.LicenseExpired, LicenseType.LicenseDemo, 9UL, future, false, "License state: LicenseExpired."),
                    Tuple.Create(LicenseState.LicenseValid, LicenseType.LicenseDemo, 0UL, DateTime.MaxValue, true, "Demo license is trial."),
                    Tuple.Create(LicenseState.LicenseValid, LicenseType.LicenseLimitedCountdown, 0UL, DateTime.MaxValue, false, "One time page license with no pages left."),
                    Tuple.Create(LicenseState.LicenseValid, LicenseType.LicenseRegularCountdown, 5UL, future, true,
                        "Recurring page license with 5 pages left expires on " + future.ToShortDateString() + "."),
                    Tuple.Create(LicenseState.LicenseValid, LicenseType.LicenseLimitedUnlimited, 0UL, past, false,
                        "Unlimited page license has expired on " + past.ToShortDateString() + ".")
                };

                foreach (var c in cases)
                {
                    License.SetLicenseInfo(new LicenseInfo(c.Item1, c.Item2, c.Item3, c.Item4));
                    // The one-slot array should hold CheckLicense's message in slot 0 after the
                    // call.
                    var args = new object[] { null };
                    Assert.Equal(c.Item5, (bool)driver.Call("CheckLicense", args));
                    Assert.Equal(c.Item6, args[0]);
                }
            }
        }
    }
}
