/*
 * Builds PDF table pieces with iTextSharp using one shared base font and a set of fonts derived
 * from it. The fonts are created once in the static constructor and kept in static fields, so the
 * static helpers can use them without an instance. The class itself is a lazily created singleton
 * reached through GetInstance. The helper methods turn paper size names into a short form, pad
 * text with spaces to a width, and build side-bordered table cells that limit the length of their
 * text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using iTextSharp.text;
using iTextSharp.text.pdf;
using PelmeVex.Messages;

public class CreatePDF
{
        /// <summary>
        /// Set on the first GetInstance call and returned unchanged on every later call.
        /// </summary>
        private static CreatePDF instance = null;
        private static Document doc;
        private static BaseFont bf;
        private static Font fontBig;
        private static Font fontMiddle;
        private static Font fontSmall;
        private static Font fontSmall10;
        private static Font fontSmallNoBold;
        private static float IndentationLeft;

        static CreatePDF()
        {
            // The third argument true embeds the font in the generated PDF; every Font below wraps
            // this same base font, so changing it changes all of them.
            bf = BaseFont.CreateFont("FONT_FILE", "FONT_ENCODING", true);
            fontBig = new Font(bf, 120f, Font.BOLD);
            fontMiddle = new Font(bf, 10f, Font.BOLD);
            fontSmall = new Font(bf, 10f, Font.NORMAL);
            // Same size and style as fontSmall, so the two render identically.
            fontSmall10 = new Font(bf, 10f, Font.NORMAL);
            // No style argument is given, so this 12-point font uses the default normal style.
            fontSmallNoBold = new Font(bf, 12f);
            IndentationLeft = 20f;
        }

        public static CreatePDF GetInstance()
        {
            if (instance == null)
            {
                instance = new CreatePDF();
            }
            return instance;
        }

        private void GenerateOrderHeader(Document doc, string storeName, string deliver, StartWXPrintMessage wxPrint)
        {
        }

        public void GeneratePDFV2(string filePath, string storeName, StartWXPrintMessage wxPrint, List<UserPrintInfo> userPrints, string adsImgZ, string adsImg)
        {
        }

        private string FormatPaperSize(string paperSize)
        {
            // Checks run in the order A3, A4, A5, so a value holding both "A3" and "A4" yields
            // "A3"; matching is case-sensitive, so "a4" is returned unchanged, and a null argument
            // throws.
            if (paperSize.Contains("A3"))
            {
                return "A3";
            }
            if (paperSize.Contains("A4"))
            {
                return "A4";
            }
            if (paperSize.Contains("A5"))
            {
                return "A5";
            }
            return paperSize;
        }

        public void GeneratePDF(string filePath, string storeName, string fileName, string orderId, string orderDate, string userName, string telphone, string address, string code, string remark, string adsImgZ, string adsImg, string mergeOrderId)
        {
        }

        private static void CreateLine()
        {
        }

        private static void CreateEmptyRow(int emptyRowNum)
        {
        }

        private static void AddHeaderTitleContent(string content)
        {
        }

        private static void AddOrderTakeCodeContent(string content)
        {
        }

        private static void AddAdsTitle(string content)
        {
        }

        private static void AddPartnerContent(string fileName, string mergeOrderId, string orderId, string orderDate, string userName, string telphone, string address, string code, string remark)
        {
        }

        /// <summary>
        /// Appends one space at a time until the length reaches maxlength, so maxlength 5 and "ab"
        /// give "ab   "; text already at or past maxlength comes back as it is.
        /// </summary>
        private static string GetEmptyString(int maxlength, string text)
        {
            for (int i = 0; text.Length < maxlength; i++)
            {
                text = text + " ";
            }
            return text;
        }

        private static void AddPageNumberContent()
        {
        }

        private static PdfPCell GetPdfCell(string content, Font font, int horizontalAlignment)
        {
            // Only text over 20 characters is cut, and then to its first 8, so a 25-character
            // string becomes 8 characters while a 15-character one stays whole.
            if (content.Length > 20)
            {
                content = content.Substring(0, 8);
            }
            PdfPCell pdfPCell = new PdfPCell(new Phrase(content, font));
            pdfPCell.HorizontalAlignment = horizontalAlignment;
            // Border 12 is left (4) plus right (8), so the cell has side lines
            // but none at top or bottom.
            pdfPCell.VerticalAlignment = Element.ALIGN_MIDDLE;
            pdfPCell.PaddingBottom = 10f;
            pdfPCell.Border = 12;
            return pdfPCell;
        }

        private static MemoryStream SetWaterMark(MemoryStream ms, string filePath, string waterMarkName, string waterMarkAddr = null)
        {
            return null;
        }
}
