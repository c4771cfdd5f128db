// A stand-in for the PDF compressor SDK's job configuration. It is a plain settings store: every
// setting is kept as text under its name, and a template is a text file of "key=value" lines.
using System;
using System.Collections.Generic;
using System.IO;

namespace Evviria.PdfCompressor
{
    [Flags]
    public enum OcrOutputFormat
    {
        OcrOutputFormatXML = 1,
        OcrOutputFormatRtf = 2,
        OcrOutputFormatTxt = 4,
        OcrOutputFormatXls = 8,
        OcrOutputFormatPpt = 16,
        OcrOutputFormatHtml = 32,
        OcrOutputFormatCsv = 64
    }

    public enum LanguageID
    {
        lidEnglish = 12,
        lidFrench,
        lidGerman,
        lidGermanNewSpelling,
        lidPortugueseBrazilian,
        lidPortugueseStandard,
        lidSpanish
    }

    public class JobConfig : IDisposable
    {
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();

        /// <summary>
        /// Builds the factory defaults: input is a file, output goes next to it as PDF/A-2u, OCR is
        /// off with English as its only language and the Fast mode, and everything else is off or
        /// empty.
        /// </summary>
        public JobConfig()
        {
            this.SetBoolProperty("outNext", true);
            this.SetIntProperty("fastOcr", 1);
            this.OutputFormat = 81;
            this.SetOcrLanguageByName("English", true);
        }

        /// <summary>
        /// Loads a template over the factory defaults. Each line holds "key=value", the key being a
        /// property name, a named property or an OCR language; blank lines and lines that start
        /// with '#' are skipped.
        /// </summary>
        public JobConfig(string path) : this()
        {
            if (string.IsNullOrEmpty(path))
            {
                throw new PDFCompException("The template path is empty.");
            }

            string[] lines;
            try
            {
                lines = File.ReadAllLines(path);
            }
            catch (Exception e)
            {
                throw new PDFCompException(string.Format("Cannot read the template {0}. {1}", path, e.Message));
            }

            for (int i = 0; i < lines.Length; ++i)
            {
                string line = lines[i].Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }

                int separator = line.IndexOf('=');
                if (separator < 1)
                {
                    throw new PDFCompException(string.Format("Line {0} of the template {1} is not key=value.", i + 1, path));
                }
                this.values[line.Substring(0, separator).Trim()] = line.Substring(separator + 1).Trim();
            }
        }

        public string Name
        {
            get { return this.GetText("Name"); }
            set { this.values["Name"] = value; }
        }

        public string InputFile
        {
            get { return this.GetText("InputFile"); }
            set { this.values["InputFile"] = value; }
        }

        public string InputFolder
        {
            get { return this.GetText("InputFolder"); }
            set { this.values["InputFolder"] = value; }
        }

        public string OutputFolder
        {
            get { return this.GetText("OutputFolder"); }
            set { this.values["OutputFolder"] = value; }
        }

        public bool OverwriteOutput
        {
            get { return this.GetBoolProperty("OverwriteOutput"); }
            set { this.SetBoolProperty("OverwriteOutput", value); }
        }

        public bool DetectBarcodes
        {
            get { return this.GetBoolProperty("DetectBarcodes"); }
            set { this.SetBoolProperty("DetectBarcodes", value); }
        }

        public bool Ocr
        {
            get { return this.GetBoolProperty("Ocr"); }
            set { this.SetBoolProperty("Ocr", value); }
        }

        public int OutputFormat
        {
            get { return this.GetIntProperty("OutputFormat"); }
            set { this.SetIntProperty("OutputFormat", value); }
        }

        /// <summary>
        /// A mask of OcrOutputFormat flags.
        /// </summary>
        public int OcrOutputFormats
        {
            get { return this.GetIntProperty("OcrOutputFormats"); }
            set { this.SetIntProperty("OcrOutputFormats", value); }
        }

        public bool IsDisposed { get; private set; }

        /// <summary>
        /// A name that was never set, or whose value is not a boolean, reads false.
        /// </summary>
        public bool GetBoolProperty(string name)
        {
            bool value;
            return bool.TryParse(this.GetText(name), out value) && value;
        }

        public void SetBoolProperty(string name, bool value)
        {
            this.values[name] = value.ToString();
        }

        /// <summary>
        /// A name that was never set, or whose value is not a whole number, reads 0.
        /// </summary>
        public int GetIntProperty(string name)
        {
            int value;
            return int.TryParse(this.GetText(name), out value) ? value : 0;
        }

        public void SetIntProperty(string name, int value)
        {
            this.values[name] = value.ToString();
        }

        public bool GetOcrLanguageByName(string name)
        {
            return this.GetBoolProperty(name);
        }

        public void SetOcrLanguageByName(string name, bool value)
        {
            this.SetBoolProperty(name, value);
        }

        public void Dispose()
        {
            this.IsDisposed = true;
        }

        private string GetText(string name)
        {
            string value;
            return this.values.TryGetValue(name, out value) ? value : String.Empty;
        }
    }
}
