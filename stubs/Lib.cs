// A stand-in for the PDF compressor SDK's library entry points. It loads no engine; it only keeps
// track of whether the library is initialized, so that a job can refuse to run before that.
using System;

namespace Evviria.PdfCompressor
{
    public static class Lib
    {
        internal static bool IsInitialized { get; private set; }

        /// <summary>
        /// Initializes the library. A repeated call is harmless.
        /// </summary>
        public static void InitializeLibrary()
        {
            IsInitialized = true;
        }

        /// <summary>
        /// Undoes InitializeLibrary.
        /// </summary>
        public static void ReleaseLibrary()
        {
            IsInitialized = false;
        }
    }

    /// <summary>
    /// The error that the library throws.
    /// </summary>
    public class PDFCompException : Exception
    {
        public PDFCompException(string message) : base(message)
        {
        }
    }
}
