/*
 * Wraps one native pdfium document handle. Load opens it, Render draws one page into a GDI+
 * bitmap, Print sends every page to a printer, and Dispose closes the handle. The static
 * constructor initialises pdfium once, before any other member of the type runs. Page rendering
 * goes through Render, which takes the shared Pdfium lock. Print holds the same lock for the whole
 * job and calls Render from its PrintPage handler on the same thread; this works because Monitor
 * locks are reentrant. PrinterDefaults is a process-wide table that Print looks up by printer name
 * and copies from.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Runtime.InteropServices;

namespace PdfiumPrinter
{
    /// <summary>
    /// 通过 pdfium 打开、渲染和打印 PDF 文档
    /// </summary>
    public class PdfDocument : IDisposable
    {
        /// <summary>
        /// Native handle owned by this instance. It becomes IntPtr.Zero after Dispose, which is how
        /// a second Dispose call knows to do nothing.
        /// </summary>
        private IntPtr _document;

        /// <summary>
        /// pdfium is not thread-safe: one render or print job at a time.
        /// </summary>
        private static readonly object Pdfium = new object();

        /// <summary>
        /// 各打印机的默认设置（颜色、双面、纸张）：打印从它开始
        /// </summary>
        public static readonly Dictionary<string, PrinterSettings> PrinterDefaults = new Dictionary<string, PrinterSettings>();

        static PdfDocument()
        {
            // Runs once per process, before the first Load or any other use of the type, so
            // callers never initialise pdfium themselves.
            FPDF_InitLibrary();
        }

        private PdfDocument(IntPtr document)
        {
            _document = document;
        }

        /// <summary>
        /// 打开 PDF 文件（路径中的 \ 按本机的目录分隔符交给 pdfium）
        /// </summary>
        public static PdfDocument Load(string path)
        {
            // The null second argument means no password is supplied. On Windows the separator
            // already is a backslash, so the replacement changes nothing there.
            IntPtr document = FPDF_LoadDocument(path.Replace('\\', System.IO.Path.DirectorySeparatorChar), null);
            // pdfium returns a null handle when it cannot open the file; throwing here prevents an
            // instance from existing without a document.
            if (document == IntPtr.Zero)
                throw new Exception("无法打开PDF文件：" + path);
            return new PdfDocument(document);
        }

        /// <summary>
        /// 页数
        /// </summary>
        public int PageCount
        {
            // Asked from pdfium on every read rather than cached. Print reads it after each page
            // to decide whether another page follows.
            get { return FPDF_GetPageCount(_document); }
        }

        /// <summary>
        /// 把一页渲染成 width x height 像素的图片；dpi 大于 0 时记入图片的分辨率
        /// </summary>
        public Image Render(int page, int width, int height, float dpi, bool forPrinting)
        {
            lock (Pdfium)
            {
                IntPtr pdfPage = FPDF_LoadPage(_document, page);
                // An index outside 0..PageCount-1 makes pdfium return a null page, which is
                // reported as ArgumentOutOfRangeException.
                if (pdfPage == IntPtr.Zero)
                    throw new ArgumentOutOfRangeException(nameof(page));
                var image = new Bitmap(width, height, PixelFormat.Format32bppArgb);
                // No external scan buffer is given, so pdfium allocates its own; the finally block
                // frees it with FPDFBitmap_Destroy.
                IntPtr bitmap = FPDFBitmap_CreateEx(width, height, FPDFBitmap_BGRA, IntPtr.Zero, 0);
                try
                {
                    // Paints the whole bitmap opaque white first, so areas the page leaves empty
                    // come out white in the result.
                    FPDFBitmap_FillRect(bitmap, 0, 0, width, height, 0xFFFFFFFF);
                    // Rotation 0 draws the page upright. FPDF_ANNOT adds annotations, and
                    // FPDF_PRINTING is added only for print output.
                    FPDF_RenderPageBitmap(bitmap, pdfPage, 0, 0, width, height, 0, FPDF_ANNOT | (forPrinting ? FPDF_PRINTING : 0));
                    // Copies pdfium's BGRA rows into the bitmap, which keeps the same byte order.
                    BitmapData data = image.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, image.PixelFormat);
                    IntPtr buffer = FPDFBitmap_GetBuffer(bitmap);
                    // Either stride can exceed width*4 because of row padding. Each row is
                    // therefore copied on its own at its own offset in both buffers, through a
                    // width*4 byte array, rather than in one block.
                    int stride = FPDFBitmap_GetStride(bitmap);
                    byte[] row = new byte[width * 4];
                    for (int y = 0; y < height; y++)
                    {
                        Marshal.Copy(buffer + y * stride, row, 0, row.Length);
                        Marshal.Copy(row, 0, data.Scan0 + y * data.Stride, row.Length);
                    }
                    image.UnlockBits(data);
                }
                finally
                {
                    // Runs even when the copy throws, releasing the native bitmap and page; in
                    // that case the GDI+ image is never returned.
                    FPDFBitmap_Destroy(bitmap);
                    FPDF_ClosePage(pdfPage);
                }
                // Only sets the resolution metadata; the pixel size stays width x height. Print
                // passes 200 here.
                if (dpi > 0)
                    image.SetResolution(dpi, dpi);
                return image;
            }
        }

        /// <summary>
        /// 在指定打印机上打印全部页面，每页按比例铺满纸张
        /// </summary>
        public void Print(string printerName, short copies)
        {
            // Holds the lock for the whole job, so no other thread renders with pdfium while pages
            // print.
            lock (Pdfium)
            {
                // Zero-based index of the next page to print. The PrintPage handler shares it
                // through the closure.
                int page = 0;
                using (var printDocument = new PrintDocument())
                {
                    PrinterSettings defaults;
                    if (PrinterDefaults.TryGetValue(printerName, out defaults))
                    {
                        // Copies are taken so that the printer name and copy count set below
                        // change only this job, not the stored defaults. A printer without an
                        // entry keeps PrintDocument's own defaults.
                        printDocument.PrinterSettings = (PrinterSettings)defaults.Clone();
                        printDocument.DefaultPageSettings = (PageSettings)defaults.DefaultPageSettings.Clone();
                    }
                    printDocument.PrinterSettings.PrinterName = printerName;
                    printDocument.PrinterSettings.Copies = copies;
                    // StandardPrintController prints without the progress dialog that Windows
                    // Forms shows by default.
                    printDocument.PrintController = new StandardPrintController();
                    printDocument.PrintPage += (sender, e) =>
                    {
                        // Page sizes are in points, the page bounds in hundredths of an inch; rendered at 200 dpi.
                        double width, height;
                        FPDF_GetPageSizeByIndex(_document, page, out width, out height);
                        // Worked example: a 612 x 792 point page on 850 x 1100 bounds gives scale
                        // min(1.389, 1.389) ≈ 1.389, so the page fills 850 x 1100 hundredths of an
                        // inch. Taking the smaller ratio keeps the aspect ratio and stops either
                        // side from overflowing.
                        float scale = (float)Math.Min(e.PageBounds.Width / width, e.PageBounds.Height / height);
                        var bounds = new RectangleF(e.PageBounds.X, e.PageBounds.Y, (float)width * scale, (float)height * scale);
                        // Doubling the size in hundredths of an inch gives 200 pixels per inch, so
                        // 850 x 1100 becomes a 1700 x 2200 pixel bitmap. The bitmap is freed once
                        // it has been drawn.
                        using (Image image = Render(page, (int)(bounds.Width * 2), (int)(bounds.Height * 2), 200, true))
                            e.Graphics.DrawImage(image, bounds);
                        // The shared index is advanced before the comparison. After the last page
                        // (index PageCount-1), HasMorePages becomes false and the job ends.
                        e.HasMorePages = ++page < PageCount;
                    };
                    // Blocks until every page has been raised through PrintPage.
                    printDocument.Print();
                }
            }
        }

        /// <summary>
        /// Closes the native document once; later calls find a zero handle and do nothing.
        /// </summary>
        public void Dispose()
        {
            if (_document != IntPtr.Zero)
            {
                FPDF_CloseDocument(_document);
                _document = IntPtr.Zero;
            }
        }

        /// <summary>
        /// pdfium format code for 4 bytes per pixel in B, G, R, A order, which matches
        /// Format32bppArgb in memory.
        /// </summary>
        private const int FPDFBitmap_BGRA = 4;
        private const int FPDF_ANNOT = 0x01;
        /// <summary>
        /// These render flags are ORed together in Render.
        /// </summary>
        private const int FPDF_PRINTING = 0x800;

        /// <summary>
        /// Each import binds by name to the native pdfium library, which must be loadable from the
        /// process's library search path.
        /// </summary>
        [DllImport("pdfium")]
        private static extern void FPDF_InitLibrary();
        [DllImport("pdfium")]
        private static extern IntPtr FPDF_LoadDocument(string path, string password);
        [DllImport("pdfium")]
        private static extern void FPDF_CloseDocument(IntPtr document);
        [DllImport("pdfium")]
        private static extern int FPDF_GetPageCount(IntPtr document);
        [DllImport("pdfium")]
        private static extern int FPDF_GetPageSizeByIndex(IntPtr document, int index, out double width, out double height);
        [DllImport("pdfium")]
        private static extern IntPtr FPDF_LoadPage(IntPtr document, int index);
        [DllImport("pdfium")]
        private static extern void FPDF_ClosePage(IntPtr page);
        [DllImport("pdfium")]
        private static extern void FPDF_RenderPageBitmap(IntPtr bitmap, IntPtr page, int x, int y, int width, int height, int rotate, int flags);
        [DllImport("pdfium")]
        private static extern IntPtr FPDFBitmap_CreateEx(int width, int height, int format, IntPtr firstScan, int stride);
        [DllImport("pdfium")]
        private static extern void FPDFBitmap_FillRect(IntPtr bitmap, int left, int top, int width, int height, uint color);
        [DllImport("pdfium")]
        private static extern IntPtr FPDFBitmap_GetBuffer(IntPtr bitmap);
        [DllImport("pdfium")]
        private static extern int FPDFBitmap_GetStride(IntPtr bitmap);
        [DllImport("pdfium")]
        private static extern void FPDFBitmap_Destroy(IntPtr bitmap);
    }
}
