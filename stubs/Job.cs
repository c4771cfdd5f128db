// A stand-in for the PDF compressor SDK's job. The compression engine can't be had and is not
// rebuilt: each output PDF gets its input's bytes, and as no OCR is done, each extra OCR format is
// written as an empty file. Which files are read and written, the progress reported and the
// job's state are computed from the config.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace Evviria.PdfCompressor
{
    public enum ProcessStep
    {
        ePSInit,
        ePSConversion,
        ePSOCR,
        ePSCompression,
        ePSOptimization,
        ePSPostprocessing
    }

    public enum JobState
    {
        eJSReady,
        eJSSuccessful,
        eJSCancel,
        eJSRunningErr
    }

    /// <summary>
    /// Receives the job's progress; returning false cancels the job.
    /// </summary>
    public delegate bool ProgressCallBack(uint jobId, ProcessStep processingStep, string fileName, int pageCount, int currentPage);

    public class Job : IDisposable
    {
        private static readonly Dictionary<OcrOutputFormat, string> OcrExtensions = new Dictionary<OcrOutputFormat, string>
        {
            { OcrOutputFormat.OcrOutputFormatXML, ".xml" },
            { OcrOutputFormat.OcrOutputFormatRtf, ".rtf" },
            { OcrOutputFormat.OcrOutputFormatTxt, ".txt" },
            { OcrOutputFormat.OcrOutputFormatXls, ".xls" },
            { OcrOutputFormat.OcrOutputFormatPpt, ".ppt" },
            { OcrOutputFormat.OcrOutputFormatHtml, ".html" },
            { OcrOutputFormat.OcrOutputFormatCsv, ".csv" }
        };

        private static int lastJobId;

        private readonly JobConfig config;
        private readonly List<string> outputFiles = new List<string>();
        private volatile bool finished;
        private JobState state = JobState.eJSReady;
        private string errorMessage = String.Empty;

        /// <param name="config">The job's settings; null runs the job on the factory defaults.</param>
        public Job(JobConfig config)
        {
            if (!Lib.IsInitialized)
            {
                throw new PDFCompException("The library is not initialized.");
            }
            if (config != null && config.IsDisposed)
            {
                throw new PDFCompException("The job configuration is disposed.");
            }

            this.config = config ?? new JobConfig();
            this.JobId = (uint)Interlocked.Increment(ref lastJobId);
        }

        public uint JobId { get; }

        public bool IsDisposed { get; private set; }

        public static string JobStateToString(JobState state)
        {
            return state.ToString();
        }

        /// <summary>
        /// Processes the job and returns when it is done.
        /// </summary>
        public void Run(ProgressCallBack callback)
        {
            this.Process(callback);
        }

        /// <summary>
        /// Processes the job on a background thread; IsFinished tells when it is done.
        /// </summary>
        public void Begin(ProgressCallBack callback)
        {
            new Thread(() => this.Process(callback)) { IsBackground = true }.Start();
        }

        public bool IsFinished()
        {
            return this.finished;
        }

        public JobState GetJobState()
        {
            return this.state;
        }

        public string GetErrorMessage()
        {
            return this.errorMessage;
        }

        public string[] GetOutputFiles()
        {
            return this.outputFiles.ToArray();
        }

        public void Dispose()
        {
            this.IsDisposed = true;
        }

        private void Process(ProgressCallBack callback)
        {
            try
            {
                if (this.Convert(callback))
                {
                    this.state = JobState.eJSSuccessful;
                }
                else
                {
                    this.state = JobState.eJSCancel;
                    this.errorMessage = "The job was cancelled.";
                }
            }
            catch (Exception e)
            {
                this.state = JobState.eJSRunningErr;
                this.errorMessage = e.Message;
            }
            finally
            {
                this.finished = true;
            }
        }

        /// <summary>
        /// Returns false when the callback cancels the job.
        /// </summary>
        private bool Convert(ProgressCallBack callback)
        {
            if (!callback(this.JobId, ProcessStep.ePSInit, String.Empty, 0, -1))
            {
                return false;
            }

            string[] inputs = this.config.GetBoolProperty("isDir")
                ? Directory.GetFiles(this.config.InputFolder)
                : new[] { this.config.InputFile };
            Array.Sort(inputs, StringComparer.Ordinal);

            // Every input is read and every output named before anything is written, so a job
            // that fails on a missing input or an existing output writes nothing.
            var contents = new List<byte[]>();
            var outputs = new List<List<string>>();
            foreach (string input in inputs)
            {
                contents.Add(File.ReadAllBytes(input));

                // The output is named after the whole input file name, "scan.tif" giving
                // "scan.tif.pdf", so it never replaces its input nor another input's output.
                string folder = this.config.GetBoolProperty("outNext")
                    ? Path.GetDirectoryName(Path.GetFullPath(input))
                    : this.config.OutputFolder;
                string pdf = Path.Combine(folder, Path.GetFileName(input) + ".pdf");
                var names = new List<string> { pdf };
                if (this.config.Ocr)
                {
                    foreach (var format in OcrExtensions)
                    {
                        if ((this.config.OcrOutputFormats & (int)format.Key) != 0)
                        {
                            names.Add(Path.ChangeExtension(pdf, format.Value));
                        }
                    }
                }

                foreach (string name in names)
                {
                    if (!this.config.OverwriteOutput && File.Exists(name))
                    {
                        throw new PDFCompException(string.Format("The output file {0} already exists.", name));
                    }
                }
                outputs.Add(names);
            }

            for (int i = 0; i < inputs.Length; ++i)
            {
                // A PDF is told by its header, and its pages by their page objects, counting as
                // one page when those are hidden in compressed streams; any other file is one page
                // that is converted first.
                string text = Encoding.GetEncoding(28591).GetString(contents[i]);
                bool isPdf = text.StartsWith("%PDF-");
                int pageCount = isPdf ? Math.Max(1, Regex.Matches(text, @"/Type\s*/Page(?![A-Za-z])").Count) : 1;

                var steps = new List<ProcessStep>();
                if (!isPdf)
                {
                    steps.Add(ProcessStep.ePSConversion);
                }
                if (this.config.Ocr)
                {
                    steps.Add(ProcessStep.ePSOCR);
                }
                steps.AddRange(new[] { ProcessStep.ePSCompression, ProcessStep.ePSOptimization, ProcessStep.ePSPostprocessing });

                foreach (ProcessStep step in steps)
                {
                    for (int page = 0; page < pageCount; ++page)
                    {
                        if (!callback(this.JobId, step, inputs[i], pageCount, page))
                        {
                            return false;
                        }
                    }
                }

                // The PDF, first in the list, gets the input's bytes; the OCR formats stay empty.
                foreach (string name in outputs[i])
                {
                    File.WriteAllBytes(name, name == outputs[i][0] ? contents[i] : new byte[0]);
                    this.outputFiles.Add(name);
                }
            }

            return true;
        }
    }
}
