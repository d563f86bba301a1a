/*
 * Drives the easy printer setup dialog for a five-page Word document. The test picks a printer, a
 * paper size and a page range, adds two copies, presses OK and checks the settings object the
 * dialog returns. Find looks up controls by name through nested containers.
 */
using System.Linq;
using System.Windows.Forms;
using PelmeVex.Forms;
using PelmeVex.Helper;
using Xunit;

namespace PelmeVex.Tests
{
    public class EasyPrinterSetFrmTests
    {
        /// <summary>
        /// Single throws when the name is missing or matches more than one control, so a renamed or
        /// duplicated control fails the test at once.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        [Fact]
        public void OkReturnsTheChosenPrinterPaperRangeAndCopies()
        {
            var form = (EasyPrinterSetFrm)Program.CreateForm(new[] { "EasyPrinterSetFrm", "Word" });
            form._DocumentPageCount = 5;
            form.Show();
            var paper = Find<ComboBox>(form, "cbPaperKind");
            var range = Find<ComboBox>(form, "cbRange");
            Find<ComboBox>(form, "cbPrinterList").SelectedItem = "PDF";
            paper.SelectedIndex = paper.FindStringExact("A5");
            Assert.False(Find<TextBox>(form, "txtStartPage").Visible);
            // Choosing index 1 of the range list makes the start page box visible. The end page
            // box is already filled with the page count set above, so it shows "5".
            range.SelectedIndex = 1; // 页码范围
            Assert.True(Find<TextBox>(form, "txtStartPage").Visible);
            Assert.False(Find<TextBox>(form, "txtTargetPage").Visible);
            Assert.Equal("5", Find<TextBox>(form, "txtEndPage").Text);
            Find<TextBox>(form, "txtStartPage").Text = "2";
            // Two clicks on the increase button are expected to give the three copies asserted
            // below.
            Find<Button>(form, "btnIncrease").PerformClick();
            Find<Button>(form, "btnIncrease").PerformClick();
            Find<Button>(form, "buttonOK1").PerformClick();

            Assert.Equal(DialogResult.OK, form.DialogResult);
            EasyPrinterSettingInfo info = form._EasyPrinterSettingInfo;
            Assert.Equal(DocumentType.Word, info.DocumentType);
            Assert.Equal("PDF", info.PrinterName);
            Assert.Equal("A5", info.PaperSize.PaperName);
            Assert.Equal((1, 2, 5), (info.PrintRangeType, info.StartPage, info.EndPage));
            Assert.Equal(3, info.Copies);
            // Colour, duplex and pages per sheet were never touched, so these are the values the
            // dialog fills in by itself.
            Assert.Equal(("彩色", "单面", 1), (info.Color, info.Duplex, info.Nup));
        }
    }
}
