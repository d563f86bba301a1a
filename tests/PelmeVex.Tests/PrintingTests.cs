using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using PdfSharp.Drawing;
using PdfSharp.Pdf.IO;
using PelmeVex.Class;
using Xunit;

namespace PelmeVex.Tests
{
    public class PrintingTests
    {
        // A PDF whose pages are black on their left half.
        private static string MakePdf(int pages)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            using (var document = new PdfSharp.Pdf.PdfDocument())
            {
                for (int i = 0; i < pages; i++)
                {
                    var page = document.AddPage();
                    using (var gfx = XGraphics.FromPdfPage(page))
                        gfx.DrawRectangle(XBrushes.Black, 0, 0, page.Width.Point / 2, page.Height.Point);
                }
                document.Save(path);
            }
            return path;
        }

        [Fact]
        public void TwoPagePdfRendersTwoPageImages()
        {
            using (var pdf = PdfiumPrinter.PdfDocument.Load(MakePdf(2)))
            {
                Assert.Equal(2, pdf.PageCount);
                for (int i = 0; i < pdf.PageCount; i++)
                    using (var image = (Bitmap)pdf.Render(i, 100, 140, 0, false))
                    {
                        Assert.Equal(new Size(100, 140), image.Size);
                        Assert.Equal(Color.Black.ToArgb(), image.GetPixel(25, 70).ToArgb());
                        Assert.Equal(Color.White.ToArgb(), image.GetPixel(75, 70).ToArgb());
                    }
            }
        }

        [Fact]
        public void PrintPDFFileOnThePdfQueuePrintsAsManyPages()
        {
            // cups-pdf writes each job under the user's ~/PDF (/etc/cups/cups-pdf.conf).
            string outDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            DateTime start = DateTime.Now;
            Assert.True(PrintHelper.PrintPDFFile(MakePdf(2)));

            int pages = -1;
            for (int i = 0; i < 60 && pages < 0; i++)
            {
                Thread.Sleep(1000);
                string printed = Directory.Exists(outDir) ? Directory.GetFiles(outDir, "*.pdf").FirstOrDefault(f => File.GetLastWriteTime(f) >= start) : null;
                try
                {
                    if (printed != null)
                        using (var pdf = PdfReader.Open(printed, PdfDocumentOpenMode.Import))
                            pages = pdf.PageCount;
                }
                catch (Exception) { } // still being written
            }
            Assert.Equal(2, pages);
        }
    }
}
