/*
 * Checks that converting an empty XPS stream fails with the refused Aspose.Total.lic licence,
 * surfacing as a PdfService type-initialisation error.
 */
using System;
using System.IO;
using Ixtevo.Objectif.Components.DocumentComposerComponent.DorraTra;
using Xunit;

public class PdfServiceTests
{
    [Fact]
    public void ConvertXpsToPdfStopsAtTheLicence()
    {
        var error = Assert.Throws<TypeInitializationException>(() => PdfService.ConvertXpsToPdf(new MemoryStream()));
        Assert.Contains("Aspose.Total.lic", error.InnerException.Message);
    }
}
