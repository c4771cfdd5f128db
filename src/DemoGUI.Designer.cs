namespace Evviria.PdfCompressor
{
    partial class DemoGUI
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DemoGUI));
            this.tabControlSettings = new System.Windows.Forms.TabControl();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.groupMisc = new System.Windows.Forms.GroupBox();
            this.checkBoxAsync = new System.Windows.Forms.CheckBox();
            this.textBoxJobName = new System.Windows.Forms.TextBox();
            this.labelJobName = new System.Windows.Forms.Label();
            this.groupBoxOutput = new System.Windows.Forms.GroupBox();
            this.labelOutputFormat = new System.Windows.Forms.Label();
            this.comboBoxOutputFormat = new System.Windows.Forms.ComboBox();
            this.checkBoxOverwriteExisting = new System.Windows.Forms.CheckBox();
            this.buttonOutputBrowse = new System.Windows.Forms.Button();
            this.textBoxOutputFolder = new System.Windows.Forms.TextBox();
            this.radioButtonOuputInDirectory = new System.Windows.Forms.RadioButton();
            this.radioButtonNextToInput = new System.Windows.Forms.RadioButton();
            this.groupBoxJobTemplate = new System.Windows.Forms.GroupBox();
            this.radioButtonLoadDatFile = new System.Windows.Forms.RadioButton();
            this.radioButtonUseDefaultJob = new System.Windows.Forms.RadioButton();
            this.buttonJobInputBrowse = new System.Windows.Forms.Button();
            this.textBoxJobInput = new System.Windows.Forms.TextBox();
            this.groupBoxInput = new System.Windows.Forms.GroupBox();
            this.buttonInputBrowse = new System.Windows.Forms.Button();
            this.textBoxInputFolder = new System.Windows.Forms.TextBox();
            this.radioButtonInputFolder = new System.Windows.Forms.RadioButton();
            this.radioButtonInputFile = new System.Windows.Forms.RadioButton();
            this.tabPageOcr = new System.Windows.Forms.TabPage();
            this.groupBoxBarcode = new System.Windows.Forms.GroupBox();
            this.checkBoxBarcode = new System.Windows.Forms.CheckBox();
            this.labelOCRLanguages = new System.Windows.Forms.Label();
            this.groupBoxAdditionalFormats = new System.Windows.Forms.GroupBox();
            this.checkBoxCSV = new System.Windows.Forms.CheckBox();
            this.checkBoxHTML = new System.Windows.Forms.CheckBox();
            this.checkBoxPPT = new System.Windows.Forms.CheckBox();
            this.checkBoxXLS = new System.Windows.Forms.CheckBox();
            this.checkBoxText = new System.Windows.Forms.CheckBox();
            this.checkBoxRTF = new System.Windows.Forms.CheckBox();
            this.checkBoxXML = new System.Windows.Forms.CheckBox();
            this.groupBoxOCRMode = new System.Windows.Forms.GroupBox();
            this.radioButtonFast = new System.Windows.Forms.RadioButton();
            this.radioButtonBalanced = new System.Windows.Forms.RadioButton();
            this.radioButtonMostAccurate = new System.Windows.Forms.RadioButton();
            this.checkedListBoxOcrLanguages = new System.Windows.Forms.CheckedListBox();
            this.checkBoxOcr = new System.Windows.Forms.CheckBox();
            this.tabPageLog = new System.Windows.Forms.TabPage();
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonRun = new System.Windows.Forms.Button();
            this.buttonInitLib = new System.Windows.Forms.Button();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tabControlSettings.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            this.groupMisc.SuspendLayout();
            this.groupBoxOutput.SuspendLayout();
            this.groupBoxJobTemplate.SuspendLayout();
            this.groupBoxInput.SuspendLayout();
            this.tabPageOcr.SuspendLayout();
            this.groupBoxBarcode.SuspendLayout();
            this.groupBoxAdditionalFormats.SuspendLayout();
            this.groupBoxOCRMode.SuspendLayout();
            this.tabPageLog.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlSettings
            // 
            this.tabControlSettings.Controls.Add(this.tabPageGeneral);
            this.tabControlSettings.Controls.Add(this.tabPageOcr);
            this.tabControlSettings.Controls.Add(this.tabPageLog);
            this.tabControlSettings.Location = new System.Drawing.Point(12, 12);
            this.tabControlSettings.Name = "tabControlSettings";
            this.tabControlSettings.SelectedIndex = 0;
            this.tabControlSettings.Size = new System.Drawing.Size(531, 453);
            this.tabControlSettings.TabIndex = 0;
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.groupMisc);
            this.tabPageGeneral.Controls.Add(this.textBoxJobName);
            this.tabPageGeneral.Controls.Add(this.labelJobName);
            this.tabPageGeneral.Controls.Add(this.groupBoxOutput);
            this.tabPageGeneral.Controls.Add(this.groupBoxJobTemplate);
            this.tabPageGeneral.Controls.Add(this.groupBoxInput);
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGeneral.Size = new System.Drawing.Size(523, 427);
            this.tabPageGeneral.TabIndex = 0;
            this.tabPageGeneral.Text = "General";
            this.tabPageGeneral.UseVisualStyleBackColor = true;
            // 
            // groupMisc
            // 
            this.groupMisc.Controls.Add(this.checkBoxAsync);
            this.groupMisc.Location = new System.Drawing.Point(9, 355);
            this.groupMisc.Name = "groupMisc";
            this.groupMisc.Size = new System.Drawing.Size(504, 53);
            this.groupMisc.TabIndex = 7;
            this.groupMisc.TabStop = false;
            this.groupMisc.Text = "Miscellaneous";
            // 
            // checkBoxAsync
            // 
            this.checkBoxAsync.AutoSize = true;
            this.checkBoxAsync.Location = new System.Drawing.Point(10, 19);
            this.checkBoxAsync.Name = "checkBoxAsync";
            this.checkBoxAsync.Size = new System.Drawing.Size(168, 17);
            this.checkBoxAsync.TabIndex = 6;
            this.checkBoxAsync.Text = "Asynchronous Job Processing";
            this.checkBoxAsync.UseVisualStyleBackColor = true;
            // 
            // textBoxJobName
            // 
            this.textBoxJobName.Location = new System.Drawing.Point(80, 12);
            this.textBoxJobName.Name = "textBoxJobName";
            this.textBoxJobName.Size = new System.Drawing.Size(433, 20);
            this.textBoxJobName.TabIndex = 1;
            // 
            // labelJobName
            // 
            this.labelJobName.AutoSize = true;
            this.labelJobName.Location = new System.Drawing.Point(6, 15);
            this.labelJobName.Name = "labelJobName";
            this.labelJobName.Size = new System.Drawing.Size(58, 13);
            this.labelJobName.TabIndex = 2;
            this.labelJobName.Text = "Job Name:";
            // 
            // groupBoxOutput
            // 
            this.groupBoxOutput.Controls.Add(this.labelOutputFormat);
            this.groupBoxOutput.Controls.Add(this.comboBoxOutputFormat);
            this.groupBoxOutput.Controls.Add(this.checkBoxOverwriteExisting);
            this.groupBoxOutput.Controls.Add(this.buttonOutputBrowse);
            this.groupBoxOutput.Controls.Add(this.textBoxOutputFolder);
            this.groupBoxOutput.Controls.Add(this.radioButtonOuputInDirectory);
            this.groupBoxOutput.Controls.Add(this.radioButtonNextToInput);
            this.groupBoxOutput.Location = new System.Drawing.Point(9, 213);
            this.groupBoxOutput.Name = "groupBoxOutput";
            this.groupBoxOutput.Size = new System.Drawing.Size(504, 136);
            this.groupBoxOutput.TabIndex = 4;
            this.groupBoxOutput.TabStop = false;
            this.groupBoxOutput.Text = "Output";
            // 
            // labelOutputFormat
            // 
            this.labelOutputFormat.AutoSize = true;
            this.labelOutputFormat.Location = new System.Drawing.Point(7, 103);
            this.labelOutputFormat.Name = "labelOutputFormat";
            this.labelOutputFormat.Size = new System.Drawing.Size(77, 13);
            this.labelOutputFormat.TabIndex = 5;
            this.labelOutputFormat.Text = "Output Format:";
            // 
            // comboBoxOutputFormat
            // 
            this.comboBoxOutputFormat.FormattingEnabled = true;
            this.comboBoxOutputFormat.Location = new System.Drawing.Point(129, 100);
            this.comboBoxOutputFormat.Name = "comboBoxOutputFormat";
            this.comboBoxOutputFormat.Size = new System.Drawing.Size(205, 21);
            this.comboBoxOutputFormat.TabIndex = 0;
            // 
            // checkBoxOverwriteExisting
            // 
            this.checkBoxOverwriteExisting.AutoSize = true;
            this.checkBoxOverwriteExisting.Location = new System.Drawing.Point(10, 73);
            this.checkBoxOverwriteExisting.Name = "checkBoxOverwriteExisting";
            this.checkBoxOverwriteExisting.Size = new System.Drawing.Size(134, 17);
            this.checkBoxOverwriteExisting.TabIndex = 4;
            this.checkBoxOverwriteExisting.Text = "Overwrite Existing Files";
            this.checkBoxOverwriteExisting.UseVisualStyleBackColor = true;
            // 
            // buttonOutputBrowse
            // 
            this.buttonOutputBrowse.Enabled = false;
            this.buttonOutputBrowse.Image = global::Evviria.PdfCompressor.Properties.Resources.OpenFolder;
            this.buttonOutputBrowse.Location = new System.Drawing.Point(452, 37);
            this.buttonOutputBrowse.Name = "buttonOutputBrowse";
            this.buttonOutputBrowse.Size = new System.Drawing.Size(46, 23);
            this.buttonOutputBrowse.TabIndex = 3;
            this.buttonOutputBrowse.UseVisualStyleBackColor = true;
            this.buttonOutputBrowse.Click += new System.EventHandler(this.buttonOutputBrowse_Click);
            // 
            // textBoxOutputFolder
            // 
            this.textBoxOutputFolder.Enabled = false;
            this.textBoxOutputFolder.Location = new System.Drawing.Point(129, 39);
            this.textBoxOutputFolder.Name = "textBoxOutputFolder";
            this.textBoxOutputFolder.Size = new System.Drawing.Size(317, 20);
            this.textBoxOutputFolder.TabIndex = 2;
            // 
            // radioButtonOuputInDirectory
            // 
            this.radioButtonOuputInDirectory.AutoSize = true;
            this.radioButtonOuputInDirectory.Location = new System.Drawing.Point(10, 40);
            this.radioButtonOuputInDirectory.Name = "radioButtonOuputInDirectory";
            this.radioButtonOuputInDirectory.Size = new System.Drawing.Size(117, 17);
            this.radioButtonOuputInDirectory.TabIndex = 1;
            this.radioButtonOuputInDirectory.Text = "Output In Directory:";
            this.radioButtonOuputInDirectory.UseVisualStyleBackColor = true;
            this.radioButtonOuputInDirectory.CheckedChanged += new System.EventHandler(this.radioButtonOutputTarget_CheckedChanged);
            // 
            // radioButtonNextToInput
            // 
            this.radioButtonNextToInput.AutoSize = true;
            this.radioButtonNextToInput.Checked = true;
            this.radioButtonNextToInput.Location = new System.Drawing.Point(10, 17);
            this.radioButtonNextToInput.Name = "radioButtonNextToInput";
            this.radioButtonNextToInput.Size = new System.Drawing.Size(109, 17);
            this.radioButtonNextToInput.TabIndex = 0;
            this.radioButtonNextToInput.TabStop = true;
            this.radioButtonNextToInput.Text = "Next To Input File";
            this.radioButtonNextToInput.UseVisualStyleBackColor = true;
            this.radioButtonNextToInput.CheckedChanged += new System.EventHandler(this.radioButtonOutputTarget_CheckedChanged);
            // 
            // groupBoxJobTemplate
            // 
            this.groupBoxJobTemplate.Controls.Add(this.radioButtonLoadDatFile);
            this.groupBoxJobTemplate.Controls.Add(this.radioButtonUseDefaultJob);
            this.groupBoxJobTemplate.Controls.Add(this.buttonJobInputBrowse);
            this.groupBoxJobTemplate.Controls.Add(this.textBoxJobInput);
            this.groupBoxJobTemplate.Location = new System.Drawing.Point(9, 48);
            this.groupBoxJobTemplate.Name = "groupBoxJobTemplate";
            this.groupBoxJobTemplate.Size = new System.Drawing.Size(504, 78);
            this.groupBoxJobTemplate.TabIndex = 1;
            this.groupBoxJobTemplate.TabStop = false;
            this.groupBoxJobTemplate.Text = "Job Configuration Template";
            // 
            // radioButtonLoadDatFile
            // 
            this.radioButtonLoadDatFile.AutoSize = true;
            this.radioButtonLoadDatFile.Location = new System.Drawing.Point(10, 43);
            this.radioButtonLoadDatFile.Name = "radioButtonLoadDatFile";
            this.radioButtonLoadDatFile.Size = new System.Drawing.Size(97, 17);
            this.radioButtonLoadDatFile.TabIndex = 6;
            this.radioButtonLoadDatFile.Text = "Load From File:";
            this.radioButtonLoadDatFile.UseVisualStyleBackColor = true;
            this.radioButtonLoadDatFile.CheckedChanged += new System.EventHandler(this.radioButtonTemplate_CheckedChanged);
            // 
            // radioButtonUseDefaultJob
            // 
            this.radioButtonUseDefaultJob.AutoSize = true;
            this.radioButtonUseDefaultJob.Checked = true;
            this.radioButtonUseDefaultJob.Location = new System.Drawing.Point(10, 19);
            this.radioButtonUseDefaultJob.Name = "radioButtonUseDefaultJob";
            this.radioButtonUseDefaultJob.Size = new System.Drawing.Size(160, 17);
            this.radioButtonUseDefaultJob.TabIndex = 5;
            this.radioButtonUseDefaultJob.TabStop = true;
            this.radioButtonUseDefaultJob.Text = "Use Factory Default Settings";
            this.radioButtonUseDefaultJob.UseVisualStyleBackColor = true;
            this.radioButtonUseDefaultJob.CheckedChanged += new System.EventHandler(this.radioButtonTemplate_CheckedChanged);
            // 
            // buttonJobInputBrowse
            // 
            this.buttonJobInputBrowse.Enabled = false;
            this.buttonJobInputBrowse.Image = global::Evviria.PdfCompressor.Properties.Resources.OpenFolder;
            this.buttonJobInputBrowse.Location = new System.Drawing.Point(452, 40);
            this.buttonJobInputBrowse.Name = "buttonJobInputBrowse";
            this.buttonJobInputBrowse.Size = new System.Drawing.Size(46, 23);
            this.buttonJobInputBrowse.TabIndex = 4;
            this.buttonJobInputBrowse.UseVisualStyleBackColor = true;
            this.buttonJobInputBrowse.Click += new System.EventHandler(this.buttonJobInputBrowse_Click);
            // 
            // textBoxJobInput
            // 
            this.textBoxJobInput.Enabled = false;
            this.textBoxJobInput.Location = new System.Drawing.Point(129, 42);
            this.textBoxJobInput.Name = "textBoxJobInput";
            this.textBoxJobInput.Size = new System.Drawing.Size(317, 20);
            this.textBoxJobInput.TabIndex = 1;
            // 
            // groupBoxInput
            // 
            this.groupBoxInput.Controls.Add(this.buttonInputBrowse);
            this.groupBoxInput.Controls.Add(this.textBoxInputFolder);
            this.groupBoxInput.Controls.Add(this.radioButtonInputFolder);
            this.groupBoxInput.Controls.Add(this.radioButtonInputFile);
            this.groupBoxInput.Location = new System.Drawing.Point(9, 132);
            this.groupBoxInput.Name = "groupBoxInput";
            this.groupBoxInput.Size = new System.Drawing.Size(504, 75);
            this.groupBoxInput.TabIndex = 0;
            this.groupBoxInput.TabStop = false;
            this.groupBoxInput.Text = "Input";
            // 
            // buttonInputBrowse
            // 
            this.buttonInputBrowse.Image = global::Evviria.PdfCompressor.Properties.Resources.OpenFolder;
            this.buttonInputBrowse.Location = new System.Drawing.Point(452, 17);
            this.buttonInputBrowse.Name = "buttonInputBrowse";
            this.buttonInputBrowse.Size = new System.Drawing.Size(46, 23);
            this.buttonInputBrowse.TabIndex = 3;
            this.buttonInputBrowse.UseVisualStyleBackColor = true;
            this.buttonInputBrowse.Click += new System.EventHandler(this.buttonInputBrowse_Click);
            // 
            // textBoxInputFolder
            // 
            this.textBoxInputFolder.Location = new System.Drawing.Point(10, 19);
            this.textBoxInputFolder.Name = "textBoxInputFolder";
            this.textBoxInputFolder.Size = new System.Drawing.Size(436, 20);
            this.textBoxInputFolder.TabIndex = 2;
            // 
            // radioButtonInputFolder
            // 
            this.radioButtonInputFolder.AutoSize = true;
            this.radioButtonInputFolder.Location = new System.Drawing.Point(57, 45);
            this.radioButtonInputFolder.Name = "radioButtonInputFolder";
            this.radioButtonInputFolder.Size = new System.Drawing.Size(67, 17);
            this.radioButtonInputFolder.TabIndex = 1;
            this.radioButtonInputFolder.Text = "Directory";
            this.radioButtonInputFolder.UseVisualStyleBackColor = true;
            // 
            // radioButtonInputFile
            // 
            this.radioButtonInputFile.AutoSize = true;
            this.radioButtonInputFile.Checked = true;
            this.radioButtonInputFile.Location = new System.Drawing.Point(10, 45);
            this.radioButtonInputFile.Name = "radioButtonInputFile";
            this.radioButtonInputFile.Size = new System.Drawing.Size(41, 17);
            this.radioButtonInputFile.TabIndex = 0;
            this.radioButtonInputFile.TabStop = true;
            this.radioButtonInputFile.Text = "File";
            this.radioButtonInputFile.UseVisualStyleBackColor = true;
            // 
            // tabPageOcr
            // 
            this.tabPageOcr.Controls.Add(this.groupBoxBarcode);
            this.tabPageOcr.Controls.Add(this.labelOCRLanguages);
            this.tabPageOcr.Controls.Add(this.groupBoxAdditionalFormats);
            this.tabPageOcr.Controls.Add(this.groupBoxOCRMode);
            this.tabPageOcr.Controls.Add(this.checkedListBoxOcrLanguages);
            this.tabPageOcr.Controls.Add(this.checkBoxOcr);
            this.tabPageOcr.Location = new System.Drawing.Point(4, 22);
            this.tabPageOcr.Name = "tabPageOcr";
            this.tabPageOcr.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOcr.Size = new System.Drawing.Size(523, 427);
            this.tabPageOcr.TabIndex = 1;
            this.tabPageOcr.Text = "OCR";
            this.tabPageOcr.UseVisualStyleBackColor = true;
            // 
            // groupBoxBarcode
            // 
            this.groupBoxBarcode.Controls.Add(this.checkBoxBarcode);
            this.groupBoxBarcode.Location = new System.Drawing.Point(18, 354);
            this.groupBoxBarcode.Name = "groupBoxBarcode";
            this.groupBoxBarcode.Size = new System.Drawing.Size(489, 55);
            this.groupBoxBarcode.TabIndex = 6;
            this.groupBoxBarcode.TabStop = false;
            this.groupBoxBarcode.Text = "Barcode Recognition";
            // 
            // checkBoxBarcode
            // 
            this.checkBoxBarcode.AutoSize = true;
            this.checkBoxBarcode.Location = new System.Drawing.Point(6, 19);
            this.checkBoxBarcode.Name = "checkBoxBarcode";
            this.checkBoxBarcode.Size = new System.Drawing.Size(106, 17);
            this.checkBoxBarcode.TabIndex = 4;
            this.checkBoxBarcode.Text = "Detect Barcodes";
            this.checkBoxBarcode.UseVisualStyleBackColor = true;
            // 
            // labelOCRLanguages
            // 
            this.labelOCRLanguages.AutoSize = true;
            this.labelOCRLanguages.Location = new System.Drawing.Point(15, 53);
            this.labelOCRLanguages.Name = "labelOCRLanguages";
            this.labelOCRLanguages.Size = new System.Drawing.Size(140, 13);
            this.labelOCRLanguages.TabIndex = 5;
            this.labelOCRLanguages.Text = "OCR recognition languages:";
            // 
            // groupBoxAdditionalFormats
            // 
            this.groupBoxAdditionalFormats.Controls.Add(this.checkBoxCSV);
            this.groupBoxAdditionalFormats.Controls.Add(this.checkBoxHTML);
            this.groupBoxAdditionalFormats.Controls.Add(this.checkBoxPPT);
            this.groupBoxAdditionalFormats.Controls.Add(this.checkBoxXLS);
            this.groupBoxAdditionalFormats.Controls.Add(this.checkBoxText);
            this.groupBoxAdditionalFormats.Controls.Add(this.checkBoxRTF);
            this.groupBoxAdditionalFormats.Controls.Add(this.checkBoxXML);
            this.groupBoxAdditionalFormats.Location = new System.Drawing.Point(277, 137);
            this.groupBoxAdditionalFormats.Name = "groupBoxAdditionalFormats";
            this.groupBoxAdditionalFormats.Size = new System.Drawing.Size(230, 191);
            this.groupBoxAdditionalFormats.TabIndex = 3;
            this.groupBoxAdditionalFormats.TabStop = false;
            this.groupBoxAdditionalFormats.Text = "Additional Output Formats";
            // 
            // checkBoxCSV
            // 
            this.checkBoxCSV.AutoSize = true;
            this.checkBoxCSV.Location = new System.Drawing.Point(6, 157);
            this.checkBoxCSV.Name = "checkBoxCSV";
            this.checkBoxCSV.Size = new System.Drawing.Size(47, 17);
            this.checkBoxCSV.TabIndex = 6;
            this.checkBoxCSV.Text = "CSV";
            this.checkBoxCSV.UseVisualStyleBackColor = true;
            // 
            // checkBoxHTML
            // 
            this.checkBoxHTML.AutoSize = true;
            this.checkBoxHTML.Location = new System.Drawing.Point(6, 134);
            this.checkBoxHTML.Name = "checkBoxHTML";
            this.checkBoxHTML.Size = new System.Drawing.Size(56, 17);
            this.checkBoxHTML.TabIndex = 5;
            this.checkBoxHTML.Text = "HTML";
            this.checkBoxHTML.UseVisualStyleBackColor = true;
            // 
            // checkBoxPPT
            // 
            this.checkBoxPPT.AutoSize = true;
            this.checkBoxPPT.Location = new System.Drawing.Point(6, 111);
            this.checkBoxPPT.Name = "checkBoxPPT";
            this.checkBoxPPT.Size = new System.Drawing.Size(99, 17);
            this.checkBoxPPT.TabIndex = 4;
            this.checkBoxPPT.Text = "MS PowerPoint";
            this.checkBoxPPT.UseVisualStyleBackColor = true;
            // 
            // checkBoxXLS
            // 
            this.checkBoxXLS.AutoSize = true;
            this.checkBoxXLS.Location = new System.Drawing.Point(7, 88);
            this.checkBoxXLS.Name = "checkBoxXLS";
            this.checkBoxXLS.Size = new System.Drawing.Size(71, 17);
            this.checkBoxXLS.TabIndex = 3;
            this.checkBoxXLS.Text = "MS Excel";
            this.checkBoxXLS.UseVisualStyleBackColor = true;
            // 
            // checkBoxText
            // 
            this.checkBoxText.AutoSize = true;
            this.checkBoxText.Location = new System.Drawing.Point(6, 65);
            this.checkBoxText.Name = "checkBoxText";
            this.checkBoxText.Size = new System.Drawing.Size(73, 17);
            this.checkBoxText.TabIndex = 2;
            this.checkBoxText.Text = "Plain Text";
            this.checkBoxText.UseVisualStyleBackColor = true;
            // 
            // checkBoxRTF
            // 
            this.checkBoxRTF.AutoSize = true;
            this.checkBoxRTF.Location = new System.Drawing.Point(6, 42);
            this.checkBoxRTF.Name = "checkBoxRTF";
            this.checkBoxRTF.Size = new System.Drawing.Size(140, 17);
            this.checkBoxRTF.TabIndex = 1;
            this.checkBoxRTF.Text = "Rich Text Format (RTF) ";
            this.checkBoxRTF.UseVisualStyleBackColor = true;
            // 
            // checkBoxXML
            // 
            this.checkBoxXML.AutoSize = true;
            this.checkBoxXML.Location = new System.Drawing.Point(7, 19);
            this.checkBoxXML.Name = "checkBoxXML";
            this.checkBoxXML.Size = new System.Drawing.Size(48, 17);
            this.checkBoxXML.TabIndex = 0;
            this.checkBoxXML.Text = "XML";
            this.checkBoxXML.UseVisualStyleBackColor = true;
            // 
            // groupBoxOCRMode
            // 
            this.groupBoxOCRMode.Controls.Add(this.radioButtonFast);
            this.groupBoxOCRMode.Controls.Add(this.radioButtonBalanced);
            this.groupBoxOCRMode.Controls.Add(this.radioButtonMostAccurate);
            this.groupBoxOCRMode.Location = new System.Drawing.Point(277, 69);
            this.groupBoxOCRMode.Name = "groupBoxOCRMode";
            this.groupBoxOCRMode.Size = new System.Drawing.Size(230, 61);
            this.groupBoxOCRMode.TabIndex = 2;
            this.groupBoxOCRMode.TabStop = false;
            this.groupBoxOCRMode.Text = "OCR Mode";
            // 
            // radioButtonFast
            // 
            this.radioButtonFast.AutoSize = true;
            this.radioButtonFast.Checked = true;
            this.radioButtonFast.Location = new System.Drawing.Point(182, 19);
            this.radioButtonFast.Name = "radioButtonFast";
            this.radioButtonFast.Size = new System.Drawing.Size(45, 17);
            this.radioButtonFast.TabIndex = 2;
            this.radioButtonFast.TabStop = true;
            this.radioButtonFast.Text = "Fast";
            this.radioButtonFast.UseVisualStyleBackColor = true;
            // 
            // radioButtonBalanced
            // 
            this.radioButtonBalanced.AutoSize = true;
            this.radioButtonBalanced.Location = new System.Drawing.Point(106, 19);
            this.radioButtonBalanced.Name = "radioButtonBalanced";
            this.radioButtonBalanced.Size = new System.Drawing.Size(70, 17);
            this.radioButtonBalanced.TabIndex = 1;
            this.radioButtonBalanced.Text = "Balanced";
            this.radioButtonBalanced.UseVisualStyleBackColor = true;
            // 
            // radioButtonMostAccurate
            // 
            this.radioButtonMostAccurate.AutoSize = true;
            this.radioButtonMostAccurate.Location = new System.Drawing.Point(6, 19);
            this.radioButtonMostAccurate.Name = "radioButtonMostAccurate";
            this.radioButtonMostAccurate.Size = new System.Drawing.Size(94, 17);
            this.radioButtonMostAccurate.TabIndex = 0;
            this.radioButtonMostAccurate.Text = "Most Accurate";
            this.radioButtonMostAccurate.UseVisualStyleBackColor = true;
            // 
            // checkedListBoxOcrLanguages
            // 
            this.checkedListBoxOcrLanguages.FormattingEnabled = true;
            this.checkedListBoxOcrLanguages.Location = new System.Drawing.Point(18, 69);
            this.checkedListBoxOcrLanguages.Name = "checkedListBoxOcrLanguages";
            this.checkedListBoxOcrLanguages.Size = new System.Drawing.Size(230, 259);
            this.checkedListBoxOcrLanguages.TabIndex = 1;
            // 
            // checkBoxOcr
            // 
            this.checkBoxOcr.AutoSize = true;
            this.checkBoxOcr.Location = new System.Drawing.Point(18, 21);
            this.checkBoxOcr.Name = "checkBoxOcr";
            this.checkBoxOcr.Size = new System.Drawing.Size(78, 17);
            this.checkBoxOcr.TabIndex = 0;
            this.checkBoxOcr.Text = "Apply OCR";
            this.checkBoxOcr.UseVisualStyleBackColor = true;
            this.checkBoxOcr.CheckedChanged += new System.EventHandler(this.checkBoxOcr_CheckedChanged);
            // 
            // tabPageLog
            // 
            this.tabPageLog.Controls.Add(this.textBoxLog);
            this.tabPageLog.Location = new System.Drawing.Point(4, 22);
            this.tabPageLog.Name = "tabPageLog";
            this.tabPageLog.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLog.Size = new System.Drawing.Size(523, 427);
            this.tabPageLog.TabIndex = 2;
            this.tabPageLog.Text = "Log";
            this.tabPageLog.UseVisualStyleBackColor = true;
            // 
            // textBoxLog
            // 
            this.textBoxLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLog.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxLog.Location = new System.Drawing.Point(3, 3);
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.ReadOnly = true;
            this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxLog.Size = new System.Drawing.Size(517, 421);
            this.textBoxLog.TabIndex = 0;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(464, 485);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 6;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonRun
            // 
            this.buttonRun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRun.Location = new System.Drawing.Point(383, 485);
            this.buttonRun.Name = "buttonRun";
            this.buttonRun.Size = new System.Drawing.Size(75, 23);
            this.buttonRun.TabIndex = 7;
            this.buttonRun.Text = "Run";
            this.buttonRun.UseVisualStyleBackColor = true;
            this.buttonRun.Click += new System.EventHandler(this.buttonRun_Click);
            // 
            // buttonInitLib
            // 
            this.buttonInitLib.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonInitLib.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonInitLib.Location = new System.Drawing.Point(287, 485);
            this.buttonInitLib.Name = "buttonInitLib";
            this.buttonInitLib.Size = new System.Drawing.Size(90, 23);
            this.buttonInitLib.TabIndex = 9;
            this.buttonInitLib.Text = "Initialize Library";
            this.buttonInitLib.UseVisualStyleBackColor = true;
            this.buttonInitLib.Click += new System.EventHandler(this.buttonInitLib_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.statusLabel });
            this.statusStrip.Location = new System.Drawing.Point(0, 516);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(555, 22);
            this.statusStrip.TabIndex = 10;
            // 
            // statusLabel
            // 
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 516);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(555, 22);
            this.statusStrip1.TabIndex = 10;
            // 
            // DemoGUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(555, 538);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.buttonInitLib);
            this.Controls.Add(this.buttonRun);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.tabControlSettings);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DemoGUI";
            this.Text = "PDF Compressor API - Demo";
            this.Shown += new System.EventHandler(this.DemoGui_OnShown);
            this.tabControlSettings.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.groupMisc.ResumeLayout(false);
            this.groupMisc.PerformLayout();
            this.groupBoxOutput.ResumeLayout(false);
            this.groupBoxOutput.PerformLayout();
            this.groupBoxJobTemplate.ResumeLayout(false);
            this.groupBoxJobTemplate.PerformLayout();
            this.groupBoxInput.ResumeLayout(false);
            this.groupBoxInput.PerformLayout();
            this.tabPageOcr.ResumeLayout(false);
            this.tabPageOcr.PerformLayout();
            this.groupBoxBarcode.ResumeLayout(false);
            this.groupBoxBarcode.PerformLayout();
            this.groupBoxAdditionalFormats.ResumeLayout(false);
            this.groupBoxAdditionalFormats.PerformLayout();
            this.groupBoxOCRMode.ResumeLayout(false);
            this.groupBoxOCRMode.PerformLayout();
            this.tabPageLog.ResumeLayout(false);
            this.tabPageLog.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControlSettings;
        private System.Windows.Forms.TabPage tabPageGeneral;
        private System.Windows.Forms.TabPage tabPageOcr;
        private System.Windows.Forms.TextBox textBoxJobName;
        private System.Windows.Forms.Label labelJobName;
        private System.Windows.Forms.GroupBox groupBoxJobTemplate;
        private System.Windows.Forms.GroupBox groupBoxInput;
        private System.Windows.Forms.RadioButton radioButtonInputFile;
        private System.Windows.Forms.RadioButton radioButtonInputFolder;
        private System.Windows.Forms.TextBox textBoxInputFolder;
        private System.Windows.Forms.Button buttonInputBrowse;
        private System.Windows.Forms.Button buttonJobInputBrowse;
        private System.Windows.Forms.TextBox textBoxJobInput;
        private System.Windows.Forms.GroupBox groupBoxOutput;
        private System.Windows.Forms.Button buttonOutputBrowse;
        private System.Windows.Forms.TextBox textBoxOutputFolder;
        private System.Windows.Forms.RadioButton radioButtonOuputInDirectory;
        private System.Windows.Forms.RadioButton radioButtonNextToInput;
        private System.Windows.Forms.CheckBox checkBoxOverwriteExisting;
        private System.Windows.Forms.ComboBox comboBoxOutputFormat;
        private System.Windows.Forms.CheckedListBox checkedListBoxOcrLanguages;
        private System.Windows.Forms.CheckBox checkBoxOcr;
        private System.Windows.Forms.Label labelOCRLanguages;
        private System.Windows.Forms.CheckBox checkBoxBarcode;
        private System.Windows.Forms.GroupBox groupBoxAdditionalFormats;
        private System.Windows.Forms.GroupBox groupBoxOCRMode;
        private System.Windows.Forms.RadioButton radioButtonFast;
        private System.Windows.Forms.RadioButton radioButtonBalanced;
        private System.Windows.Forms.RadioButton radioButtonMostAccurate;
        private System.Windows.Forms.CheckBox checkBoxCSV;
        private System.Windows.Forms.CheckBox checkBoxHTML;
        private System.Windows.Forms.CheckBox checkBoxPPT;
        private System.Windows.Forms.CheckBox checkBoxXLS;
        private System.Windows.Forms.CheckBox checkBoxText;
        private System.Windows.Forms.CheckBox checkBoxRTF;
        private System.Windows.Forms.CheckBox checkBoxXML;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.CheckBox checkBoxAsync;
        private System.Windows.Forms.Button buttonRun;
        private System.Windows.Forms.Label labelOutputFormat;
        private System.Windows.Forms.RadioButton radioButtonLoadDatFile;
        private System.Windows.Forms.RadioButton radioButtonUseDefaultJob;
        private System.Windows.Forms.TabPage tabPageLog;
        private System.Windows.Forms.TextBox textBoxLog;
        private System.Windows.Forms.GroupBox groupMisc;
        private System.Windows.Forms.GroupBox groupBoxBarcode;
        private System.Windows.Forms.Button buttonInitLib;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel statusLabel;
        private System.Windows.Forms.StatusStrip statusStrip1;
    }
}
