// Stand-in for PdfPrintingNet's PdfPrint (commercial, not served): only the members the program calls.
using System.Collections.Generic;
using PdfSharp.Pdf.IO;

namespace PdfPrintingNet
{
    public class PdfPrint
    {
        private readonly List<string> _pdfPaths = new List<string>();

        public void AppendPdfPath(string pdfPath)
        {
            _pdfPaths.Add(pdfPath);
        }

        /// <summary>
        /// Merges the appended PDFs into outPdf (PDFsharp) and prints it copies times (PdfiumPrinter);
        /// the appended list is used up.
        /// </summary>
        public void Print(string outPdf, string printer, uint copies)
        {
            using (var merged = new PdfSharp.Pdf.PdfDocument())
            {
                foreach (string path in _pdfPaths)
                    using (var input = PdfReader.Open(path, PdfDocumentOpenMode.Import))
                        foreach (var page in input.Pages)
                            merged.AddPage(page);
                merged.Save(outPdf);
            }
            _pdfPaths.Clear();
            using (var pdf = PdfiumPrinter.PdfDocument.Load(outPdf))
                pdf.Print(printer, (short)copies);
        }
    }
}
