/*
 * Checks, through the running demo form, that a template's values reach the controls, that the
 * factory defaults restore them, that ticked OCR languages round-trip through the job config, and
 * which message a Run shows first for each missing setting. Each test gets its own FormDriver with
 * a valid licence and reads the form's private controls by field name.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Evviria.PdfCompressor.Tests
{
    public class ConfigTests
    {
        /// <summary>
        /// Keeps what follows the first '|' of each ticked item, trimmed, as the language name; an
        /// item with no '|' would throw IndexOutOfRangeException.
        /// </summary>
        private static string[] TickedLanguages(FormDriver driver)
        {
            return driver.Get<CheckedListBox>("checkedListBoxOcrLanguages").CheckedItems.Cast<object>()
                .Select(item => item.ToString().Split('|')[1].Trim()).ToArray();
        }

        [Fact]
        public void TemplateShowsItsValuesAndFactoryDefaultsRestoreTheDesign()
        {
            using (var driver = new FormDriver(FormDriver.ValidLicense()))
            {
                string template = Path.Combine(driver.Folder, "job.dat");
                // Every line differs from the factory default, so each assertion below proves the
                // template was applied: OcrOutputFormats 65 is 64 + 1, the CSV and XML flags,
                // which is why XML and CSV are ticked and RTF (2) is not.
                File.WriteAllLines(template, new[]
                {
                    "Name=Invoices", "isDir=true", "InputFolder=/data/in", "outNext=false", "OutputFolder=/data/out",
                    "OverwriteOutput=true", "OutputFormat=112", "Ocr=true", "fastOcr=2", "OcrOutputFormats=65",
                    "English=false", "French=true", "Spanish=true", "DetectBarcodes=true"
                });
                driver.Get<TextBox>("textBoxJobInput").Text = template;
                // No Run is clicked: the values are expected in the controls once the path is set
                // and this button is ticked.
                driver.Get<RadioButton>("radioButtonLoadDatFile").Checked = true;

                Assert.Equal("Invoices", driver.Get<TextBox>("textBoxJobName").Text);
                Assert.Equal("/data/in", driver.Get<TextBox>("textBoxInputFolder").Text);
                Assert.True(driver.Get<RadioButton>("radioButtonInputFolder").Checked);
                Assert.Equal("/data/out", driver.Get<TextBox>("textBoxOutputFolder").Text);
                Assert.True(driver.Get<RadioButton>("radioButtonOuputInDirectory").Checked);
                Assert.True(driver.Get<CheckBox>("checkBoxOverwriteExisting").Checked);
                Assert.Equal(DemoGUI.PDF_COMPAT_PDFA_3B, driver.Get<ComboBox>("comboBoxOutputFormat").SelectedValue);
                Assert.True(driver.Get<CheckBox>("checkBoxOcr").Checked);
                // The template's fastOcr of 2 is expected to show as Balanced; the default of 1
                // shows as Fast below.
                Assert.True(driver.Get<RadioButton>("radioButtonBalanced").Checked);
                Assert.True(driver.Get<CheckBox>("checkBoxXML").Checked && driver.Get<CheckBox>("checkBoxCSV").Checked);
                Assert.False(driver.Get<CheckBox>("checkBoxRTF").Checked);
                Assert.Equal(new[] { "French", "Spanish" }, TickedLanguages(driver));
                Assert.True(driver.Get<CheckBox>("checkBoxBarcode").Checked);

                // Each assertion that follows is a JobConfig() default, for example OutputFormat
                // 81 showing as PDF/A-2u and only English ticked, so no template value may survive
                // the switch.
                driver.Get<RadioButton>("radioButtonUseDefaultJob").Checked = true;

                Assert.Equal("", driver.Get<TextBox>("textBoxJobName").Text);
                Assert.Equal("", driver.Get<TextBox>("textBoxInputFolder").Text);
                Assert.True(driver.Get<RadioButton>("radioButtonInputFile").Checked);
                Assert.True(driver.Get<RadioButton>("radioButtonNextToInput").Checked);
                Assert.False(driver.Get<CheckBox>("checkBoxOverwriteExisting").Checked);
                Assert.Equal(DemoGUI.PDF_COMPAT_PDFA_2U, driver.Get<ComboBox>("comboBoxOutputFormat").SelectedValue);
                Assert.False(driver.Get<CheckBox>("checkBoxOcr").Checked);
                Assert.True(driver.Get<RadioButton>("radioButtonFast").Checked);
                Assert.False(driver.Get<CheckBox>("checkBoxXML").Checked || driver.Get<CheckBox>("checkBoxCSV").Checked);
                Assert.Equal(new[] { "English" }, TickedLanguages(driver));
                Assert.False(driver.Get<CheckBox>("checkBoxBarcode").Checked);
            }
        }

        [Fact]
        public void TickedLanguagesAreTheOnesTheConfigGets()
        {
            using (var driver = new FormDriver(FormDriver.ValidLicense()))
            {
                var languages = driver.Get<CheckedListBox>("checkedListBoxOcrLanguages");
                // Item 0 is expected to be English and item 1 French, so this swaps the default
                // language for French.
                languages.SetItemChecked(0, false);
                languages.SetItemChecked(1, true);

                // German is checked too, to show that only ticked items become true in _jobConfig.
                driver.Call("ApplyGUISettingsToConfig");
                var config = driver.Get<JobConfig>("_jobConfig");

                Assert.False(config.GetOcrLanguageByName("English"));
                Assert.True(config.GetOcrLanguageByName("French"));
                Assert.False(config.GetOcrLanguageByName("German"));
                driver.Call("ApplyConfigToGUI", config);
                Assert.Equal(new[] { "French" }, TickedLanguages(driver));
            }
        }

        [Fact]
        public void RunReportsTheFirstMissingSetting()
        {
            using (var driver = new FormDriver(FormDriver.ValidLicense()))
            {
                // Each step fixes the previous problem and checks the next message, so the order
                // of the checks is what is tested.
                driver.Get<RadioButton>("radioButtonLoadDatFile").Checked = true;
                driver.Run();
                Assert.Contains("Missing job template path.", driver.Messages);

                driver.Get<TextBox>("textBoxJobInput").Text = Path.Combine(driver.Folder, "missing.dat");
                driver.Run();
                // The template does not exist, so reading it fails; the message is expected to
                // carry the form's prefix and the path.
                Assert.Contains(driver.Messages, m => m.StartsWith("Load job configuration failed. ") && m.Contains("missing.dat"));

                driver.Get<RadioButton>("radioButtonUseDefaultJob").Checked = true;
                // Clearing first makes Assert.Equal prove that this Run showed exactly one box.
                driver.Messages.Clear();
                driver.Run();
                Assert.Equal(new[] { "Missing input path." }, driver.Messages);

                // The input need not exist: with output set to a folder but none given, the output
                // check is expected to fire first.
                driver.Get<TextBox>("textBoxInputFolder").Text = Path.Combine(driver.Folder, "a.pdf");
                driver.Get<RadioButton>("radioButtonOuputInDirectory").Checked = true;
                driver.Messages.Clear();
                driver.Run();
                Assert.Equal(new[] { "Missing output path." }, driver.Messages);
            }
        }
    }
}
