/*
 * Converts an XPS stream to a PDF held in memory; the static constructor applies the license once,
 * before the first conversion.
 */
using System.IO;
using Aspose.Pdf;

namespace Ixtevo.Objectif.Components.DocumentComposerComponent.DorraTra
{
    /// <summary>
    /// https://docs.aspose.com/pdf/net/convert-xps-to-pdf/
    /// </summary>
    public static class PdfService
    {
        static PdfService() //wichtig zum laden der licence
        {
            LicenseLoader.EnsureLicenseIsLoaded();
        }

        public static Stream ConvertXpsToPdf(Stream xpsStream)
        {
            // Rewinds seekable input so the whole XPS is read.
            if (xpsStream.CanSeek)
                xpsStream.Seek(0, SeekOrigin.Begin);
            
            LoadOptions loadOptions = new XpsLoadOptions();
            using var pdfDocument = new Document(xpsStream, loadOptions);
            var pdfStream = new MemoryStream();
            pdfDocument.Save(pdfStream, SaveFormat.Pdf);
            // Rewound so the caller reads the PDF from its start; the caller must dispose it.
            pdfStream.Seek(0, SeekOrigin.Begin);

            return pdfStream;
        }
    }
}
