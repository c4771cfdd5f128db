/*
 * Runs jobs end to end through the demo form and checks the log, the written files and the job's
 * error text, plus one direct call to JobProcessor. Outputs are named after the whole input file
 * name, and each PDF output holds its input's bytes, which the file assertions rely on.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Evviria.PdfCompressor.Tests
{
    public class JobTests
    {
        [Fact]
        public void RunWritesThePdfNextToItsInputAndOverwritesOnlyWhenAsked()
        {
            using (var driver = new FormDriver(FormDriver.ValidLicense()))
            {
                string input = Path.Combine(driver.Folder, "a.pdf");
                string output = input + ".pdf";
                FormDriver.WritePdf(input, 2);
                driver.Get<TextBox>("textBoxInputFolder").Text = input;

                driver.Run();

                // The job reports pages 0 and 1 of 2, shown in the log as 1/2 and 2/2; a PDF input
                // has no conversion step, so compression comes first.
                Assert.Contains("File a.pdf is in compression...\nProcessing page 1/2\nProcessing page 2/2\n"
                    + "File a.pdf is in PDF optimization...", driver.Log);
                Assert.EndsWith("Job finished.\nJob created the following output files:\n" + output + "\n", driver.Log);
                Assert.Equal(File.ReadAllBytes(input), File.ReadAllBytes(output));

                // With overwrite off, the existing a.pdf.pdf makes the job throw before writing,
                // leaving state eJSRunningErr.
                driver.Run();
                Assert.Contains("return eJSRunningErr with error message:\nThe output file " + output + " already exists.", driver.Log);

                driver.Get<CheckBox>("checkBoxOverwriteExisting").Checked = true;
                driver.Run();
                Assert.EndsWith("Job created the following output files:\n" + output + "\n", driver.Log);
            }
        }

        [Fact]
        public void AsyncRunOverAFolderWritesOcrFormatsIntoTheOutputFolder()
        {
            using (var driver = new FormDriver(FormDriver.ValidLicense()))
            {
                string input = Directory.CreateDirectory(Path.Combine(driver.Folder, "in")).FullName;
                string output = Directory.CreateDirectory(Path.Combine(driver.Folder, "out")).FullName;
                // b.tif does not start with %PDF-, so it counts as one page and goes through PDF
                // conversion, then OCR.
                FormDriver.WritePdf(Path.Combine(input, "a.pdf"), 1);
                File.WriteAllText(Path.Combine(input, "b.tif"), "image");
                driver.Get<RadioButton>("radioButtonInputFolder").Checked = true;
                driver.Get<TextBox>("textBoxInputFolder").Text = input;
                driver.Get<RadioButton>("radioButtonOuputInDirectory").Checked = true;
                driver.Get<TextBox>("textBoxOutputFolder").Text = output;
                driver.Get<CheckBox>("checkBoxOcr").Checked = true;
                driver.Get<CheckBox>("checkBoxXML").Checked = true;
                driver.Get<CheckBox>("checkBoxText").Checked = true;
                // With Async ticked, driver.Run still waits for the Run button to be enabled
                // again.
                driver.Get<CheckBox>("checkBoxAsync").Checked = true;

                driver.Run();

                Assert.Contains("File b.tif is in PDF conversion...\nProcessing page 1/1\nFile b.tif is in OCR...", driver.Log);
                // Inputs come in ordinal order, each giving its PDF and then the ticked formats,
                // XML before text; ChangeExtension turns a.pdf.pdf into a.pdf.xml.
                var written = new[] { "a.pdf.pdf", "a.pdf.xml", "a.pdf.txt", "b.tif.pdf", "b.tif.xml", "b.tif.txt" }
                    .Select(name => Path.Combine(output, name)).ToArray();
                Assert.EndsWith("Job created the following output files:\n" + string.Join("\n", written) + "\n", driver.Log);
                Assert.All(written, path => Assert.True(File.Exists(path)));
            }
        }

        [Fact]
        public void ClosingTheWindowDuringARunLetsTheJobEnd()
        {
            using (var driver = new FormDriver(FormDriver.ValidLicense()))
            {
                string input = Path.Combine(driver.Folder, "a.pdf");
                FormDriver.WritePdf(input, 1);
                driver.Get<TextBox>("textBoxInputFolder").Text = input;
                var log = new StringWriter();
                Console.SetOut(log);

                // The console writer is synchronized on itself, so holding it keeps the job at its
                // first line until the window is closed.
                lock (Console.Out)
                {
                    driver.Get<Button>("buttonRun").PerformClick();
                    // The window closes while the job is held at its first line, which is the case
                    // under test.
                    driver.Form.Close();
                }

                // The output path ending the console log shows the job completed after its window
                // closed; SpinUntil allows 30 seconds.
                Assert.True(SpinWait.SpinUntil(() => log.ToString().EndsWith(input + ".pdf\n"), 30000));
                // The job's cleanup comes after its last line, and would end the process on a throw.
                Thread.Sleep(500);
            }
        }

        [Fact]
        public void JobProcessorReportsAJobThatCannotBeCreated()
        {
            var log = new StringWriter();
            Console.SetOut(log);
            // With the library released, the Job constructor throws, so no job is created.
            Lib.ReleaseLibrary();

            JobProcessor.Run(null, false);

            // The exact match means only the exception's type name and message are printed, on one
            // line.
            Assert.Equal("PDFCompException : The library is not initialized.\n", log.ToString());
        }
    }
}
