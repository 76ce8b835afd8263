/*
 * Loads the Aspose license file into a static property before any PDF conversion runs.
 */
using Aspose.Pdf;

namespace Ixtevo.Objectif.Components.DocumentComposerComponent.DorraTra
{
    internal static class LicenseLoader
    {
        private static Aspose.Pdf.License License { get; set; }

        internal static void EnsureLicenseIsLoaded()
        {
            // Each call builds and applies a new license object.
            License = new Aspose.Pdf.License();
            License.SetLicense("Aspose.Total.lic");
        }
    }
}
