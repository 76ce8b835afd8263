// Stand-in for Aspose.PDF, which no registry here serves; only the members src/ calls.
// License refuses every licence; Document converts by running xpstopdf (Debian's libgxps-utils).
using System;
using System.Diagnostics;
using System.IO;

namespace Aspose.Pdf
{
    public class License
    {
        /// <summary>
        /// Throws for every name, unlike Aspose.PDF, which accepts a valid licence.
        /// </summary>
        public void SetLicense(string licenseName)
        {
            throw new InvalidOperationException("Licence refused: " + licenseName);
        }
    }

    public class LoadOptions { }

    public class XpsLoadOptions : LoadOptions { }

    public enum SaveFormat { Pdf }

    public class Document : IDisposable
    {
        private readonly string xpsPath = Path.GetTempFileName();

        /// <summary>
        /// Ignores options, which Aspose.PDF uses to pick the input format.
        /// </summary>
        public Document(Stream stream, LoadOptions options)
        {
            using (var file = File.Create(xpsPath))
                stream.CopyTo(file);
        }

        public void Save(Stream outputStream, SaveFormat format)
        {
            var pdfPath = Path.GetTempFileName();
            using (var process = Process.Start("xpstopdf", new[] { xpsPath, pdfPath }))
            {
                process.WaitForExit();
                if (process.ExitCode != 0)
                    throw new InvalidOperationException("xpstopdf failed on " + xpsPath);
            }
            using (var file = File.OpenRead(pdfPath))
                file.CopyTo(outputStream);
        }

        public void Dispose() => File.Delete(xpsPath);
    }
}
