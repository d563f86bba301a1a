/*
 * Tests the system settings form, opened through Program.CreateForm. One test sets every field,
 * saves with OK, reopens the form and compares the snapshot. Another checks that a non-integer
 * number is refused before any file is written. A third checks that a page count is stored only
 * for the paper kind chosen. The constructor removes both settings files and Dispose puts back
 * what was there, so every test starts from defaults.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PelmeVex.Configuration;
using SkinEx.Controls;
using Xunit;

namespace PelmeVex.Tests
{
    public class SystemSetTests : IDisposable
    {
        // The settings files beside the program: each test starts without them, and what was there is put back.
        private readonly Dictionary<string, byte[]> saved = new[] { "Config.ini", "PrintPaperSetConfig.json" }
            .Select(name => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name))
            .ToDictionary(path => path, path => File.Exists(path) ? File.ReadAllBytes(path) : null);

        public SystemSetTests()
        {
            // Starts each test without either settings file.
            foreach (string path in saved.Keys) File.Delete(path);
        }

        public void Dispose()
        {
            foreach (var file in saved)
                if (file.Value == null) File.Delete(file.Key); else File.WriteAllBytes(file.Key, file.Value);
        }

        private static Form Open()
        {
            Form form = Program.CreateForm(new[] { "FrmSystemSet" });
            form.Show();
            return form;
        }

        /// <summary>
        /// Reads a private field of the form by reflection. A wrong name gives a null FieldInfo and
        /// makes the GetValue call throw.
        /// </summary>
        private static T Get<T>(Form form, string name) => (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// Walks named controls depth first. Because the name filter comes before the recursion,
        /// the children of an unnamed container are skipped too.
        /// </summary>
        private static IEnumerable<Control> All(Control parent) =>
            parent.Controls.Cast<Control>().Where(c => c.Name != "").SelectMany(c => new[] { c }.Concat(All(c)));

        // What OK saves: every check box, radio button, text box and list, but the paper page count.
        private static Dictionary<string, string> State(Form form) => All(form)
            .Where(c => (c is CheckBox || c is RadioButton || c is TextBox || c is ComboBox) && c.Name != "txtPaperSet")
            .ToDictionary(c => c.Name, c => c is CheckBox cb ? cb.Checked.ToString() : c is RadioButton rb ? rb.Checked.ToString() : c.Text);

        [Fact]
        public void EverySettingSavedByOkIsShownOnReopen()
        {
            Form form = Open();
            // Gives each text box a distinct number, starting at 100 and counting up.
            int n = 100;
            foreach (Control c in All(form))
            {
                if (c is CheckBox cb) cb.Checked = true;
                else if (c is TextBox && c.Name != "txtPaperSet") c.Text = (n++).ToString();
                else if (c is ComboBox combo) combo.SelectedIndex = combo.Items.Count - 1;
            }
            // Radio buttons in one group exclude each other, so after the loop these two are
            // chosen explicitly.
            Get<RadioButton>(form, "rb1").Checked = true;
            Get<RadioButton>(form, "rbPDF").Checked = true;
            var expected = State(form);
            Get<Button>(form, "btnOk").PerformClick();
            // When saving succeeds, OK closes and disposes the form.
            Assert.True(form.IsDisposed);

            form = Open();
            Assert.Equal(expected, State(form));
            form.Close();
        }

        [Fact]
        public void NonIntegerNumberIsRefusedBeforeAnythingIsSaved()
        {
            Form form = Open();
            Get<CheckBox>(form, "cbNav").Checked = true;
            // "1.5" is not an integer, so OK should stop at the message.
            Get<TextBox>(form, "txtColorFuzz").Text = "1.5";
            string message = null;
            // The timer answers the Msg dialog that OK opens, records its text and then stops
            // itself.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form m = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == "Msg" && f.Modal);
                if (m == null) return;
                timer.Stop();
                message = m.Controls[0].Text;
                ((Button)m.AcceptButton).PerformClick();
            };
            timer.Start();
            Get<Button>(form, "btnOk").PerformClick();

            Assert.Equal("请输入整数", message);
            Assert.False(form.IsDisposed);
            // The first settings file in the dictionary must still be absent.
            Assert.False(File.Exists(saved.Keys.First()));
            form.Close();
        }

        [Fact]
        public void PaperPagesAreStoredForTheChosenKind()
        {
            Form form = Open();
            // Switches to tab index 5.
            Get<TabControl>(form, "tabControlEx1").SelectedIndex = 5;
            var list = Get<ListBoxEx>(form, "listPaperKind");
            list.SelectedIndex = 1;
            string kind = list.Items[1].ToString();
            Get<TextBox>(form, "txtPaperSet").Text = "500";
            // Stores the entered page count for the paper kind selected in the list.
            Get<Button>(form, "dSkinButton2").PerformClick();
            form.Close();

            // The page counts are read back under the "PDF" key. Only the chosen kind may hold
            // 500.
            var papers = new PrintPaperSetConfig().PrintPaperSetConfigInfo["PDF"];
            Assert.Equal("500", papers.Single(p => p.PaperKind == kind).PrintPages);
            Assert.All(papers.Where(p => p.PaperKind != kind), p => Assert.NotEqual("500", p.PrintPages));
        }
    }
}
