/*
 * Applies per-printer double-sided printing rules from Config.CurrentSetting.DuplexFlipRuleInfos,
 * matched by printer name. Each Set method reloads the shared static rule list and finds the first
 * rule for the printer. It parses the rule's PageKind text with SplitPageKindKV into page kind →
 * "number,number". If the current page kind has an entry, it applies the pair in an order chosen
 * by isVertical. The PdfPrintingNet variant sets flip directions and a flip mode, the
 * PrinterSettings variant writes the pair as printer resolution, and the Spire variant looks the
 * entry up and logs. Parse and conversion errors are logged, not thrown.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using PelmeVex.Messages;
using PdfPrintingNet;
using Spire.Pdf;
using Spire.Pdf.Print;


namespace PelmeVex
{
    /// <summary>
    /// 双面打印指定页面规则帮助类
    /// </summary>
    public class DuplexFlipRuleHelper
    {
        /// <summary>
        /// 双面打印翻转规则
        /// </summary>
        internal static List<DuplexFlipRuleInfo> DuplexFlipRules;
        /// <summary>
        /// 使用pdfPrintingNet组件设置双面打印
        /// </summary>
        /// <param name="wxPrint"></param>
        /// <param name="pageKind"></param>
        /// <param name="isVertical"></param>
        /// <param name="pdfPrint"></param>
        internal static void SetDuplexForPdfPrintingNet(StartWXPrintMessage wxPrint, string pageKind,bool isVertical,PdfPrint pdfPrint)
        {
            // The printer name is set before any rule lookup, so it applies even when no rule
            // matches or the page kind has no entry.
            pdfPrint.DuplexMode.PrinterName = wxPrint.printerName;
            // The shared static list is reassigned from the current settings on each call, so
            // edited rules take effect on the next job; a null list skips the rest.
            DuplexFlipRules = Config.CurrentSetting.DuplexFlipRuleInfos;
            if (DuplexFlipRules != null)
            {
                // Only the first rule with an exactly equal printer name is used; names are
                // compared with ==, so case and spacing must match.
                var item = DuplexFlipRules.FirstOrDefault(g =>
                {
                    return g.PrinterName == wxPrint.printerName;
                });
                if (item != null)
                {
                    // Values come back as "a,b"; the rule text "A4,1,2" maps A4 to "1,2".
                    var kvs = SplitPageKindKV(item.PageKind);
                    if (kvs.Keys.Contains(pageKind))
                    {
                        try
                        {
                            pageKind = kvs[pageKind];
                            var doubles = pageKind.Split(',');
                            // isVertical decides which number goes where. For "1,2", vertical
                            // gives FlipDirectionVertical 1 and FlipDirectionHorizontal 2;
                            // otherwise the two are swapped. A non-numeric part throws
                            // FormatException into the catch below.
                            if (isVertical)
                            {
                                pdfPrint.DuplexMode.FlipDirectionVertical = Convert.ToInt32(doubles[0]);
                                pdfPrint.DuplexMode.FlipDirectionHorizontal = Convert.ToInt32(doubles[1]);
                            }
                            else
                            {
                                pdfPrint.DuplexMode.FlipDirectionVertical = Convert.ToInt32(doubles[1]);
                                pdfPrint.DuplexMode.FlipDirectionHorizontal = Convert.ToInt32(doubles[0]);
                            }
                            // Only Duplex.Horizontal selects Side1HorizontalAndSide2Vertical;
                            // Default, Simplex and Vertical all get
                            // Side1VerticalAndSide2Horizontal.
                            if (wxPrint.duplex == Duplex.Horizontal)
                            {
                                pdfPrint.DuplexMode.Flip = PdfPrintingNet.DuplexFlip.Side1HorizontalAndSide2Vertical;
                            }
                            else
                            {
                                pdfPrint.DuplexMode.Flip = PdfPrintingNet.DuplexFlip.Side1VerticalAndSide2Horizontal;
                            }

                            Logging.Logger.Info("设置双面打印的页面方向，在PDF打印时生效", wxPrint.dataId);
                        }
                        catch (Exception ex)
                        {
                            Logging.Logger.Error("双面打印的页面方向设置失败" + item.PageKind, wxPrint.dataId, ex);

                        }
                    }

                }
            }
        }
        /// <summary>
        /// 使用PrinterSettings信息设置双面打印
        /// </summary>
        /// <param name="printerName"></param>
        /// <param name="pageKind"></param>
        /// <param name="isVertical"></param>
        /// <param name="printerSettings"></param>
        internal static void SetDuplexForPrinterSettings(string printerName, string pageKind,bool isVertical,PrinterSettings printerSettings)
        {
            // Same rule lookup as the PdfPrintingNet variant, but the printer name is passed in
            // directly.
            DuplexFlipRules = Config.CurrentSetting.DuplexFlipRuleInfos;
            if (DuplexFlipRules != null)
            {
                var item = DuplexFlipRules.FirstOrDefault(g =>
                {
                    return g.PrinterName == printerName;
                });
                if (item != null)
                {
                    var kvs = SplitPageKindKV(item.PageKind);
                    if (kvs.Keys.Contains(pageKind))
                    {
                        try
                        {
                            pageKind = kvs[pageKind];
                            var doubles = pageKind.Split(',');
                            if (isVertical)
                            {
                                // Here the pair becomes the printer resolution. For "300,600" with
                                // isVertical false, X becomes 600 and Y 300.
                                printerSettings.DefaultPageSettings.PrinterResolution.X = Convert.ToInt32(doubles[0]);
                                printerSettings.DefaultPageSettings.PrinterResolution.Y = Convert.ToInt32(doubles[1]);
                            }
                            else
                            {
                                printerSettings.DefaultPageSettings.PrinterResolution.X = Convert.ToInt32(doubles[1]);
                                printerSettings.DefaultPageSettings.PrinterResolution.Y = Convert.ToInt32(doubles[0]);
                            }

                            Logging.Logger.Info("打印文件设置分辨率成功，分辨率：" + pageKind);
                        }
                        catch (Exception ex)
                        {
                            Logging.Logger.Error("打印文件设置打印机分辨率失败，分辨率：" + item.PageKind, ex);

                        }
                    }

                }
            }
        }
        /// <summary>
        /// 使用spire设置双面打印
        /// </summary>
        /// <param name="printerName"></param>
        /// <param name="pageKind"></param>
        /// <param name="isVertical"></param>
        /// <param name="duplex"></param>
        internal static void SetDuplexForSpire(string printerName, string pageKind,bool isVertical,System.Drawing.Printing.Duplex duplex)
        {
            DuplexFlipRules = Config.CurrentSetting.DuplexFlipRuleInfos;
            if (DuplexFlipRules != null)
            {
                var item = DuplexFlipRules.FirstOrDefault(g =>
                {
                    return g.PrinterName == printerName;
                });
                if (item != null)
                {
                    var kvs = SplitPageKindKV(item.PageKind);
                    if (kvs.Keys.Contains(pageKind))
                    {
                        try
                        {
                            pageKind = kvs[pageKind];

                            Logging.Logger.Error("设置双面打印的页面方向，在PDF打印时生效");
                        }
                        catch (Exception ex)
                        {
                            Logging.Logger.Error("双面打印的页面方向设置失败，方向"+item.PageKind, ex);

                        }
                    }

                }
            }
        }
        /// <summary>
        /// 解析kv
        /// </summary>
        /// <param name="pageKindKVInfo"></param>
        /// <returns></returns>
        internal static Dictionary<string, string> SplitPageKindKV(string pageKindKVInfo)
        {

            Dictionary<string, string> dic = new Dictionary<string, string>();
            try
            {
                if (!string.IsNullOrEmpty(pageKindKVInfo))
                {
                    var kvs = pageKindKVInfo.Split(';');
                    foreach (var item in kvs)
                    {
                        // Empty items from a trailing or doubled ';' are skipped.
                        if (!string.IsNullOrEmpty(item))
                        {
                            var kv = item.Split(',');
                            // Each item needs at least three comma fields. The first is the key
                            // and the next two are rejoined as the value, so "A4,1,2;A3,2,1" gives
                            // A4 → "1,2" and A3 → "2,1". Fewer fields, or a repeated key, throw;
                            // the catch logs and returns the entries added before that item.
                            dic.Add(kv[0], kv[1]+","+ kv[2]);
                        }
                    }
                }
                return dic;
            }
            catch (Exception ex)
            {
                Logging.Logger.Error("SplitKV", ex);
                return dic;
            }

        }
    }
}
