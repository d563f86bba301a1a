/*
 * A settings dialog that loads kiosk options from INI sections when it opens and writes them back
 * when OK is pressed. The Load handler fills the combo boxes and paper list first, then sets each
 * control from its key and section through ReadChanges, LoadCheck and LoadText. btnOk_Click checks
 * the eight numeric text boxes it lists before any Save* method runs, so one bad value leaves
 * every setting unwritten. Each Save* method pairs with a block in the Load handler and must use
 * the same key and section. Paper page counts are saved at once to a per-printer config, and
 * several buttons open help pages or tools.
 */
using SkinEx.Controls;
using System;
using System.Diagnostics;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using Microsoft.Win32;
using PelmeVex.Operations;
using PelmeVex.Configuration;
using PelmeVex.Messages;
using System.Net.NetworkInformation;
using PelmeVex.InfoShow;
using PelmeVex.Visits;
using System.Security.Cryptography;
using PelmeVex.Helper;

namespace PelmeVex.Forms
{
    public partial class FrmSystemSet : SkinEx.Forms.FrmDialogBase
    {
        /// <summary>
        /// Paper kind names of the current printer, set by LoadPrintPages. It stays null when the
        /// printer has no entries, and listPaperKind is filled from it only in the Load handler.
        /// </summary>
        private string[] paperKinds;
        private System.ComponentModel.IContainer components;
        private SkinEx.Controls.TabControlEx tabControlEx1;
        private DSkin.Controls.DSkinTabPage dSkinTabPage1;
        private DSkin.Controls.DSkinTabPage dSkinTabPage2;
        private DSkin.Controls.DSkinTabPage dSkinTabPage3;
        private DSkin.Controls.DSkinButton btnOk;
        private DSkin.Controls.DSkinCheckBox cbNav;
        private DSkin.Controls.DSkinCheckBox cbIsShowQR;
        private DSkin.Controls.DSkinCheckBox cbDel;
        private DSkin.Controls.DSkinButton btnSelect;
        private SkinEx.Controls.TextBoxEx txtDir;
        private SkinEx.Controls.LabelEx labelEx2;
        private DSkin.Controls.DSkinRadioButton rb2;
        private DSkin.Controls.DSkinRadioButton rb1;
        private DSkin.Controls.DSkinRadioButton rb0;
        private SkinEx.Controls.TextBoxEx txtFeeder;
        private SkinEx.Controls.LabelEx labelEx3;
        private SkinEx.Controls.TextBoxEx txtFlatbed;
        private SkinEx.Controls.LabelEx labelEx1;
        private DSkin.Controls.DSkinButton btnCopyPrintConfig;
        private DSkin.Controls.DSkinTabPage dSkinTabPage4;
        private DSkin.Controls.DSkinRadioButton rbPDF;
        private DSkin.Controls.DSkinRadioButton rbDefault;
        private SkinEx.Controls.LabelEx labelEx6;
        private DSkin.Controls.DSkinTabPage tabPrinterError;
        private DSkin.Controls.DSkinCheckBox dSkinCheckBox3;
        private DSkin.Controls.DSkinCheckBox dSkinCheckBox2;
        private DSkin.Controls.DSkinCheckBox dSkinCheckBox1;
        private DSkin.Controls.DSkinCheckBox dSkinCheckBox4;
        private DSkin.Controls.DSkinCheckBox dSkinCheckBox5;
        private DSkin.Controls.DSkinCheckBox dSkinCheckBox6;
        private DSkin.Controls.DSkinCheckBox dSkinCheckBox7;
        private DSkin.Controls.DSkinCheckBox dSkinCheckBox8;
        private DSkin.Controls.DSkinCheckBox dSkinCheckBox9;
        private DSkin.Controls.DSkinCheckBox dSkinCheckBox10;
        private DSkin.Controls.DSkinCheckBox dSkinCheckBox11;
        private DSkin.Controls.DSkinCheckBox dSkinCheckBox12;
        private DSkin.Controls.DSkinCheckBox dSkinCheckBox13;
        private SkinEx.Controls.TextBoxEx txtPushPrinerErrorTime;
        private SkinEx.Controls.LabelEx labelEx7;
        private SkinEx.Controls.LabelEx labelEx8;
        private DSkin.Controls.DSkinTabPage dSkinTabPage5;
        private SkinEx.Controls.GridListEx glPageKind;
        private DSkin.Controls.DSkinButton dSkinButton1;
        private DSkin.Controls.DSkinButton dSkinButton2;
        private SkinEx.Controls.LabelEx labelEx12;
        private SkinEx.Controls.LabelEx labelEx13;
        private SkinEx.Controls.ListBoxEx listPaperKind;
        private DSkin.Controls.DSkinCheckBox dckCard;
        private SkinEx.Controls.LabelEx labelEx14;
        private SkinEx.Controls.LabelEx labelEx16;
        private SkinEx.Controls.LabelEx labelEx17;
        private SkinEx.Controls.LabelEx labelEx18;
        private DSkin.Controls.DSkinCheckBox cbUnis;
        private SkinEx.Controls.LabelEx labelEx19;
        private DSkin.Controls.DSkinCheckBox cbQuJian;
        private SkinEx.Controls.LabelEx labelEx20;
        private DSkin.Controls.DSkinCheckBox cbIDCard;
        private DSkin.Controls.DSkinCheckBox cbUPan;
        private DSkin.Controls.DSkinCheckBox cbCopyPrint;
        private SkinEx.Controls.LabelEx labelEx21;
        private SkinEx.Controls.LabelEx labelEx22;
        private DSkin.Controls.DSkinCheckBox cbIsPayComplete;
        private SkinEx.Controls.LabelEx labelEx23;
        private SkinEx.Controls.LabelEx labelEx24;
        private SkinEx.Controls.TextBoxEx txtCardPayTimeout;
        private SkinEx.Controls.LabelEx labelEx25;
        private SkinEx.Controls.LabelEx labelEx26;
        private DSkin.Controls.DSkinCheckBox dckOrderPage;
        private SkinEx.Controls.LabelEx labelEx27;
        private SkinEx.Controls.LabelEx labelEx28;
        private DSkin.Controls.DSkinCheckBox cbIsHighScan;
        private SkinEx.Controls.LabelEx labelEx37;
        private SkinEx.Controls.TextBoxEx txtColorFuzz;
        private DSkin.Controls.DSkinCheckBox cbkBW;
        private SkinEx.Controls.LabelEx labelEx29;
        private DSkin.Controls.DSkinCheckBox cbIsUseCardDevice;
        private DSkin.Controls.DSkinCheckBox chkDocumentPrint;
        private DSkin.Controls.DSkinCheckBox chkEasyPrintSet;
        private SkinEx.Controls.LabelEx labelEx33;
        private SkinEx.Controls.LabelEx labelEx32;
        private SkinEx.Controls.LabelEx labelEx34;
        private SkinEx.Controls.LabelEx labelEx35;
        private SkinEx.Controls.TextBoxEx txtHighCropOffset;
        private SkinEx.Controls.LabelEx labelEx36;
        private DSkin.Controls.DSkinCheckBox chkIsVerticalMode;
        private SkinEx.Controls.LabelEx labelEx38;
        private DSkin.Controls.DSkinCheckBox cbIsMac;
        private SkinEx.Controls.LabelEx labelEx40;
        private DSkin.Controls.DSkinCheckBox cbPingPrinter;
        private SkinEx.Controls.ButtonEx btnSetBG;
        private DSkin.Controls.DSkinCheckBox cbIsSharePrinterNoPay;
        private DSkin.Controls.DSkinButton dSkinButton5;
        private SkinEx.Controls.LabelEx labelEx49;
        private SkinEx.Controls.LabelEx labelEx48;
        private SkinEx.Controls.TextBoxEx txtScreensaverTime;
        private SkinEx.Controls.LabelEx labelEx47;
        private DSkin.Controls.DSkinCheckBox cbIsShowFSForm;
        private SkinEx.Controls.LabelEx labelEx4;

        /// <summary>
        /// tabIndex picks the tab page shown on open, with 0 as the first. It is applied after
        /// InitializeComponent because the tab control is created there.
        /// </summary>
        public FrmSystemSet(int tabIndex = 0)
        {
            InitializeComponent();
            this.tabControlEx1.SelectedIndex = tabIndex;
        }

        #region 文件传输通道设置
        /// <summary>
        /// Writes the transfer folder and the delete flag under the keys that the Load handler
        /// reads back from the "dir" and "ck" sections.
        /// </summary>
        private void SaveFileTransSet()
        {
            this.SaveChanges("FileTransDir", this.txtDir.Text.Trim(), "dir");
            this.SaveChanges("DelOriginalFile", this.cbDel.Checked.ToString(), "ck");
        }
        #endregion

        #region 是否开机自动运行
        /// <summary>
        /// 是否开机自动运行
        /// </summary>
        public void ToggleAutoRun()
        {
            // The value name is the executable's file name without ".exe". For example, a path
            // ending in "\Kiosk\PelmeVex.exe" gives the name "PelmeVex" and stores the full path
            // as the data.
            string filePath = Application.ExecutablePath;
            string[] parts = filePath.Split('\\');
            // Replace removes ".exe" wherever it appears in the file name, not only at the end,
            // and it is case-sensitive, so a name ending in ".EXE" keeps that suffix.
            string name = parts[parts.Length - 1].Replace(".exe", "").Trim();

            RegistryKey registryKey = Registry.CurrentUser;//HKEY_CURRENT_USER注册表
            // Opens Software\Microsoft\Windows\CurrentVersion\Run under the current user one level
            // at a time, each with write access. Every key opened here is closed at the end in
            // reverse order.
            RegistryKey software = registryKey.OpenSubKey("Software", true);
            RegistryKey microsoft = software.OpenSubKey("Microsoft", true);
            RegistryKey windows = microsoft.OpenSubKey("Windows", true);
            RegistryKey currentVersion = windows.OpenSubKey("CurrentVersion", true);
            RegistryKey run = currentVersion.OpenSubKey("Run", true);
            // found becomes 1 when any existing value name matches exactly. Equals is
            // case-sensitive, so a value that differs only in case is not treated as a match.
            int found = 0;
            string[] values = run.GetValueNames();
            foreach (string v in values)
            {
                if (v.Equals(name))
                {
                    found = 1;
                }
            }
            // The method toggles rather than sets. A missing value is added and an existing one is
            // removed, so each call flips the autorun state.
            if (found == 0)
            {
                run.SetValue(name, filePath);
            }
            else
            {
                // Passing false to DeleteValue means a missing value raises no exception.
                run.DeleteValue(name, false);
            }
            run.Close();
            currentVersion.Close();
            windows.Close();
            microsoft.Close();
            software.Close();
            registryKey.Close();
        }
        #endregion


        #region 界面设置
        /// <summary>
        /// The skin is stored as the Tag text of the checked radio button. rb2 is the fallback when
        /// neither rb0 nor rb1 is checked, and the Load handler restores the choice by matching Tag
        /// text.
        /// </summary>
        private void SaveSoftStyleSet()
        {
            this.SaveChanges("PrintDefaultSKin", this.rb0.Checked ? this.rb0.Tag.ToString() : this.rb1.Checked ? this.rb1.Tag.ToString() : this.rb2.Tag.ToString(), "UI");

            this.SaveChanges("IsShowQR", cbIsShowQR.Checked.ToString(), "ck");
            this.SaveChanges("IsSwitchNav", cbNav.Checked.ToString(), "ck");
            
            this.SaveChanges("IsUseCardDevice", cbIsUseCardDevice.Checked.ToString(), "ck");
            this.SaveChanges("IsQuJianSet", cbQuJian.Checked.ToString(), "ck");
            this.SaveChanges("IsUnis", cbUnis.Checked.ToString(), "ck");
            this.SaveChanges("IsUPan", cbUPan.Checked.ToString(), "ck");
            this.SaveChanges("IsIDCard", cbIDCard.Checked.ToString(), "ck");          

            this.SaveChanges("CopyPrint", cbCopyPrint.Checked.ToString(), "ck");
            this.SaveChanges("IsPayComplete", cbIsPayComplete.Checked.ToString(), "ck");

            this.SaveChanges("IsPingPrinter", cbPingPrinter.Checked.ToString(), "ck");

            this.SaveChanges("IsShowFSForm", cbIsShowFSForm.Checked.ToString(), "ck");
            this.SaveChanges("IsSharePrinterNopay", cbIsSharePrinterNoPay.Checked.ToString(), "ck");

            this.SaveChanges("IsMac", cbIsMac.Checked.ToString(), "ck");
            // Numeric settings are stored as trimmed text. btnOk_Click has already checked that
            // they are integers before this method runs.
            this.SaveChanges("CardPayTimeout", this.txtCardPayTimeout.Text.Trim(), "min"); 
            this.SaveChanges("HighScanCropOffset", this.txtHighCropOffset.Text.Trim(), "HighScanCropOffset"); 

            this.SaveChanges("OrderFileStorageTime", this.txtOrderFileStorageTime.Text.Trim(), "OrderFileStorageTime");

            this.SaveChanges("IsVerticalModel", this.chkIsVerticalMode.Checked.ToString(), "ck");  

            this.SaveChanges("ScreensaverTime", this.txtScreensaverTime.Text.Trim(), "ScreensaverTime");          


            
        }
        #endregion


        #region 复印打印配置设置
        /// <summary>
        /// These keys share the "ck" section with the other dialogs' check boxes, so each key must
        /// be unique across the whole form. For example, "IsCopyPrint" here and "CopyPrint" in
        /// SaveSoftStyleSet are separate settings.
        /// </summary>
        private void SaveCopyPrintSet()
        {
            this.SaveChanges("IsCopyPrint", this.cbkBW.Checked.ToString(), "ck");
            this.SaveChanges("SaveForBW", this.ckScanRemoveGray.Checked.ToString(), "ck");

            
            // Two calls share this line: txtInterval is stored as "Barcode" in the "int" section,
            // and the easy-print flag is stored in "ck".
            this.SaveChanges("Barcode", this.txtInterval.Text.Trim(), "int"); this.SaveChanges("IsEasyPrint", this.chkEasyPrintSet.Checked.ToString(), "ck");

            this.SaveChanges("ColorFuzz", this.txtColorFuzz.Text.Trim(), "ColorFuzz");

            this.SaveChanges("IsDocument", this.chkDocumentPrint.Checked.ToString(), "ck");

            
            
            

        }
        #endregion

        #region 判断是否为整数
        /// <summary>
        /// Strips one leading minus sign, then asks IsInt about the rest. Traces: "-12" becomes
        /// "12" and gives true; "-" becomes "" and gives false; "--3" becomes "-3" and gives false;
        /// "+5", "1.0" and "" give false. Length is not limited, so a digit string beyond the int
        /// range still passes.
        /// </summary>
        protected bool IsInteger(string value)
        {          
            return IsInt(value.StartsWith("-") ? value.Substring(1) : value);
        }
        #endregion

        #region 判断否为数字
        private bool IsInt(string value)
        {
            // Needs at least one character, and every character must be an ASCII digit from 0 to
            // 9. Spaces, signs and full-width digits all fail.
            return value.Length > 0 && value.All(c => c >= '0' && c <= '9');
        }
        #endregion

        #region 基本设置
        /// <summary>
        /// Runs only when the user confirms. A failed check returns before any Save* call, so no
        /// setting is written at all.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // 数字项须为整数，否则提示并且不保存任何设置
            foreach (TextBoxEx box in new[] { txtCardPayTimeout, txtInterval, txtColorFuzz, txtHighCropOffset, txtPushPrinerErrorTime, txtScreensaverTime, txtOrderFileStorageTime, txtJumpTime })
            {
                if (!IsInteger(box.Text.Trim()))
                {
                    // The cast assumes each listed text box sits directly on a tab page. Switching
                    // to that tab first makes the focused box visible under the message.
                    this.tabControlEx1.SelectedTab = (TabPage)box.Parent;
                    box.Focus();
                    MessageBoxEx.Show("请输入整数");
                    return;
                }
            }

            // All five groups are saved before DialogResult is set to OK, so a caller that sees OK
            // can reread the settings.
            SaveBasicSet();
            SaveFileTransSet();
            SaveSoftStyleSet();
            SaveCopyPrintSet();
            SavePrinterError();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// rbDefault is not stored. The Load handler derives it as the opposite of rbPDF. The two
        /// combo boxes are saved by their Text, not by their index.
        /// </summary>
        private void SaveBasicSet()
        {
            this.SaveChanges("IsPDFPrint", this.rbPDF.Checked.ToString(), "ck");
            this.SaveChanges("IsPDFImagePrint", this.ckIsPDFImagePrint.Checked.ToString(), "ck");
            this.SaveChanges("IsOrderPage", this.dckOrderPage.Checked.ToString(), "ck");
            this.SaveChanges("OrderPageColor", this.dcbOrderColor.Text, "UI");
            this.SaveChanges("IsCard", this.dckCard.Checked.ToString(), "ck");
            this.SaveChanges("JumpTime", this.txtJumpTime.Text.Trim(), "JumpTime");
            this.SaveChanges("RestartTimer", this.cbRestartTimer.Text, "RestartTimer");
            this.SaveChanges("IsOrderPayVoice", this.chkOrderPayVoice.Checked.ToString(), "ck");
            this.SaveChanges("IsHighScan", this.cbIsHighScan.Checked.ToString(), "ck");
            this.SaveChanges("FeederScanner", this.txtFeeder.Text.Trim(), "Scanner");
            this.SaveChanges("FlatbedScanner", this.txtFlatbed.Text.Trim(), "Scanner");
        }

        /// <summary>
        /// 保存一项设置：group 为 INI 的节
        /// </summary>
        private void SaveChanges(string key, string value, string group)
        {
            // IniHelper takes the section first, then the key and value, which is the reverse of
            // this method's parameter order.
            IniHelper.WriteValue(group, key, value);
        }

        /// <summary>
        /// 读回 SaveChanges 保存的设置，没有时为 ""
        /// </summary>
        private string ReadChanges(string key, string group)
        {
            return IniHelper.ReadValue(group, key);
        }

        private void LoadCheck(CheckBox box, string key, string group = "ck")
        {
            // A box is checked only when the stored text is exactly "True", which is what
            // bool.ToString writes on save. A missing value or any other text leaves the box
            // unchecked.
            box.Checked = ReadChanges(key, group) == bool.TrueString;
        }

        /// <summary>
        /// 有保存的值时填入，否则保留原来的（默认值）
        /// </summary>
        private void LoadText(Control box, string key, string group)
        {
            string value = ReadChanges(key, group);
            if (value != "")
            {
                box.Text = value;
            }
        }

        /// <summary>
        /// 每天定时重启的时刻，"不重启" 为关闭
        /// </summary>
        private void InitRestartTimer()
        {
            // Item 0 is the off choice, so each hour sits at index hour + 1. For example, "07:00"
            // is at index 8. The stored value is the item text, so LoadText restores it by text
            // rather than by index.
            this.cbRestartTimer.Items.Add("不重启");
            for (int hour = 0; hour < 24; hour++)
            {
                this.cbRestartTimer.Items.Add(hour.ToString("00") + ":00");
            }
            this.cbRestartTimer.SelectedIndex = 0;
        }
        private void InitOrderPageColor()
        {           
            this.dcbOrderColor.Items.AddRange(new object[] { "黑白", "彩色" });
            // Index 0, the black-and-white choice, is the default until a saved OrderPageColor
            // text replaces it.
            this.dcbOrderColor.SelectedIndex = 0;
        }

        private void FrmSystemSet_Load(object sender, EventArgs e)
        {         
            // The combo lists must exist before LoadText sets their text. LoadPrintPages must run
            // before the loop below because it sets paperKinds.
            InitRestartTimer();
            InitOrderPageColor();
            LoadPrintPages();
            // An empty array is used when LoadPrintPages left paperKinds null because the printer
            // has no paper entries.
            foreach (string kind in paperKinds ?? new string[0])
            {
                this.listPaperKind.Items.Add(kind);
            }

            // 基本设置
            rbPDF.Checked = ReadChanges("IsPDFPrint", "ck") == bool.TrueString;
            // Exactly one of the two print-mode buttons ends up checked, whatever is stored.
            rbDefault.Checked = !rbPDF.Checked;
            LoadCheck(ckIsPDFImagePrint, "IsPDFImagePrint");
            LoadCheck(dckOrderPage, "IsOrderPage");
            LoadText(dcbOrderColor, "OrderPageColor", "UI");
            LoadCheck(dckCard, "IsCard");
            LoadText(txtJumpTime, "JumpTime", "JumpTime");
            LoadText(cbRestartTimer, "RestartTimer", "RestartTimer");
            LoadCheck(chkOrderPayVoice, "IsOrderPayVoice");
            // Called directly so the icon matches the loaded state even when setting Checked
            // raised no change event.
            chkOrderPayVoice_CheckedChanged(chkOrderPayVoice, EventArgs.Empty);
            LoadCheck(cbIsHighScan, "IsHighScan");
            LoadText(txtFeeder, "FeederScanner", "Scanner");
            LoadText(txtFlatbed, "FlatbedScanner", "Scanner");

            // 文件传输通道
            LoadText(txtDir, "FileTransDir", "dir");
            LoadCheck(cbDel, "DelOriginalFile");

            // 界面设置
            string skin = ReadChanges("PrintDefaultSKin", "UI");
            // Checks the radio button whose Tag equals the stored skin. If no Tag matches, the
            // designer's choice remains. Every radio button here must have a Tag.
            foreach (RadioButton rb in new[] { rb0, rb1, rb2 })
            {
                if (rb.Tag.ToString() == skin)
                {
                    rb.Checked = true;
                }
            }
            LoadCheck(cbIsShowQR, "IsShowQR");
            LoadCheck(cbNav, "IsSwitchNav");
            LoadCheck(cbIsUseCardDevice, "IsUseCardDevice");
            LoadCheck(cbQuJian, "IsQuJianSet");
            LoadCheck(cbUnis, "IsUnis");
            LoadCheck(cbUPan, "IsUPan");
            LoadCheck(cbIDCard, "IsIDCard");
            LoadCheck(cbCopyPrint, "CopyPrint");
            LoadCheck(cbIsPayComplete, "IsPayComplete");
            LoadCheck(cbPingPrinter, "IsPingPrinter");
            LoadCheck(cbIsShowFSForm, "IsShowFSForm");
            LoadCheck(cbIsSharePrinterNoPay, "IsSharePrinterNopay");
            LoadCheck(cbIsMac, "IsMac");
            LoadText(txtCardPayTimeout, "CardPayTimeout", "min");
            LoadText(txtHighCropOffset, "HighScanCropOffset", "HighScanCropOffset");
            LoadText(txtOrderFileStorageTime, "OrderFileStorageTime", "OrderFileStorageTime");
            LoadCheck(chkIsVerticalMode, "IsVerticalModel");
            LoadText(txtScreensaverTime, "ScreensaverTime", "ScreensaverTime");

            // 复印打印配置
            LoadCheck(cbkBW, "IsCopyPrint");
            LoadCheck(ckScanRemoveGray, "SaveForBW");
            LoadText(txtInterval, "Barcode", "int");
            LoadCheck(chkEasyPrintSet, "IsEasyPrint");
            LoadText(txtColorFuzz, "ColorFuzz", "ColorFuzz");
            LoadCheck(chkDocumentPrint, "IsDocument");

            // 打印机错误通知
            foreach (DSkin.Controls.DSkinCheckBox item in tabPrinterError.Controls.OfType<DSkin.Controls.DSkinCheckBox>())
            {
                // Each check box's Tag is its key in the "PrinStatusError" section, mirroring
                // SavePrinterError.
                LoadCheck(item, item.Tag.ToString(), "PrinStatusError");
            }
            LoadText(txtPushPrinerErrorTime, "PrinterErrorTime", "PrinStatusError");
        }

       

        #endregion
     
         #region 打印机错误通知

        /// <summary>
        /// Each check box on the printer-error tab is one error flag. Its Tag becomes the setting
        /// key, so every check box placed on that tab must carry a Tag.
        /// </summary>
        private void SavePrinterError()
        {
            foreach (DSkin.Controls.DSkinCheckBox item in tabPrinterError.Controls.OfType<DSkin.Controls.DSkinCheckBox>())
            {
                if (item.Checked == true)
                {
                    // The literal "True" and "False" match the bool.TrueString comparison in
                    // LoadCheck.
                    this.SaveChanges(item.Tag.ToString(), "True", "PrinStatusError");
                }
                else
                {
                    this.SaveChanges(item.Tag.ToString(), "False", "PrinStatusError");
                }
            }

            // The push interval shares the printer-error section with the flags. btnOk_Click has
            // already checked it as an integer.
            this.SaveChanges("PrinterErrorTime", this.txtPushPrinerErrorTime.Text.Trim(), "PrinStatusError");
        }
        #endregion

        #region 选择打印文件的保存目录

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // An empty result keeps the current folder text. The new folder is not saved until OK.
            string filePath = Visit.SelectFolder();
            if (filePath != "")
            {
                this.txtDir.Text = filePath;
            }

            try
            {
                // Any exception from refocusing the button is swallowed.
                this.btnSelect.Focus();
            }
            catch
            {
            }
        }
        #endregion


        #region 复印打印默认设置
        /// <summary>
        /// Only fills the text boxes. The values are saved like any other edit when OK is pressed.
        /// </summary>
        private void btnCopyPrintConfig_Click(object sender, EventArgs e)
        {
            this.txtColorFuzz.Text = "10";
            this.txtHighCropOffset.Text = "0";
        }
        #endregion

        #region 纸张设置
        /// <summary>
        /// Reads the current printer model from the global info. paperKinds is replaced only when
        /// the list has entries, and one grid row is appended per entry.
        /// </summary>
        private void LoadPrintPages()
        {
            PelmeVex.Messages.PrinterColorModel printer = GlobalInfo.GlobalInfos.NowPrinterModel;

            if (printer.printerColorNums.Count > 0)
            {
                paperKinds = new string[printer.printerColorNums.Count];

                for (int i = 0; i < printer.printerColorNums.Count; i++)
                {
                    paperKinds[i] = printer.printerColorNums[i].PaperKind;
                }
            }

            foreach (PrintPaperStatistical item in printer.printerColorNums)
            {
                this.glPageKind.Rows.Add(item.PaperKind, item.PrintPages);
            }

            // dckCard is enabled when an entry named "SYGA4" exists. It is never disabled here, so
            // otherwise its designer state stays.
            if (GlobalInfo.GlobalInfos.NowPrinterModel.printerColorNums.Exists(g => {
                return g.PaperKind == "SYGA4";
            }))
            {
                this.dckCard.Enabled = true;
            }
        }

        /// <summary>
        /// Stores the page count for the selected paper kind in the printer model, then saves the
        /// whole list to the per-printer config at once, separate from OK.
        /// </summary>
        private void SavePaperSet()
        {
            if(listPaperKind.SelectedIndex == -1)
            {
                MessageBoxEx.Show("请选择一个页面类型");
                return;
            }

            string paperKind = this.listPaperKind.Items[this.listPaperKind.SelectedIndex].ToString();

            PrinterColorModel printer = GlobalInfo.GlobalInfos.NowPrinterModel;

            // Find returns null when the kind has no entry yet, and the next branch adds one.
            PrintPaperStatistical p = printer.printerColorNums.Find(g =>
            {
                return g.PaperKind == paperKind;
            });

            if (p == null)
            {
                // The page text is stored as typed. It is not among the fields btnOk_Click checks
                // as integers.
                printer.printerColorNums.Add(new PrintPaperStatistical() { PaperKind = paperKind, PrintPages = this.txtPaperSet.Text.Trim() });
            }
            else
            {
                p.PrintPages = this.txtPaperSet.Text.Trim();
            }



            string key = "";

            // The config key is the printer name, extended with "|" and the paper kind when that
            // kind contains "S2". For example, printer "P1" with kind "S2A4" gives the key
            // "P1|S2A4".
            if (printer.Statistical.PaperKind.Contains("S2"))
            {
                key = printer.Statistical.PrinterName + "|" + printer.Statistical.PaperKind;
            }
            else
            {
                key = printer.Statistical.PrinterName;
            }

            PrintPaperSetConfig cfg = new PrintPaperSetConfig();

            // Adds the key or replaces its value, so one key always maps to the current model's
            // list object.
            if (!cfg.PrintPaperSetConfigInfo.Keys.Contains(key))
            {
                cfg.PrintPaperSetConfigInfo.Add(key, printer.printerColorNums);
            }
            else
            {
                cfg.PrintPaperSetConfigInfo[key] = printer.printerColorNums;
            }


            cfg.SaveChanges();

            // The grid is cleared first because LoadPrintPages appends rows rather than replacing
            // them. listPaperKind is not rebuilt.
            this.glPageKind.Rows.Clear();
            LoadPrintPages();

        }

        private void dSkinButton2_Click(object sender, EventArgs e)
        {
            SavePaperSet();
        }
        #endregion

        #region 控件
        private SkinEx.Controls.LabelEx labelEx5;
        private SkinEx.Controls.LabelEx labelEx9;
        private SkinEx.Controls.TextBoxEx txtInterval;
        private SkinEx.Controls.LabelEx labelEx10;
        private SkinEx.Controls.LabelEx labelEx11;
        private SkinEx.Controls.LabelEx labelEx39;
        private SkinEx.Controls.TextBoxEx txtJumpTime;
        private SkinEx.Controls.LabelEx labelEx15;
        private DSkin.Controls.DSkinButton btnBlank;
        private DSkin.Controls.DSkinButton btnCheckHighScan;
        private DSkin.Controls.DSkinButton dSkinButton3;
        private SkinEx.Controls.LabelEx labelEx30;
        private SkinEx.Controls.LabelEx labelEx31;
        private DSkin.Controls.DSkinButton dSkinButton4;
        private SkinEx.Controls.LabelEx labelEx41;
        private DSkin.Controls.DSkinComboBox dcbOrderColor;
        private SkinEx.Controls.LabelEx labelEx42;
        private DSkin.Controls.DSkinButton btnDevMode;
        private SkinEx.Controls.LabelEx labelEx43;
        private DSkin.Controls.DSkinComboBox cbRestartTimer;
        private DSkin.Controls.DSkinCheckBox ckIsPDFImagePrint;
        private SkinEx.Controls.LabelEx labelEx44;
        private DSkin.Controls.DSkinCheckBox chkOrderPayVoice;
        private SkinEx.Controls.LabelEx labelEx45;
        private SkinEx.Controls.LabelEx labelEx46;
        private DSkin.Controls.DSkinButton btnUpdateNet4;
        private DSkin.Controls.DSkinButton dSkinButton6;
        private DSkin.Controls.DSkinButton dSkinButton7;
        private SkinEx.Controls.LabelEx labelEx50;
        private DSkin.Controls.DSkinCheckBox ckScanRemoveGray;
        private SkinEx.Controls.TextBoxEx txtOrderFileStorageTime;
        private SkinEx.Controls.LabelEx labelEx51;
        private SkinEx.Controls.LabelEx labelEx52;
        private DSkin.Controls.DSkinButton dSkinButton8;
        private SkinEx.Controls.LabelEx lblExit;
        private DSkin.Controls.DSkinButton dSkinButton9;
        #endregion

        #region 文件传输通道
        private void dSkinButton1_Click(object sender, EventArgs e)
        {
            // The diagnostics form starts only when FuncHelper.CheckDirValid accepts the folder
            // text. The folder is used unsaved, as currently typed.
            if (FuncHelper.CheckDirValid(this.txtDir.Text))
            {
                DSkin.DiagnosticsForm df = new DSkin.DiagnosticsForm(this.txtDir.Text);
                df.Start();
            }
        }
        #endregion

        #region 身份证设置
        private void labelEx19_Click(object sender, EventArgs e)
        {
            // Opens a non-modal help page from the Descript folder under the current directory.
            // PDF is set after Show, and the same pattern repeats in the other help buttons below.
            DesciptForm df = new DesciptForm("uniStar设置方法", Environment.CurrentDirectory + @"\Descript\UniStarDevice.html", 1000);
            df.Show();
            df.PDF = false;
        }
        #endregion

        #region 扫描件设置
        private void btnBlank_Click(object sender, EventArgs e)
        {
            DesciptForm df = new DesciptForm("扫描件设置方法", Environment.CurrentDirectory + @"\Descript\ScanHelper.html", 1000);
            df.Show();
            df.PDF = false;
        }
        #endregion

        #region 深色背景扫描设置
        private void btnCheckHighScan_Click(object sender, EventArgs e)
        {
            // Sets the crop offset to 8. The value is stored only when OK is pressed.
            this.txtHighCropOffset.Text = "8";
        }
        #endregion

        private void dSkinButton3_Click(object sender, EventArgs e)
        {
            DesciptForm df = new DesciptForm("深色背景扫描测试方法", Environment.CurrentDirectory + @"\Descript\ScanHelper.html", 1000);
            df.Show();
            df.PDF = false;
        }

        #region 立即回调
        private void labelEx34_Click(object sender, EventArgs e)
        {
            DesciptForm df = new DesciptForm("立即回调", Environment.CurrentDirectory + @"\Descript\CallBack.html", 1000);
            df.Show();
            df.PDF = false;
        }
        #endregion

        #region 其他设置
        private void dSkinButton4_Click(object sender, EventArgs e)
        {
            if (FuncHelper.CheckDirValid(this.txtDir.Text))
            {
                DSkin.DiagnosticsForm df = new DSkin.DiagnosticsForm(this.txtDir.Text);
                df.Start();
            }
        }
        #endregion

        #region 公司皮肤背景图片设置

        private void btnSetBG_Click(object sender, EventArgs e)
        {
            // Opens modally, so this dialog waits until the background form closes.
            PrintSet.FrmSetSkinBG frm = new PrintSet.FrmSetSkinBG();
            frm.ShowDialog();
        }
        #endregion

        private void btnDevMode_Click(object sender, EventArgs e)
        {
            //弹升当前打印机所有设置界面
            if (GlobalInfo.GlobalInfos.Printer != null)
            {
                PrintMethods.PrintBasic pbasic = new PrintMethods.PrintBasic();

                string PrinterName = GlobalInfo.GlobalInfos.AppConfig.LocalPrinter;

                pbasic.PrinterSetting.PrinterName = PrinterName;

                PInvoke pin = new PInvoke();

                pin.DocumentPropertys(this.Handle, PrinterName, pbasic.PrinterSetting);
            }
        }


        private void dSkinButton5_Click(object sender, EventArgs e)
        {
            DesciptForm df = new DesciptForm("图片直接打描述", Environment.CurrentDirectory + @"\Descript\ImagePrintSetting.html", 900);
            df.Show();

            df.PDF = false;
        }

        private void btnUpdateNet4_Click(object sender, EventArgs e)
        {
            DesciptForm df = new DesciptForm("Net4 修复程序", Environment.CurrentDirectory + @"\Descript\KBPatch.html", 1100);
            df.Show();

            df.PDF = false; 
        }

        private void chkOrderPayVoice_Click(object sender, EventArgs e)
        {
            // Click runs only on user action, so the hint appears when the user checks the box and
            // never when the Load handler sets it.
            if (chkOrderPayVoice.Checked)
            {
                SkinEx.Dialogs.SkinDescriptionForm df = new SkinEx.Dialogs.SkinDescriptionForm("操作提示", "在系统目录中找到玄之医语音库文件夹，该文件夹里有两个txt文本，更改文本内容即可。在此之前建议确认以下txt文本是否有误。");
                df.ShowDialog(this);
            }
        }

        private void chkOrderPayVoice_CheckedChanged(object sender, EventArgs e)
        {
            // Swaps the check box image to match its state. The Load handler also calls this to
            // sync the icon after loading.
            if (chkOrderPayVoice.Checked)
            {
                this.chkOrderPayVoice.ImageCheckBox.BackGroudImage = PelmeVex.Properties.Resources.clogoIcon;
                this.chkOrderPayVoice.ForcetoRefresh();
            }

            else
            {
                this.chkOrderPayVoice.ImageCheckBox.BackGroudImage = PelmeVex.Properties.Resources.clogologo;
                this.chkOrderPayVoice.ForcetoRefresh();
            }
        }

        private void dSkinButton6_Click(object sender, EventArgs e)
        {
            DesciptForm df = new DesciptForm("打印机修复程序", Environment.CurrentDirectory + @"\Descript\Remediation.html", 1100);
            df.Show();

            df.PDF = false;
        }

        private void dSkinButton7_Click(object sender, EventArgs e)
        {
            DesciptForm df = new DesciptForm("打印机检测修复程序", Environment.CurrentDirectory + @"\Descript\PrinterStatus.html", 1100);
            df.Show();

            df.PDF = false;
        }

        /// <summary>
        /// Picks an installer by OS major version: 5, 6, or 10 and above. Any other version shows a
        /// message instead. WaitForExit blocks the calling thread until the installer ends.
        /// </summary>
        private void SetupNet45()
        {
            string filePath = "";

            if (Environment.OSVersion.Version.Major == 5)//xp

            {
                filePath = Environment.CurrentDirectory + @"\SetupPackage\Net4Fix\KB2468871\NDP451-KB2468871-x86-x64-AllOS-CHS i386.exe";

                Process pc = Process.Start(filePath);
                pc.WaitForExit();

            }
            else if (Environment.OSVersion.Version.Major == 6)//vista，win7，win8，win8.1

            {
                filePath = Environment.CurrentDirectory + @"\SetupPackage\Net4Fix\win8vista\NDP451-KB2858728-x86-x64-AllOS-CHS.exe";

                Process pc = Process.Start(filePath);
                pc.WaitForExit();

            }
            else if (Environment.OSVersion.Version.Major >= 10)//win10
            {
                filePath = Environment.CurrentDirectory + @"\SetupPackage\Net4Fix\win10\NDP451-KB2858728-x86-x64-AllOS-CHS.exe";

                Process pc = Process.Start(filePath);
                pc.WaitForExit();

            }
            else
            {
                MessageBoxEx.Show("都木有找到系统对应的文件！");
            }


        }

        private void dSkinButton8_Click(object sender, EventArgs e)
        {
        }

        private void lblExit_Click(object sender, EventArgs e)
        {
            // Closes without saving and without setting DialogResult to OK.
            this.Close();
        }

        private void dSkinButton9_Click(object sender, EventArgs e)
        {
            // Opens the help page for the order-file storage time.
            DesciptForm df = new DesciptForm("订单文件存储时长描述", Environment.CurrentDirectory + @"\Descript\FileStorageTime.html", 925);
            df.Show();
            df.PDF = false;
        }
    }
}
