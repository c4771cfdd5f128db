/*
 * Runs one compression job from a configuration and reports it on the console. In synchronous mode
 * the job runs directly; in asynchronous mode it is started and then polled every 200 ms until it
 * finishes. Both modes pass the same progress callback. That callback keeps the last reported
 * stage in a static field shared by all calls, so each stage header is printed once per change of
 * stage. After the run, the job state decides whether an error message or the output file list is
 * printed. Exceptions are caught and printed, and the job is disposed in the finally block.
 */
using System;
using System.IO;

namespace Evviria.PdfCompressor
{
    /// <summary>
    /// Utility methods to executes jobs. To save time and space, most error handling code has been
    /// omitted; in a production implementation, ALL PDFCompException exceptions and other possible
    /// exceptions must be handled.
    /// </summary>
    static class JobProcessor
    {
        // 保存上一次提示的阶段，如果阶段不同，则会重复提示
        private static int lastProcessStep = -1;

        /// <summary>
        /// Gets progress and displays it to the console.
        /// </summary>
        private static bool CallBackFunction(uint jobId, ProcessStep processingStep,
            String fileName, int pageCount, int currentPage)
        {
            // A stage header is printed only when the step differs from the previous call's step.
            // For example, three calls with ePSCompression followed by one with ePSOCR print two
            // headers.
            if (lastProcessStep != (int)processingStep)
            {
                // Steps not listed here print no header, but they still update lastProcessStep
                // below.
                switch (processingStep)
                {
                    case ProcessStep.ePSInit:
                        Console.WriteLine("Job {0} is in processing...", jobId);
                        break;

                    case ProcessStep.ePSCompression:
                        // Apart from ePSInit, each stage header needs a non-empty fileName. Only
                        // the file name is shown, without its directory.
                        if (!string.IsNullOrEmpty(fileName))
                        {
                            Console.WriteLine("File {0} is in compression...",
                                Path.GetFileName(fileName));
                        }
                        break;

                    case ProcessStep.ePSOCR:
                        if (!string.IsNullOrEmpty(fileName))
                        {
                            Console.WriteLine("File {0} is in OCR...",
                                Path.GetFileName(fileName));
                        }
                        break;

                    case ProcessStep.ePSConversion:
                        if (!string.IsNullOrEmpty(fileName))
                        {
                            Console.WriteLine("File {0} is in PDF conversion...",
                                Path.GetFileName(fileName));
                        }
                        break;

                    case ProcessStep.ePSOptimization:
                        if (!string.IsNullOrEmpty(fileName))
                        {
                            Console.WriteLine("File {0} is in PDF optimization...",
                                Path.GetFileName(fileName));
                        }
                        break;

                    case ProcessStep.ePSPostprocessing:
                        if (!string.IsNullOrEmpty(fileName))
                        {
                            Console.WriteLine("File {0} is in formatting and export...",
                                Path.GetFileName(fileName));
                        }
                        break;
                }
            }

            // 提示页码
            if (pageCount > 0 && currentPage >= 0)
            {
                // currentPage is zero-based. For example, currentPage 0 with pageCount 5 prints
                // "Processing page 1/5". The page line prints on every qualifying call, even when
                // the stage is unchanged.
                Console.WriteLine("Processing page {0}/{1}", currentPage + 1, pageCount);
            }

            // 保存上一次提示的阶段
            lastProcessStep = (int)processingStep;

            return true;
        }

        /// <summary>
        /// Runs job.
        /// </summary>
        /// <param name="jobConfig"> Job configuration; if NULL, the job works in simple mode, using internal presets</param>
        public static void Run(JobConfig jobConfig, bool isAsync)
        {
            // job is declared outside the try so that catch and finally can reach it. It stays
            // null if the constructor throws, which is why the later uses are null-conditional.
            Job job = null;

            try
            {
                job = new Job(jobConfig);
                Console.WriteLine("New job created with id = {0}", job.JobId);

                // 注册进度通知回调函数
                ProgressCallBack progressCallBack = new ProgressCallBack(CallBackFunction);
                if (isAsync)
                {
                    Console.WriteLine("Running Job ...");
                    job.Begin(progressCallBack);
                    // The loop has no timeout, so it waits for as long as IsFinished returns
                    // false.
                    while (!job.IsFinished())
                    {
                        System.Threading.Thread.Sleep(200);
                    }
                }
                else
                {
                    Console.WriteLine("Running Job ...");
                    job.Run(progressCallBack);
                }

                Console.WriteLine("Job finished.");

                // Cancelled and running-error states print the job's error message, and only
                // eJSSuccessful lists output files. Any other state prints neither after "Job
                // finished.".
                JobState jobState = job.GetJobState();
                if ((jobState == JobState.eJSCancel) || (jobState == JobState.eJSRunningErr))
                {
                    Console.WriteLine("GetJobState {0} return {1} with error message:\n{2}\n",
                        job.JobId, Job.JobStateToString(jobState),
                        job.GetErrorMessage());
                }
                if (job.GetJobState() == JobState.eJSSuccessful)
                {
                    string[] outputFiles = job.GetOutputFiles();
                    Console.WriteLine("Job created the following output files:");
                    foreach (string outputFile in outputFiles)
                    {
                        Console.WriteLine(outputFile);
                    }
                }
            }
            catch (PDFCompException e)
            {
                Console.WriteLine(string.Format("PDFCompException : {0}", e.Message));
                // The error message is fetched only when a job exists and is not disposed. Any
                // exception from that call is swallowed, so the PDFCompException report above
                // stands.
                if (job?.IsDisposed == false)
                {
                    try
                    {
                        Console.WriteLine(string.Format("GetJobErrorMessage : {0}", job.GetErrorMessage()));
                    }
                    catch (Exception) { }
                }
            }catch (Exception ex)
            {
                // Exceptions of any other type print only their message.
                Console.WriteLine(string.Format("Exception : {0}", ex.Message));
            }
            finally
            {
                // 至此， job 生命周期结束， dispose 掉它
                job?.Dispose();
            }
        }
    }
}
