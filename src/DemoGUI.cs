/*
 * Runs a WinForms front end that builds a JobConfig from the form's controls and hands it to
 * JobProcessor.Run on a thread-pool thread. The library is initialized when the form is shown, and
 * again by most handlers through InitLibrary. When no config exists, InitLibrary also builds
 * _jobConfig from the default settings or from a .dat template and copies it into the controls.
 * Run copies the controls back into _jobConfig and validates them. After the job, it disposes the
 * config and nulls it, so the next run rebuilds it from the template. Console output and errors
 * are redirected into the Log tab's text box one line at a time.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Collections.Generic;
using Evviria.PdfCompressor;
using System.Text;

namespace Evviria.PdfCompressor
{
    public partial class DemoGUI : Form
    {
        /// <summary>
        /// Output-format codes used as the keys of the format combo box; the selected key is
        /// written to JobConfig.OutputFormat.
        /// </summary>
        public const int PDF_COMPAT_PDFA_1A = 52;
        public const int PDF_COMPAT_PDFA_1B = 51;
        public const int PDF_COMPAT_17 = 80;
        public const int PDF_COMPAT_PDFA_2U = 81;
        public const int PDF_COMPAT_PDFA_2B = 82;
        public const int PDF_COMPAT_PDFA_3U = 111;
        public const int PDF_COMPAT_PDFA_3B = 112;

        /// <summary>
        /// Job settings shared by every handler. It is null until first built, and goes back to
        /// null after each run or a failed load, in which case code that needs it rebuilds it
        /// through TryInitJobConfig.
        /// </summary>
        private JobConfig _jobConfig;

        private string UserSecret { get; set; }

        public DemoGUI()
        {
            // The controls must exist before the combo box and the language list can be filled.
            this.InitializeComponent();
            this.InitPdfCompatibilityComboBox();
            this.InitOcrLanguagesCheckedListBox();

            // From here on, Console output from any thread lands in the Log tab; the writer
            // marshals each finished line to the UI thread.
            ConsoleRedirectionTextWriter logger = new ConsoleRedirectionTextWriter(this.textBoxLog);
            Console.SetOut(logger);
            Console.SetError(logger);

            // Everything except Close stays disabled until InitLibrary succeeds; SetGuiEnabled
            // also turns Close off, so it is re-enabled right after.
            this.SetGuiEnabled(false);
            this.buttonClose.Enabled = true;
            this.buttonInitLib.Visible = true;
            this.SetStatusMessage("Not initialized.");
        }

        /// <summary>
        /// Points Console back at new auto-flushing writers over the process's standard streams, so
        /// later writes no longer go to the form's text box.
        /// </summary>
        ~DemoGUI()
        {
            Console.SetOut(new StreamWriter(Console.OpenStandardOutput()) { AutoFlush = true });
            Console.SetError(new StreamWriter(Console.OpenStandardError()) { AutoFlush = true });
        }

        private void SetGuiEnabled(bool enable)
        {
            // Toggles both settings tabs and the Run and Close buttons together; callers show or
            // hide the Initialize Library button themselves.
            this.tabPageOcr.Enabled = this.tabPageGeneral.Enabled = this.buttonRun.Enabled = this.buttonClose.Enabled = enable;
        }

        private void InitPdfCompatibilityComboBox()
        {
            var pdfCompatibilityMap = new Dictionary<int, string>
            {
                { PDF_COMPAT_17,        "PDF 1.7" },
                { PDF_COMPAT_PDFA_1A,   "PDF/A-1a" },
                { PDF_COMPAT_PDFA_1B,   "PDF/A-1b" },
                { PDF_COMPAT_PDFA_2B,   "PDF/A-2b" },
                { PDF_COMPAT_PDFA_2U,   "PDF/A-2u" },
                { PDF_COMPAT_PDFA_3B,   "PDF/A-3b" },
                { PDF_COMPAT_PDFA_3U,   "PDF/A-3u" }
            };

            this.comboBoxOutputFormat.DisplayMember = "Value";
            this.comboBoxOutputFormat.ValueMember = "Key";
            // Binding the dictionary yields KeyValuePair items, so DisplayMember "Value" shows the
            // label and ValueMember "Key" makes SelectedValue the int code.
            this.comboBoxOutputFormat.DataSource = new BindingSource(pdfCompatibilityMap, String.Empty);
            // Preselects the PDF/A-2u entry; ApplyConfigToGUI later replaces it with the config's
            // own format.
            this.comboBoxOutputFormat.SelectedValue = PDF_COMPAT_PDFA_2U;
        }

        private void InitOcrLanguagesCheckedListBox()
        {
            this.checkedListBoxOcrLanguages.Items.Clear();
            // Only English starts checked. ApplyConfigToGUI and ApplyGUISettingsToConfig match
            // each item against the job config by its name field, not its id.
            this.checkedListBoxOcrLanguages.Items.Add(new OcrLanguage((int)LanguageID.lidEnglish, "English"), true);
            this.checkedListBoxOcrLanguages.Items.Add(new OcrLanguage((int)LanguageID.lidFrench, "French"), false);
            this.checkedListBoxOcrLanguages.Items.Add(new OcrLanguage((int)LanguageID.lidGerman, "German"), false);
            this.checkedListBoxOcrLanguages.Items.Add(new OcrLanguage((int)LanguageID.lidGermanNewSpelling, "GermanNewSpelling"), false);
            this.checkedListBoxOcrLanguages.Items.Add(new OcrLanguage((int)LanguageID.lidPortugueseBrazilian, "PortugueseBrazilian"), false);
            this.checkedListBoxOcrLanguages.Items.Add(new OcrLanguage((int)LanguageID.lidPortugueseStandard, "PortugueseStandard"), false);
            this.checkedListBoxOcrLanguages.Items.Add(new OcrLanguage((int)LanguageID.lidSpanish, "Spanish"), false);

            // checkBoxOcr starts unchecked, so the language list and both OCR groups start
            // disabled; checkBoxOcr_CheckedChanged keeps them in step afterwards.
            this.checkedListBoxOcrLanguages.Enabled = this.checkBoxOcr.Checked;
            this.groupBoxAdditionalFormats.Enabled =  this.checkBoxOcr.Checked;
            this.groupBoxOCRMode.Enabled = this.checkBoxOcr.Checked;
        }

        /// <summary>
        /// Called from the Shown event and from most handlers, so it runs many times. Each call
        /// initializes the library, enables the GUI and refreshes the license text in the status
        /// bar. It returns false only when something in the try block throws, and then restores the
        /// uninitialized state first.
        /// </summary>
        private bool InitLibrary()
        {
            try
            {
                Lib.InitializeLibrary();

                this.buttonInitLib.Visible = false;
                this.SetGuiEnabled(true);

                // When a run has cleared the config, the next handler that reaches here rebuilds
                // it from the selected template and overwrites the controls with its values. While
                // a config exists, the user's edits are left alone.
                if(this._jobConfig == null)
                {
                    // Failure is silent here: _jobConfig stays null and ApplyConfigToGUI returns
                    // without changing anything.
                    this.TryInitJobConfig();
                    this.ApplyConfigToGUI(this._jobConfig);
                }

                string licenseInfo;

                var isValidLicense = this.CheckLicense(out licenseInfo);

                this.SetStatusMessage("Library initialized. " + licenseInfo);

                // An invalid license only warns; the GUI stays enabled and the method still
                // returns true.
                if (!isValidLicense)
                {
                    MessageBox.Show(this, "The PDF Compressor license is not valid, has expired or is empty.");
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(this, string.Format("InitializeLibrary failed. {0}", e.Message), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.SetGuiEnabled(false);
                this.buttonClose.Enabled = true;
                this.buttonInitLib.Visible = true;
                Console.WriteLine(string.Format("InitializeLibrary failed. {0}", e.Message));
                this.SetStatusMessage("Library initialization failed.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds a one-line summary and decides validity. For a recurring license with 500 pages
        /// and a future expiry, the text is "Recurring page license with 500 pages left expires on
        /// &lt;date&gt;." and the result is true. An expired or empty state gives "License state: "
        /// plus the status, returns false and skips the other checks.
        /// </summary>
        private bool CheckLicense(out string licenseInfo)
        {
            licenseInfo = String.Empty;
            var isValidLicense = true;

            var info = License.GetLicenseInfo();

            if (info.Status == LicenseState.LicenseExpired || info.Status == LicenseState.LicenseEmpty)
            {
                licenseInfo += "License state: " + info.Status;
                isValidLicense = false;
            }
            else
            {
                // License types not listed here add no text, so the summary can begin directly
                // with the page or expiry part.
                switch (info.Type)
                {
                    case LicenseType.LicenseDemo:
                        licenseInfo += "Demo license";
                        break;
                    case LicenseType.LicenseLimitedCountdown:
                        licenseInfo += "One time page license";
                        break;
                    case LicenseType.LicenseRegularCountdown:
                        licenseInfo += "Recurring page license";
                        break;
                    case LicenseType.LicenseLimitedUnlimited:
                        licenseInfo += "Unlimited page license";
                        break;
                }

                if (!info.HasUnlimitedPages())
                {
                    // A demo license with zero pages left counts as a trial and stays valid; any
                    // other type with zero pages left is invalid.
                    ulong remainingPages = info.RemainingPages;
                    if (remainingPages > 0)
                    {
                        licenseInfo += " with " + remainingPages + " pages left";
                    }
                    else if (info.Type == LicenseType.LicenseDemo)
                    {
                        licenseInfo += " is trial";
                    }
                    else
                    {
                        licenseInfo += " with no pages left";
                        isValidLicense = false;
                    }
                }

                // DateTime.MaxValue means the license has no expiry date, so the date part is
                // skipped.
                if (info.ExpirationDate < DateTime.MaxValue)
                {
                    DateTime expirationDate = info.ExpirationDate;
                    // Compared with local time; a date at or before now marks the license invalid.
                    if (expirationDate > DateTime.Now)
                    {
                        licenseInfo += " expires on " + expirationDate.ToShortDateString();
                    }
                    else
                    {
                        licenseInfo += " has expired on " + expirationDate.ToShortDateString();
                        isValidLicense = false;
                    }
                }
            }

            licenseInfo += ".";

            return isValidLicense;
        }

        /// <summary>
        /// The checks run in a fixed order and only the first missing field is reported: the
        /// template path (only when loading from a file), then the input path, then the output path
        /// (only when not writing next to the input).
        /// </summary>
        private bool CheckSettings()
        {
            string message = "";

            if (this.radioButtonLoadDatFile.Checked && string.IsNullOrEmpty(this.textBoxJobInput.Text))
            {
                message = "Missing job template path.";
            }
            else if (string.IsNullOrEmpty(this.textBoxInputFolder.Text))
            {
                message = "Missing input path.";
            }
            else if (!this.radioButtonNextToInput.Checked && string.IsNullOrEmpty(this.textBoxOutputFolder.Text))
            {
                message = "Missing output path.";
            }

            if (message.Length > 0)
            {
                MessageBox.Show(this, message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Also fails when the config cannot be built; TryInitJobConfig(true) has already shown
            // the reason.
            if (this._jobConfig == null && !this.TryInitJobConfig(true))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// A null config leaves the controls untouched. The path box is shared, so isDir decides
        /// whether it shows InputFolder or InputFile.
        /// </summary>
        private void ApplyConfigToGUI(JobConfig jobConfig)
        {
            if (jobConfig == null)
            {
                return;
            }

            this.textBoxJobName.Text = jobConfig.Name;

            bool isDir = jobConfig.GetBoolProperty("isDir");
            if (isDir) /* input is a folder */
            {
                this.textBoxInputFolder.Text = jobConfig.InputFolder;
            }
            else /* input is a file */
            {
                this.textBoxInputFolder.Text = jobConfig.InputFile;
            }
            this.radioButtonInputFolder.Checked = isDir;
            this.radioButtonInputFile.Checked = !isDir;

            this.checkBoxOverwriteExisting.Checked = jobConfig.OverwriteOutput;

            bool saveNextToInputFile = jobConfig.GetBoolProperty("outNext");
            // Setting these raises radioButtonOutputTarget_CheckedChanged, which enables the
            // folder box and its button only for the directory option.
            this.radioButtonNextToInput.Checked = saveNextToInputFile;
            this.radioButtonOuputInDirectory.Checked = !saveNextToInputFile;
            if(!saveNextToInputFile)
            {
                this.textBoxOutputFolder.Text = jobConfig.OutputFolder;
            } else
            {
                this.textBoxOutputFolder.Text = String.Empty;
            }

            this.checkBoxBarcode.Checked = jobConfig.DetectBarcodes;

            // A stored value outside 0 to 2 leaves all three OCR mode buttons unchecked.
            int ocrMode = jobConfig.GetIntProperty("fastOcr"); /* 0 - Most Accurate; 1 - Fast; 2 - Balanced */
            this.radioButtonMostAccurate.Checked = (ocrMode == 0);
            this.radioButtonFast.Checked = (ocrMode == 1);
            this.radioButtonBalanced.Checked = (ocrMode == 2);

            this.comboBoxOutputFormat.SelectedValue = this._jobConfig.OutputFormat;
            // If this changes the box, checkBoxOcr_CheckedChanged runs and calls InitLibrary
            // again. Callers pass _jobConfig, so it is already set and that nested call does not
            // rebuild it.
            this.checkBoxOcr.Checked = this._jobConfig.Ocr;

            // OcrOutputFormats is a bit mask and each box tests one flag. For example, a mask with
            // only the XML and Txt flags set checks XML and Plain Text and clears the other five
            // boxes.
            this.checkBoxXML.Checked = ((this._jobConfig.OcrOutputFormats & (int)OcrOutputFormat.OcrOutputFormatXML) != 0);
            this.checkBoxRTF.Checked = ((this._jobConfig.OcrOutputFormats & (int)OcrOutputFormat.OcrOutputFormatRtf) != 0);
            this.checkBoxText.Checked = ((this._jobConfig.OcrOutputFormats & (int)OcrOutputFormat.OcrOutputFormatTxt) != 0);
            this.checkBoxXLS.Checked = ((this._jobConfig.OcrOutputFormats & (int)OcrOutputFormat.OcrOutputFormatXls) != 0);
            this.checkBoxPPT.Checked = ((this._jobConfig.OcrOutputFormats & (int)OcrOutputFormat.OcrOutputFormatPpt) != 0);
            this.checkBoxHTML.Checked = ((this._jobConfig.OcrOutputFormats & (int)OcrOutputFormat.OcrOutputFormatHtml) != 0);
            this.checkBoxCSV.Checked = ((this._jobConfig.OcrOutputFormats & (int)OcrOutputFormat.OcrOutputFormatCsv) != 0);

            // Every item is set either way, so a check left over from an earlier config is
            // cleared.
            for (int i = 0; i < this.checkedListBoxOcrLanguages.Items.Count; ++i )
            {
                if(_jobConfig.GetOcrLanguageByName(((OcrLanguage)this.checkedListBoxOcrLanguages.Items[i]).name))
                {
                    this.checkedListBoxOcrLanguages.SetItemChecked(i, true);
                }
                else
                {
                    this.checkedListBoxOcrLanguages.SetItemChecked(i, false);
                }
            }
        }

        /// <summary>
        /// Writes every control's value into _jobConfig, first building it from the selected
        /// template when it is null. If that build fails, nothing is written.
        /// </summary>
        private void ApplyGUISettingsToConfig()
        {
            if (this._jobConfig == null && !this.TryInitJobConfig(true))
            {
                return;
            }

            this._jobConfig.Name = this.textBoxJobName.Text;

            this._jobConfig.SetBoolProperty("isDir", this.radioButtonInputFolder.Checked);
            // Only the path for the chosen kind is written; the other property keeps whatever
            // value it had.
            if (this.radioButtonInputFile.Checked)
            {
                this._jobConfig.InputFile = this.textBoxInputFolder.Text;
            } else
            {
                this._jobConfig.InputFolder = this.textBoxInputFolder.Text;
            }

            this._jobConfig.OverwriteOutput = this.checkBoxOverwriteExisting.Checked;
            
            this._jobConfig.SetBoolProperty("outNext", this.radioButtonNextToInput.Checked);
            // Written whatever the output option is, so the folder text is stored even when
            // outNext is true.
            this._jobConfig.OutputFolder = this.textBoxOutputFolder.Text;

            this._jobConfig.DetectBarcodes = this.checkBoxBarcode.Checked;

            // Defaults to Most Accurate when neither Fast nor Balanced is checked.
            int ocrMode = 0; /* 0 - Most Accurate; 1 - Fast; 2 - Balanced */
            if(this.radioButtonFast.Checked)
            {
                ocrMode = 1;
            } else if(this.radioButtonBalanced.Checked)
            {
                ocrMode = 2;
            }
            this._jobConfig.SetIntProperty("fastOcr", ocrMode);

            var outputFormatObj = this.comboBoxOutputFormat.SelectedValue;
            // With no selection the value is 0, and the config then keeps its existing format.
            int outputFormat = outputFormatObj == null ? 0 : (int)outputFormatObj;
            if(outputFormat != 0) {
                this._jobConfig.OutputFormat = outputFormat;
            }

            this._jobConfig.Ocr = this.checkBoxOcr.Checked;

            // The mask is rebuilt from zero so unchecked formats are cleared; with XML and CSV
            // checked it ends up as the OR of exactly those two flags.
            this._jobConfig.OcrOutputFormats = 0;
            if(this.checkBoxXML.Checked)
            {
                this._jobConfig.OcrOutputFormats |= (int)OcrOutputFormat.OcrOutputFormatXML;
            }
            if (this.checkBoxRTF.Checked)
            {
                this._jobConfig.OcrOutputFormats |= (int)OcrOutputFormat.OcrOutputFormatRtf;
            }
            if (this.checkBoxText.Checked)
            {
                this._jobConfig.OcrOutputFormats |= (int)OcrOutputFormat.OcrOutputFormatTxt;
            }
            if (this.checkBoxXLS.Checked)
            {
                this._jobConfig.OcrOutputFormats |= (int)OcrOutputFormat.OcrOutputFormatXls;
            }
            if (this.checkBoxPPT.Checked)
            {
                this._jobConfig.OcrOutputFormats |= (int)OcrOutputFormat.OcrOutputFormatPpt;
            }
            if (this.checkBoxHTML.Checked)
            {
                this._jobConfig.OcrOutputFormats |= (int)OcrOutputFormat.OcrOutputFormatHtml;
            }
            if (this.checkBoxCSV.Checked)
            {
                this._jobConfig.OcrOutputFormats |= (int)OcrOutputFormat.OcrOutputFormatCsv;
            }

            // Every language is first set with false, then each checked language is set again with
            // true. The second pass must come after the first, because it overrides the value for
            // the checked entries.
            for (int i = 0; i < this.checkedListBoxOcrLanguages.Items.Count; ++i)
            {
                this._jobConfig.SetOcrLanguageByName(((OcrLanguage)this.checkedListBoxOcrLanguages.Items[i]).name, false);
            }

            foreach (var tmpIndex in checkedListBoxOcrLanguages.CheckedIndices)
            {
                this._jobConfig.SetOcrLanguageByName(((OcrLanguage)this.checkedListBoxOcrLanguages.Items[(int)tmpIndex]).name, true);
            }
        }

        /// <summary>
        /// Returns the chosen folder, or browsePath unchanged when the dialog is cancelled. The
        /// start location is set only when the path exists as a folder or a file.
        /// </summary>
        public string ShowFolderBrowserDialog(string browsePath, string description)
        {
            string selectedPath = browsePath;
            using (var folderBrowserDialog = new FolderBrowserDialog())
            {
                folderBrowserDialog.Description = description;
                if (Directory.Exists(browsePath) || File.Exists(browsePath))
                {
                    folderBrowserDialog.SelectedPath = browsePath;
                }
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    selectedPath = folderBrowserDialog.SelectedPath;
                }
            }
            return selectedPath;
        }

        /// <summary>
        /// Returns the chosen file, or the incoming path on cancel or on any exception, which is
        /// swallowed. An existing file preselects its name and opens in its folder; any other
        /// non-empty path is used as the start folder.
        /// </summary>
        public static string ShowFileBrowserDialog(string path, string title, string filter)
        {
            try
            {
                using (OpenFileDialog openFileDialog = new OpenFileDialog())
                {
                    openFileDialog.Title = title;
                    openFileDialog.Filter = filter;
                    if (!string.IsNullOrEmpty(path))
                    {
                        var folder = path;
                        if (File.Exists(path))
                        {
                            openFileDialog.FileName = Path.GetFileName(path);
                            folder = Path.GetDirectoryName(path);
                        }
                        if (!string.IsNullOrEmpty(folder))
                        {
                            openFileDialog.InitialDirectory = folder;
                        }
                    }
                    
                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        path = openFileDialog.FileName;
                    }
                }
            }
            catch
            {
            }
            return path;
        }

        /// <summary>
        /// Replaces _jobConfig: the old one is disposed first, then a new one is loaded from the
        /// .dat path or built with defaults. On failure _jobConfig stays null and false is
        /// returned; the message box and log line appear only when showMessage is true.
        /// </summary>
        private bool TryInitJobConfig(bool showMessage = false)
        {
            if(this._jobConfig != null && !this._jobConfig.IsDisposed)
            {
                this._jobConfig.Dispose();
                this._jobConfig = null;
            }

            try
            {
                if (this.radioButtonLoadDatFile.Checked) /* load job config from the .dat file */
                {
                    this._jobConfig = new JobConfig(textBoxJobInput.Text);
                }
                else /* init job config with default settings */
                {
                    this._jobConfig = new JobConfig();
                }
            } catch (Exception e)
            {
                if (showMessage)
                {
                    MessageBox.Show(this, string.Format("Load job configuration failed. {0}", e.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Console.WriteLine(string.Format("Load job configuration failed. {0}", e.Message));
                }

                return false;
            }

            return true;
        }

        private void buttonJobInputBrowse_Click(object sender, EventArgs e)
        {
            if(!this.InitLibrary())
            {
                return;
            }

            // Cancelling the dialog keeps the old path, yet the config is still reloaded from it
            // and copied over the controls, replacing edits made there.
            this.textBoxJobInput.Text = ShowFileBrowserDialog(this.textBoxJobInput.Text, "Select input file", "Job templates (*.dat)|*.dat");

            /* load job config from the file */
            this.TryInitJobConfig(true);
            this.ApplyConfigToGUI(this._jobConfig);
        }

        private void buttonInputBrowse_Click(object sender, EventArgs e)
        {
            if (!this.InitLibrary())
            {
                return;
            }

            var path = this.textBoxInputFolder.Text;
            // The same box holds either a file or a folder path; the radio choice decides which
            // dialog opens.
            if (this.radioButtonInputFile.Checked)
            {
                this.textBoxInputFolder.Text = ShowFileBrowserDialog(path, "Select input file", "");
            }
            else
            {
                this.textBoxInputFolder.Text = ShowFolderBrowserDialog(path, "Select input folder");
            }
        }

        private void buttonOutputBrowse_Click(object sender, EventArgs e)
        {
            if (!this.InitLibrary())
            {
                return;
            }

            this.textBoxOutputFolder.Text = ShowFolderBrowserDialog(this.textBoxOutputFolder.Text, "Select destination folder for output files");
        }

        private void radioButtonTemplate_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.InitLibrary())
            {
                return;
            }

            // Fires for both radio buttons when the choice moves, so the config is rebuilt twice.
            // Load errors are not shown here and leave the controls unchanged.
            this.textBoxJobInput.Enabled = this.buttonJobInputBrowse.Enabled = this.radioButtonLoadDatFile.Checked;

            /* reload job config for the selected template */
            this.TryInitJobConfig();
            this.ApplyConfigToGUI(this._jobConfig);
        }

        private void radioButtonOutputTarget_CheckedChanged(object sender, EventArgs e)
        {
            // The folder box and its browse button can be used only while writing to a chosen
            // directory.
            this.textBoxOutputFolder.Enabled = this.buttonOutputBrowse.Enabled = this.radioButtonOuputInDirectory.Checked;
        }

        private void checkBoxOcr_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.InitLibrary())
            {
                return;
            }

            // The language list, the extra formats and the OCR mode follow the Apply OCR box.
            this.checkedListBoxOcrLanguages.Enabled = this.groupBoxAdditionalFormats.Enabled = this.groupBoxOCRMode.Enabled = this.checkBoxOcr.Checked;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // The window closes even if releasing the library throws; the exception propagates
            // only after the finally block has run.
            try
            {
                Lib.ReleaseLibrary();
            } finally
            {
                this.Close();
            }
        }

        private void buttonRun_Click(object sender, EventArgs e)
        {
            // Settings are copied into the config before InitLibrary runs. InitLibrary then finds
            // _jobConfig set and does not overwrite the controls from the template.
            this.ApplyGUISettingsToConfig();

            if(!this.InitLibrary())
            {
                return;
            }

            if (!this.CheckSettings())
            {
                return;
            }

            // The Close button is disabled as well and stays off until the cleanup below
            // re-enables the GUI.
            this.SetGuiEnabled(false);

            this.tabControlSettings.SelectedTab = this.tabPageLog;

            // The job runs off the UI thread, so the form keeps responding and the log writer can
            // marshal lines back with Invoke.
            ThreadPool.QueueUserWorkItem(s =>
            {
                try
                {
                    JobProcessor.Run(this._jobConfig, this.checkBoxAsync.Checked);
                }
                finally
                {
                    // The cleanup always runs on the UI thread, even when Run throws. The next Run
                    // click then finds _jobConfig null and rebuilds it from the template before
                    // copying the GUI values in. A window closed while the job ran has no handle
                    // left to invoke on, and nothing left to clean up.
                    if (this.IsHandleCreated)
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            if (this._jobConfig != null && !this._jobConfig.IsDisposed)
                            {
                                this._jobConfig.Dispose();
                            }
                            this._jobConfig = null;

                            this.SetGuiEnabled(true);
                        }));
                    }
                }
            });
        }

        private void buttonInitLib_Click(object sender, EventArgs e)
        {
            this.InitLibrary();
        }


        /// <summary>
        /// Item type for the language list; ToString gives the visible text as the id, a bar and
        /// the name.
        /// </summary>
        private struct OcrLanguage
        {
            public int id;
            public string name;

            public OcrLanguage(int id, string name)
            {
                this.id = id;
                this.name = name;
            }

            public override string ToString()
            {
                return String.Format("{0} | {1}", this.id, this.name);
            }
        }

        /// <summary>
        /// Collects characters until a newline, then appends the whole line to the box on the box's
        /// UI thread. Text that does not end in a newline stays buffered. Once the box is disposed,
        /// lines are no longer appended and the buffer keeps growing.
        /// </summary>
        class ConsoleRedirectionTextWriter : System.IO.TextWriter
        {
            TextBox _box;
            string _buffer;
            public ConsoleRedirectionTextWriter(TextBox box)
            {
                _box = box;
            }

            public override void Write(char value)
            {
                _buffer += value.ToString();
                if (!_box.IsDisposed && value == '\n')
                {
                    // Invoke blocks until the UI thread has appended the line, so clearing _buffer
                    // afterwards cannot race with the lambda reading it.
                    _box.Invoke(new Action(() => {
                        _box.AppendText(_buffer);
                    }));
                    _buffer = "";
                }
            }
            /// <summary>
            /// Only the reported encoding; characters pass through to the box as strings.
            /// </summary>
            public override Encoding Encoding
            {
                get { return Encoding.UTF8; }
            }
        }

        private void DemoGui_OnShown(object sender, EventArgs e)
        {
            // Initialization is first attempted when the form is shown; on failure the Initialize
            // Library button stays visible for a retry.
            this.InitLibrary();
        }

        private void SetStatusMessage(string format, params object[] args)
        {
            // Every message goes through String.Format, so a message passed with no args must
            // double any literal braces or String.Format throws a FormatException.
            this.statusLabel.Text = String.Format(format, args);
        }
    }
}
